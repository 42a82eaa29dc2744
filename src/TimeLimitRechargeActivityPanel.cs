/*
 * Thin panel for the cumulative-recharge activity: it passes data to its prop root, sets the
 * title, and forwards server confirmations.
 */
using UnityEngine;
using System.Collections.Generic;

public class TimeLimitRechargeActivityPanel : MonoBehaviour
{
    public TimeLimitRechargePropRoot thePropRoot;
    public UILabel titleLabel;

    public void ApplyInfo(List<C_TLRechargeItem> inputRechargeItemList, int inputMainID, string inputTitle, string inputDescription)
    {
        thePropRoot.ApplyInfo(inputRechargeItemList, inputMainID, inputDescription);
        titleLabel.text = inputTitle;
    }

    public void OnServerConfirm()
    {
        thePropRoot.OnServerConfirmed();
    }
}
