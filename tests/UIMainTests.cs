/*
 * Loads MainScene directly, with no login, and checks UIMain's screen switching and the More
 * button panel. A second class builds a lottery display list by hand and checks that its rows are
 * rebuilt to match each new item list. LoadMainScene keeps the order that the screens need: config
 * tables first, then a reset engine loop, then the scene, and only then UIMain.Init.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;

public class UIMainTests
{
    /// <summary>
    /// Each test calls this so that it starts from a reset loop and a newly loaded scene, not from
    /// objects left over from another test.
    /// </summary>
    private static UIMain LoadMainScene()
    {
        ConfigTables.Init(); // as GameMain does at start, before any screen reads a table
        PlayerLoop.Reset();
        PlayerLoop.LoadScene("MainScene");
        // With None passed here, the tests expect MainState to be the screen showing.
        UIMain.Instance.Init(FadeToAfterLoadMainScene.None);
        return UIMain.Instance;
    }

    [Fact]
    public void FadeToUIStateShowsTheScreenAndHidesTheLastReturnGoesBackTheSameWay()
    {
        UIMain main = LoadMainScene();
        GameObject mainPanel = main.GetUIStatePanel(UIState.MainState);
        GameObject activity = main.GetUIStatePanel(UIState.ActivityState);
        GameObject recharge = main.GetUIStatePanel(UIState.RechargeState);
        Assert.True(mainPanel.activeSelf);
        Assert.False(recharge.activeSelf);

        // The sign-in row's "become VIP" button: main, then activity, then recharge.
        main.FadeToUIState(UIState.ActivityState);
        // The two fades leave three screens in order. Each ReturnToLastUIState below goes back one
        // step: first recharge to activity, then activity to main.
        main.FadeToUIState(UIState.RechargeState);
        Assert.True(recharge.activeSelf);
        Assert.False(activity.activeSelf);
        Assert.False(mainPanel.activeSelf);

        main.ReturnToLastUIState();
        Assert.True(activity.activeSelf);
        Assert.False(recharge.activeSelf);

        main.ReturnToLastUIState();
        Assert.True(mainPanel.activeSelf);
        Assert.False(activity.activeSelf);
    }

    [Fact]
    public void MorePanelStartsHiddenUntilItsButtonIsClicked()
    {
        // The More button component is looked up on the main state panel.
        UIMainMoreBtn more = LoadMainScene().mainStatePanel.GetComponent<UIMainMoreBtn>();
        Assert.False(more.moreBtnPanel.activeSelf);

        more.OnClick();
        Assert.True(more.moreBtnPanel.activeSelf);
    }
}

public class UICustomPropRootTests
{
    /// <summary>
    /// Only ID and count are set. The assertions read the icon name from ItemID and the count text
    /// from Num.
    /// </summary>
    private static C_Item Item(int id, double num)
    {
        C_Item item = new C_Item();
        item.ItemID = id;
        item.Num = num;
        return item;
    }

    /// <summary>A lottery display list as its screen holds it: the root and its hidden template row.</summary>
    private static TimeLimitLotteryActivityDisplayingPropRoot MakeDisplayingList()
    {
        // Reset first, so that the objects built below live in a fresh loop.
        PlayerLoop.Reset();
        GameObject rootGO = new GameObject("DisplayingPropRoot");
        TimeLimitLotteryActivityDisplayingPropRoot root = rootGO.AddComponent<TimeLimitLotteryActivityDisplayingPropRoot>();
        GameObject template = new GameObject("DisplayingProp");
        // The template is a child of the root, so it is in the hierarchy that
        // GetComponentsInChildren searches.
        template.transform.SetParent(rootGO.transform, false);
        GeneralItem generalItem = new GameObject("GeneralItem").AddComponent<GeneralItem>();
        generalItem.transform.SetParent(template.transform, false);
        generalItem.itemIconSprite = generalItem.gameObject.AddComponent<UISprite>();
        generalItem.itemRaritySprite = generalItem.gameObject.AddComponent<UISprite>();
        generalItem.generalItemNumLabel = generalItem.gameObject.AddComponent<UILabel>();
        template.AddComponent<TimeLimitLotteryActivityDisplayingProp>().theGeneralItem = generalItem;
        root.customPropTemplate = template;
        return root;
    }

    [Fact]
    public void CreatePropLeavesExactlyTheRowsAskedForEachACopyOfTheTemplate()
    {
        TimeLimitLotteryActivityDisplayingPropRoot root = MakeDisplayingList();

        root.ApplyInfo(new List<C_Item> { Item(30001, 3), Item(30002, 2), Item(30003, 1) });
        Assert.Equal(3, root.customPropList.Count);
        // GetComponentsInChildren skips inactive objects, so the hidden template is not counted.
        // Three means no stale or extra active rows.
        Assert.Equal(3, root.GetComponentsInChildren<TimeLimitLotteryActivityDisplayingProp>().Length);
        GeneralItem second = root.customPropList[1].GetComponent<TimeLimitLotteryActivityDisplayingProp>().theGeneralItem;
        Assert.Equal("30002", second.itemIconSprite.spriteName);
        // Num 2 appears as "2" inside the localized format string.
        Assert.Equal(string.Format(LSCManager.GetLS(LSInfo.剩_件), "2"), second.generalItemNumLabel.text);
        Assert.False(root.customPropTemplate.activeSelf);

        // A shorter list must shrink the rows. Going from 3 items to 1 leaves one active row, and
        // that row shows the new item.
        root.ApplyInfo(new List<C_Item> { Item(30001, 1) });
        Assert.Single(root.customPropList);
        TimeLimitLotteryActivityDisplayingProp row = Assert.Single(root.GetComponentsInChildren<TimeLimitLotteryActivityDisplayingProp>());
        Assert.Equal("30001", row.theGeneralItem.itemIconSprite.spriteName);
    }
}
