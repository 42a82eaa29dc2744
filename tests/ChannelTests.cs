/*
 * Runs the channel login, pay and logout paths end to end, with each channel's answer arriving
 * through its receiver object. Every test starts the in-process server itself. Dispose restores
 * the editor channel name, which one test switches to another channel.
 */
using UnityEngine;
using Xunit;

/// <summary>
/// The channel SDK bridges through the running program: the channel's SDK login, pay and logout, whose
/// answers come back through the receivers, against the stand-in server started in-process.
/// </summary>
public class ChannelTests : InGameTest
{
    private readonly string channel = GameDefine.EDITOR_CHANNEL_NAME;

    public ChannelTests() : base(false)
    {
    }

    public override void Dispose()
    {
        base.Dispose();
        // Restored after every test, so a test that changes the channel cannot leak it into the
        // next one.
        GameDefine.EDITOR_CHANNEL_NAME = channel;
    }

    /// <summary>The program started up to the login panel, then the channel's SDK login.</summary>
    private UIStart LoginThroughSDK()
    {
        // The server must be up before the start scene asks it for anything.
        StartServer();
        StartAtLogin();
        GameMain.instance.ChannelLogin();
        // The login panel closing marks the channel login as answered.
        RunUntil(() => !UIStart.instance.loginPartPanel.gameObject.activeSelf);
        return UIStart.instance;
    }

    private void EnterMainSceneThroughSDK()
    {
        UIStart start = LoginThroughSDK();
        start.createCharPanel.nameInput.value = "Corwin";
        start.createCharPanel.OnCreateBtnClick();
        RunUntil(() => LoadingManager.Instance.RecentSceneType == SCENE_TYPE.MainScene);
    }

    [Fact]
    public void EuSdkLoginEntersWithTheAccountTheSdkAnswered()
    {
        LoginThroughSDK();

        // The account is "sdk_" followed by the channelEu object's name. The server must also have
        // created that account.
        string account = "sdk_" + LoadingManager.Instance.channelEu.name;
        Assert.Equal(account, GameMain.instance.Account);
        Assert.True(server.State.accounts.ContainsKey(account));
    }

    [Fact]
    public void EuPurchaseIsAnsweredNotPaidAndThePlayerIsTold()
    {
        EnterMainSceneThroughSDK();

        GameMain.instance.EnterWaitServerPanel();
        GameMain.instance.StartToPay(10001, 6f, 60, "60 Diamonds");

        // The waiting panel opened just before paying must be closed by the unpaid answer.
        Assert.False(GameMain.instance.waitingServerPanel.gameObject.activeSelf);
        Assert.Equal(LSCManager.GetLS(LSInfo.支付失败), UIMain.Instance.theGeneralPopUpPanel.contentLabel.text);
    }

    [Fact]
    public void EuSdkLogoutGoesBackToTheStartSceneWhereLoginReenters()
    {
        EnterMainSceneThroughSDK();

        GameMain.instance.ChannelLogout();
        RunUntil(() => LoadingManager.Instance.RecentSceneType == SCENE_TYPE.LoadingScene);

        // Logout goes through the restart scene, drops the main scene and leaves no waiting panel.
        // A plain login then returns to the same character.
        Assert.Equal("RestartScene", PlayerLoop.SceneName);
        Assert.Null(LoadingManager.Instance.mainSceneGO);
        Assert.False(UIStart.instance.waitingServerPanel.gameObject.activeSelf);
        RunUntil(() => !UIStart.instance.loadingPartPanel.activeSelf);
        UIStart.instance.loginPartPanel.OnLoginBtnClick();
        RunUntil(() => LoadingManager.Instance.RecentSceneType == SCENE_TYPE.MainScene);
        Assert.Equal("Corwin", GameData.Instance.playerInfo.name);
    }

    [Fact]
    public void ChuBaoSdkLoginAnswersThroughItsReceiverByName()
    {
        // This channel answers through chuBaoReceiver, so the account takes that object's name.
        GameDefine.EDITOR_CHANNEL_NAME = "ANDROID_CB";

        LoginThroughSDK();

        Assert.Equal("sdk_" + GameMain.instance.chuBaoReceiver.name, GameMain.instance.Account);
    }

    [Fact]
    public void UCGoodsIdsMapToTheirProductIndexUnknownToOne()
    {
        Assert.Equal(5, ChannelUC.TranslateGoodsIdToABs(10001));
        Assert.Equal(2, ChannelUC.TranslateGoodsIdToABs(20001));
        // Ids 10001 and 20001 have their own product indexes, while 30001 falls to 1.
        Assert.Equal(1, ChannelUC.TranslateGoodsIdToABs(30001));
    }

    [Fact]
    public void MyCardFirstSceneChecksTheObbAndLoadsStartScene()
    {
        PlayerLoop.LoadScene("MyCardScene");
        // The scene must hand over to the start scene by itself.
        RunUntil(() => PlayerLoop.SceneName == GameDefine.START_SCENE);

        Assert.NotNull(UIStart.instance);
    }
}
