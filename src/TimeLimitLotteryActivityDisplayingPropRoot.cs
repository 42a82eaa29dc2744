/*
 * Builds one displayed-prop row per special item and fills each row from the list entry at the
 * same index.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class TimeLimitLotteryActivityDisplayingPropRoot : UICustomPropRoot
{
    public void ApplyInfo(List<C_Item> inputItemList)
    {
        CreateProp(inputItemList.Count);

        // The loop runs over customPropList but indexes inputItemList, so the prop list must not
        // be longer than the item list.
        for (int i = 0; i < customPropList.Count; i++)
        {
            customPropList[i].GetComponent<TimeLimitLotteryActivityDisplayingProp>().ApplyInfo(inputItemList[i]);
        }
    }

    public void RefreshItem(List<C_Item> inputItemList)
    {
    }
}
