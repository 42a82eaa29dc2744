/*
 * Fills the recharge screen's VIP header and hands the item list and month-card rows to
 * RechargeVIPItemRoot. ApplyInfo reads the player's VIP level and experience from GameData and
 * draws the level as one or two digit sprites. It then places the progress bar between level
 * thresholds from RechargeConfigManager and finally rebuilds the item list. The button handlers
 * open the privilege preview at the current level or go back to the previous UI state.
 */
using UnityEngine;

public class RechargePanel : MonoBehaviour
{
    public RechargeVIPPrivilegePreviewInfo vipPrivilegeRoot;

    public RechargeVIPItemRoot theRechargeVIPItemRoot;

    /// <summary>
    /// 升级需求充值..
    /// </summary>
    public UILabel vipLevelUpNeedLabel;

    /// <summary>
    /// VIP等级左侧..
    /// </summary>
    public UISprite vipLevelL;

    /// <summary>
    /// VIP等级右侧..
    /// </summary>
    public UISprite vipLevelR;

    /// <summary>
    /// VIP升级进度条..
    /// </summary>
    public UISlider vipExpSlider;

    /// <summary>
    /// VIP升级进度数值..
    /// </summary>
    public UILabel vipExpProgress;

    #region SetInfo..

    /// <summary>
    /// 充值主界面的刷新信息..
    /// 
    /// 刷新VIP相关信息..刷新充值道具的相关信息..
    /// </summary>
    public void ApplyInfo()
    {
        Debug.Log("VIP Level= " + GameData.Instance.playerInfo.vipLevel + ", Exp= " + GameData.Instance.playerInfo.vipExp);

        // In audition mode the month-card rows are forced visible; otherwise their visibility is
        // left as it is.
        if (GameData.Instance.inAuditionMode)
        {
            SetMonthCardVisibility(true);
        }

        MonthCardInfo();

        //Vip等级信息..
        if (GameData.Instance.playerInfo.vipLevel > 9)
        {
            // Two-digit levels use the tens and ones as separate sprite names, e.g. level 12 shows
            // "1" and "2"; single-digit levels hide the right sprite.
            vipLevelL.gameObject.SetActive(true);
            vipLevelR.gameObject.SetActive(true);

            vipLevelL.spriteName = (GameData.Instance.playerInfo.vipLevel / 10).ToString();
            vipLevelR.spriteName = (GameData.Instance.playerInfo.vipLevel % 10).ToString();
        }
        else
        {
            vipLevelL.gameObject.SetActive(true);
            vipLevelR.gameObject.SetActive(false);
            vipLevelL.spriteName = GameData.Instance.playerInfo.vipLevel.ToString();
        }

        // The thresholds of the current and next level bound the progress bar.
        int toProcessVIPExp = RechargeConfigManager.GetVipConfig(GameData.Instance.playerInfo.vipLevel + 1).vipExp;
        int fromProcessVIPExp = RechargeConfigManager.GetVipConfig(GameData.Instance.playerInfo.vipLevel).vipExp;

        double playerVIPExp = GameData.Instance.playerInfo.vipExp;

        //Vip经验进度..
        if (GameData.Instance.playerInfo.vipLevel == RechargeConfigManager.topVIPLevel)
        {
            // At the top level the bar is full and both sides of the text show the current
            // threshold.
            vipExpSlider.value = 1;
            vipExpProgress.text = fromProcessVIPExp.ToString() + "/" + fromProcessVIPExp.ToString();
        }
        else
        {
            // Progress is the share of the gap already covered, e.g. thresholds 100 and 500 with
            // exp 300 give (300-100)/(500-100) = 0.5, while the text shows 300/500.
            vipExpSlider.value = (float)(playerVIPExp - fromProcessVIPExp) / (toProcessVIPExp - fromProcessVIPExp);
            vipExpProgress.text = playerVIPExp.ToString() + "/" + toProcessVIPExp.ToString();
        }

        // The entry at Count - 1 is taken as the highest level; below it the label shows the next
        // level and the amount still needed, next threshold minus current exp.
        if (GameData.Instance.playerInfo.vipLevel < RechargeConfigManager.vipConfigDic[RechargeConfigManager.vipConfigDic.Count - 1].vipLevel)
        {
            vipLevelUpNeedLabel.gameObject.SetActive(true);
            vipLevelUpNeedLabel.text = string.Format(LSCManager.GetLS(LSInfo.升级至VIP_还需要充值_元),
                                                     (GameData.Instance.playerInfo.vipLevel + 1).ToString(),
                                                     RechargeConfigManager.GetVipConfig(GameData.Instance.playerInfo.vipLevel + 1).vipExp - GameData.Instance.playerInfo.vipExp);
        }
        else
        {
            vipLevelUpNeedLabel.gameObject.SetActive(false);
        }

        theRechargeVIPItemRoot.ApplyInfo();
    }

    /// <summary>
    /// 设置月卡查看器显示/隐藏..
    /// </summary>
    /// <param name="inputVisibility"></param>
    private void SetMonthCardVisibility(bool inputVisibility)
    {
        theRechargeVIPItemRoot.SetMonthCardVisibility(inputVisibility);
    }

    //月卡信息..
    private void MonthCardInfo()
    {
        theRechargeVIPItemRoot.MonthCardInfo();
    }

    #endregion

    #region 按钮点击事件..

    public void AllPrivilegePreviewClick()
    {
        // Opens the preview at the player's own level, from which the arrows step up or down.
        vipPrivilegeRoot.gameObject.SetActive(true);
        vipPrivilegeRoot.ApplyInfo(GameData.Instance.playerInfo.vipLevel);
        vipPrivilegeRoot.PlayPopUpAnimation();
    }

    public void OnReturnBtnClick()
    {
        UIMain.Instance.ReturnToLastUIState();
    }

    #endregion
}
