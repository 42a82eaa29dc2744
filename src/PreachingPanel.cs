/*
 * Runs the preaching board screen. It copies the player's belief data from GameData into labels.
 * It sends dice, purchase, build, travel and fight requests through NetSender after raising the
 * wait-server panel, and handles the matching server callbacks. A throw goes from OnDiceBtnClicked
 * to the server and returns through OnServerBeliefGoResponse, which writes the result into
 * GameData, optionally rolls the dice and then has thePreachingAreaRoot step forward.
 * SolveBeliefGoResponse picks the pop-up for the landed block. Purchases can leave a follow-up
 * action that runs once the server confirms them.
 */
using UnityEngine;
using lanmetia;

public class PreachingPanel : MonoBehaviour
{
	public UILabel recentDiceNumLabel;
	public Animator diceAnimator;
	public UILabel controlledDiceNumLabel;
	
	public UILabel recentBeliefPtLabel;
	
	public UILabel roundTripBeliefPtLabel;
	
	public GameObject beliefPtProductionDebuffRoot;
	public UILabel beliefPtProductionDebuffAmountLabel;
	
	public UILabel recentBuffLabel;
	
	public PreachingAreaRoot thePreachingAreaRoot;
	
	public GameObject theDescriptionRoot;
	
	public PreachingPanelBuildBigStructurePopUp theBuildBigStructurePopUp;
	
	public PreachingPanelControlledDicePopUp theControlledDicePopUp;
	public PreachingPanelBattleMonsterPopUp theBattleMonsterPopUp;
	public PreachingPanelEventPopUp theEventPopUp;
	
	public RollDiceManager theRollDiceManager;
	
	public GameObject levelUpParticleSystemRoot;
	public ParticleSystem levelUpParticleSystem;
	
	public GameObject levelDownParticleSystemRoot;
	public ParticleSystem levelDownParticleSystem;
	
	
	/// <summary>
	/// Follow-up to run after a purchase is confirmed. It holds the original button handler when
	/// the purchase came from having none left, so that click is replayed. It is null for purchases
	/// from the plus buttons.
	/// </summary>
	private System.Action buyDiceResponse; 
	/// <summary>
	/// Keeps the last go result between OnServerBeliefGoResponse and OnServerBeliefGoResponseImpl,
	/// because the roll-ended callback takes no arguments.
	/// </summary>
	private C_BeliefGoResult responseCache; 
	/// <summary>
	/// Belief gains not yet announced. RegisterBelifPt adds to it, and PopUpBeliefPtGet shows it
	/// and resets it.
	/// </summary>
	private int restWaitingToPopBeliefPt =  0; 

	public void ApplyInfo()
	{
		thePreachingAreaRoot.ApplyInfo();
		
		C_BeliefInfo _beliefInfo = GameData.Instance.playerInfo.beliefInfo;
		
		this.ApplyDiceNum();
		this.ApplyControlledDiceNum();
		this.ApplyBeliefPt();
		
		this.ApplyBuffState();
		
		// Any pending state is resumed after the labels are redrawn. A go result stored in
		// GameData is replayed without a dice roll and cleared so it is handled once. Otherwise a
		// positive waitingForBuildIndex reopens the build pop-up and is set to -1 so it is not
		// shown again.
		if(GameData.Instance.goResult != null)
		{
			OnServerBeliefGoResponse(GameData.Instance.goResult, false); 
			GameData.Instance.goResult = null; 
		}
		else if(_beliefInfo.waitingForBuildIndex > 0)
		{
			theBuildBigStructurePopUp.ApplyInfo(_beliefInfo.waitingForBuildIndex); 
			_beliefInfo.waitingForBuildIndex = -1; 
		}
		
		// Level particle roots are hidden on each refresh so no leftover effect is visible.
		levelUpParticleSystemRoot.gameObject.SetActive(false); 
		levelDownParticleSystemRoot.gameObject.SetActive(false); 
	}
	
	public void OnReturnBtnClicked()
	{
		UIMain.Instance.ReturnToLastUIState(); 
	}
	
	public void OnDescriptionBtnClicked()
	{
		theDescriptionRoot.SetActive(true); 
	}
	
