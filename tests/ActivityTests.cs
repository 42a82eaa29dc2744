/*
 * Drives the activity centre and the achievement screen through the running game, one [Fact] per
 * activity kind. Each test logs the seeded player in with a chosen diamond balance, optionally
 * pays a pack, then opens one activity. It presses that screen's buttons and waits for the
 * server's answer to redraw the rows. It checks the labels, the marks, the item counts and the
 * diamonds that follow. Open must run before any row is read, because the rows are built only once
 * the activity list has arrived.
 */
using System;
using UnityEngine;
using Xunit;

/// <summary>
/// The activity centre and the achievements through the running program: the seeded player logs in
/// through the start screen, then each job runs on the screens against the stand-in server.
/// </summary>
public class ActivityTests : InGameTest
{
    /// <summary>
    /// Read fresh on every use, so asserts see the player state after the latest server answer
    /// rather than a copy taken at login.
    /// </summary>
    private static C_PlayerInfo Player
    {
        get { return GameData.Instance.playerInfo; }
    }

    /// <summary>The seeded player (its diamonds set first) logged in, in the main scene.</summary>
    private UIMain Enter(int diamond = 300)
    {
        // Set before login, so the balance the client receives at login already carries this
        // value.
        ServerPlayer.diamond = diamond;
        return EnterMainScene();
    }

    /// <summary>The activity centre with its list (a pack paid first when one is given), then the screen of one activity.</summary>
    private ActivityPanel Open(ActivityPanel.ActivityType type, int mainID, Func<ActivityPanel, GameObject> screen, int diamond = 300, int paidPack = 0)
    {
        // The diamonds must be set before any pack is paid. The VIP weekly test relies on starting
        // at 0 and ending with exactly the pack's diamonds.
        UIMain main = Enter(diamond);
        // Zero means no payment. A pack id paid here changes recharge totals and VIP level before
        // the activity list is fetched.
        if (paidPack > 0)
        {
            Pay(paidPack);
        }
        main.FadeToUIState(UIState.ActivityState);
        ActivityPanel panel = main.theActivityPanel;
        // The list is filled from a server answer. Clicking an entry before any row exists would
        // have nothing to select.
        RunUntil(() => panel.theActivityPropRoot.customPropList.Count > 0);
        panel.OnActivityPropClicked(type, mainID);
        // The caller picks which child screen must become active, because each activity type opens
        // a different panel.
        RunUntil(() => screen(panel).activeSelf);
        return panel;
    }

    /// <summary>
    /// Index is the row's position in the root's list as built. An index past the end throws rather
    /// than returning null.
    /// </summary>
    private static T Row<T>(UICustomPropRoot root, int index) where T : Component
    {
        return root.customPropList[index].GetComponent<T>();
    }

    [Fact]
    public void OpeningTheCentreListsSignInFirstThenTheServersActivitiesAndShowsTheSignIn()
    {
        UIMain main = Enter();
        main.FadeToUIState(UIState.ActivityState);
        ActivityPanel panel = main.theActivityPanel;
        RunUntil(() => panel.theActivityPropRoot.customPropList.Count > 0);

        // Thirteen rows: the client's own sign-in entry at index 0, then the activities the server
        // sent.
        Assert.Equal(13, panel.theActivityPropRoot.customPropList.Count);
        Assert.Equal(LSCManager.GetLS(LSInfo.签到), Row<ActivityProp>(panel.theActivityPropRoot, 0).activityNameLabel.text);
        ActivityProp login = Row<ActivityProp>(panel.theActivityPropRoot, 1);
        Assert.Equal("Login Festival", login.activityNameLabel.text);
        Assert.Equal(ActivityPanel.ActivityType.AccumulatedLogInActivity, login.relatedActivityType);
        // The sign-in screen opens by default, while the login activity's screen stays closed
        // until it is clicked.
        Assert.True(panel.theSignInPanel.gameObject.activeSelf);
        Assert.False(panel.theAccumulatedLogInActivityPanel.gameObject.activeSelf);
    }

