/*
 * Each test enters MainScene as the seeded player through InGameTest and drives a screen by
 * calling its button handlers directly. It then runs frames with RunUntil until the reply has
 * played out, and checks both the client's GameData player and the server's copy of the character.
 * Payments are recorded by Pay or by a direct RechargeHandlers.Paid call. Whether the SDK itself
 * answers paid is set by the static AndroidJavaObject.PayAnswersPaidForTests, which one test turns
 * on and Dispose turns off again.
 */
using System;
using GameServer;
using UnityEngine;
using Xunit;

/// <summary>
/// The recharge screen, the VIP prompt, the first-charge reward and the stamina pop-up through the
/// running program: the seeded player logs in through the start screen, then each job runs on the
/// screens against the stand-in server.
/// </summary>
public class RechargeTests : InGameTest
{
    public override void Dispose()
    {
        // The flag is static, so without this reset a later test in the same process would get
        // paid answers from the SDK.
        AndroidJavaObject.PayAnswersPaidForTests = false;
        base.Dispose();
    }

    private static C_PlayerInfo Player
    {
        // Read through GameData.Instance on every use rather than kept, so it follows whatever
        // playerInfo is set at the time.
        get { return GameData.Instance.playerInfo; }
    }

    private RechargePanel OpenRecharge()
    {
        UIMain main = EnterMainScene();
        main.FadeToUIState(UIState.RechargeState);
        return main.theRechargePanel;
    }

    private static RechargeVIPItemProp Row(RechargePanel panel, int index)
    {
        // Rows are the children of vipItemRoot in order; index 0 is the row named 60 Diamonds in
        // the first test.
        return panel.theRechargeVIPItemRoot.vipItemRoot.transform.GetChild(index).GetComponent<RechargeVIPItemProp>();
    }

    [Fact]
    public void ANewCharacterIsVip0WithAnHonestBarNoPackBoughtNoCardAndIsRefusedTheFirstChargeReward()
    {
        RechargePanel panel = OpenRecharge();

        // VIP 0 needs 0, VIP 1 needs 60: none of the 60 between them.
        Assert.Equal("0", panel.vipLevelL.spriteName);
        Assert.False(panel.vipLevelR.gameObject.activeSelf);
        // With no experience the bar is empty and reads 0/60, and the whole 60 is still needed for
        // VIP 1.
        Assert.Equal(0f, panel.vipExpSlider.value);
        Assert.Equal("0/60", panel.vipExpProgress.text);
        Assert.Equal(string.Format(LSCManager.GetLS(LSInfo.升级至VIP_还需要充值_元), "1", 60), panel.vipLevelUpNeedLabel.text);

        // One row a pack, each doubled the first time; no card runs.
        Assert.Equal(RechargeConfigManager.rechargeConfigDic.Count, panel.theRechargeVIPItemRoot.vipItemRoot.transform.childCount);
        Assert.Equal("60 Diamonds", Row(panel, 0).itemNameLabel.text);
        Assert.Equal("DoubleReward", Row(panel, 0).markSprite.spriteName);
        // An empty effect label means that no month card is running.
        Assert.Equal(string.Empty, panel.theRechargeVIPItemRoot.theMonthCardInfo.effctLabel.text);

        // Taken before the claim, so the count can be shown unchanged after the refusal.
        double fragments = Player.GetItemNum(48012);
        Row(panel, 0).ClaimFirstChargeReward();
        RunUntil(() => UIMain.Instance.theGeneralPopUpPanel.gameObject.activeSelf);
        // The refusal is shown as the error table's text for the negated NoFirstChargeReward
        // constant.
        Assert.Equal(ErrorCodeConfigManager.GetErrorCode(-RechargeHandlers.NoFirstChargeReward), UIMain.Instance.theGeneralPopUpPanel.contentLabel.text);
        Assert.Equal(fragments, Player.GetItemNum(48012));
    }

    [Fact]
    public void MonthCardRowsShowTheirNamesAndPrices()
    {
        RechargeVIPItemRoot root = OpenRecharge().theRechargeVIPItemRoot;
        Assert.Equal("Diamonds Combo", root.theMonthCardInfo.itemNameLabel.text);
        Assert.Equal("$14.99", root.theLuxuryMonthCardInfo.priceLabel.text);
        Assert.Equal("Supreme Diamonds Combo", root.theLifeLongMonthCardInfo.itemNameLabel.text);
    }

