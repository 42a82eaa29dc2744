using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using GameServer;
using lanmetia;
using UnityEngine;
using Xunit;

/// <summary>
/// What the tests through the running program share: a fresh persistent-data folder and frame loop for
/// each test, the stand-in server started in-process, the frame loop run until a job gets there, and the
/// start program up to the login panel or, for the seeded player, into MainScene.
/// </summary>
public abstract class InGameTest : IDisposable
{
    protected readonly StandInServer server = new StandInServer();

    protected InGameTest(bool startServer = true)
    {
        Environment.SetEnvironmentVariable("UNITY_PERSISTENT_DATA_PATH",
            Path.Combine(Path.GetTempPath(), GetType().Name + "-" + Guid.NewGuid().ToString("N")));
        PlayerLoop.Reset();
        if (startServer)
        {
            StartServer();
        }
    }

    public virtual void Dispose()
    {
        PlayerLoop.Reset();
        if (server.State != null)
        {
            server.Stop();
        }
        Directory.Delete(Application.persistentDataPath, true);
        Environment.SetEnvironmentVariable("UNITY_PERSISTENT_DATA_PATH", null);
    }

    protected void StartServer()
    {
        server.Start(GameDefine.PORT);
    }

    protected static void RunUntil(Func<bool> done)
    {
        Stopwatch watch = Stopwatch.StartNew();
        while (!done())
        {
            Assert.True(watch.ElapsedMilliseconds < 15000, "the program did not get there");
            PlayerLoop.Step(1);
            Thread.Sleep(1);
        }
    }

    protected static string VersionFile
    {
        get { return AssetBundleUtility.GetFileFolder() + "/" + AssetBundleUtility.versionFileName; }
    }

    /// <summary>The seeded player's character (Aldric) on the server, changed before entering.</summary>
    protected EnterGameCharProto ServerPlayer
    {
        get { return server.State.accounts["player01"].chars[1]; }
    }

    /// <summary>Local resources as new as the server's, the program started, up to the login panel.</summary>
    protected UIStart StartAtLogin()
    {
        File.WriteAllText(VersionFile, server.State.resVersion.ToString());
        PlayerLoop.LoadScene(PlayerLoop.FirstScene);
        RunUntil(() => UIStart.instance != null && !UIStart.instance.loadingPartPanel.activeSelf);
        return UIStart.instance;
    }

    /// <summary>
    /// The billing platform's word that the player in the game paid for the pack (RechargeHandlers.Paid,
    /// the only way a payment is recorded), waited for until the program has it.
    /// </summary>
    protected void Pay(int packId)
    {
        double vipExp = GameData.Instance.playerInfo.vipExp;
        Assert.True(RechargeHandlers.Paid(server, GameData.Instance.playerInfo.ID, packId));
        RunUntil(() => GameData.Instance.playerInfo.vipExp > vipExp);
    }

    /// <summary>Logs the seeded player (or the account named) in, remembered, on server 1 and enters MainScene.</summary>
    protected UIMain EnterMainScene(string account = "player01", string password = "secret01")
    {
        PlayerPrefs.SetString("Account", account);
        PlayerPrefs.SetString("Password", password);
        UIStart start = StartAtLogin();
        start.loginPartPanel.OnServerBtnClick();
        start.serverPartPanel.OnServerClick(1);
        start.loginPartPanel.OnLoginBtnClick();
        RunUntil(() => LoadingManager.Instance.RecentSceneType == SCENE_TYPE.MainScene && UIMain.Instance != null);
        return UIMain.Instance;
    }
}
