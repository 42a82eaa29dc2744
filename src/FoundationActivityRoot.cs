using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// The tiers of a growth-fund page, one level row each (claimed through the level activity's claim),
/// with the page's description and the number of funds bought on the server. Before the fund is
/// bought no row offers its claim: a reached tier shows as not reached.
/// </summary>
public class FoundationActivityRoot : UICustomPropRoot
{
    public UIScrollView theScrollView;
    public UILabel theDescriptionLabel;
    public UILabel totalBuyNumLabel;

    public void ApplyInfo(List<C_TLActivityUpgradeItem> inputItemList, int inputMainID, string inputDescription, bool isBuy, int totalBuyNum)
    {
        theScrollView.ResetPosition();
        theDescriptionLabel.text = inputDescription;
        totalBuyNumLabel.text = totalBuyNum.ToString();

        CreateProp(inputItemList.Count);
        for (int i = 0; i < inputItemList.Count; i++)
        {
            TimeLimitReachLevelItemProp row = customPropList[i].GetComponent<TimeLimitReachLevelItemProp>();
            row.ApplyInfo(inputItemList[i], inputMainID);
            if (!isBuy && row.claimRewardBtn.activeSelf)
            {
                row.claimRewardBtn.SetActive(false);
                row.notAchievedBtn.SetActive(true);
            }
        }
    }

    /// <summary>Every row hears it; the one that sent the claim shows its claimed marks.</summary>
    public void OnServerConfirmed(C_ActivityUpgradeGetRewardResult response)
    {
        for (int i = 0; i < customPropList.Count; i++)
        {
            customPropList[i].GetComponent<TimeLimitReachLevelItemProp>().OnServerConfirmed();
        }
    }
}