	public void OnDescriptionCloseBtnclicked()
	{
		theDescriptionRoot.SetActive(false); 
	}
	
	
	/// <summary>
	/// With at least one die it sends a throw. With none it offers a purchase while buyDiceTimes is
	/// below the VIP allowance. The price comes from the consume config of the next purchase: after
	/// 2 purchases, config 3 is read. When the allowance is used up, it shows the VIP pop-up for
	/// the level from GetHigherBuyDiceTimesVIPConfigLevel, or the daily-limit message when that
	/// level is 0 or less.
	/// </summary>
	public void OnDiceBtnClicked()
	{
		if(GameData.Instance.playerInfo.beliefInfo.diceNum > 0)
		{
			GameMain.instance.EnterWaitServerPanel(); 
			NetSender.instance.Send_BeliefGo(1, -1);  
		}
		else
		{
			RechargeConfigManager.VipConfig _vipConfig = RechargeConfigManager.GetVipConfig(GameData.Instance.playerInfo.vipLevel); 
			RechargeConfigManager.ConsumeConfig _consumeConfig = RechargeConfigManager.GetConsumeConfig(GameData.Instance.playerInfo.beliefInfo.buyDiceTimes + 1); 
			
			if(GameData.Instance.playerInfo.beliefInfo.buyDiceTimes < _vipConfig.buyDiceTimes)
			{
				UIMain.Instance.PopUpMessageBox(LSCManager.GetLS(LSInfo.提示), string.Format(LSCManager.GetLS(LSInfo.是否花费_钻石购买命运骰子), _consumeConfig.buyDicePrice), BuyDiceBtnClickedImpl,  null); 
			}
			else
			{
				int _vipLevel = RechargeConfigManager.GetHigherBuyDiceTimesVIPConfigLevel(GameData.Instance.playerInfo.beliefInfo.buyDiceTimes); 
				if(_vipLevel > 0)
				{
					UIMain.Instance.theVIPHoneyTrapPanel.PopUpVIPNotEnoughToUseFunction(_vipLevel); 
				}
				else
				{
					UIMain.Instance.PopUpSingelBtnMessageBox(LSCManager.GetLS(LSInfo.提示), LSCManager.GetLS(LSInfo.今日购买命运骰子次数已满)); 
				}
			}
		}
	}
	
	/// <summary>
	/// Registers OnDiceBtnClicked as the follow-up, so after the purchase response the click runs
	/// again and, with dice available, sends the throw.
	/// </summary>
	private void BuyDiceBtnClickedImpl()
	{
		buyDiceResponse = OnDiceBtnClicked; 
		
		GameMain.instance.EnterWaitServerPanel(); 
		NetSender.instance.SendBeliefBuyDice(1); 
	}
	
	/// <summary>
	/// Same checks as the empty-dice branch of OnDiceBtnClicked, but the confirmed purchase only
	/// buys and throws nothing.
	/// </summary>
	public void OnDicePlusBtnClicked()
	{
		RechargeConfigManager.VipConfig _vipConfig = RechargeConfigManager.GetVipConfig(GameData.Instance.playerInfo.vipLevel); 
		RechargeConfigManager.ConsumeConfig _consumeConfig = RechargeConfigManager.GetConsumeConfig(GameData.Instance.playerInfo.beliefInfo.buyDiceTimes + 1); 
		
		if(GameData.Instance.playerInfo.beliefInfo.buyDiceTimes < _vipConfig.buyDiceTimes)
		{
			UIMain.Instance.PopUpMessageBox(LSCManager.GetLS(LSInfo.提示), string.Format(LSCManager.GetLS(LSInfo.是否花费_钻石购买命运骰子), _consumeConfig.buyDicePrice), OnDicePlusBtnImpl,  null); 
		}
		else
		{
			int _vipLevel = RechargeConfigManager.GetHigherBuyDiceTimesVIPConfigLevel(GameData.Instance.playerInfo.beliefInfo.buyDiceTimes); 
			if(_vipLevel > 0)
			{
				UIMain.Instance.theVIPHoneyTrapPanel.PopUpVIPNotEnoughToUseFunction(_vipLevel); 
			}
			else
			{
				UIMain.Instance.PopUpSingelBtnMessageBox(LSCManager.GetLS(LSInfo.提示), LSCManager.GetLS(LSInfo.今日购买命运骰子次数已满)); 
			}
		}
	}
	
