/*
 * Popup that previews the privileges of one VIP level at a time. Setting PreviewVIPLevel redraws
 * the level digits, the required recharge and the description from RechargeConfigManager. It also
 * hides the previous arrow at level 0 and the next arrow at the highest level, which keeps the
 * arrow handlers in range.
 */
using UnityEngine;

public class RechargeVIPPrivilegePreviewInfo : UIBasePopUpPanel
{
    public UISprite vipLevelNumSprite1;
    public UISprite vipLevelNumSprite2;
    public UILabel conditionLabel;
    public UILabel vipPrivilegeDescriptionLabel;

    public GameObject lastLevelPreviewBtn;
    public GameObject nextLevelPreviewBtn;

    private int previewVIPLevel;

    public int PreviewVIPLevel
    {
        get { return previewVIPLevel; }
        set
        {
            previewVIPLevel = value;

            VipPrivilegeShow(previewVIPLevel);

            if (previewVIPLevel == 0)
            {
                lastLevelPreviewBtn.SetActive(false);
            }
            else
            {
                lastLevelPreviewBtn.SetActive(true);
            }

            // The entry at Count - 1 is taken as the highest level, where the next arrow hides.
            if (previewVIPLevel == RechargeConfigManager.vipConfigDic[RechargeConfigManager.vipConfigDic.Count - 1].vipLevel)
            {
                nextLevelPreviewBtn.SetActive(false);
            }
            else
            {
                nextLevelPreviewBtn.SetActive(true);
            }
        }
    }

    public void ApplyInfo(int vipLevel)
    {
        PreviewVIPLevel = vipLevel;
    }

    private void VipPrivilegeShow(int vipLevel)
    {
        ShowVIPLevel(vipLevel);
        conditionLabel.text = string.Format(LSCManager.GetLS(LSInfo.需要充值_元), RechargeConfigManager.GetVipConfig(vipLevel).vipExp);
        vipPrivilegeDescriptionLabel.text = RechargeConfigManager.GetVipConfig(vipLevel).GetProcessedDescription();
    }

    public void LastLevelPreview()
    {
        PreviewVIPLevel--;
    }

    public void NextLevelPreview()
    {
        PreviewVIPLevel++;
    }

    private void ShowVIPLevel(int vipLevel)
    {
        // The second digit is hidden first so that a stale digit from a two-digit level does not
        // remain after stepping down to one digit.
        vipLevelNumSprite2.gameObject.SetActive(false);

        if (vipLevel > 9)
        {
            vipLevelNumSprite2.gameObject.SetActive(true);

            vipLevelNumSprite1.spriteName = (vipLevel / 10).ToString();
            vipLevelNumSprite2.spriteName = (vipLevel % 10).ToString();
        }
        else
        {
            vipLevelNumSprite1.spriteName = vipLevel.ToString();
        }
    }

    public void Close()
    {
        PlayCloseAnimation();
    }

    public override void OnCloseAnimationFinished()
    {
        // The popup is deactivated only after the close animation has finished.
        base.OnCloseAnimationFinished();
        gameObject.SetActive(false);
    }
}
