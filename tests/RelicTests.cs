/*
 * Checks three parts of the running game, reached after entering MainScene or stopping at login:
 * the relic bag list for one slot, the rank-raise card built from a held item ID, and the shine
 * sprite whose object the card's glow copies. Each test reaches its state through the InGameTest
 * helpers, then reads widget fields directly, and steps the engine with PlayerLoop.Step where
 * timing matters. The relic and shine tests change a value in place (a relic's level, a widget's
 * private changed flag), then check that one refresh or one frame picks the change up.
 */
using System.Collections.Generic;
using System.Reflection;
using lanmetia;
using UnityEngine;
using Xunit;

/// <summary>
/// The relic bag, the rank-raise card and the shine effect its glow copies, through the running program:
/// the seeded player (Aldric) logs in against the stand-in server started in-process and enters MainScene.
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
        // Slot 2 is expected to list relic instances 2 and 3, in that order, from the seeded
        // player's data.
        panel.ApplyInfo(2);
        List<RPPanelRelicPackageProp> rows = panel.theRelicPackageRoot.customPropList.ConvertAll(row => row.GetComponent<RPPanelRelicPackageProp>());
        Assert.Equal(new List<int> { 2, 3 }, rows.ConvertAll(row => row.relicInstID));
        Assert.Equal("302", rows[0].relicIconSprite.spriteName);
        Assert.Equal("ItemBack_Orange", rows[0].relicRaritySprite.spriteName);
        Assert.Equal("12", rows[0].levelLabel.text);

        GameData.Instance.playerInfo.relicList.Find(relic => relic.instID == 3).lv = 4;
        // Only the model was changed above, so the row for instance 3 (rows[1]) shows 4 only if
        // this refresh redraws it.
        panel.SimplyRefreshTargetInstID(3);
        Assert.Equal("4", rows[1].levelLabel.text);

        panel.OnReturnBtnClicked();
        Assert.True(main.GetUIStatePanel(UIState.MainState).activeSelf);
        Assert.False(panel.gameObject.activeSelf);
    }

    [Fact]
    public void RankRaiseCardOnTheHeldRarityNineWeaponGetsACopyOfGameMainsGlow()
    {
        EnterMainScene();
        RankRaiseItemDetail card = PlayerLoop.Find<RankRaiseItemDetail>();
        Assert.False(card.gameObject.activeSelf);

        card.ApplyHeldWeapon(1003);
        Assert.True(card.gameObject.activeSelf);
        // The glow is looked up by the name Unity gives an instantiated copy, the source object's
        // name plus "(Clone)", as a direct child of the card.
        Transform glow = card.transform.Find(GameMain.instance.GetComponent<UpdateRarityShinningEffect>().shinningEffectGO.name + "(Clone)");
        Assert.True(glow.gameObject.activeSelf);
        // The glow must sit one depth above the rarity frame so that it is drawn over it.
        Assert.Equal(card.itemRarityForEquipment.depth + 1, glow.GetComponent<UISprite>().depth);
        Assert.Equal("ItemBack_Shinning", card.itemRarityForEquipment.spriteName);
        // Expected power text is 19 × (9 + 2 + 1) = 19 × 12 = 228, shown with a plus sign.
        Assert.Equal(string.Format(LSCManager.GetLS(LSInfo.战斗力_), "+" + 19 * (9 + 2 + 1)), card.attributeLabel.text);

        card.ApplyHeldRetinue(2003);
        // The glow Transform found above is reused here, so the follower card must hide that same
        // object.
        Assert.False(glow.gameObject.activeSelf);
        Assert.Equal("Legend", card.rarityLabel.text);
    }

    [Fact]
    public void ShineSpriteScrollsOverGameMainsAtlasAndWrapsEachCycle()
    {
        StartAtLogin();
        UpdateRarityShinningEffect effect = GameMain.instance.GetComponent<UpdateRarityShinningEffect>();
        UISpriteData shine = effect.targetAtlas.GetSprite("TEMP");
        int wraps = 0;
        // Step(1) is one frame at 60 per second, so the loop covers timeCycle + 1 seconds; for
        // example, timeCycle 3 gives 240 frames. Exactly one wrap is expected in that span.
        for (int frame = 0; frame < (effect.timeCycle + 1) * 60; frame++)
        {
            int x = shine.x, y = shine.y;
            PlayerLoop.Step(1);
            // A frame counts as a wrap when y falls and x rises at the same time.
            if (shine.y < y && shine.x > x) wraps++;
        }
        Assert.Equal(1, wraps);
    }

    [Fact]
    public void ShineSpriteIsMarkedChangedEveryFrame()
    {
        StartAtLogin();
        UISprite shine = GameMain.instance.GetComponent<UpdateRarityShinningEffect>().shinningEffectGO.GetComponent<UISprite>();
        FieldInfo changed = typeof(UIWidget).GetField("mChanged", BindingFlags.Instance | BindingFlags.NonPublic);
        changed.SetValue(shine, false); // as its panel takes the flag when it redraws
        PlayerLoop.Step(1);
        // One frame later the effect must have set the flag again.
        Assert.True((bool)changed.GetValue(shine));
    }
}
