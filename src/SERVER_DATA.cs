/// <summary>
/// One entry of the login server's server list: which game server, its name, and where its socket is.
/// </summary>
public class SERVER_DATA
{
    public int serverID;
    public string serverName;
    public string host;
    public int port;
}
