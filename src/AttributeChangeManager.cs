using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Floats each change of the player's diamonds over the main screen's bar ("+300"), one after the
/// other. The landmark is the amount the bar last showed: a change is the difference from it.
/// SetLandMarkWithOutTriggerAnimation moves the landmark to the player's amount without a change
/// (after a load, so the bar does not replay what happened elsewhere); ForceClear drops the changes
/// not yet shown (before a scene is left).
/// </summary>
public class AttributeChangeManager : MonoBehaviour
{
    /// <summary>Seconds each change stays up.</summary>
    public const float ShowTime = 1.0f;

    public UILabel attributeChangeLabel;

    private static int landMarkDiamond;

    private Queue<int> diamondChangeQueue = new Queue<int>();
    private float shownTime = -1.0f;

    void Awake()
    {
        attributeChangeLabel.gameObject.SetActive(false);
    }

    public static void SetLandMarkWithOutTriggerAnimation(C_PlayerInfo playerInfo)
    {
        landMarkDiamond = playerInfo.Diamond;
    }

    public void ForceClear()
    {
        diamondChangeQueue.Clear();
        shownTime = -1.0f;
        attributeChangeLabel.gameObject.SetActive(false);
    }

    void Update()
    {
        int diamond = GameData.Instance.playerInfo.Diamond;
        if (diamond != landMarkDiamond)
        {
            diamondChangeQueue.Enqueue(diamond - landMarkDiamond);
            landMarkDiamond = diamond;
        }

        if (shownTime >= 0.0f)
        {
            shownTime += Time.deltaTime;
            if (shownTime < ShowTime)
            {
                return;
            }
            shownTime = -1.0f;
            attributeChangeLabel.gameObject.SetActive(false);
        }

        if (diamondChangeQueue.Count > 0)
        {
            int change = diamondChangeQueue.Dequeue();
            attributeChangeLabel.gameObject.SetActive(true);
            attributeChangeLabel.text = (change > 0 ? "+" : string.Empty) + change.ToString() + " " + LSCManager.GetLS(LSInfo.钻石);
            shownTime = 0.0f;
        }
    }
}
