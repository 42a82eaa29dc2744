using System;
using System.Collections.Generic;
using System.Diagnostics;
using GameServer;
using lanmetia;
using Xunit;

public class NetworkTests : IDisposable
{
    private readonly StandInServer server = new StandInServer();

    public NetworkTests()
    {
        server.Start(GameDefine.PORT);
    }

    public void Dispose()
    {
        server.Stop();
    }

    private static void WaitFor(Func<bool> done)
    {
        Stopwatch watch = Stopwatch.StartNew();
        while (!done())
        {
            Assert.True(watch.ElapsedMilliseconds < 10000, "no answer from the stand-in server");
            System.Threading.Thread.Sleep(5);
        }
    }

    [Fact]
    public void LoginFrameOverTheSocketBringsTheSeededPlayerBack()
    {
        NetConnection connection = new NetConnection();
        Assert.True(connection.Connect("127.0.0.1", server.GamePort));
        connection.Send(MessageID.LOGIN, new LoginRequestProto
        {
            accountType = 2,
            account = AESTool.AesEncrypt("player01", GameDefine.AESpassword),
            password = AESTool.AesEncrypt("secret01", GameDefine.AESpassword),
            serverId = 1,
        });

        List<NetFrame> frames = new List<NetFrame>();
        WaitFor(() =>
        {
            NetFrame frame;
            while (connection.TryReceive(out frame)) frames.Add(frame);
            return frames.Count == 2;
        });
        connection.Close();

        Assert.Equal(MessageID.LOGIN_RESULT, frames[0].id);
        LoginResponseProto login = frames[0].Read<LoginResponseProto>();
        Assert.Equal(0, login.result);
        Assert.Equal(2, login.accountType);
        Assert.Equal(MessageID.ENTER_GAME_CHAR, frames[1].id);
        EnterGameCharProto player = frames[1].Read<EnterGameCharProto>();
        Assert.Equal("Aldric", player.name);
        Assert.Equal(300, player.diamond);
        Assert.Equal(0, player.viplevel);
        Assert.Contains(player.items.items, item => item.id == 50007 && item.num == 5);
        Assert.Equal(3, player.weapons.weapons.Count);
        Assert.Equal(2002, player.retinues[1].id);
    }

    [Fact]
    public void RegisteredAccountLogsInForTheServerListAndAWrongPasswordIsRefused()
    {
        LoginHttpClient client = new LoginHttpClient();
        bool registered = false;
        string error = null;
        client.Register("newcomer", "pw-1234", () => registered = true, msg => error = msg);
        WaitFor(() => { client.Update(); return registered || error != null; });
        Assert.Null(error);
        Assert.Equal("pw-1234", server.State.accounts["newcomer"].password);

        List<SERVER_DATA> servers = null;
        string notice = null;
        client.Login("newcomer", "pw-1234", (n, list) => { notice = n; servers = list; }, msg => error = msg);
        WaitFor(() => { client.Update(); return servers != null || error != null; });
        Assert.Null(error);
        Assert.StartsWith("Welcome", notice);
        Assert.Equal(new[] { 1, 2 }, servers.ConvertAll(s => s.serverID));
        Assert.Equal("127.0.0.1", servers[0].host);
        Assert.Equal(server.GamePort, servers[0].port);

        client.Login("newcomer", "wrong", (n, list) => Assert.Fail("logged in with a wrong password"), msg => error = msg);
        WaitFor(() => { client.Update(); return error != null; });
        Assert.Equal("Wrong account or password", error);
    }
}
