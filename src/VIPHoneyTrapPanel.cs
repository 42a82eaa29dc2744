/*
 * Pop-up that steers the player toward recharging. Each of the three public entry points first
 * runs PopUp, which activates the panel, creates a preview model, plays the animation and fills
 * two fixed reward items, and in the main scene also hides effect flag 256 and registers with the
 * pop-up manager. Each entry point then sets the title and message and shows either the
 * first-charge block or a VIP privilege description, depending on VIPFirstCanClaim. Closing or
 * going to recharge undoes the main-scene flag and registration, or resumes the battle in a stage
 * scene.
 */
using UnityEngine;


public class VIPHoneyTrapPanel : UIBasePopUpPanel
{
    public UILabel titleLabel;
    public UILabel contentLabel;
    public GameObject firstChargeInfoRoot;
    public GameObject notFirstChargeInfoRoot;
    public UILabel NextVIPDescriptionLabel;
    public GeneralItem generalItem1;
    public GeneralItem generalItem2;

    /// <summary>
    /// Seconds since the last model change; it is reset to 0 rather than reduced, so any overshoot
    /// past 5 seconds is dropped.
    /// </summary>
    private float accumulatedTime;






    private void PopUp()
    {
        gameObject.SetActive(true);

        LoadingManager.Instance.CreateModelForFirstCharge();

        PlayPopUpAnimation();

        // Reward previews use fixed type, ID and amount values instead of values read from config.
        C_Item tmpItem1 = new C_Item();
        tmpItem1.type = 1;
        tmpItem1.ItemID = 48012;
        tmpItem1.Num = 300;
        generalItem1.ApplyInfo(tmpItem1);

        C_Item tmpItem2 = new C_Item();
        tmpItem2.type = 18;
        tmpItem2.ItemID = 100220;
        tmpItem2.Num = 1;
        generalItem2.ApplyInfo(tmpItem2);

        // Flag 256 and this registration are undone by both OnCloseAnimationFinished and
        // GoToRechargePanel.
        if (LoadingManager.Instance.RecentSceneType == SCENE_TYPE.MainScene)
        {
            UIMain.Instance.theFxHideFlagManager.Hide(256);
            UIMain.Instance.thePopUpManager.RegisterPopUpPanel(PopUpManager.PopUpType.VIPHoneyTrap);
        }
    }

    public void Update()
    {
        accumulatedTime += Time.deltaTime;
        if (accumulatedTime > 5.0f)
        {
            accumulatedTime = 0.0f;

            LoadingManager.Instance.ChangeFirstChargeModel();
        }
    }

    public void PopUpDoUWantANewRetinue()
    {
        PopUp();

        contentLabel.text = LSCManager.GetLS(LSInfo.您无可上阵随从_首充即赠六星神将英普瑞斯);
        titleLabel.text = LSCManager.GetLS(LSInfo.首充推荐);

        // False shows the first-charge block; true shows the privilege text of the config found
        // for the player's VIP level, or the top config.
        if (GameData.Instance.playerInfo.VIPFirstCanClaim == false)
        {
            firstChargeInfoRoot.SetActive(true);
            notFirstChargeInfoRoot.SetActive(false);
        }
        else
        {
            firstChargeInfoRoot.SetActive(false);
            // Only this branch checks notFirstChargeInfoRoot for null; when it is unassigned, the
            // description label keeps its old text.
            if(notFirstChargeInfoRoot != null)
            {
                notFirstChargeInfoRoot.SetActive(true);

                RechargeConfigManager.VipConfig tmpConfig = RechargeConfigManager.GetVipConfigOrTopVIP(
                    GameData.Instance.playerInfo.vipLevel);
                // The text reads like "VIP3", a space, the localized privilege word, a newline,
                // then the config's processed description.
                NextVIPDescriptionLabel.text = "VIP" + tmpConfig.vipLevel.ToString() 
                    + " " + LSCManager.GetLS(LSInfo.特权) + "\n" + tmpConfig.GetProcessedDescription();
            }
        }
    }