    [Fact]
    public void AccumulatedLoginTierIsClaimedOnceAndAClaimAgainIsRefused()
    {
        ActivityPanel panel = Open(ActivityPanel.ActivityType.AccumulatedLogInActivity, 1001, p => p.theAccumulatedLogInActivityPanel.gameObject);
        AccumulatedLogInItemProp first = Row<AccumulatedLogInItemProp>(panel.theAccumulatedLogInActivityPanel.thePropRoot, 0);
        Assert.Equal("Login Festival", panel.theAccumulatedLogInActivityPanel.titleLabel.text);
        // Progress reads as reached count over required count, here 3 logins against a tier
        // needing 1, so the tier is claimable.
        Assert.Equal("3/1", first.progressLabel.text);

        first.OnClaimRewardBtnClicked();
        RunUntil(() => first.claimedMarks[0].activeSelf);
        Assert.False(first.claimRewardBtn.activeSelf);
        Assert.Equal(6, Player.GetItemNum(50007));

        // The request is sent directly, bypassing the hidden claim button. This proves the server
        // itself refuses a second claim and the item count stays at 6.
        NetSender.instance.SEND_ACTIVITY_TLALOGIN_GET_REWARD(1001, 1);
        RunUntil(() => UIMain.Instance.theGeneralPopUpPanel.gameObject.activeSelf);
        Assert.Equal(LSCManager.GetLS(LSInfo.所以不能领), UIMain.Instance.theGeneralPopUpPanel.contentLabel.text);
        Assert.Equal(6, Player.GetItemNum(50007));
    }

    [Fact]
    public void ReachLevelTierAtThePlayersLevelIsClaimedAndAHigherOneIsNot()
    {
        ActivityPanel panel = Open(ActivityPanel.ActivityType.TimeLimitReachLevelActivity, 1002, p => p.theTimeLimitReachLevelActivityPanel.gameObject);
        UICustomPropRoot root = panel.theTimeLimitReachLevelActivityPanel.thePropRoot;
        TimeLimitReachLevelItemProp level10 = Row<TimeLimitReachLevelItemProp>(root, 0);
        // The player's level 12 meets the level-10 tier. The next row needs a higher level, so it
        // shows the not-achieved button instead of a claim.
        Assert.Equal("12/10", level10.progressLabel.text);
        Assert.True(Row<TimeLimitReachLevelItemProp>(root, 1).notAchievedBtn.activeSelf);

        level10.OnClaimRewardBtnClicked();
        RunUntil(() => level10.claimedMarks[0].activeSelf);
        Assert.Equal(7, Player.GetItemNum(50007));
    }

    [Fact]
    public void RechargeTierReachedByAPaidPackIsClaimed()
    {
        // A paid 300-diamond pack reaches the 100 and the 300 tier.
        ActivityPanel panel = Open(ActivityPanel.ActivityType.TimeLimitRechargeActivity, 1003, p => p.theTimeLimitRechargeActivityPanel.gameObject, paidPack: 10002);
        TimeLimitRechargeItemProp first = Row<TimeLimitRechargeItemProp>(panel.theTimeLimitRechargeActivityPanel.thePropRoot, 0);
        // Both the first and second tiers must be claimable after one 300-diamond payment.
        Assert.True(first.claimRewardBtn.activeSelf);
        Assert.True(Row<TimeLimitRechargeItemProp>(panel.theTimeLimitRechargeActivityPanel.thePropRoot, 1).claimRewardBtn.activeSelf);

        first.OnClaimRewardBtnClicked();
        RunUntil(() => first.claimedMarks[0].activeSelf);
        Assert.Equal(3, Player.GetItemNum(50006));
    }

    [Fact]
    public void SingleChargeShowsItsEntrysDatesAndAClaimTakesOneEarnedClaim()
    {
        // A paid 60-diamond pack earns one claim of the 60-diamond row.
        ActivityPanel panel = Open(ActivityPanel.ActivityType.TimeLimitSingleChargeActivity, 1004, p => p.theTimeLimitSingleChargeActivityPanel.gameObject, paidPack: 10001);
        // The description must end with the entry's start and end dates, formatted through the
        // localized template.
        Assert.EndsWith(string.Format(LSCManager.GetLS(LSInfo.活动时间_0____1_), "2026-12-01", "2027-01-31"),
            panel.theTimeLimitSingleChargeActivityPanel.thePropRoot.theDescriptionLabel.text);
        TimeLimitSingleChargeItemProp first = Row<TimeLimitSingleChargeItemProp>(panel.theTimeLimitSingleChargeActivityPanel.thePropRoot, 0);
        // The left side is earned claims and the right side is claims still allowed. One claim
        // turns 1/3 into 0/2.
        Assert.Equal("1/3", first.progressLabel.text);

        first.OnClaimRewardBtnClicked();
        RunUntil(() => first.progressLabel.text == "0/2");
        // With no earned claim left, the row falls back to the not-achieved button even though
        // claims remain.
        Assert.True(first.notAchievedBtn.activeSelf);
        Assert.Equal(6, Player.GetItemNum(50007));
    }

