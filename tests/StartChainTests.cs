/*
 * Drives the client's start flow end to end against a server run in the same process. It covers
 * the first scene's resource version check and fetch, and the start scene's login, register,
 * password change and guest binding panels. It also covers character creation up to MainScene.
 * Each test calls StartServer before the step that needs a reply, or later on purpose so the first
 * login fails. StartAtLogin returns the UIStart whose panels are driven, and RunUntil waits on a
 * condition over the UI or saved state. PlayerPrefs and files written by one step are read by the
 * next, so the order of steps in each test matters.
 */
using System;
using System.IO;
using GameServer;
using UnityEngine;
using Xunit;

/// <summary>
/// The start chain through the running program: the first scene (resource check), StartScene's login,
/// the enter and character creation, against the stand-in server started in-process.
/// </summary>
public class StartChainTests : InGameTest
{
    public StartChainTests() : base(false)
    {
    }

    /// <summary>Registers a new account through the panels and enters the chosen server with it.</summary>
    private static void RegisterAndEnter(UIStart start, string account, int serverID)
    {
        // Opens the account part, then the register part; the password is derived from the
        // account, so every new account gets its own.
        start.loginPartPanel.OnAccountBtnClick();
        start.accountPartPanel.OnRegisterBtnClick();
        start.registerPartPanel.accountInput.value = account;
        start.registerPartPanel.passwordInput.value = "pw-" + account;
        start.registerPartPanel.OnRegisterBtnClick();
        // The login part's account label shows the new account only after registration has
        // finished, so the server choice below never starts before it.
        RunUntil(() => start.loginPartPanel.accountLabel.text == account);

        // Picks the server, then logs in; the login part hiding marks that the enter step is past,
        // whether it leads to character creation or further.
        start.loginPartPanel.OnServerBtnClick();
        start.serverPartPanel.OnServerClick(serverID);
        start.loginPartPanel.OnLoginBtnClick();
        RunUntil(() => !start.loginPartPanel.gameObject.activeSelf);
    }

    [Fact]
    public void NewerServerResourcesAreFetchedAndTheNewVersionWritten()
    {
        // No version file is written first, so the first scene finds the server's resources newer
        // and shows a popup before fetching.
        StartServer();
        PlayerLoop.LoadScene(PlayerLoop.FirstScene);
        RunUntil(() => UIStart_AssetBundle.instance.popUpPanel.contentLabel.text.Length > 0);

        // The popup's single button lets the fetch go on; reaching the start scene means the
        // download and the version write are done.
        UIStart_AssetBundle.instance.popUpPanel.OnSingleBtnClicked();
        RunUntil(() => PlayerLoop.SceneName == GameDefine.START_SCENE);

        string served = Path.Combine(StandInServer.DataFolder, "Res", "patch_notes.txt");
        // The fetched copy must match the served file byte for byte, and the version file must
        // hold the server's resVersion as text.
        Assert.Equal(File.ReadAllBytes(served), File.ReadAllBytes(AssetBundleUtility.GetFileFolder() + "/patch_notes.txt"));
        Assert.Equal(server.State.resVersion.ToString(), File.ReadAllText(VersionFile));
    }

    [Fact]
    public void CurrentResourcesGoStraightToStartScene()
    {
        StartServer();
        // Writing the server's current resVersion beforehand means the check finds nothing newer,
        // so nothing is fetched and no popup waits.
        File.WriteAllText(VersionFile, server.State.resVersion.ToString());
        PlayerLoop.LoadScene(PlayerLoop.FirstScene);
        RunUntil(() => PlayerLoop.SceneName == GameDefine.START_SCENE);

        Assert.False(File.Exists(AssetBundleUtility.GetFileFolder() + "/patch_notes.txt"));
    }

