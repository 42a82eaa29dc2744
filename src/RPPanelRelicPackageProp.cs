using UnityEngine;

/// <summary>
/// One row of the relic bag: the relic's icon (by its type), its rarity frame and its level.
/// </summary>
public class RPPanelRelicPackageProp : UICustomProp
{
    public UISprite relicIconSprite;
    public UISprite relicRaritySprite;
    public UILabel levelLabel;

    /// <summary>The relic the row shows.</summary>
    public int relicInstID;

    public void ApplyInfo(C_Relic inputRelic)
    {
        relicInstID = inputRelic.instID;
        relicIconSprite.spriteName = inputRelic.type.ToString();
        relicRaritySprite.spriteName = "ItemBack_" + HelperTools.GetRarityName(inputRelic.rank);
        levelLabel.text = inputRelic.lv.ToString();
    }
}
