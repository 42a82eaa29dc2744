/*
 * Builds the recharge item list by cloning a hidden template row for each entry in
 * RechargeConfigManager.rechargeConfigDic, and passes month-card data to three fixed rows. Clones
 * are kept in rechargeVIPItemList, so each ApplyInfo destroys the previous batch before it builds
 * a new one.
 */
using System.Collections.Generic;
using UnityEngine;

public class RechargeVIPItemRoot : MonoBehaviour
{
    public GameObject vipItemRoot;

    public RechargeVIPItemProp theRechargeVIPItemProp;
    public RechargeVIPItemProp theMonthCardInfo;
    public RechargeVIPItemProp theLuxuryMonthCardInfo;
    public RechargeVIPItemProp theLifeLongMonthCardInfo;

    private List<GameObject> rechargeVIPItemList = new List<GameObject>();

    public void ApplyInfo()
    {
        Clear();
        int i = 0;

        //显示所有充值道具信息..
        foreach (KeyValuePair<int, RechargeConfigManager.RechargeConfig> kvp in RechargeConfigManager.rechargeConfigDic)
        {
            // The template is activated so the clone starts active, then deactivated at the end of
            // the loop so the template itself never shows in the grid.
            theRechargeVIPItemProp.gameObject.SetActive(true);
            GameObject thisRechargeVIPItem = Instantiate(theRechargeVIPItemProp.gameObject) as GameObject;

            thisRechargeVIPItem.transform.parent = vipItemRoot.transform;
            thisRechargeVIPItem.transform.localScale = theRechargeVIPItemProp.transform.localScale;
            thisRechargeVIPItem.transform.localRotation = theRechargeVIPItemProp.transform.localRotation;

            thisRechargeVIPItem.name = "VIPItem" + i;

            RechargeVIPItemProp thisPorp = thisRechargeVIPItem.GetComponent<RechargeVIPItemProp>();
            // The running index i chooses the row's icon, which RechargeVIPItemProp caps at 6.
            thisPorp.ApplyInfo(kvp.Value, i);
            rechargeVIPItemList.Add(thisRechargeVIPItem);

            theRechargeVIPItemProp.gameObject.SetActive(false);
            i++;
        }

        // Asks the UIGrid to lay out the new children on its next update.
        vipItemRoot.GetComponent<UIGrid>().repositionNow = true;
    }

    /// <summary>
    /// 设置月卡查看器显示/隐藏..
    /// </summary>
    public void SetMonthCardVisibility(bool inputVisibility)
    {
        theMonthCardInfo.gameObject.SetActive(inputVisibility);
        theLuxuryMonthCardInfo.gameObject.SetActive(inputVisibility);
        theLifeLongMonthCardInfo.gameObject.SetActive(inputVisibility);
    }

    //月卡信息..

    public void MonthCardInfo()
    {
        Debug.Log(GameData.Instance.playerInfo.vipMonthInfoList.Count);

        for (int i = 0; i < GameData.Instance.playerInfo.vipMonthInfoList.Count; i++)
        {
            // Entries are matched by id rather than by position; ids other than 1, 2 and 4 are
            // ignored.
            if (GameData.Instance.playerInfo.vipMonthInfoList[i].id == 1)
            {
                theMonthCardInfo.MonthCardRefresh(GameData.Instance.playerInfo.vipMonthInfoList[i].vipLastDate);
            }
            else if (GameData.Instance.playerInfo.vipMonthInfoList[i].id == 2)
            {
                theLuxuryMonthCardInfo.MonthCardRefresh(GameData.Instance.playerInfo.vipMonthInfoList[i].vipLastDate);
            }
            else if (GameData.Instance.playerInfo.vipMonthInfoList[i].id == 4)
            {
                theLifeLongMonthCardInfo.MonthCardRefresh(GameData.Instance.playerInfo.vipMonthInfoList[i].vipLastDate);
            }
        }
    }

    private void Clear()
    {
        for (int i = 0; i < rechargeVIPItemList.Count; i++)
        {
            // Detaching first takes the clone out of the grid at once, since Destroy only takes
            // effect at the end of the frame.
            rechargeVIPItemList[i].transform.parent = null;
            Destroy(rechargeVIPItemList[i]);
        }

        rechargeVIPItemList.Clear();
    }
}
