using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;

/// <summary>
/// The HTTP calls to the login server at GameDefine's addresses (what NetworkSys calls). Parameters go
/// in the query; account and password are AES-encrypted with GameDefine.AESpassword. Every answer is
/// plain text: a first line with the result code ("0" is success; otherwise a second line holds the
/// message) and then tab-separated lines:
///   login (LOGIN_ADDRESS): "notice\ttext" (a line break in the text as \n), "server\tid\tname\thost\tport"
///   ResVersion_ADDRESS: "version\tN", and when the asked version is older "message\ttext" and
///   "list\turl\tmd5": url is the file list at ResList_ADDRESS (a plain file, no result line: one
///   "name\tsize\tmd5\turl" line a file), md5 that list's MD5 in lower-case hex
/// Answers wait in a queue and their callbacks run in Update, on the frame loop.
/// </summary>
public class LoginHttpClient
{
    private static readonly HttpClient sHttp = new HttpClient { Timeout = TimeSpan.FromSeconds(10) };

    private readonly Queue<Action> mDone = new Queue<Action>();

    public void Login(string account, string password, Action<string, List<SERVER_DATA>> onServers, Action<string> onError)
    {
        string url = GameDefine.LOGIN_ADDRESS
            + "?account=" + Encrypt(account)
            + "&password=" + Encrypt(password);
        Get(url, lines =>
        {
            string notice = string.Empty;
            List<SERVER_DATA> servers = new List<SERVER_DATA>();
            foreach (string[] fields in lines)
            {
                if (fields[0] == "notice")
                {
                    notice = fields[1].Replace("\\n", "\n");
                }
                else if (fields[0] == "server")
                {
                    SERVER_DATA server = new SERVER_DATA();
                    server.serverID = int.Parse(fields[1]);
                    server.serverName = fields[2];
                    server.host = fields[3];
                    server.port = int.Parse(fields[4]);
                    servers.Add(server);
                }
            }
            onServers(notice, servers);
        }, onError);
    }

    public void Register(string account, string password, Action onOK, Action<string> onError)
    {
        Get(GameDefine.REGISTER_ADDRESS
            + "?account=" + Encrypt(account)
            + "&password=" + Encrypt(password), lines => onOK(), onError);
    }

    public void Bind(string guestAccount, string account, string password, Action onOK, Action<string> onError)
    {
        Get(GameDefine.BINDING_ADDRESS
            + "?guest=" + Encrypt(guestAccount)
            + "&account=" + Encrypt(account)
            + "&password=" + Encrypt(password), lines => onOK(), onError);
    }

    public void ChangePassword(string account, string password, string newPassword, Action onOK, Action<string> onError)
    {
        Get(GameDefine.CHANGEPW_ADDRESS
            + "?account=" + Encrypt(account)
            + "&password=" + Encrypt(password)
            + "&newPassword=" + Encrypt(newPassword), lines => onOK(), onError);
    }

    /// <summary>
    /// Asks for the resource version. The answer goes to noUpdate when the local version is current,
    /// else to update(message, targetVersion, listUrl, listMD5); a failure to error(message, 1).
    /// </summary>
    public void GetResVersion(int localVersion, Action noUpdate, Action<string, int, string, string> update, Action<string, int> error)
    {
        string url = GameDefine.ResVersion_ADDRESS
            + "?version=" + localVersion
            + "&clientType=" + GameDefine.ClientTypeForAssetBundle;
        Get(url, lines =>
        {
            int version = 0;
            string message = string.Empty;
            string listUrl = string.Empty;
            string listMD5 = string.Empty;
            foreach (string[] fields in lines)
            {
                if (fields[0] == "version")
                {
                    version = int.Parse(fields[1]);
                }
                else if (fields[0] == "message")
                {
                    message = fields[1];
                }
                else if (fields[0] == "list")
                {
                    listUrl = fields[1];
                    listMD5 = fields[2];
                }
            }
            if (version <= localVersion)
            {
                noUpdate();
            }
            else
            {
                update(message, version, listUrl, listMD5);
            }
        }, msg => error(msg, 1));
    }

    /// <summary>
    /// Runs the callbacks of the answers that came in; called on the frame loop.
    /// </summary>
    public void Update()
    {
        while (true)
        {
            Action done;
            lock (mDone)
            {
                if (mDone.Count == 0)
                {
                    return;
                }
                done = mDone.Dequeue();
            }
            done();
        }
    }

    private static string Encrypt(string text)
    {
        if (string.IsNullOrEmpty(text))
        {
            return string.Empty;
        }
        return Uri.EscapeDataString(AESTool.AesEncrypt(text, GameDefine.AESpassword));
    }

    private void Get(string url, Action<List<string[]>> onOK, Action<string> onError)
    {
        Task.Run(async () =>
        {
            Action done;
            try
            {
                string answer = await sHttp.GetStringAsync(url);
                string[] lines = answer.Replace("\r", string.Empty).Split('\n');
                if (lines[0] == "0")
                {
                    List<string[]> fields = new List<string[]>();
                    for (int i = 1; i < lines.Length; i++)
                    {
                        if (lines[i].Length > 0)
                        {
                            fields.Add(lines[i].Split('\t'));
                        }
                    }
                    done = () => onOK(fields);
                }
                else
                {
                    string message = lines.Length > 1 && lines[1].Length > 0 ? lines[1] : lines[0];
                    done = () => onError(message);
                }
            }
            catch (Exception e)
            {
                done = () => onError(e.Message);
            }
            lock (mDone)
            {
                mDone.Enqueue(done);
            }
        });
    }
}
