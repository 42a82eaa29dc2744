/*
 * Offers two ways to restore stamina, using held item 200001 or buying with diamonds, and enables
 * each button only when the player can afford it. A click stores the matching handler in
 * OnCloseAnimationFinishedAction and plays the close animation. Once OnCloseAnimationFinished
 * fires, that handler hides the panel, deregisters it in the main scene and sends the request
 * behind a wait panel. The server-confirmed methods then run the caller's success callback once,
 * or in the stage scene call OnFightBossBtnClicked.
 */
using UnityEngine;
using System;

public class QuickBuyStaminaPopUp : UIBasePopUpPanel {
	public UILabel						staminaPotionNumLabel;
	public UILabel						diamondNumLabel;
	public UIButton						usePotionBtn;
	public UIButton						buyStaminaBtn;

	/// <summary>
	/// Holds one pending handler: a second click before the animation ends replaces the first, and
	/// the handler is cleared after it runs.
	/// </summary>
	Action OnCloseAnimationFinishedAction;
	public Action OnBuyStaminaOrUsePotionSuccessAction;

	/// <summary>
	/// A null action leaves only the stage-scene fallback in the two confirmed methods.
	/// </summary>
	public void PopUp (Action inputOnBuyStaminaOrUsePotionSuccessAction) {
		OnBuyStaminaOrUsePotionSuccessAction = inputOnBuyStaminaOrUsePotionSuccessAction;
		PopUp();
	}

	void PopUp () {
		gameObject.SetActive(true);

		if (LoadingManager.Instance.RecentSceneType == SCENE_TYPE.MainScene) {
			UIMain.Instance.thePopUpManager.RegisterPopUpPanel(PopUpManager.PopUpType.BuyStaminaPopUp);
		}

		double staminaPotionNum = GameData.Instance.playerInfo.GetItemNum(200001);
		staminaPotionNumLabel.text = "x" + staminaPotionNum.ToString();
		// Visual state and collider follow the same test, so with 0 potions the button is greyed
		// and also takes no clicks.
		usePotionBtn.SetState(staminaPotionNum > 0 ? UIButtonColor.State.Normal : UIButtonColor.State.Disabled, true);
		usePotionBtn.GetComponent<Collider>().enabled = staminaPotionNum > 0 ? true : false;

		// Cost is for the next purchase, so buyTimes 2 reads the config for purchase 3. The label
		// shows that cost, not the diamonds held: 50 diamonds against a cost of 30 enable the
		// button, while 20 disable it.
		RechargeConfigManager.ConsumeConfig theConsumeConfig = RechargeConfigManager.GetConsumeConfig(GameData.Instance.playerInfo.bossBattleChallengeInfo.buyTimes + 1);
		int currentDiamond = GameData.Instance.playerInfo.Diamond;
		diamondNumLabel.text = "x" + theConsumeConfig.buyStaminaConsume.ToString();
		buyStaminaBtn.SetState(currentDiamond < theConsumeConfig.buyStaminaConsume ? UIButtonColor.State.Disabled : UIButtonColor.State.Normal, true);
		buyStaminaBtn.GetComponent<Collider>().enabled = currentDiamond < theConsumeConfig.buyStaminaConsume ? false : true;

		PlayPopUpAnimation();
	}
	public void OnCloseBtnClicked () {
		OnCloseAnimationFinishedAction = OnCloseBtnClickedImpl;
		PlayCloseAnimation();
	}

	void OnCloseBtnClickedImpl () {
		gameObject.SetActive(false);

		if (LoadingManager.Instance.RecentSceneType == SCENE_TYPE.MainScene) {
			UIMain.Instance.thePopUpManager.DeregisterPopUpPanel(PopUpManager.PopUpType.BuyStaminaPopUp);
		}
		// Closing in a battle lifts the purchase-wait pause. Only when a special pause is also
		// held is that pause lifted too and route movement continued.
		if (LoadingManager.Instance.RecentSceneType == SCENE_TYPE.StageScene) {
			BattleManager.Instance.Resume(BattleManager.PauseType.PAUSE_WAIT_BUY_SUCCESS_RESPONSE);
			if (BattleManager.Instance.IsPause(BattleManager.PauseType.PAUSE_SPECIAL)) {
				BattleManager.Instance.Resume(BattleManager.PauseType.PAUSE_SPECIAL);

				BattleManager.Instance.OnTrackRouteToNextNodeAndServerAlreadyConfirmed();
			}
		}
	}