    [Fact]
    public void PrivilegePreviewPagesThroughTheLevelsAndStopsAtBothEnds()
    {
        RechargePanel panel = OpenRecharge();
        RechargeVIPPrivilegePreviewInfo preview = panel.vipPrivilegeRoot;

        // The preview opens at level 0, where there is no earlier level to go back to.
        panel.AllPrivilegePreviewClick();
        Assert.Equal("0", preview.vipLevelNumSprite1.spriteName);
        Assert.False(preview.lastLevelPreviewBtn.activeSelf);

        for (int level = 1; level <= RechargeConfigManager.topVIPLevel; level++)
        {
            preview.NextLevelPreview();
        }
        // Pressing Next topVIPLevel times walks from 0 to 12, shown as the two digit sprites 1 and
        // 2.
        Assert.Equal("1", preview.vipLevelNumSprite1.spriteName);
        Assert.Equal("2", preview.vipLevelNumSprite2.spriteName);
        Assert.Equal(string.Format(LSCManager.GetLS(LSInfo.需要充值_元), 1000000), preview.conditionLabel.text);
        Assert.False(preview.nextLevelPreviewBtn.activeSelf);
        Assert.True(preview.lastLevelPreviewBtn.activeSelf);
    }

    [Fact]
    public void BuyingADiamondPackIsAnsweredNotPaidThePlayerIsToldAndNothingIsGiven()
    {
        RechargePanel panel = OpenRecharge();

        Row(panel, 1).BuyDiamondClick();
        // Without the test flag the SDK answers not paid: the waiting panel is already closed and
        // the failure text is shown in the same frame as the click.
        Assert.False(GameMain.instance.waitingServerPanel.gameObject.activeSelf);
        Assert.Equal(LSCManager.GetLS(LSInfo.支付失败), UIMain.Instance.theGeneralPopUpPanel.contentLabel.text);

        // Thirty more frames give any late reply time to arrive; diamonds, VIP and the server's
        // copy all stay as seeded.
        PlayerLoop.Step(30);
        Assert.Equal(300, Player.Diamond);
        Assert.Equal(0, Player.vipLevel);
        Assert.Equal(0, Player.vipExp);
        Assert.Equal(300, ServerPlayer.diamond);
        Assert.DoesNotContain(30, Player.doubleAmountEverBoughtList);
    }

    [Fact]
    public void PaidOrdersFromTheBillingPlatformUpdateTheDiamondsVipAndCardsAndRedrawTheScreen()
    {
        RechargePanel panel = OpenRecharge();
        // Set after entering, so that only the purchases below get a paid answer from the SDK.
        AndroidJavaObject.PayAnswersPaidForTests = true;

        // The 60 pack, never bought: 600 diamonds doubled, 600 VIP experience reaching VIP 2 (300;
        // VIP 3 needs 1000). The SDK answers paid; the billing platform then tells the server.
        Row(panel, 2).BuyDiamondClick();
        Assert.Equal(LSCManager.GetLS(LSInfo.支付成功), UIMain.Instance.theGeneralPopUpPanel.contentLabel.text);
        // Pay waits until the client's vipExp has risen, so the checks below see the pushed
        // update.
        Pay(10003);
        Assert.Equal(2, Player.vipLevel);
        // 600 doubled gives 1200 on top of the seeded 300.
        Assert.Equal(300 + 1200, Player.Diamond);
        Assert.Contains(60, Player.doubleAmountEverBoughtList);
        Assert.Equal("2", panel.vipLevelL.spriteName);
        // The bar spans VIP 2 to VIP 3: (600 - 300) / (1000 - 300) = 300/700, compared to four
        // decimals.
        Assert.Equal(300f / 700f, panel.vipExpSlider.value, 4);
        Assert.Equal("600/1000", panel.vipExpProgress.text);
        // 1000 - 600 = 400 is still needed for VIP 3.
        Assert.Equal(string.Format(LSCManager.GetLS(LSInfo.升级至VIP_还需要充值_元), "3", 400), panel.vipLevelUpNeedLabel.text);
        // Once the pack has been bought, its double-reward mark changes to HOT.
        Assert.Equal("HOT", Row(panel, 2).markSprite.spriteName);

        panel.theRechargeVIPItemRoot.theLuxuryMonthCardInfo.BuyLuxuryMonthCardClick();
        // The card is recorded by the platform's notice for pack 20002; the wait ends once card id
        // 2 has a last date on the client.
        Assert.True(RechargeHandlers.Paid(server, Player.ID, 20002));
        RunUntil(() => Player.vipMonthInfoList.Find(c => c.id == 2).vipLastDate > 0);
        // The expected date is today plus MonthCardDays, written as yyyy/MM/dd.
        Assert.Equal(string.Format(LSCManager.GetLS(LSInfo.持续至_), DateTime.Now.AddDays(RechargeHandlers.MonthCardDays).ToString("yyyy/MM/dd")),
            panel.theRechargeVIPItemRoot.theLuxuryMonthCardInfo.effctLabel.text);
    }

