/*
 * Thin panel for the sec-kill activity: it passes items, id, description and time window to its
 * prop root, sets the title, and forwards success and failure confirmations.
 */
using UnityEngine;
using System.Collections.Generic;

public class TimeLimitSecKillActivityPanel : MonoBehaviour
{
    public TimeLimitSecKillPropRoot thePropRoot;
    public UILabel titleLabel;

    public void ApplyInfo(List<C_TLSecKillItem> inputSecKillItemList, int inputMainID, string inputTitle, string inputDescription, string startTime, string endTime)
    {
        thePropRoot.ApplyInfo(inputSecKillItemList, inputMainID, inputDescription, startTime, endTime);
        titleLabel.text = inputTitle;
    }

    public void OnServerConfirm()
    {
        thePropRoot.OnServerConfirmed();
    }

    /// <summary>
    /// The failure path has its own handler, separate from OnServerConfirm.
    /// </summary>
    public void OnServerFailedConfirm()
    {
        thePropRoot.OnServerFailedConfirm();
    }
}