	private void OnDicePlusBtnImpl()
	{
		// Clears any stale follow-up so this purchase response only refreshes the counters.
		buyDiceResponse = null;  
		
		GameMain.instance.EnterWaitServerPanel(); 
		NetSender.instance.SendBeliefBuyDice(1); 
	}
	
	
	/// <summary>
	/// Opens the controlled-dice pop-up when the count of item 50017 is positive, the same count
	/// ApplyControlledDiceNum shows. Otherwise it runs the purchase checks against
	/// buyControlledDiceTimes and the controlled-dice VIP allowance.
	/// </summary>
	public void OnControlledDiceBtnClicked()
	{
		if(GameData.Instance.playerInfo.GetItemNum(50017) > 0)
		{
			theControlledDicePopUp.ApplyInfo(); 
		}
		else
		{
			RechargeConfigManager.VipConfig _vipConfig = RechargeConfigManager.GetVipConfig(GameData.Instance.playerInfo.vipLevel); 
			RechargeConfigManager.ConsumeConfig _consumeConfig = RechargeConfigManager.GetConsumeConfig(GameData.Instance.playerInfo.beliefInfo.buyControlledDiceTimes + 1); 
				
			if(GameData.Instance.playerInfo.beliefInfo.buyControlledDiceTimes < _vipConfig.buyControlledDiceTimes)
			{
				UIMain.Instance.PopUpMessageBox(LSCManager.GetLS(LSInfo.提示), string.Format(LSCManager.GetLS(LSInfo.是否花费_钻石购买遥控骰子), _consumeConfig.buyControlledDicePrice), BuyControlledDiceBtnClickedImpl,  null); 
			}
			else
			{
				int _vipLevel = RechargeConfigManager.GetHigherBuyControlledDiceTimesVIPConfigLevel(GameData.Instance.playerInfo.beliefInfo.buyControlledDiceTimes); 
				if(_vipLevel > 0)
				{
					UIMain.Instance.theVIPHoneyTrapPanel.PopUpVIPNotEnoughToUseFunction(_vipLevel); 
				}
				else
				{
					UIMain.Instance.PopUpSingelBtnMessageBox(LSCManager.GetLS(LSInfo.提示), LSCManager.GetLS(LSInfo.今日购买遥控骰子次数已满)); 
				}
			}
		}
	}
	
	private void BuyControlledDiceBtnClickedImpl()
	{
		// Replays OnControlledDiceBtnClicked after the purchase, so the pop-up opens if the item
		// count is then positive.
		buyDiceResponse = OnControlledDiceBtnClicked; 
		
		GameMain.instance.EnterWaitServerPanel(); 
		NetSender.instance.SendBeliefBuyDice(2); 
	}
	
	/// <summary>
	/// Controlled-dice counterpart of OnDicePlusBtnClicked: purchase only, with no follow-up.
	/// </summary>
	public void OnControlledDicePlusBtnClicked()
	{
		RechargeConfigManager.VipConfig _vipConfig = RechargeConfigManager.GetVipConfig(GameData.Instance.playerInfo.vipLevel); 
		RechargeConfigManager.ConsumeConfig _consumeConfig = RechargeConfigManager.GetConsumeConfig(GameData.Instance.playerInfo.beliefInfo.buyControlledDiceTimes + 1); 
		
		if(GameData.Instance.playerInfo.beliefInfo.buyControlledDiceTimes < _vipConfig.buyControlledDiceTimes)
		{
			UIMain.Instance.PopUpMessageBox(LSCManager.GetLS(LSInfo.提示), string.Format(LSCManager.GetLS(LSInfo.是否花费_钻石购买遥控骰子), _consumeConfig.buyControlledDicePrice), OnControlledDicePlusBtnClickedImpl,  null); 
		}
		else
		{
			int _vipLevel = RechargeConfigManager.GetHigherBuyControlledDiceTimesVIPConfigLevel(GameData.Instance.playerInfo.beliefInfo.buyControlledDiceTimes); 
			if(_vipLevel > 0)
			{
				UIMain.Instance.theVIPHoneyTrapPanel.PopUpVIPNotEnoughToUseFunction(_vipLevel); 
			}
			else
			{
				UIMain.Instance.PopUpSingelBtnMessageBox(LSCManager.GetLS(LSInfo.提示), LSCManager.GetLS(LSInfo.今日购买遥控骰子次数已满)); 
			}
		}
	}
	
	public void OnControlledDicePlusBtnClickedImpl()
	{
		buyDiceResponse = null;  
		
		GameMain.instance.EnterWaitServerPanel(); 
		NetSender.instance.SendBeliefBuyDice(2); 
	}
	
