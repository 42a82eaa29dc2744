// Stand-in for the game's login server: HTTP on 127.0.0.1 at the paths of GameDefine's addresses
// (server list and notice, register, bind a guest, change password, resource version and list,
// resource files). Answers are plain text in the shape LoginHttpClient reads: a result line ("0" or
// an error code, then a message line), then tab-separated lines.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Threading;

namespace GameServer
{
    public class LoginServer
    {
        private readonly ServerState mState;
        private readonly string mResFolder;
        private readonly Func<int> mGamePort;
        private readonly Dictionary<string, Func<HttpListenerRequest, NameValueCollection, string>> mHandlers
            = new Dictionary<string, Func<HttpListenerRequest, NameValueCollection, string>>();
        private HttpListener mListener;

        public LoginServer(ServerState state, string resFolder, Func<int> gamePort)
        {
            mState = state;
            mResFolder = resFolder;
            mGamePort = gamePort;
            mHandlers[PathOf(GameDefine.LOGIN_ADDRESS)] = OnLogin;
            mHandlers[PathOf(GameDefine.REGISTER_ADDRESS)] = OnRegister;
            mHandlers[PathOf(GameDefine.BINDING_ADDRESS)] = OnBind;
            mHandlers[PathOf(GameDefine.CHANGEPW_ADDRESS)] = OnChangePassword;
            mHandlers[PathOf(GameDefine.ResVersion_ADDRESS)] = OnResVersion;
            mHandlers[PathOf(GameDefine.ResList_ADDRESS)] = (request, query) => ResList(request);
        }

        public void Start(int port)
        {
            mListener = new HttpListener();
            mListener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            mListener.Start();
            Thread thread = new Thread(Serve);
            thread.IsBackground = true;
            thread.Start(mListener);
        }

        public void Stop()
        {
            mListener.Close();
        }

        private void Serve(object state)
        {
            HttpListener listener = (HttpListener)state;
            while (true)
            {
                HttpListenerContext context;
                try
                {
                    context = listener.GetContext();
                }
                catch (Exception)
                {
                    return;
                }
                ThreadPool.QueueUserWorkItem(_ => Answer(context));
            }
        }

        private void Answer(HttpListenerContext context)
        {
            string path = context.Request.Url.AbsolutePath;
            byte[] body;
            Func<HttpListenerRequest, NameValueCollection, string> handler;
            try
            {
                if (path.StartsWith("/Res/") && File.Exists(Path.Combine(mResFolder, Path.GetFileName(path))))
                {
                    body = File.ReadAllBytes(Path.Combine(mResFolder, Path.GetFileName(path)));
                }
                else if (mHandlers.TryGetValue(path, out handler))
                {
                    string answer;
                    lock (mState)
                    {
                        answer = handler(context.Request, context.Request.QueryString);
                    }
                    body = Encoding.UTF8.GetBytes(answer);
                    context.Response.ContentType = "text/plain; charset=utf-8";
                }
                else
                {
                    context.Response.StatusCode = 404;
                    body = Encoding.UTF8.GetBytes("not found: " + path);
                }
                Console.WriteLine("login server: " + path + " -> " + context.Response.StatusCode);
                context.Response.OutputStream.Write(body, 0, body.Length);
            }
            catch (Exception e)
            {
                Console.WriteLine("login server: " + path + " failed: " + e);
                try
                {
                    context.Response.StatusCode = 500;
                }
                catch (ObjectDisposedException)
                {
                    // Stop closed the listener while this request was answered: nobody waits for it.
                    return;
                }
            }
            context.Response.Close();
        }

        private string OnLogin(HttpListenerRequest request, NameValueCollection query)
        {
            string name = Decrypt(query["account"]);
            if (name.Length > 0)
            {
                Account account;
                if (!mState.accounts.TryGetValue(name, out account)
                    || (!account.guest && account.password != Decrypt(query["password"])))
                {
                    return "2\nWrong account or password";
                }
            }
            StringBuilder answer = new StringBuilder("0\n");
            answer.Append("notice\t").Append(mState.notice.Replace("\n", "\\n")).Append('\n');
            foreach (KeyValuePair<int, string> server in mState.servers)
            {
                answer.Append("server\t").Append(server.Key).Append('\t').Append(server.Value)
                    .Append("\t127.0.0.1\t").Append(mGamePort()).Append('\n');
            }
            return answer.ToString();
        }

