using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The login part of the start screen: the account and the chosen server, and the buttons to enter,
/// to open the server list and to open the account panel.
/// </summary>
public class LoginPartPanel : MonoBehaviour
{
    public UILabel accountLabel;
    public UILabel serverNameLabel;

    private List<SERVER_DATA> mServerList = new List<SERVER_DATA>();
    private int mSelectedServerID;

    /// <summary>Chooses the server used last that is still in the list, else the newest one.</summary>
    public void Init(List<SERVER_DATA> serverList, string usedServers, int accountType, string account, string password)
    {
        mServerList = serverList;

        int serverID = 0;
        foreach (string usedServer in usedServers.Split(':'))
        {
            int id;
            if (int.TryParse(usedServer, out id) && serverList.Exists(s => s.serverID == id))
            {
                serverID = id;
                break;
            }
        }
        if (serverID == 0 && serverList.Count > 0)
        {
            serverID = serverList[serverList.Count - 1].serverID;
        }
        SelectServer(serverID);

        accountLabel.text = accountType == 0 ? string.Empty : account;
    }

    public void SelectServer(int serverID)
    {
        SERVER_DATA server = mServerList.Find(s => s.serverID == serverID);
        if (server != null)
        {
            mSelectedServerID = serverID;
            serverNameLabel.text = server.serverName;
        }
    }

    public void OnLoginBtnClick()
    {
        UIStart.instance.ReceiveEnterGame(mSelectedServerID);
    }

    public void OnServerBtnClick()
    {
        UIStart.instance.ReceiveOpenServerList();
    }

    public void OnAccountBtnClick()
    {
        UIStart.instance.accountPartPanel.gameObject.SetActive(true);
    }

    public void ReceiveLogoutVistor()
    {
        accountLabel.text = string.Empty;
        UIStart.instance.accountPartPanel.gameObject.SetActive(false);
    }

    public void ReceiveSetAccount(string account, string password)
    {
        accountLabel.text = account;
        UIStart.instance.accountPartPanel.gameObject.SetActive(false);
    }

    public void ReceiveSDKLoginOK()
    {
        OnLoginBtnClick();
    }
}