    [Fact]
    public void NewAccountWithoutCharacterCreatesOneAndEntersMainScene()
    {
        // The saved server list starts as "2:"; entering server 1 must put it in front, giving
        // "1:2:".
        PlayerPrefs.SetString("Servers", "2:");
        // Setting the clock to 0 first means the closing range check can only pass if the enter
        // reply set the time.
        GameTimeManager.instance.SyncServerTime(0);
        StartServer();
        UIStart start = StartAtLogin();

        RegisterAndEnter(start, "newhero", 1);
        // A new account has no character, so entering leads to the creation panel instead of
        // MainScene.
        Assert.True(start.createCharPanel.gameObject.activeSelf);

        start.createCharPanel.nameInput.value = "Brenna";
        start.createCharPanel.OnFemaleBtnClick();
        start.createCharPanel.OnCreateBtnClick();
        RunUntil(() => LoadingManager.Instance.RecentSceneType == SCENE_TYPE.MainScene);

        Assert.Equal("MainScene", PlayerLoop.SceneName);
        Assert.NotNull(UIMain.Instance);
        Assert.Equal("Brenna", GameData.Instance.playerInfo.name);
        Assert.Equal("1:2:", PlayerPrefs.GetString("Servers"));
        // The clock took the server's time from the enter-game reply.
        Assert.InRange(GameTimeManager.instance.Local_MS - DateTimeOffset.UtcNow.ToUnixTimeMilliseconds(), -GameDefine.MILSECOND_1MINITE, GameDefine.MILSECOND_1MINITE);
    }

    [Fact]
    public void ShortAndEmojiNamesAreRefusedWithoutARequestAndATakenNameIsShown()
    {
        StartServer();
        UIStart start = StartAtLogin();
        RegisterAndEnter(start, "namer", 1);
        GeneralPopUpPanel popUp = start.popUpPanel;

        // "Ab" is too short; the popup text is checked right away with no RunUntil, so the refusal
        // happens before any request.
        start.createCharPanel.nameInput.value = "Ab";
        start.createCharPanel.OnCreateBtnClick();
        Assert.Equal(LSCManager.GetLS(LSInfo.玩家名长度限制在3_7), popUp.contentLabel.text);
        popUp.OnSingleBtnClicked();

        // The emoji is refused the same way, again without waiting for a reply.
        start.createCharPanel.nameInput.value = "Hero\U0001F600";
        start.createCharPanel.OnCreateBtnClick();
        Assert.Equal(LSCManager.GetLS(LSInfo.输入信息中包含无法识别内容请重新输入), popUp.contentLabel.text);
        popUp.OnSingleBtnClicked();

        // Only a sent request puts up the black screen with a tip.
        Assert.Equal(string.Empty, LoadingManager.Instance.tipsLabelOnLoadingBlackScreen.text);

        // This name passes the local checks and is sent; the server refuses it as taken, and the
        // scene stays StartScene.
        start.createCharPanel.nameInput.value = "Aldric";
        start.createCharPanel.OnCreateBtnClick();
        RunUntil(() => popUp.contentLabel.text == LSCManager.GetLS(LSInfo.玩家名重复));
        Assert.Equal(SCENE_TYPE.StartScene, LoadingManager.Instance.RecentSceneType);
    }

    [Fact]
    public void LoginErrorPopsUpAndItsButtonRetries()
    {
        // The kept NetworkSys of the first scene, then the login with the login server down.
        PlayerLoop.LoadScene(PlayerLoop.FirstScene);
        // No server is running yet, so the login request fails; a popup with the prompt title
        // appears and the loading part stays up.
        PlayerLoop.LoadScene(GameDefine.START_SCENE);
        RunUntil(() => UIStart.instance.popUpPanel.contentLabel.text.Length > 0);
        Assert.Equal(LSCManager.GetLS(LSInfo.提示), UIStart.instance.popUpPanel.titleLabel.text);
        Assert.True(UIStart.instance.loadingPartPanel.activeSelf);

        // Starting the server only now, then pressing the popup's button, retries the request; on
        // success the loading part hides and the server name label fills.
        StartServer();
        UIStart.instance.popUpPanel.OnSingleBtnClicked();
        RunUntil(() => !UIStart.instance.loadingPartPanel.activeSelf);

        Assert.Equal("Dusk", UIStart.instance.loginPartPanel.serverNameLabel.text);
    }

