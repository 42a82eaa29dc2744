using System.Collections.Generic;
using lanmetia;
using UnityEngine;
using Xunit;

/// <summary>
/// The relic bag and the rank-raise card through the running program: the seeded player (Aldric)
/// logs in against the stand-in server started in-process and enters MainScene.
/// </summary>
public class RelicTests : InGameTest
{
    [Fact]
    public void RelicBagRowsShowThePlayersRelicsForTheSlotAndReturnGoesBack()
    {
        EnterMainScene();
        UIMain main = UIMain.Instance;
        RelicPackagePanel panel = main.theRelicPackagePanel;

        main.FadeToUIState(UIState.RelicPackageState);
        panel.ApplyInfo(2);
        List<RPPanelRelicPackageProp> rows = panel.theRelicPackageRoot.customPropList.ConvertAll(row => row.GetComponent<RPPanelRelicPackageProp>());
        Assert.Equal(new List<int> { 2, 3 }, rows.ConvertAll(row => row.relicInstID));
        Assert.Equal("302", rows[0].relicIconSprite.spriteName);
        Assert.Equal("ItemBack_Orange", rows[0].relicRaritySprite.spriteName);
        Assert.Equal("12", rows[0].levelLabel.text);

        GameData.Instance.playerInfo.relicList.Find(relic => relic.instID == 3).lv = 4;
        panel.SimplyRefreshTargetInstID(3);
        Assert.Equal("4", rows[1].levelLabel.text);

        panel.OnReturnBtnClicked();
        Assert.True(main.GetUIStatePanel(UIState.MainState).activeSelf);
        Assert.False(panel.gameObject.activeSelf);
    }

    private static T Part<T>(Component card, string name) where T : Component
    {
        GameObject go = new GameObject(name);
        go.transform.SetParent(card.transform, false);
        return go.AddComponent<T>();
    }

    [Fact]
    public void RankRaiseCardOfAWeaponAboveRarityEightGetsACopyOfGameMainsGlow()
    {
        WeaponProto storm = ServerPlayer.weapons.weapons.Find(weapon => weapon.id == 1003);
        storm.rank = 9;
        EnterMainScene();
        C_PlayerInfo player = GameData.Instance.playerInfo;

        // The card as a rank-raise screen holds it (no such screen in the first commit).
        RankRaiseItemDetail card = new GameObject("RankRaiseItemDetail").AddComponent<RankRaiseItemDetail>();
        card.itemRarityForEquipment = Part<UISprite>(card, "itemRarityForEquipment");
        card.itemRarityForRetinue = Part<UISprite>(card, "itemRarityForRetinue");
        card.itemIconForEquipemnt = Part<UISprite>(card, "itemIconForEquipemnt");
        card.itemIconForRetinue = Part<UISprite>(card, "itemIconForRetinue");
        card.rarityLabel = Part<UILabel>(card, "rarityLabel");
        card.itemNameLabel = Part<UILabel>(card, "itemNameLabel");
        card.attributeLabel = Part<UILabel>(card, "attributeLabel");
        card.theRankRaiseItemRoot = Part<RankRaiseItemStarRoot>(card, "stars");
        card.theRankRaiseItemRoot.stars = new UISprite[0];
        card.itemRarityForEquipment.depth = 4;

        card.ApplyInfo(player.GetWeapon(1003), 1);
        Transform glow = card.transform.Find(GameMain.instance.GetComponent<UpdateRarityShinningEffect>().shinningEffectGO.name + "(Clone)");
        Assert.True(glow.gameObject.activeSelf);
        Assert.Equal(5, glow.GetComponent<UISprite>().depth);
        Assert.Equal("ItemBack_Shinning", card.itemRarityForEquipment.spriteName);
        Assert.Equal(string.Format(LSCManager.GetLS(LSInfo.战斗力_), "+" + 19 * (9 + 2 + 1)), card.attributeLabel.text);

        card.ApplyInfo(player.GetWeapon(1001), 1);
        Assert.False(glow.gameObject.activeSelf);
    }
}
