using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// A row of item slots, one GeneralItem a stack (the template holds a GeneralItem).
/// </summary>
public class GeneralItemPropRoot : UICustomPropRoot
{
    public void ApplyInfo(List<C_Item> inputItemList)
    {
        CreateProp(inputItemList.Count);

        for (int i = 0; i < inputItemList.Count; i++)
        {
            customPropList[i].GetComponent<GeneralItem>().ApplyInfo(inputItemList[i]);
        }
    }
}
