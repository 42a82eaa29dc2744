using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The login server's side of the network (HTTP through LoginHttpClient): the resource version, the
/// server list and notice, register, bind a guest and change password. It sits in the first scene and
/// is kept across scenes; the answers come back on the frame loop (Update) and go to
/// UIStart_AssetBundle or UIStart.
/// </summary>
public class NetworkSys : MonoBehaviour
{
    private static NetworkSys sInstance;
    public static NetworkSys instance { get { return sInstance; } }

    private LoginHttpClient mClient = new LoginHttpClient();
    private List<SERVER_DATA> mServerList = new List<SERVER_DATA>();

    /// <summary>The server list of the last StartLoginManager answer.</summary>
    public List<SERVER_DATA> serverList { get { return mServerList; } }

    void Awake()
    {
        sInstance = this;
        DontDestroyOnLoad(gameObject);
    }

    void Update()
    {
        mClient.Update();
    }

    public void GetResList(int version)
    {
        mClient.GetResVersion(version,
            () => UIStart_AssetBundle.instance.OnCheckVersionOKNoNeedToUpdate(),
            (message, targetVersion, filePath, md5) => UIStart_AssetBundle.instance.OnResVersionFinished(message, targetVersion, filePath, md5),
            (message, errorType) => UIStart_AssetBundle.instance.ErrorHandler(message, errorType));
    }

    /// <summary>Fetches the server list and the notice; the account is checked later, by the game server.</summary>
    public void StartLoginManager()
    {
        mClient.Login(string.Empty, string.Empty,
            (notice, servers) =>
            {
                mServerList = servers;
                UIStart.instance.ReceiveServersOK(notice, servers);
            },
            message => UIStart.instance.ReceiveLoginError(message));
    }

    public void Register(string account, string password)
    {
        mClient.Register(account, password,
            () =>
            {
                UIStart.instance.EndWaitForServer();
                UIStart.instance.registerPartPanel.gameObject.SetActive(false);
                UIStart.instance.ReceiveSetAccountOK(account, password);
            },
            PopUpError);
    }

    public void Bind(string guestAccount, string account, string password)
    {
        mClient.Bind(guestAccount, account, password,
            () =>
            {
                UIStart.instance.EndWaitForServer();
                UIStart.instance.bindingPartPanel.gameObject.SetActive(false);
                UIStart.instance.ReceiveBindingSuccess(account, password);
            },
            PopUpError);
    }

    public void ChangePassword(string account, string password, string newPassword)
    {
        mClient.ChangePassword(account, password, newPassword,
            () =>
            {
                UIStart.instance.EndWaitForServer();
                UIStart.instance.changePasswordPanel.gameObject.SetActive(false);
                UIStart.instance.ReceiveChangePWSuccess(account, newPassword);
            },
            PopUpError);
    }

    private void PopUpError(string message)
    {
        UIStart.instance.EndWaitForServer();
        UIStart.instance.popUpPanel.PopUpSingleBtnMessageBox(LSCManager.GetLS(LSInfo.提示), message);
    }
}
