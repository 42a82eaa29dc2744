using UnityEngine;

/// <summary>
/// The count under a cost item of an exchange or flash-sale row: how many the player holds against how
/// many it costs.
/// </summary>
public class TimeLimitExchangeActivityExchangeItemCount : MonoBehaviour
{
    public UILabel countLabel;

    /// <summary>Shows "held/needed" for the item and tells whether the player holds enough.</summary>
    public bool ApplyInfo(C_Item inputNeedItem)
    {
        double holdNum = GameData.Instance.playerInfo.GetItemNum(inputNeedItem.ItemID);
        countLabel.text = HelperTools.TranslateDoubleToGString(holdNum) + "/" + HelperTools.TranslateDoubleToGString(inputNeedItem.Num);
        return holdNum >= inputNeedItem.Num;
    }
}