    [Fact]
    public void SecKillSoldOutOfferIsRefusedWithItsMessageAndABuyAfterItMarksOnlyTheBoughtOffer()
    {
        ActivityPanel panel = Open(ActivityPanel.ActivityType.TimeLimitSecKillActivity, 1006, p => p.theTimeLimitSecKillActivityPanel.gameObject);
        UICustomPropRoot root = panel.theTimeLimitSecKillActivityPanel.thePropRoot;
        TimeLimitSecKillItemProp offer = Row<TimeLimitSecKillItemProp>(root, 0);
        // The offer row shows purchases left over the limit. Its first cost item shows owned over
        // needed: 5 held, 2 required.
        Assert.Equal("8/10", offer.progressLabel.text);
        Assert.Equal("5/2", offer.secKillItemCountLabel[0].countLabel.text);

        TimeLimitSecKillItemProp soldOut = Row<TimeLimitSecKillItemProp>(root, 1);
        Assert.True(soldOut.soldOutBtn.activeSelf);
        soldOut.OnClaimRewardBtnClicked();
        // No wait is needed here, because the sold-out row refuses in the client before any
        // request is sent.
        Assert.Equal(LSCManager.GetLS(LSInfo.购买次数已用完), UIMain.Instance.theGeneralPopUpPanel.contentLabel.text);

        offer.OnClaimRewardBtnClicked();
        RunUntil(() => offer.claimedMark.activeSelf);
        // The buy spends 2 of the 5 cost items, leaving 3, grants the rewards, and drops the
        // offer's remaining count from 8 to 7.
        Assert.Equal(3, Player.GetItemNum(50007));
        Assert.Equal(2, Player.GetItemNum(50017));
        Assert.Equal("7/10", offer.progressLabel.text);
        Assert.Equal("0/5", soldOut.progressLabel.text);
        // Only the bought row gets its claimed mark; the sold-out row stays 0/5 and unmarked.
        Assert.False(soldOut.claimedMark.activeSelf);
        Assert.Equal(4, Player.GetItemNum(200001));
    }

    [Fact]
    public void LotteryDrawGivesTheBoxItemTakeShowsTheNextBoxesAndRefreshTakesItsDiamonds()
    {
        ActivityPanel panel = Open(ActivityPanel.ActivityType.TimeLimitLotteryActivity, 1007, p => p.theTimeLimitLotteryActivity.gameObject, 1000);
        TimeLimitLotteryActivity lottery = panel.theTimeLimitLotteryActivity;
        // Box 3 carries the rare effect, and box 2's item is known before the start button
        // shuffles the boxes closed.
        RunUntil(() => lottery.singleBoxes[3].rareEffect.activeSelf);
        Assert.Equal(30003, lottery.singleBoxes[2].theGeneralItem.OperatingItemCache.ItemID);

        lottery.OnStartBtnClicked();
        // After start every box is closed, so the pick is made blind.
        Assert.True(lottery.singleBoxes[2].closedBox.activeSelf);
        lottery.singleBoxes[2].OnClick();
        RunUntil(() => lottery.TakeBtn.activeSelf);
        Assert.True(lottery.singleBoxes[2].openedBox.activeSelf);
        // Once a box is opened, the others stop showing their closed state.
        Assert.False(lottery.singleBoxes[0].closedBox.activeSelf);
        Assert.Equal(1, Player.GetItemNum(30003));
        // The first draw costs no diamonds and scores 10 points.
        Assert.Equal(1000, Player.Diamond);
        Assert.Equal("10", lottery.recentPointLabel.text);

        lottery.OnTakeBtnClicked();
        Assert.Equal(30002, lottery.singleBoxes[0].theGeneralItem.OperatingItemCache.ItemID);
        lottery.OnStartBtnClicked();
        lottery.singleBoxes[0].OnClick();
        RunUntil(() => lottery.TakeBtn.activeSelf);
        // The second draw costs 200, taking 1000 to 800. The take button is pressed before each
        // new start.
        Assert.Equal(800, Player.Diamond);
        Assert.Equal(7, Player.GetItemNum(30002));

        lottery.OnTakeBtnClicked();
        lottery.OnRefreshBtnClicked();
        // Refresh costs another 500, taking 800 to 300, and resets the boxes with the start button
        // shown again.
        RunUntil(() => Player.Diamond == 300);
        Assert.Equal(30001, lottery.singleBoxes[0].theGeneralItem.OperatingItemCache.ItemID);
        Assert.True(lottery.startBtn.activeSelf);

        lottery.OnLeaderBoardBtnClicked();
        RunUntil(() => lottery.leaderBoardRoot.activeSelf);
        TimeLimitLotteryRankingProp second = Row<TimeLimitLotteryRankingProp>(lottery.theRankingPropRoot, 1);
        Assert.Equal(Player.name, second.playerNameLabel.text);
        // Two draws at 10 points each give the player 20, ranked in the second row.
        Assert.Equal("20", second.scoreLabel.text);
    }

