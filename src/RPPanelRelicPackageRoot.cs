using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// The relic bag's list: one row (RPPanelRelicPackageProp) a relic the player holds that fits the
/// slot, in the order held, narrowed by the filter's rarity (0: every rarity).
/// </summary>
public class RPPanelRelicPackageRoot : UICustomPropRoot
{
    public RelicFilterRoot theRelicFilterRoot;

    private int slotID;

    public void ApplyInfo(int inputSlotID)
    {
        slotID = inputSlotID;
        theRelicFilterRoot.InitForRarity();

        ApplyRecentFilter();
    }

    /// <summary>Lists the slot's relics again with the filter's recent value.</summary>
    public void ApplyRecentFilter()
    {
        int rarity = theRelicFilterRoot.RecentValue;
        List<C_Relic> relicList = GameData.Instance.playerInfo.relicList.FindAll(
            relic => relic.position == slotID && (rarity == 0 || relic.rank == rarity));

        CreateProp(relicList.Count);
        for (int i = 0; i < relicList.Count; i++)
        {
            customPropList[i].GetComponent<RPPanelRelicPackageProp>().ApplyInfo(relicList[i]);
        }
    }

    /// <summary>Shows that relic's row again from the player's data, leaving the list as it is.</summary>
    public void SimplyRefreshTargetInstID(int targetRelicInstID)
    {
        C_Relic relic = GameData.Instance.playerInfo.relicList.Find(r => r.instID == targetRelicInstID);
        for (int i = 0; i < customPropList.Count; i++)
        {
            RPPanelRelicPackageProp row = customPropList[i].GetComponent<RPPanelRelicPackageProp>();
            if (relic != null && row.relicInstID == targetRelicInstID)
            {
                row.ApplyInfo(relic);
            }
        }
    }
}