	public void OnServerBuyDiceResponse()
	{
		// Counters are refreshed before the follow-up runs. The follow-up is cleared afterwards so
		// a later purchase response cannot replay it.
		ApplyDiceNum(); 
		ApplyControlledDiceNum(); 
		
		if(buyDiceResponse != null)
		{
			buyDiceResponse();  
			buyDiceResponse = null; 
		}
	}
	
	public void OnServerBeliefGoResponse(C_BeliefGoResult response, bool throwDice)
	{
		// Server values are written into GameData first, so the buff redraw and the later board
		// step read the new state.
		GameData.Instance.playerInfo.beliefInfo.beliefPoint = response.beliefPoint; 
		GameData.Instance.playerInfo.beliefInfo.beliefThisRound = response.beliefThisRound; 
		GameData.Instance.playerInfo.beliefInfo.currentBlockIndex = response.currentIndex;  
		GameData.Instance.playerInfo.beliefInfo.diceNum = response.diceNum; 
		GameData.Instance.playerInfo.beliefInfo.beliefDecreasePt = response.beliefDecrease; 
		
		ApplyBuffState(); 
		theControlledDicePopUp.OnCloseBtnClicked(); 
		
		responseCache = response; 

		// With throwDice, the dice is shown and rolled to response.step, and the move waits for
		// rollEnded. Without it (the replays from ApplyInfo and fight end), the move happens at
		// once. rollEnded is set before the roll starts so it is in place when the roll finishes.
		if(throwDice)
		{
			UIMain.Instance.ShowBafflePlate();  
			theRollDiceManager.theDice.gameObject.SetActive(true); 
			theRollDiceManager.rollEnded = OnServerBeliefGoResponseImpl;

			theRollDiceManager.RollTheDiceForPrepare(response.step); 
		}
		else
		{
			OnServerBeliefGoResponseImpl(); 
		}
	}
	/// <summary>
	/// Finishes a move: hides the plate shown for the roll, steps the board by the cached step
	/// count with the cached result, then hides the dice.
	/// </summary>
	private void OnServerBeliefGoResponseImpl()
	{
		Debug.LogWarning("OnServerBeliefGoResponseImpl"); 

		UIMain.Instance.HideBafflePlate();  
		thePreachingAreaRoot.StepForward(responseCache.step, responseCache); 
		
		theRollDiceManager.theDice.gameObject.SetActive(false); 
	}
	
	/// <summary>
	/// Outcomes are checked in priority order: event, then boss, then pending build. A result with
	/// both eventId and bossId set shows only the event pop-up; SolveBossIDAfterEvent can show the
	/// boss separately. With none of these, landing on a type-3 block shows a reward pop-up listing
	/// 2 of item 27.
	/// </summary>
	public void SolveBeliefGoResponse(C_BeliefGoResult response)
	{
		if(response.eventId > 0)
		{
			theEventPopUp.ApplyInfo(GameData.Instance.playerInfo.beliefInfo.currentBlockIndex, response); 
			
			ApplyDiceNum(); 
			ApplyControlledDiceNum(); 
		}
		else if(response.bossId > 0)
		{
			theBattleMonsterPopUp.ApplyInfo(GameData.Instance.playerInfo.beliefInfo.currentBlockIndex, response); 
			
			ApplyDiceNum(); 
			ApplyControlledDiceNum(); 
		}
		else if(response.isWaitingForBuild)
		{
			theBuildBigStructurePopUp.ApplyInfo(GameData.Instance.playerInfo.beliefInfo.currentBlockIndex); 
			
			ApplyDiceNum(); 
			ApplyControlledDiceNum(); 
		}
		else
		{
			// The loop does not stop at the first match, so each matching entry raises its own
			// pop-up.
			for(int i = 0; i < GameData.Instance.playerInfo.beliefInfo.blockList.Count; i ++)
			{
				if(GameData.Instance.playerInfo.beliefInfo.blockList[i].index == response.currentIndex && GameData.Instance.playerInfo.beliefInfo.blockList[i].type == 3)
				{
					System.Collections.Generic.List<C_Item> _itemList = new System.Collections.Generic.List<C_Item>(); 
					
					C_Item _item = new C_Item(); 
					_item.ItemID = 27; 
					_item.type = ItemConfigManager.GetItemConfig(27).itemType; 
					_item.Num = 2; 
					_itemList.Add(_item); 
					
					UIMain.Instance.PopUpSelfDisappearPopUpPanel(_itemList); 
				}
			}
			
			ApplyDiceNum(); 
			ApplyControlledDiceNum(); 
		}
		
		// The buff list is cleared and refilled rather than appended, so it mirrors the response;
		// ApplyBuffState counts its entries.
		GameData.Instance.playerInfo.beliefInfo.eventIds.Clear(); 
		GameData.Instance.playerInfo.beliefInfo.eventIds.AddRange(response.buffIDList); 

		GameData.Instance.playerInfo.beliefInfo.beliefAddPct = response.beliefAddPct;     
		GameData.Instance.playerInfo.beliefInfo.battleAddPct = response.battleAddPct; 
		GameData.Instance.playerInfo.beliefInfo.beliefDecreasePt = response.beliefDecrease; 
		
		ApplyBuffState(); 
	}
	