        private string OnRegister(HttpListenerRequest request, NameValueCollection query)
        {
            string name = Decrypt(query["account"]);
            string password = Decrypt(query["password"]);
            if (name.Length == 0 || password.Length == 0)
            {
                return "3\nAccount and password may not be empty";
            }
            if (mState.accounts.ContainsKey(name))
            {
                return "1\nThis account already exists";
            }
            mState.AddAccount(name, password, false);
            return "0\n";
        }

        private string OnBind(HttpListenerRequest request, NameValueCollection query)
        {
            string guestName = Decrypt(query["guest"]);
            string name = Decrypt(query["account"]);
            string password = Decrypt(query["password"]);
            Account guest;
            if (!mState.accounts.TryGetValue(guestName, out guest) || !guest.guest)
            {
                return "4\nNo such guest account";
            }
            if (name.Length == 0 || password.Length == 0)
            {
                return "3\nAccount and password may not be empty";
            }
            if (mState.accounts.ContainsKey(name))
            {
                return "1\nThis account already exists";
            }
            mState.accounts.Remove(guestName);
            guest.name = name;
            guest.password = password;
            guest.guest = false;
            mState.accounts[name] = guest;
            return "0\n";
        }

        private string OnChangePassword(HttpListenerRequest request, NameValueCollection query)
        {
            Account account;
            string newPassword = Decrypt(query["newPassword"]);
            if (!mState.accounts.TryGetValue(Decrypt(query["account"]), out account)
                || account.guest || account.password != Decrypt(query["password"]))
            {
                return "2\nWrong account or password";
            }
            if (newPassword.Length == 0)
            {
                return "3\nAccount and password may not be empty";
            }
            account.password = newPassword;
            return "0\n";
        }

        private string OnResVersion(HttpListenerRequest request, NameValueCollection query)
        {
            int version;
            int.TryParse(query["version"], out version);
            StringBuilder answer = new StringBuilder("0\n");
            answer.Append("version\t").Append(mState.resVersion).Append('\n');
            if (version < mState.resVersion)
            {
                string list = ResList(request);
                answer.Append("message\tResources " + version + " -> " + mState.resVersion
                    + ": " + Directory.GetFiles(mResFolder).Length + " file(s) to download\n");
                answer.Append("list\t").Append(BaseUrl(request)).Append(PathOf(GameDefine.ResList_ADDRESS))
                    .Append('\t').Append(MD5Hex(Encoding.UTF8.GetBytes(list))).Append('\n');
            }
            return answer.ToString();
        }

        /// <summary>One "name\tsize\tmd5\turl" line for each file of the resource folder.</summary>
        private string ResList(HttpListenerRequest request)
        {
            StringBuilder list = new StringBuilder();
            string[] files = Directory.GetFiles(mResFolder);
            Array.Sort(files, StringComparer.Ordinal);
            foreach (string file in files)
            {
                byte[] data = File.ReadAllBytes(file);
                string name = Path.GetFileName(file);
                list.Append(name).Append('\t').Append(data.Length).Append('\t').Append(MD5Hex(data))
                    .Append('\t').Append(BaseUrl(request)).Append("/Res/").Append(Uri.EscapeDataString(name)).Append('\n');
            }
            return list.ToString();
        }

        private static string BaseUrl(HttpListenerRequest request)
        {
            return "http://" + request.Url.Authority;
        }

        private static string PathOf(string address)
        {
            return new Uri(address).AbsolutePath;
        }

        private static string MD5Hex(byte[] data)
        {
            return Convert.ToHexString(MD5.HashData(data)).ToLowerInvariant();
        }

        public static string Decrypt(string text)
        {
            return AESTool.AesDecrypt(text, GameDefine.AESpassword) ?? string.Empty;
        }
    }
}
