using UnityEngine;

/// <summary>
/// One reward slot of a MailDetailRewardPropRoot.
/// </summary>
public class MailDetailRewardProp : UICustomProp
{
    public GeneralItem theGeneralItem;
    public GameObject claimedMark;
}
