using UnityEngine;

/// <summary>
/// The game's persistent root, made in StartScene and kept across scenes: loads the config tables,
/// holds the login (account, password, server) and the socket to the chosen game server, and drains
/// that socket's replies into the response dispatcher on the frame loop.
/// </summary>
public partial class GameMain : MonoBehaviour
{
    private static GameMain sInstance;
    public static GameMain instance { get { return sInstance; } }

    /// <summary>
    /// The account type the login sends and the game server answers: 0 logged out (enters as a guest),
    /// 1 guest, 2 registered; UIStart begins with 3, the account remembered from the last run.
    /// </summary>
    public static int mAccountType;

    public WaitingServerPanel waitingServerPanel;

    private string mAccount;
    private string mPassword;
    private int mServerID;

    private NetConnection mConnection = new NetConnection();

    void Awake()
    {
        sInstance = this;
        ConfigTables.Init();
    }

    void Start()
    {
        DontDestroyOnLoad(gameObject);
        LeaveWaitServerPanel();
        ChannelInit();
    }

    void Update()
    {
        NetFrame frame;
        while (mConnection.TryReceive(out frame))
        {
            NetReceiver.instance.Dispatch(frame);
        }
    }

    public void SetLoginInfo(int accountType, string account, string password)
    {
        mAccountType = accountType;
        mAccount = account;
        mPassword = password;
        if (mSDKAccount != null)
        {
            mAccountType = 1;
            mAccount = mSDKAccount;
            mPassword = string.Empty;
        }
    }

    /// <summary>The account the game server logged in last (a guest learns the one made for it).</summary>
    public string Account { get { return mAccount; } }

    /// <summary>The login's answer: the account type and account the game server logged in.</summary>
    public void ReceiveLoginAccount(int accountType, string account)
    {
        mAccountType = accountType;
        mAccount = account;
    }

    /// <summary>Connects to the server of that id in the server list and sends the login.</summary>
    public bool StartToEnter(int serverID)
    {
        SERVER_DATA server = NetworkSys.instance.serverList.Find(s => s.serverID == serverID);
        if (server == null)
        {
            UIStart.instance.ReceiveEnterError(LSCManager.GetLS(LSInfo.错误));
            return false;
        }
        mServerID = serverID;
        GameDefine.SERVER_ID = server.serverID;
        GameDefine.SERVER_NAME = server.serverName;
        return StartToEnter();
    }

    /// <summary>Logs in again to the server chosen last, with the login info set last.</summary>
    public bool StartToEnter()
    {
        SERVER_DATA server = NetworkSys.instance.serverList.Find(s => s.serverID == mServerID);
        if (!mConnection.Connect(server.host, server.port))
        {
            if (UIStart.instance != null)
            {
                UIStart.instance.ReceiveEnterError(LSCManager.GetLS(LSInfo.错误));
            }
            else
            {
                LoadingManager.Instance.BackToStartScene();
            }
            return false;
        }
        NetSender.instance.SEND_LOGIN(mAccountType, mAccount, mPassword, mServerID);
        return true;
    }

    public bool Send(MessageID id, object message)
    {
        return mConnection.Send(id, message);
    }

    public void EnterWaitServerPanel()
    {
        waitingServerPanel.Show();
    }

    public void LeaveWaitServerPanel()
    {
        waitingServerPanel.Hide();
    }
}
