/*
 * Opens the wish screen for the logged-in seeded player and presses its buttons. Each test checks
 * the client's rank cache, the player data and, for diamonds, the server player side by side.
 * OpenWishScreen waits until the rank detail cache has entries. Later steps wait with RunUntil on
 * a field that the reply changes, not for a fixed number of frames. Targets are chosen through the
 * same row buttons a player would press, matched by the display name from the follower config.
 */
using UnityEngine;
using Xunit;

/// <summary>
/// The wish screen through the running program: the seeded player (Aldric) logs in, UIMain opens the
/// wish state and the screen's buttons are pressed, against the stand-in server started in-process.
/// </summary>
public class WishTests : InGameTest
{
    /// <summary>Logs the seeded player in, enters MainScene and opens the wish screen.</summary>
    private WishPanel OpenWishScreen()
    {
        EnterMainScene();
        WishPanel panel = UIMain.Instance.theWishPanel;
        UIMain.Instance.FadeToUIState(UIState.WishState);
        // The cache stays empty until the reply arrives, so waiting on its count keeps the tests
        // from reading an empty ranking.
        RunUntil(() => panel.wishRankDetailListCache.Count > 0);
        return panel;
    }

    /// <summary>Picks the follower whose fragment is fragmentID in the target list, as its wish button does.</summary>
    private static void ChooseRetinueTarget(WishPanel panel, int fragmentID)
    {
        panel.theSelectedItem.OnClick();
        panel.theSelectingTargetPenel.OnRetinueBtnClicked();
        // Rows are matched by the config's display name. If no row label contains it, Find returns
        // null and the click call throws.
        string name = RetinueConfigManger.GetRetinueConfigForTargetCrack(fragmentID).name;
        panel.theSelectingTargetPenel.theSelectingPropRoot.customPropList
            .ConvertAll(row => row.GetComponent<WishPanelSelectingProp>())
            .Find(row => row.nameLabel.text.Contains(name)).OnWishBtnClicked();
    }

    private static C_WishRankDetail Detail(WishPanel panel, int itemID)
    {
        return panel.wishRankDetailListCache.Find(detail => detail.itemID == itemID);
    }

    [Fact]
    public void FirstWishIsFreeThenTheTokenThenDiamondsAndTheRankingFollows()
    {
        // Set on the server-side player before OpenWishScreen logs in, so the client starts
        // holding one of item 50007.
        ServerPlayer.items.items.Find(item => item.id == 50007).num = 1;
        WishPanel panel = OpenWishScreen();
        C_PlayerInfo player = GameData.Instance.playerInfo;
        // VIP 1 (a paid 60-diamond pack, doubled) buys a second wish a day.
        Pay(10001);

        // No target yet: the hint, and no request.
        panel.OnWishBtnClicked();
        Assert.Equal(LSCManager.GetLS(LSInfo.请先选择许愿目标), UIMain.Instance.theSelfDisappearPopUpPanel.contentLabel.text);
        // The waiting panel staying hidden shows that no request went out.
        Assert.False(GameMain.instance.waitingServerPanel.gameObject.activeSelf);

        ChooseRetinueTarget(panel, 40002);
        Assert.Equal(40002, panel.theSelectedItem.RecentOperatingCItem.ItemID);
        Assert.True(panel.costFreeRoot.activeSelf);
        panel.OnWishBtnClicked();
        RunUntil(() => player.buyWishTimes == 1);
        Assert.Equal(3, Detail(panel, 40002).myNum);
        // Rank 0 means unranked, as the ranking test below also shows.
        Assert.Equal(0, Detail(panel, 40002).rank);

        Assert.True(panel.costSpecialItemRoot.activeSelf);
        Assert.Equal("1/1", panel.specialItemNumLabel.text);
        panel.OnWishBtnClicked();
        // The token wish is awaited by its count reaching 0.
        RunUntil(() => player.GetItemNum(50007) == 0);
        Assert.Equal(4, Detail(panel, 40002).totalServerWishedTimes);
        // With 4 server wishes, 40002 takes third place, and 30003, which is third in the ranking
        // test, drops to 0.
        Assert.Equal(3, Detail(panel, 40002).rank);
        Assert.Equal(0, Detail(panel, 30003).rank);

        Assert.True(panel.costDiamondRoot.activeSelf);
        Assert.Equal("20", panel.diamondNumLabel.text);
        panel.OnWishBtnClicked();
        RunUntil(() => player.buyWishTimes == 2);
        // 300 + 120 - 20: the starting diamonds, plus 120 from the doubled 60-diamond pack paid
        // above, minus the 20-diamond wish. Client and server must agree.
        Assert.Equal(300 + 120 - 20, player.Diamond);
        Assert.Equal(300 + 120 - 20, ServerPlayer.diamond);
        Assert.Equal(5, Detail(panel, 40002).myNum);
    }