	public void SolveBossIDAfterEvent(C_BeliefGoResult response)
	{
		theBattleMonsterPopUp.ApplyInfo(GameData.Instance.playerInfo.beliefInfo.currentBlockIndex, response); 
		
	}
	public void SolveWaitingForBuildAfterEvent()
	{
		theBuildBigStructurePopUp.ApplyInfo(GameData.Instance.playerInfo.beliefInfo.currentBlockIndex); 
	}
	
	private void BuildBuilding()
	{
		GameMain.instance.EnterWaitServerPanel(); 
		NetSender.instance.SendBeliefBuild(GameData.Instance.playerInfo.beliefInfo.currentBlockIndex, 0); 
	}
	
	/// <summary>
	/// Only closes the build pop-up; the response's fields are not read here.
	/// </summary>
	public void OnServerUpgradeBuildingResponse(C_BeliefUpgradeStructureResponse response)
	{
		theBuildBigStructurePopUp.OnCloseBtnClickd(); 
	}
	
	public void OnServerFightEndResponse(C_BeliefFightEndResponse response)
	{
		// Rebuilds the board and closes the battle pop-up. It then passes stepInBlock through
		// OnServerBeliefGoResponse without a roll so GameData and the board catch up, and lists
		// the reward items.
		thePreachingAreaRoot.ApplyInfo(); 
		theBattleMonsterPopUp.OnCloseBtnClickd(); 
		
		OnServerBeliefGoResponse(response.stepInBlock, false); 
		UIMain.Instance.PopUpSelfDisappearPopUpPanel(response.itemList); 
	}
	
	/// <summary>
	/// Adds value to the structure id of every block with this index, using specialStructureId for
	/// big blocks; value -1 on structureId 5 gives 4. Every slot is then redrawn: slot i shows
	/// blockList[i], and slots past the list get null.
	/// </summary>
	public void PlayStructureLevelUpOrDown(int index, int value)
	{
		for(int i =  0; i < GameData.Instance.playerInfo.beliefInfo.blockList.Count; i ++)
		{
			if(GameData.Instance.playerInfo.beliefInfo.blockList[i].index == index)
			{
				if(GameData.Instance.playerInfo.beliefInfo.blockList[i].isBigBlock)
				{
					GameData.Instance.playerInfo.beliefInfo.blockList[i].specialStructureId += value; 
				}
				else
				{
					GameData.Instance.playerInfo.beliefInfo.blockList[i].structureId += value; 
				}
			}
		}
		
		for(int i = 0; i < thePreachingAreaRoot.singlePreachingAreas.Length; i ++)
		{
			if(i < GameData.Instance.playerInfo.beliefInfo.blockList.Count)
			{
				thePreachingAreaRoot.singlePreachingAreas[i].ApplyInfo(GameData.Instance.playerInfo.beliefInfo.blockList[i]); 
			}
			else
			{
				thePreachingAreaRoot.singlePreachingAreas[i].ApplyInfo(null); 
			}
		}
		
		// The block index is also used as the slot position. value above 0 plays level-up; zero or
		// below plays level-down.
		if(value > 0)
		{
			thePreachingAreaRoot.singlePreachingAreas[index].PlayLevelUpEffect(); 
		}
		else
		{
			thePreachingAreaRoot.singlePreachingAreas[index].PlayLevelDownEffect(); 
		}
	}
	
