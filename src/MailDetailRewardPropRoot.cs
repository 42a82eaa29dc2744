using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// The rewards of a gift or mail, one slot an item, each with a claimed mark.
/// </summary>
public class MailDetailRewardPropRoot : UICustomPropRoot
{
    public void ApplyInfo(List<C_ActivityItem> inputItemList)
    {
        CreateProp(inputItemList.Count);

        for (int i = 0; i < inputItemList.Count; i++)
        {
            customPropList[i].GetComponent<MailDetailRewardProp>().theGeneralItem.ApplyInfo(inputItemList[i].GetCItemVersion());
        }
    }

    public void SetClaimedMarkVisibility(bool visible)
    {
        for (int i = 0; i < customPropList.Count; i++)
        {
            customPropList[i].GetComponent<MailDetailRewardProp>().claimedMark.SetActive(visible);
        }
    }
}