    [Fact]
    public void RankingRowsGoByRankWithTheUnrankedLast()
    {
        WishPanel panel = OpenWishScreen();
        Assert.False(panel.descriptionRoot.activeSelf || panel.soulTransferDescriptionRoot.activeSelf);

        panel.OnLeaderBoardBtnClicked();

        // Ranked rows come first in order 1, 2, 3, and the unranked 0 goes last, so this is not an
        // ascending sort on the rank value.
        Assert.Equal(new[] { 1, 2, 3, 0 }, panel.wishRankDetailListCache.ConvertAll(detail => detail.rank));
        Assert.Equal(new[] { 30001, 40001, 30003, 40002 }, panel.wishRankDetailListCache.ConvertAll(detail => detail.itemID));
        WishPanelRankProp first = panel.theRankingPanel.theRankingPropRoot.customPropList[0].GetComponent<WishPanelRankProp>();
        WishPanelRankProp unranked = panel.theRankingPanel.theRankingPropRoot.customPropList[3].GetComponent<WishPanelRankProp>();
        Assert.True(first.firstMark.activeSelf);
        Assert.False(unranked.firstMark.activeSelf || unranked.secondMark.activeSelf || unranked.thirdMark.activeSelf || unranked.rankingLabel.gameObject.activeSelf);
        // The unranked row still shows the player's own wish count, 2, while all its rank marks
        // are hidden.
        Assert.Equal(string.Format(LSCManager.GetLS(LSInfo.我已许愿_次), 2), unranked.alreadyWishedTimesLabel.text);
        Assert.Contains("Ranger", unranked.nameLabel.text);
    }

    [Fact]
    public void SoulTransferMovesTenFragmentsForTheirDiamondsAndOffersNoBatchBeyondTheSource()
    {
        WishPanel panel = OpenWishScreen();
        C_PlayerInfo player = GameData.Instance.playerInfo;
        WishPanelSoulTransferPanel transfer = panel.theSoulTransferPanel;

        // Locked below its level.
        player.level = 9;
        // At level 9 the transfer panel stays closed, and at level 12 it opens.
        panel.OnSoulTransferBtnClicked();
        Assert.False(transfer.gameObject.activeSelf);
        player.level = 12;
        panel.OnSoulTransferBtnClicked();
        Assert.True(transfer.gameObject.activeSelf);

        // From Imprace (25 fragments, aptitude 22) to Ranger (3 fragments, aptitude 17): 10 diamonds each.
        transfer.OnTransferFromBtnClicked();
        PickTransferRow(panel, "Imprace");
        transfer.OnTransferToBtnClicked();
        PickTransferRow(panel, "Ranger");
        // Ten fragments at 10 diamonds each cost 100. Only the left batch is offered; the middle
        // shows disabled and the right is hidden.
        Assert.Equal("[FFFFFF]x100", transfer.leftCostLabel.text);
        Assert.True(transfer.leftBtn.activeSelf);
        Assert.False(transfer.middleBtn.activeSelf);
        Assert.True(transfer.middleBtnDisabled.activeSelf);
        Assert.False(transfer.rightBtn.activeSelf);

        transfer.OnLeftSoulTransferBtnClicked();
        // After the transfer the source holds 25 - 10 = 15, the target 3 + 10 = 13, and diamonds
        // are 300 - 100 = 200.
        RunUntil(() => transfer.transferFromItem.numCache == 15);
        Assert.Equal(13, transfer.transferToItem.numCache);
        Assert.Equal(200, player.Diamond);
        Assert.Equal(13, player.GetItemNum(40002));
    }

    private static void PickTransferRow(WishPanel panel, string name)
    {
        // Rows whose retinue part is hidden are skipped, even when their label text matches.
        panel.theFSTPanel.theFSTPPropRoot.customPropList
            .ConvertAll(row => row.GetComponent<WishPanelSelectingTargetFSTPProp>())
            .Find(row => row.theRetinuePart.gameObject.activeSelf && row.theRetinuePart.nameLabel.text.Contains(name)).OnClick();
    }
}
