/*
 * Shows one special item in the lottery strip and replaces its count label with localized text
 * that includes the remaining count.
 */
using UnityEngine;

public class TimeLimitLotteryActivityDisplayingProp : UICustomProp
{
    public GeneralItem theGeneralItem;

    public void ApplyInfo(C_Item inputItemInfo)
    {
        theGeneralItem.ApplyInfo(inputItemInfo);
        // Set after theGeneralItem.ApplyInfo so this text replaces the count label that call
        // writes.
        theGeneralItem.generalItemNumLabel.text = string.Format(LSCManager.GetLS(LSInfo.剩_件), inputItemInfo.Num.ToString());
    }

    public void OnClick()
    {
        theGeneralItem.OnClick();
    }
}