    [Fact]
    public void AWrongRememberedPasswordIsRefusedWithTheServersWord()
    {
        StartServer();
        // The remembered account and password are saved in PlayerPrefs before the start scene
        // loads, so the login button sends them as they are.
        PlayerPrefs.SetString("Account", "player01");
        PlayerPrefs.SetString("Password", "wrong");
        UIStart start = StartAtLogin();
        start.loginPartPanel.OnLoginBtnClick();
        RunUntil(() => start.popUpPanel.contentLabel.text.Length > 0);
        // The expected text is the error code config entry for
        // -PlayerHandlers.WrongAccountOrPassword; the login part staying active shows nothing
        // moved on.
        Assert.Equal(ErrorCodeConfigManager.GetErrorCode(-PlayerHandlers.WrongAccountOrPassword), start.popUpPanel.contentLabel.text);
        Assert.True(start.loginPartPanel.gameObject.activeSelf);
    }

    [Fact]
    public void ChangedPasswordIsKeptAndLogsIn()
    {
        StartServer();
        UIStart start = StartAtLogin();
        start.loginPartPanel.OnAccountBtnClick();
        start.accountPartPanel.OnChangePasswordBtnClick();
        ChangePasswordPartPanel change = start.changePasswordPanel;
        change.accountInput.value = "player01";
        // A wrong old password is refused first, and the popup shows the server's message text
        // directly.
        change.passwordInput.value = "wrong";
        change.newPasswordInput.value = "secret02";
        change.OnConfirmBtnClick();
        RunUntil(() => start.popUpPanel.gameObject.activeSelf);
        Assert.Equal("Wrong account or password", start.popUpPanel.contentLabel.text);

        // With the right old password the change goes through and logs in, and the new password is
        // kept in both PlayerPrefs and the server's account.
        change.passwordInput.value = "secret01";
        change.OnConfirmBtnClick();
        RunUntil(() => !start.loginPartPanel.gameObject.activeSelf);
        Assert.Equal("secret02", PlayerPrefs.GetString("Password"));
        Assert.Equal("secret02", server.State.accounts["player01"].password);
    }

    [Fact]
    public void TheStartScreenShowsOnlyTheLoginPartAndTheNotice()
    {
        StartServer();
        UIStart start = StartAtLogin();
        // Every direct child of the UIStart must be active exactly when it is the login part or
        // the notice part.
        foreach (Transform part in start.transform)
        {
            Assert.Equal(part == start.loginPartPanel.transform || part == start.noticePartPanel.transform, part.gameObject.activeSelf);
        }
    }

    [Fact]
    public void AGuestReentersAfterARestartAndBindsItsAccount()
    {
        StartServer();
        UIStart start = StartAtLogin();
        // Logging out the visitor and then logging in makes a guest account, which has no
        // character yet.
        start.accountPartPanel.OnLogoutVistorBtnClick();
        start.loginPartPanel.OnLoginBtnClick();
        RunUntil(() => start.createCharPanel.gameObject.activeSelf);
        start.createCharPanel.nameInput.value = "Wanderer";
        start.createCharPanel.OnCreateBtnClick();
        RunUntil(() => LoadingManager.Instance.RecentSceneType == SCENE_TYPE.MainScene);

        // A restart is a new frame loop over the same saved PlayerPrefs.
        PlayerLoop.Reset();
        // After the reset, the saved guest logs in again and, now having a character, goes
        // straight to MainScene.
        StartAtLogin().loginPartPanel.OnLoginBtnClick();
        RunUntil(() => LoadingManager.Instance.RecentSceneType == SCENE_TYPE.MainScene);

        PlayerLoop.Reset();
        start = StartAtLogin();
        // Binding gives the guest an account and password; AccountType 2 in PlayerPrefs marks the
        // bind as done, and the server keeps the character under key 2 of the new account's chars.
        start.bindingPartPanel.accountInput.value = "bound16";
        start.bindingPartPanel.passwordInput.value = "pw16";
        start.bindingPartPanel.OnBindingBtnClick();
        RunUntil(() => PlayerPrefs.GetInt("AccountType") == 2);
        Assert.Equal("Wanderer", server.State.accounts["bound16"].chars[2].name);
    }
}
