using lanmetia;

/// <summary>
/// The send side of the game socket: one method a request, building the request's contract from its
/// arguments and sending it on GameMain's connection under its MessageID. A later screen adds its
/// request the same way: a method here, its id in MessageID, its reply in NetReceiver.
/// </summary>
public partial class NetSender
{
    private static NetSender sInstance = new NetSender();
    public static NetSender instance { get { return sInstance; } }

    public void SEND_LOGIN(int accountType, string account, string password, int serverID)
    {
        LoginRequestProto request = new LoginRequestProto();
        request.accountType = accountType;
        request.account = Encrypt(account);
        request.password = Encrypt(password);
        request.serverId = serverID;
        Send(MessageID.LOGIN, request);
    }

    public void SEND_CREATECHAR(string name, bool isMale)
    {
        CreateCharRequestProto request = new CreateCharRequestProto();
        request.name = name;
        request.isMale = isMale;
        Send(MessageID.CREATE_CHAR, request);
    }

    private static string Encrypt(string text)
    {
        if (string.IsNullOrEmpty(text))
        {
            return string.Empty;
        }
        return AESTool.AesEncrypt(text, GameDefine.AESpassword);
    }

    private void Send(MessageID id, object message)
    {
        if (GameMain.instance == null || !GameMain.instance.Send(id, message))
        {
            UnityEngine.Debug.LogWarning("NetSender: " + id + " not sent, no connection");
        }
    }
}