    public void PopUpVIPNotEnoughToUseFunction(int targetVIPLevel)
    {
        PopUp();

        // The missing VIP experience is divided by 10 to get the amount to charge, so needing 500
        // more exp shows 50.
        double requiredExp = RechargeConfigManager.GetVipConfig(targetVIPLevel).vipExp - GameData.Instance.playerInfo.vipExp;
        double requiredNum = requiredExp / 10.0;



        //你的VIP等级不够, 需要VIP targetVIPLevel
        string finalContentStr = string.Format(LSCManager.GetLS(LSInfo.您的VIP等级不够_需要VIP_),
            targetVIPLevel);
        //\n还需充值 RMB currentRuleNum元
        finalContentStr += string.Format(LSCManager.GetLS(LSInfo.还需充值_元),
            requiredNum);


        contentLabel.text = finalContentStr;
        titleLabel.text = LSCManager.GetLS(LSInfo.VIP等级不够);

        if (GameData.Instance.playerInfo.VIPFirstCanClaim == false)
        {
            firstChargeInfoRoot.SetActive(true);
            notFirstChargeInfoRoot.SetActive(false);
        }
        else
        {
            firstChargeInfoRoot.SetActive(false);

            if (notFirstChargeInfoRoot != null)
            {
                notFirstChargeInfoRoot.SetActive(true);

                // Unlike the other entry points, this describes the required level rather than the
                // player's current level.
                RechargeConfigManager.VipConfig tmpConfig = RechargeConfigManager.GetVipConfigOrTopVIP(targetVIPLevel);
                NextVIPDescriptionLabel.text = "VIP" + tmpConfig.vipLevel.ToString()
                    + " " + LSCManager.GetLS(LSInfo.特权) + "\n" + tmpConfig.GetProcessedDescription();
            }
        }
    }

    public void PopUpDiamondNotEnough(long targetDiamondNum)
    {
        PopUp();

        //您还需要 特殊回数名称 targetDiamondNum可以通过充值获得更多钻石 
        contentLabel.text = string.Format(LSCManager.GetLS(LSInfo.您还需要_钻石_可以通过充值获得更多钻石), 
            targetDiamondNum);
        titleLabel.text = LSCManager.GetLS(LSInfo.钻石不足);

        if (GameData.Instance.playerInfo.VIPFirstCanClaim == false)
        {
            firstChargeInfoRoot.SetActive(true);
            notFirstChargeInfoRoot.SetActive(false);
        }
        else
        {
            firstChargeInfoRoot.SetActive(false);

            if (notFirstChargeInfoRoot != null)
            {
                notFirstChargeInfoRoot.SetActive(true);

                RechargeConfigManager.VipConfig tmpConfig = RechargeConfigManager.GetVipConfigOrTopVIP(
                    GameData.Instance.playerInfo.vipLevel);
                NextVIPDescriptionLabel.text = "VIP" + tmpConfig.vipLevel.ToString()
                    + " " + LSCManager.GetLS(LSInfo.特权) + "\n" + tmpConfig.GetProcessedDescription();
            }
        }
    }

    /// <summary>
    /// Hides at once without the close animation. In the main scene it fades to the recharge state;
    /// in a stage scene it calls Resume(8) and loads the main scene set to open recharge
    /// afterwards.
    /// </summary>
    public void GoToRechargePanel()
    {
        gameObject.SetActive(false);

        if (LoadingManager.Instance.RecentSceneType == SCENE_TYPE.MainScene)
        {
            UIMain.Instance.theFxHideFlagManager.Show(256);
            UIMain.Instance.FadeToUIState(UIState.RechargeState);
            UIMain.Instance.thePopUpManager.DeregisterPopUpPanel(PopUpManager.PopUpType.VIPHoneyTrap);
        }
        else if (LoadingManager.Instance.RecentSceneType == SCENE_TYPE.StageScene)
        {
            BattleManager.Instance.Resume(8);
            LoadingManager.Instance.StartLoadMainScene(FadeToAfterLoadMainScene.Recharge);
        }
    }

    public void OnCloseBtnClicked()
    {
        PlayCloseAnimation();
    }

    /// <summary>
    /// Runs after PlayCloseAnimation finishes: deactivates the panel, destroys the model created in
    /// PopUp, then shows flag 256 and deregisters in the main scene, or calls Resume(8) in a stage
    /// scene.
    /// </summary>
    public override void OnCloseAnimationFinished()
    {
        gameObject.SetActive(false);
        LoadingManager.Instance.DestroyModelForFirstCharge();

        if (LoadingManager.Instance.RecentSceneType == SCENE_TYPE.MainScene)
        {
            UIMain.Instance.theFxHideFlagManager.Show(256);
            UIMain.Instance.thePopUpManager.DeregisterPopUpPanel(PopUpManager.PopUpType.VIPHoneyTrap);
        }
        else if (LoadingManager.Instance.RecentSceneType == SCENE_TYPE.StageScene)
        {
            BattleManager.Instance.Resume(8);
        }
    }

    public void OnRetinueRenderingTextureClicked()
    {
        // The click handler only logs a message.
        Debug.Log("NoEffect");
    }
}