    [Fact]
    public void PrayingAtTheOpenAltarGivesItsDiamondsOnce()
    {
        ActivityPanel panel = Open(ActivityPanel.ActivityType.AccestorAltarActivity, 1008, p => p.theAccestorAltarActivityPanel.gameObject);
        AccestorAltarActivityPanel altar = panel.theAccestorAltarActivityPanel;
        Assert.True(altar.claimRewardBtn.activeSelf);

        altar.OnClaimRewardBtnClicked();
        RunUntil(() => altar.claimedMark.activeSelf);
        // Praying adds 50 to the 300 starting diamonds. The self-disappearing popup must name that
        // amount with the localized diamond word.
        Assert.Equal(350, Player.Diamond);
        Assert.Contains("50 " + LSCManager.GetLS(LSInfo.钻石), UIMain.Instance.theSelfDisappearPopUpPanel.contentLabel.text);
    }

    [Fact]
    public void FoundationIsBoughtWithItsDiamondsAndItsPagesSwitch()
    {
        ActivityPanel panel = Open(ActivityPanel.ActivityType.FoundationActivity, 1009, p => p.theFoundationActivityPanel.gameObject);
        FoundationActivityPanel fund = panel.theFoundationActivityPanel;
        Assert.True(fund.foundationRoot.activeSelf);
        Assert.True(fund.Purchase.activeSelf);
        // Before purchase the fund's level tiers show no claim button, even where the level is
        // met.
        Assert.False(Row<TimeLimitReachLevelItemProp>(fund.activityRoot, 0).claimRewardBtn.activeSelf);

        fund.OnBuyFoundationBtnClicked();
        RunUntil(() => fund.NotPurchase.activeSelf);
        // The fund costs 100 diamonds (300 to 200), and buying it unlocks the first tier's claim.
        Assert.Equal(200, Player.Diamond);
        Assert.True(Row<TimeLimitReachLevelItemProp>(fund.activityRoot, 0).claimRewardBtn.activeSelf);

        fund.OnFoundationNumTabBtnClicked();
        RunUntil(() => fund.foundationNumRoot.activeSelf);
        Assert.False(fund.foundationRoot.activeSelf);
        // The count tab shows the total buyers as 5 after this purchase and hides the fund page
        // while shown.
        Assert.Equal("5", fund.activityRoot.totalBuyNumLabel.text);
        Assert.True(fund.NotPurchaseNumber.activeSelf);

        fund.OnFoundationTabBtnClicked();
        RunUntil(() => fund.foundationRoot.activeSelf);
        // Switching back restores the fund page with its two tier rows.
        Assert.Equal(2, fund.activityRoot.customPropList.Count);
    }

    [Fact]
    public void BuyingTheBoughtFundIsRefusedWithTheServersReason()
    {
        FoundationActivityPanel fund = Open(ActivityPanel.ActivityType.FoundationActivity, 1009, p => p.theFoundationActivityPanel.gameObject).theFoundationActivityPanel;
        fund.OnBuyFoundationBtnClicked();
        RunUntil(() => fund.NotPurchase.activeSelf);

        fund.OnBuyFoundationBtnClicked();
        RunUntil(() => UIMain.Instance.theGeneralPopUpPanel.gameObject.activeSelf);
        // The popup text is looked up with the negated AlreadyTaken constant. The diamonds stay at
        // 200, proving the second buy charged nothing.
        Assert.Equal(ErrorCodeConfigManager.GetErrorCode(-GameServer.ActivityHandlers.AlreadyTaken), UIMain.Instance.theGeneralPopUpPanel.contentLabel.text);
        Assert.Equal(200, Player.Diamond);
    }

