/*
 * Drives one lottery box: it shows an item, switches among open, closed and hidden visuals, and
 * lights a rare effect when its item is in the special list. Clicks go to the activity's
 * OnDrawBtnClicked.
 */
using UnityEngine;
using System.Collections.Generic;

public class TimeLimitLotteryActivitySingleBox : MonoBehaviour
{
    /// <summary>
    /// 1-based slot number; the activity maps it to array index boxSlot - 1 and sends it with draw
    /// requests.
    /// </summary>
    public int boxSlot = 0;

    public GeneralItem theGeneralItem;
    public GameObject openedBox;
    public GameObject closedBox;
    public GameObject rareEffect;


    public void ApplyInfo(C_Item targetItem, List<C_Item> specialItemList)
    {
        theGeneralItem.ApplyInfo(targetItem);
        UpdateRareEffect(specialItemList);
    }

    /// <summary>
    /// Compares against theGeneralItem.OperatingItemCache, so an item must already have been
    /// applied; with an empty special list the effect is turned off.
    /// </summary>
    public void UpdateRareEffect(List<C_Item> specialItemList)
    {
        bool inSpecialList = false;
        for (int i = 0; i < specialItemList.Count; i++)
        {
            if (specialItemList[i].ItemID == theGeneralItem.OperatingItemCache.ItemID)
            {
                inSpecialList = true;
            }

        }

        rareEffect.SetActive(inSpecialList);
    }


    /// <summary>
    /// Open shows the item and the open box; close shows only the closed box; hidden shows neither
    /// box nor item.
    /// </summary>
    public void SetToOpen()
    {
        theGeneralItem.gameObject.SetActive(true);
        openedBox.SetActive(true);
        closedBox.SetActive(false);
    }
    public void SetToClose()
    {
        theGeneralItem.gameObject.SetActive(false);
        openedBox.SetActive(false);
        closedBox.SetActive(true);
    }

    public void SetToHidden()
    {
        theGeneralItem.gameObject.SetActive(false);
        openedBox.SetActive(false);
        closedBox.SetActive(false);
    }


    /// <summary>
    /// Reaches the lottery through the UIMain singleton instead of through a direct reference.
    /// </summary>
    public void OnClick()
    {
        UIMain.Instance.theActivityPanel.theTimeLimitLotteryActivity.OnDrawBtnClicked(this);
    }
}