    [Fact]
    public void AfterAFirstChargeItsRewardIsClaimedOnceAndThePromptThenOffersVip()
    {
        RechargePanel panel = OpenRecharge();
        Pay(10001);
        Assert.True(Player.VIPFirstCanClaim);
        double fragments = Player.GetItemNum(48012);
        double tokens = Player.GetItemNum(50007);

        Row(panel, 0).ClaimFirstChargeReward();
        RunUntil(() => UIMain.Instance.theGetItemPanel.gameObject.activeSelf);
        Assert.Equal(fragments + 300, Player.GetItemNum(48012));
        Assert.Equal(tokens + 5, Player.GetItemNum(50007));
        // After a first charge the VIP prompt shows its other info root instead of the
        // first-charge offer.
        UIMain.Instance.theVIPHoneyTrapPanel.PopUpVIPNotEnoughToUseFunction(2);
        Assert.False(UIMain.Instance.theVIPHoneyTrapPanel.firstChargeInfoRoot.activeSelf);
        Assert.True(UIMain.Instance.theVIPHoneyTrapPanel.notFirstChargeInfoRoot.activeSelf);
        UIMain.Instance.theVIPHoneyTrapPanel.OnCloseBtnClicked();

        // A second claim is refused with the same error as for a player who never charged, and the
        // count stays at +300.
        Row(panel, 0).ClaimFirstChargeReward();
        RunUntil(() => UIMain.Instance.theGeneralPopUpPanel.gameObject.activeSelf);
        Assert.Equal(ErrorCodeConfigManager.GetErrorCode(-RechargeHandlers.NoFirstChargeReward), UIMain.Instance.theGeneralPopUpPanel.contentLabel.text);
        Assert.Equal(fragments + 300, Player.GetItemNum(48012));
    }

    [Fact]
    public void StaminaPotionIsUsedAndTheCallbackRuns()
    {
        UIMain main = EnterMainScene();
        bool done = false;
        main.PopUpQuickBuyStaminaPopUp(() => done = true);
        // The seeded player holds four stamina potions, and using one leaves three.
        Assert.Equal("x4", main.theQuickBuyStaminaPopUp.staminaPotionNumLabel.text);

        main.theQuickBuyStaminaPopUp.OnUsePotionBtnClicked();
        // Only the callback passed to the pop-up ends this wait, so the test fails after
        // RunUntil's 15 seconds if it is never called.
        RunUntil(() => done);
        Assert.Equal(3, Player.GetItemNum(200001));
        Assert.False(main.theQuickBuyStaminaPopUp.gameObject.activeSelf);
    }

    [Fact]
    public void StaminaIsBoughtForTheConsumeTablesDiamondsAndTheCallbackRuns()
    {
        UIMain main = EnterMainScene();
        // VIP 1 (a paid 60-diamond pack, doubled) buys stamina twice a day.
        Pay(10001);
        bool done = false;
        // One bought today (seed): the second costs the table's price for purchase 2.
        int price = RechargeConfigManager.GetConsumeConfig(2).buyStaminaConsume;
        main.PopUpQuickBuyStaminaPopUp(() => done = true);
        Assert.Equal("x" + price, main.theQuickBuyStaminaPopUp.diamondNumLabel.text);

        main.theQuickBuyStaminaPopUp.OnBuyStaminaBtnClicked();
        RunUntil(() => done);
        // The 60 pack doubled gives 120, so the diamonds are 300 + 120 minus the price.
        Assert.Equal(300 + 120 - price, Player.Diamond);
        // The purchase count goes from the seeded 1 to 2.
        Assert.Equal(2, Player.bossBattleChallengeInfo.buyTimes);
    }

    [Fact]
    public void AtTheVipLimitBuyingStaminaOpensTheVipPromptAndItsButtonOpensTheRechargeScreen()
    {
        // VIP 0 allows 1 purchase a day, bought already (seed); VIP 1 is the first to allow more.
        UIMain main = EnterMainScene();
        // No callback is passed here, since the VIP prompt opens instead of a purchase.
        main.PopUpQuickBuyStaminaPopUp();
        main.theQuickBuyStaminaPopUp.OnBuyStaminaBtnClicked();

        VIPHoneyTrapPanel prompt = main.theVIPHoneyTrapPanel;
        Assert.True(prompt.gameObject.activeSelf);
        Assert.StartsWith(string.Format(LSCManager.GetLS(LSInfo.您的VIP等级不够_需要VIP_), 1), prompt.contentLabel.text);
        // No charge made: the prompt offers the first charge.
        Assert.True(prompt.firstChargeInfoRoot.activeSelf);
        // The refused purchase took no diamonds.
        Assert.Equal(300, Player.Diamond);

        // The prompt's button closes it and opens the recharge screen, still at VIP 0.
        prompt.GoToRechargePanel();
        Assert.False(prompt.gameObject.activeSelf);
        Assert.True(main.theRechargePanel.gameObject.activeSelf);
        Assert.Equal("0", main.theRechargePanel.vipLevelL.spriteName);
    }
}