	public void OnUsePotionBtnClicked () {
		OnCloseAnimationFinishedAction = OnUsePotionBtnClickedImpl;
		PlayCloseAnimation();
	}

	void OnUsePotionBtnClickedImpl () {
		gameObject.SetActive(false);

		if (LoadingManager.Instance.RecentSceneType == SCENE_TYPE.MainScene) {
			UIMain.Instance.thePopUpManager.DeregisterPopUpPanel(PopUpManager.PopUpType.BuyStaminaPopUp);
		}

		GameMain.instance.EnterWaitServerPanel();
		NetSender.instance.SEND_ITEM_USE(200001, 1, -1);
	}

	/// <summary>
	/// The callback is cleared after one run, so a later confirmation without a new PopUp call
	/// falls through to the stage-scene branch.
	/// </summary>
	public void OnUsePotionBtnServerConfirmed () {
		if (OnBuyStaminaOrUsePotionSuccessAction != null) {
			OnBuyStaminaOrUsePotionSuccessAction();
			OnBuyStaminaOrUsePotionSuccessAction = null;
		}
		else if (LoadingManager.Instance.RecentSceneType == SCENE_TYPE.StageScene) {
			BattleManager.Instance.OnFightBossBtnClicked();
		}
	}

	public void OnBuyStaminaBtnClicked () {
		RechargeConfigManager.VipConfig theVipConfig = RechargeConfigManager.GetVipConfig(GameData.Instance.playerInfo.vipLevel);
		int theVipShoudHasStaminaTimes = theVipConfig.buyStaminaTimes;
		// Past the VIP level's purchase limit, a higher VIP level (any result above 0) gets the
		// VIP prompt; otherwise a single-button message box is shown.
		if (GameData.Instance.playerInfo.bossBattleChallengeInfo.buyTimes < theVipConfig.buyStaminaTimes) {
			OnCloseAnimationFinishedAction = OnBuyStaminaBtnClickedImpl;
			PlayCloseAnimation();
		}
		else {
			int HigherBuyStaminaTimesVIPLevel = RechargeConfigManager.GetHigherBuyStaminaTimesVIPConfigLevel(theVipShoudHasStaminaTimes);
			if (HigherBuyStaminaTimesVIPLevel > 0) {
				UIMain.Instance.theVIPHoneyTrapPanel.PopUpVIPNotEnoughToUseFunction(HigherBuyStaminaTimesVIPLevel);
			}
			else {
				UIMain.Instance.PopUpSingelBtnMessageBox(LSCManager.GetLS(LSInfo.今日购买体力次数已满), LSCManager.GetLS(LSInfo.明天再来));
			}
		}
	}

	void OnBuyStaminaBtnClickedImpl () {
		gameObject.SetActive(false);

		if (LoadingManager.Instance.RecentSceneType == SCENE_TYPE.MainScene) {
			UIMain.Instance.thePopUpManager.DeregisterPopUpPanel(PopUpManager.PopUpType.BuyStaminaPopUp);
		}

		GameMain.instance.EnterWaitServerPanel();
		// Registered before SendBuyTimes, so the callback is set before any reply can be handled.
		UIMain.Instance.RegisterBuyTimesServerResponse(OnBuyStaminaOrUsePotionSuccessAction);
		NetSender.instance.SendBuyTimes(1);
	}

	public void OnBuyStaminaBtnServerConfirmed () {
		if (OnBuyStaminaOrUsePotionSuccessAction != null) {
			OnBuyStaminaOrUsePotionSuccessAction();
			OnBuyStaminaOrUsePotionSuccessAction = null;
		}
		else if (LoadingManager.Instance.RecentSceneType == SCENE_TYPE.StageScene) {
			BattleManager.Instance.OnFightBossBtnClicked();
		}
	}

	override public void OnCloseAnimationFinished () {
		base.OnCloseAnimationFinished();

		if (OnCloseAnimationFinishedAction != null) {
			OnCloseAnimationFinishedAction();
			OnCloseAnimationFinishedAction = null;
		}
	}
}