	public void ApplyDiceNum()
	{
		// Shows "x" followed by the count, such as x3. The dice animation runs only while at least
		// one die remains.
		recentDiceNumLabel.text = "x" + GameData.Instance.playerInfo.beliefInfo.diceNum.ToString(); 
		
		if(GameData.Instance.playerInfo.beliefInfo.diceNum > 0)
		{
			diceAnimator.enabled = true; 
		}
		else
		{
			diceAnimator.enabled = false; 
		}
	}
	
	public void ApplyControlledDiceNum()
	{
		// Reads the item count of 50017, not a dice field in beliefInfo.
		controlledDiceNumLabel.text = "x" + GameData.Instance.playerInfo.GetItemNum(50017); 
	}
	
	public void ApplyBeliefPt()
	{
		C_BeliefInfo _beliefInfo = GameData.Instance.playerInfo.beliefInfo; 
		
		recentBeliefPtLabel.text = _beliefInfo.beliefPoint.ToString(); 
			
		roundTripBeliefPtLabel.text = _beliefInfo.beliefThisRound.ToString(); 
		
		// The debuff row shows whenever the decrease is non-zero, in NGUI red colour markup; a
		// value of 5 reads [FF0000]-5.
		if(_beliefInfo.beliefDecreasePt != 0)
		{
			beliefPtProductionDebuffRoot.SetActive(true); 
			
			beliefPtProductionDebuffAmountLabel.text = "[FF0000]-" + _beliefInfo.beliefDecreasePt.ToString(); 
		}
		else
		{
			beliefPtProductionDebuffRoot.SetActive(false); 
		}
	}
	
	public void ApplyBuffState()
	{
		C_BeliefInfo _beliefInfo = GameData.Instance.playerInfo.beliefInfo; 
		
		// Redraws the round total and debuff row as ApplyBeliefPt does, without the current point
		// total.
		roundTripBeliefPtLabel.text = _beliefInfo.beliefThisRound.ToString(); 
		
		if(_beliefInfo.beliefDecreasePt != 0)
		{
			beliefPtProductionDebuffRoot.SetActive(true); 
			
			beliefPtProductionDebuffAmountLabel.text = "[FF0000]-" + _beliefInfo.beliefDecreasePt.ToString(); 
		}
		else
		{
			beliefPtProductionDebuffRoot.SetActive(false); 
		}
		
		string _bigBuffStr = string.Empty; 
		
		if(_beliefInfo.battleAddPct != 0)
		{
			_bigBuffStr += string.Format(LSCManager.GetLS(LSInfo.本轮战斗力加成_), _beliefInfo.battleAddPct.ToString()); 
			_bigBuffStr += "\n"; 
		}
		
		if(_beliefInfo.beliefAddPct != 0)
		{
			_bigBuffStr += string.Format(LSCManager.GetLS(LSInfo.本轮信仰加成_), _beliefInfo.beliefAddPct.ToString()); 
			_bigBuffStr += "\n"; 
		}
		
		
		// Buff entries are tallied by intValue1 values 6 and 7. Below, only whether each tally is
		// above zero matters.
		int _diceMinusOneCount = 0; 
		int _blockedCount = 0; 
		
		for(int i = 0; i < _beliefInfo.eventIds.Count; i ++)
		{
			if(_beliefInfo.eventIds[i].intValue1 == 6)
			{
				_diceMinusOneCount ++; 
			}
			
			if(_beliefInfo.eventIds[i].intValue1 == 7)
			{
				_blockedCount ++; 
			}
		}
		
		string _tempRecentBuffStr = "[00FF00]" + LSCManager.GetLS(LSInfo.事件加成); 
		string _tempRecentBuffStr1 = "[FF0000]" + LSCManager.GetLS(LSInfo.事件减益); 
		
		// Positive percentages go to the green line with an explicit plus sign. Negative ones go
		// to the red line, where the value already carries its minus: beliefAddPct -10 formats as
		// -10. A zero value appears on neither line.
		string _tempPositiveRecentBuffStr = string.Empty; 
		string _tempMinusingRecentBuffStr = string.Empty; 
		
		if(_beliefInfo.beliefAddPct > 0)
		{
			_tempPositiveRecentBuffStr += string.Format(LSCManager.GetLS(LSInfo.信仰产量_), "+" +_beliefInfo.beliefAddPct.ToString()); 
		}
		
		if(_beliefInfo.battleAddPct > 0)
		{
			_tempPositiveRecentBuffStr += string.Format(LSCManager.GetLS(LSInfo.战斗力_), "+" + _beliefInfo.battleAddPct.ToString()); 
		}
		
		if(_blockedCount > 0)
		{
			_tempPositiveRecentBuffStr += LSCManager.GetLS(LSInfo.锁定46步); 
		}
		
		if(_beliefInfo.beliefAddPct < 0)
		{
			_tempMinusingRecentBuffStr += string.Format(LSCManager.GetLS(LSInfo.信仰产量_), _beliefInfo.beliefAddPct.ToString()); 
		}
		
		if(_beliefInfo.battleAddPct < 0)
		{
			_tempMinusingRecentBuffStr += string.Format(LSCManager.GetLS(LSInfo.战斗力_), _beliefInfo.battleAddPct.ToString()); 
		}
		
		if(_diceMinusOneCount > 0)
		{
			_tempMinusingRecentBuffStr += LSCManager.GetLS(LSInfo.锁定13步); 
		}
		
		// A line with nothing listed is blanked, header included, so no header appears alone. When
		// both are empty, the label holds just the newline.
		if(_tempPositiveRecentBuffStr.Length > 0)
		{
			_tempRecentBuffStr += _tempPositiveRecentBuffStr; 
		}
		else
		{
			_tempRecentBuffStr = string.Empty; 
		}
		
		if(_tempMinusingRecentBuffStr.Length > 0)
		{
			_tempRecentBuffStr1 += _tempMinusingRecentBuffStr; 
		}
		else
		{
			_tempRecentBuffStr1 = string.Empty; 
		}
		
		recentBuffLabel.text = _tempRecentBuffStr + "\n" + _tempRecentBuffStr1; 
	}
	
