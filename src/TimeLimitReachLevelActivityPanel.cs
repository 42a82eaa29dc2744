/*
 * Thin panel for the level-reach activity: it passes items, activity id and description to its
 * prop root, sets the title, and forwards server confirmations.
 */
using UnityEngine;
using System.Collections.Generic;

public class TimeLimitReachLevelActivityPanel : MonoBehaviour
{
    public TimeLimitReachLevelPropRoot thePropRoot;
    public UILabel titleLabel;

    public void ApplyInfo(List<C_TLActivityUpgradeItem> inputReachLevelItemList, int inputMainID, string inputTitle, string inputDescription)
    {
        thePropRoot.ApplyInfo(inputReachLevelItemList, inputMainID, inputDescription);
        titleLabel.text = inputTitle;
    }

    public void OnServerConfirm()
    {
        thePropRoot.OnServerConfirmed();
    }
}
