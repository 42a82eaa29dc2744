/*
 * Builds two text lists for the start screen: the servers used before, taken from a
 * colon-separated ID string, and the full server list. It keeps that list so a click can be
 * checked against it before the server is handed to the login part.
 */
using System.Collections.Generic;
using System.Text;
using UnityEngine;

/// <summary>
/// The server list of the start screen: every server, the ones used before first; choosing one sets it
/// on the login part.
/// </summary>
public class ServerPartPanel : MonoBehaviour
{
    public UILabel usedServersLabel;
    public UILabel serverListLabel;

    private List<SERVER_DATA> mServerList = new List<SERVER_DATA>();

    public void Init(List<SERVER_DATA> serverList, string usedServers)
    {
        mServerList = serverList;

        StringBuilder used = new StringBuilder();
        // For example, "3:x:9" lists 3 and 9 if both are in serverList, and skips x. An empty
        // string yields one empty piece that fails to parse, so the label stays empty.
        foreach (string usedServer in usedServers.Split(':'))
        {
            int id;
            SERVER_DATA server = int.TryParse(usedServer, out id) ? serverList.Find(s => s.serverID == id) : null;
            if (server != null)
            {
                used.Append(server.serverID).Append(' ').Append(server.serverName).Append('\n');
            }
        }
        // Drops only the trailing line break, so the last row does not leave a blank line.
        usedServersLabel.text = used.ToString().TrimEnd('\n');

        StringBuilder all = new StringBuilder();
        foreach (SERVER_DATA server in serverList)
        {
            all.Append(server.serverID).Append(' ').Append(server.serverName).Append('\n');
        }
        serverListLabel.text = all.ToString().TrimEnd('\n');
    }

    public void OnServerClick(int serverID)
    {
        // An ID that is not in the stored list is ignored and the panel stays open.
        if (mServerList.Exists(s => s.serverID == serverID))
        {
            UIStart.instance.loginPartPanel.SelectServer(serverID);
            gameObject.SetActive(false);
        }
    }

    public void OnCloseBtnClick()
    {
        gameObject.SetActive(false);
    }
}