    [Fact]
    public void CouponShortCodeIsRefusedWithoutARequestAndAGoodCodeIsGoodOnce()
    {
        ActivityPanel panel = Open(ActivityPanel.ActivityType.CouponActivity, 1010, p => p.theCouponActivity.gameObject);
        CouponActivity coupon = panel.theCouponActivity;
        GeneralPopUpPanel popUp = UIMain.Instance.theGeneralPopUpPanel;

        coupon.couponCodeInput.value = "WELCOME";
        coupon.OnClaimRewardBtnClicked();
        // A code of this length is refused in the client: the popup shows and the waiting panel
        // never opens, so no request went out.
        Assert.Equal(LSCManager.GetLS(LSInfo.兑换码错误), popUp.contentLabel.text);
        Assert.False(GameMain.instance.waitingServerPanel.solidWaitingServerPanel.activeSelf);
        // The popup is closed so the next refusal can be detected by it becoming active again.
        popUp.OnSingleBtnClicked();

        coupon.couponCodeInput.value = "WELCOME2026";
        coupon.OnClaimRewardBtnClicked();
        RunUntil(() => UIMain.Instance.theGetItemPanel.gameObject.activeSelf);
        Assert.Equal(7, Player.GetItemNum(50007));
        // A successful redeem clears the input box.
        Assert.Equal(string.Empty, coupon.couponCodeInput.value);

        // Past the screen's five seconds between requests, the same code again.
        GameTimeManager.instance.SyncServerTime(GameTimeManager.instance.Local_MS + 6000);
        coupon.couponCodeInput.value = "WELCOME2026";
        coupon.OnClaimRewardBtnClicked();
        RunUntil(() => popUp.gameObject.activeSelf);
        Assert.Equal(LSCManager.GetLS(LSInfo.兑换码错误), popUp.contentLabel.text);
        Assert.Equal(7, Player.GetItemNum(50007));
    }

    [Fact]
    public void SignInClaimsTodaysDayAndCountsItAndTheAlertGoesOffAfterTheLastClaim()
    {
        ActivityPanel panel = Open(ActivityPanel.ActivityType.SignInActivity, 101, p => p.theSignInPanel.gameObject);
        GameObject alert = Row<ActivityProp>(panel.theActivityPropRoot, 0).theAlertMark.gameObject;
        SignInItemProp day3 = Row<SignInItemProp>(panel.theSignInPanel.thePropRoot, 0);
        // The first sign-in row is day 3, the player's next unclaimed day.
        Assert.Equal(string.Format(LSCManager.GetLS(LSInfo.第_天), 3), day3.titleLabel.text);
        Assert.True(day3.claimRewardBtn.activeSelf);
        Assert.True(alert.activeSelf);

        // Day 3, the last claim left at VIP 0 (day 2's bonus wants VIP 2).
        day3.OnClaimRewardBtnClicked();
        RunUntil(() => day3.gottenMarkArr[0].activeSelf);
        Assert.Equal(3, Player.ContSign.signNum);
        Assert.Equal(4, Player.GetItemNum(50006));
        // The next row stays unachieved, and with nothing left to claim the centre's alert mark on
        // the sign-in entry turns off.
        Assert.True(Row<SignInItemProp>(panel.theSignInPanel.thePropRoot, 1).notAchievedBtn.activeSelf);
        Assert.False(alert.activeSelf);
    }

    [Fact]
    public void VIPDailyAndOneTimeGiftsOfThePlayersLevelAreClaimed()
    {
        // VIP 2: a paid 300-diamond pack.
        ActivityPanel panel = Open(ActivityPanel.ActivityType.VIPDailyRewardActivity, 1011, p => p.theVIPDailyRewardActivity.gameObject, paidPack: 10002);
        VIPDailyRewardProp daily = Row<VIPDailyRewardProp>(panel.theVIPDailyRewardActivity.thePropRoot, 0);
        // The second row belongs to a higher VIP level, so it offers becoming VIP instead of a
        // claim.
        Assert.True(Row<VIPDailyRewardProp>(panel.theVIPDailyRewardActivity.thePropRoot, 1).BecomeVIPBtn.activeSelf);
        daily.OnClaimRewardBtnClicked();
        RunUntil(() => !daily.claimRewardBtn.activeSelf);
        Assert.Equal(6, Player.GetItemNum(50007));

        // The one-time gifts are reached from the same centre without reopening it. Row 1 is used
        // because it matches VIP 2.
        panel.OnActivityPropClicked(ActivityPanel.ActivityType.VIPSingleTimeRewardActivity, 1012);
        RunUntil(() => panel.theVIPSingleTimeRewardActivity.gameObject.activeSelf);
        VIPSingleTimeRewardProp once = Row<VIPSingleTimeRewardProp>(panel.theVIPSingleTimeRewardActivity.theRewardPropRoot, 1);
        once.OnClaimRewardBtnClicked();
        RunUntil(() => !once.claimRewardBtn.activeSelf);
        Assert.Equal(4, Player.GetItemNum(50006));
    }