	public void RegisterBelifPt(int deltaValue)
	{
		// Gains accumulate (30 then 20 gives 50) into one later pop-up; negative deltas lower the
		// total.
		restWaitingToPopBeliefPt += deltaValue; 
	}
	
	public void PopUpBeliefPtGet()
	{
		// A total of zero or below is neither shown nor reset. The belief labels refresh in both
		// cases.
		if(restWaitingToPopBeliefPt > 0)
		{
			UIMain.Instance.PopUpSelfDisappearPopUpPanel(string.Format(LSCManager.GetLS(LSInfo.获得_点信仰), restWaitingToPopBeliefPt)); 
			restWaitingToPopBeliefPt = 0; 
		}
		
		ApplyBeliefPt(); 
	}
	
	public void OnTravelBtnClicked()
	{
		// Travel needs VIP 1 or higher. Below that, the VIP pop-up is given level 1 as the
		// requirement.
		if(GameData.Instance.playerInfo.vipLevel >= 1)
		{
			UIMain.Instance.PopUpMessageBox(LSCManager.GetLS(LSInfo.提示), LSCManager.GetLS(LSInfo.巡视天下提示), OnTravelBtnClickedImpl, null); 
		}
		else
		{
			UIMain.Instance.theVIPHoneyTrapPanel.PopUpVIPNotEnoughToUseFunction(1); 
		}
	}
	
	public void OnTravelBtnClickedImpl()
	{
		GameMain.instance.EnterWaitServerPanel(); 
		NetSender.instance.SendBeliefTravel(1); 
	}
	
	public void OnAdvancedTravelBtnClicked()
	{
		// Advanced travel needs VIP 11. It confirms first, then sends SendBeliefTravel with 2
		// instead of 1.
		if(GameData.Instance.playerInfo.vipLevel >= 11)
		{
			UIMain.Instance.PopUpMessageBox(LSCManager.GetLS(LSInfo.提示), LSCManager.GetLS(LSInfo.高级巡视提示), OnAdvancedTravelBtnClickedImpl, null); 
		}
		else
		{
			UIMain.Instance.theVIPHoneyTrapPanel.PopUpVIPNotEnoughToUseFunction(11); 
		}
	}
	
	public void OnAdvancedTravelBtnClickedImpl()
	{
		GameMain.instance.EnterWaitServerPanel(); 
		NetSender.instance.SendBeliefTravel(2); 
	}
	
	public void OnTravelResponse(C_BeliefTravelResult result)
	{
		// Steps the board through every go result and structure upgrade that the travel request
		// returned, in one call.
		thePreachingAreaRoot.StepForward(result.beliefGoResultList, result.beliefUpgradeStructureList); 
	}
}
