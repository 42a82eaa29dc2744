/*
 * Redeem-code form. ApplyInfo sets the title and clears the input. The claim button sends the
 * typed code to the server, subject to a minimum length and a rate limit. The confirmation shows
 * the received items and clears the input again.
 */
using UnityEngine;

public class CouponActivity : MonoBehaviour
{
    public UILabel couponTitleLabel;
    public UIInput couponCodeInput;

    /// <summary>
    /// Local time of the last request sent; -1 lets the first attempt through.
    /// </summary>
    long lastCouponMS = -1;

    public void ApplyInfo()
    {
        couponTitleLabel.text = LSCManager.GetLS(LSInfo.兑换码);
        couponCodeInput.value = string.Empty;
    }

    public void OnCloseBtnClicked()
    {
        UIMain.Instance.ReturnToLastUIState();
    }

    public void OnClaimRewardBtnClicked()
    {
        // Allows at most one request per 5000 ms of local time; for example, a send at 10000
        // blocks further sends until the time passes 15000. Rejected short codes do not move the
        // timer.
        if (GameTimeManager.instance.Local_MS > lastCouponMS + 5000)
        {
            // Codes shorter than 8 characters are rejected locally.
            if (couponCodeInput.value.Length >= 8)
            {
                GameMain.instance.EnterWaitServerPanel();

                lastCouponMS = GameTimeManager.instance.Local_MS;

                NetSender.instance.SEND_COUPON_GET_REWARD(couponCodeInput.value);
            }
            else
            {
                UIMain.Instance.PopUpSingelBtnMessageBox(LSCManager.GetLS(LSInfo.错误), LSCManager.GetLS(LSInfo.兑换码错误));
            }
        }
        else
        {
            UIMain.Instance.PopUpSingelBtnMessageBox(LSCManager.GetLS(LSInfo.错误), LSCManager.GetLS(LSInfo.服务器繁忙_请稍后再兑换));
        }
    }

    public void OnServerConfirmed(C_CouponReward reward)
    {
        UIMain.Instance.PopUpGetItemPanel(reward.Reward);
        couponCodeInput.value = string.Empty;
    }
}