    [Fact]
    public void VIPWeeklyPackTakesItsPriceAndTooFewDiamondsOpenTheDiamondPrompt()
    {
        // VIP 1 and 120 diamonds: a paid 60-diamond pack (doubled) with none before.
        ActivityPanel panel = Open(ActivityPanel.ActivityType.VIPWeeklyRewardActivity, 1013, p => p.theVIPWeeklyRewardActivity.gameObject, 0, 10001);
        UICustomPropRoot root = panel.theVIPWeeklyRewardActivity.thePropRoot;
        VIPWeeklyRewardPorp level1 = Row<VIPWeeklyRewardPorp>(root, 0);
        level1.OnBuyBtnClicked();
        RunUntil(() => level1.claimedMark.activeSelf);
        // The level-1 pack costs 60, taking 120 down to 60.
        Assert.Equal(60, Player.Diamond);
        Assert.Equal(9, Player.GetItemNum(200001));

        Row<VIPWeeklyRewardPorp>(root, 1).OnBuyBtnClicked();
        Assert.True(UIMain.Instance.theVIPHoneyTrapPanel.gameObject.activeSelf);
        // The second pack costs 500, so the prompt asks for 440 more. No request is sent and the
        // balance stays at 60.
        Assert.Equal(string.Format(LSCManager.GetLS(LSInfo.您还需要_钻石_可以通过充值获得更多钻石), 440), UIMain.Instance.theVIPHoneyTrapPanel.contentLabel.text);
        Assert.Equal(60, Player.Diamond);
    }

    [Fact]
    public void AchievementClaimGivesItsRewardAndShowsTheSeriesNextStep()
    {
        UIMain main = Enter();
        main.FadeToUIState(UIState.AchievementState);
        AchievementItemPropRoot root = main.theAchievementPanel.theAchievementItemPropRoot;
        // Two rows, one per achievement series, each showing its current step.
        RunUntil(() => root.customPropList.Count == 2);
        AchievementItemProp first = Row<AchievementItemProp>(root, 0);
        Assert.Equal(101, first.achievementItemCache.id);
        Assert.Equal(202, Row<AchievementItemProp>(root, 1).achievementItemCache.id);

        first.OnClaimRewardBtnClicked();
        RunUntil(() => Player.GetItemNum(50007) == 6);
        // After the claim the series moves on to its next step, 102, which keeps the same counted
        // progress against a higher target: 12 of 20.
        RunUntil(() => Row<AchievementItemProp>(root, 0).achievementItemCache.id == 102);
        Assert.Equal("12/20", Row<AchievementItemProp>(root, 0).progressLabel.text);
    }

    [Fact]
    public void NewCharactersWishAchievementCountsEachWishAndIsRefusedUntilReached()
    {
        // A fresh account and character, so the wish count starts at zero.
        server.State.CreateChar(server.State.AddAccount("newhero", "pw02", false), 1, "Brenna", true);
        UIMain main = EnterMainScene("newhero", "pw02");
        main.FadeToUIState(UIState.AchievementState);
        AchievementItemPropRoot root = main.theAchievementPanel.theAchievementItemPropRoot;
        RunUntil(() => root.customPropList.Count == 2);
        AchievementItemProp wishes = Row<AchievementItemProp>(root, 1);
        Assert.Equal("0/5", wishes.progressLabel.text);

        // The go-to button opens the wish panel. The wish is sent only after its list arrives.
        wishes.OnGotoBtnClicked();
        RunUntil(() => main.theWishPanel.wishRankDetailListCache.Count > 0);
        NetSender.instance.SendWishItem(40002);
        main.FadeToUIState(UIState.AchievementState);
        // Returning to the achievements re-reads the progress, now 1/5.
        RunUntil(() => Row<AchievementItemProp>(root, 1).progressLabel.text == "1/5");

        Row<AchievementItemProp>(root, 1).OnClaimRewardBtnClicked();
        RunUntil(() => main.theGeneralPopUpPanel.gameObject.activeSelf);
        // Claiming below the target is refused by the server and the item count is unchanged.
        Assert.Equal(LSCManager.GetLS(LSInfo.所以不能领), main.theGeneralPopUpPanel.contentLabel.text);
        Assert.Equal(5, Player.GetItemNum(50007));
    }
}
