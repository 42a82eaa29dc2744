/*
 * Maps each activity, coupon, sign-in, VIP gift and achievement reply id to a handler. The handler
 * turns the protobuf body into the client's C_ wrapper types and hands it to the matching
 * sub-panel of the activity panel or to the achievement panel. Most handlers first close the
 * wait-for-server panel. The tier and VIP gift claims share ClaimGiven or GiftGiven, which add the
 * rewards to the bag, and their panels are confirmed only when those return true. Most diamond
 * counts take the server's figure; the altar's reward is added to the count instead.
 */
using System.Collections.Generic;
using lanmetia;

/// <summary>
/// The replies of the activity centre, its reward screens and the achievements: each brings the
/// player's data (diamonds, bag, sign-in) up to date first, then calls the screen waiting for it. A
/// refused claim or purchase (result not 0) changes nothing and tells the player.
/// </summary>
public partial class NetReceiver
{
    private void OnActivityReplies()
    {
        // Each registration names the body's protobuf type, so one type can serve several ids.
        // ActivityUpgradeProto is read for both reach-level and recharge info, and the handler
        // chosen by id decides how its items are wrapped.
        On<EnterActivityResponseProto>(MessageID.ENTER_ACTIVITY_RESULT, RECEIVE_ENTER_ACTIVITY);
        On<ActivityLoginProto>(MessageID.ACTIVITY_LOGIN_INFO, RECEIVE_ACTIVITY_LOGIN_INFO);
        On<ActivityUpgradeProto>(MessageID.ACTIVITY_UPGRADE_INFO, RECEIVE_ACTIVITY_UPGRADE_INFO);
        On<ActivityUpgradeProto>(MessageID.ACTIVITY_RECHARGE_INFO, RECEIVE_ACTIVITY_RECHARGE_INFO);
        On<ActivitySpendProto>(MessageID.ACTIVITY_ONCE_RECHARGE_INFO, RECEIVE_ACTIVITY_ONCE_RECHARGE_INFO);
        On<ActivitySeckillProto>(MessageID.ACTIVITY_SECKILL_INFO, RECEIVE_ACTIVITY_SECKILL_INFO);
        On<ActivityEquipResponseProto>(MessageID.ACTIVITY_EQUIP_INFO, RECEIVE_ACTIVITY_EQUIP_INFO);
        On<ActivitySpecialItemChangeProto>(MessageID.ACTIVITY_SPECIAL_ITEM_CHANGE, RECEIVE_ACTIVITY_SPECIAL_ITEM_CHANGE);
        On<ActivityAltarInfoProto>(MessageID.ACTIVITY_ALTAR_INFO, RECEIVE_ACTIVITY_ALTAR_INFO);
        On<ActivityFoundationProto>(MessageID.ACTIVITY_FOUNDATION_INFO, RECEIVE_ACTIVITY_FOUNDATION_INFO);
        On<ActivityFoundationNumProto>(MessageID.ACTIVITY_FOUNDATION_NUM_INFO, RECEIVE_ACTIVITY_FOUNDATION_NUM_INFO);
        On<VipGiftProto>(MessageID.ACTIVITY_DAILY_GIFT_INFO, RECEIVE_ACTIVITY_DAILY_GIFT_INFO);
        On<VipGiftProto>(MessageID.ACTIVITY_ONCE_GIFT_INFO, RECEIVE_ACTIVITY_ONCE_GIFT_INFO);
        On<VipGiftProto>(MessageID.ACTIVITY_WEEKLY_GIFT_INFO, RECEIVE_ACTIVITY_WEEKLY_GIFT_INFO);
        On<ActivityGetRewardResponseProto>(MessageID.ACTIVITY_TLALOGIN_GET_REWARD_RESULT, RECEIVE_ACTIVITY_TLALOGIN_GET_REWARD);
        On<ActivityGetRewardResponseProto>(MessageID.ACTIVITY_UPGRADE_GET_REWARD_RESULT, RECEIVE_ACTIVITY_UPGRADE_GET_REWARD);
        On<ActivityGetRewardResponseProto>(MessageID.ACTIVITY_RECHARGE_GET_REWARD_RESULT, RECEIVE_ACTIVITY_RECHARGE_GET_REWARD);
        On<ActivityGetRewardResponseProto>(MessageID.ACTIVITY_ONCE_RECHARGE_GET_REWARD_RESULT, RECEIVE_ACTIVITY_ONCE_RECHARGE_GET_REWARD);
        On<ActivitySeckillResponseProto>(MessageID.ACTIVITY_SECKILL_RESULT, RECEIVE_ACTIVITY_SECKILL);
        On<DrawActivityEquipResponseProto>(MessageID.DRAW_ACTIVITY_EQUIP_RESULT, RECEIVE_DRAW_ACTIVITY_EQUIP);
        On<RefreshActivityEquipProto>(MessageID.REFRESH_ACTIVITY_EQUIP_RESULT, RECEIVE_REFRESH_ACTIVITY_EQUIP);
        On<ActivityRankInfoProto>(MessageID.ACTIVITY_RANK_INFO_RESULT, RECEIVE_ACTIVITY_RANK_INFO);
        On<ActivityAltarResponseProto>(MessageID.ACTIVITY_ALTAR_PRAY_RESULT, RECEIVE_ACTIVITY_ALTAR_PRAY);
        On<ActivityFoundationProto>(MessageID.ACTIVITY_FOUNDATION_BUY_RESULT, RECEIVE_ACTIVITY_FOUNDATION_BUY);
        On<ReturnCouponInfoProto>(MessageID.COUPON_GET_REWARD_RESULT, RECEIVE_COUPON_GET_REWARD);
        On<ContSignResponseProto>(MessageID.CONTSIGN_SIGN_RESULT, RECEIVE_CONTSIGN_SIGN);
        On<VipGiftClaimResponseProto>(MessageID.ACTIVITY_DAILY_GIFT_CLAIM_RESULT, RECEIVE_ACTIVITY_DAILY_GIFT_CLAIM);
        On<VipGiftClaimResponseProto>(MessageID.ACTIVITY_ONCE_GIFT_CLAIM_RESULT, RECEIVE_ACTIVITY_ONCE_GIFT_CLAIM);
        On<VipGiftClaimResponseProto>(MessageID.ACTIVITY_WEEKLY_GIFT_CLAIM_RESULT, RECEIVE_ACTIVITY_WEEKLY_GIFT_CLAIM);
        On<AchievementInfoProto>(MessageID.ACHIEVEMENT_INFO_RESULT, RECEIVE_ACHIEVEMENT_INFO);
        On<AchievementRewardResponseProto>(MessageID.ACHIEVEMENT_GET_REWARD_RESULT, RECEIVE_ACHIEVEMENT_GET_REWARD);
    }

    /// <summary>
    /// Looked up through UIMain.Instance on every use rather than stored, so handlers reach
    /// whichever panel UIMain holds at that moment.
    /// </summary>
    private static ActivityPanel TheActivityPanel
    {
        get { return UIMain.Instance.theActivityPanel; }
    }

    private void RECEIVE_ENTER_ACTIVITY(EnterActivityResponseProto response)
    {
        // Unlike the info handlers below, this one does not close the wait-for-server panel.
        TheActivityPanel.ApplyInfo(new C_EnterActivityResponse(response));
    }

    private void RECEIVE_ACTIVITY_LOGIN_INFO(ActivityLoginProto response)
    {
        GameMain.instance.LeaveWaitServerPanel();
        // Each proto item is wrapped one to one in list order. mainId tells the panel which
        // activity these tiers belong to.
        List<C_TLActivityLoginItem> items = new List<C_TLActivityLoginItem>();
        for (int i = 0; i < response.items.Count; i++)
        {
            items.Add(new C_TLActivityLoginItem(response.items[i]));
        }
        TheActivityPanel.ApplyActivityInfo(items, response.mainId);
    }

    private void RECEIVE_ACTIVITY_UPGRADE_INFO(ActivityUpgradeProto response)
    {
        GameMain.instance.LeaveWaitServerPanel();
        // Same body type as the recharge info, but here C_TLActivityUpgradeItem builds the list
        // itself.
        TheActivityPanel.ApplyActivityInfo(C_TLActivityUpgradeItem.CreateList(response.items), response.mainId);
    }

    private void RECEIVE_ACTIVITY_RECHARGE_INFO(ActivityUpgradeProto response)
    {
        GameMain.instance.LeaveWaitServerPanel();
        List<C_TLRechargeItem> items = new List<C_TLRechargeItem>();
        for (int i = 0; i < response.items.Count; i++)
        {
            // Recharge tiers arrive in ActivityUpgradeProto but are wrapped as C_TLRechargeItem.
            items.Add(new C_TLRechargeItem(response.items[i]));
        }
        TheActivityPanel.ApplyActivityInfo(items, response.mainId);
    }

    private void RECEIVE_ACTIVITY_ONCE_RECHARGE_INFO(ActivitySpendProto response)
    {
        GameMain.instance.LeaveWaitServerPanel();
        List<C_ActivitySingleChargeItem> items = new List<C_ActivitySingleChargeItem>();
        for (int i = 0; i < response.items.Count; i++)
        {
            items.Add(new C_ActivitySingleChargeItem(response.items[i]));
        }
        TheActivityPanel.ApplyActivityInfo(items, response.mainId);
    }

    private void RECEIVE_ACTIVITY_SECKILL_INFO(ActivitySeckillProto response)
    {
        GameMain.instance.LeaveWaitServerPanel();
        List<C_TLSecKillItem> items = new List<C_TLSecKillItem>();
        for (int i = 0; i < response.items.Count; i++)
        {
            items.Add(new C_TLSecKillItem(response.items[i]));
        }
        // The flash sale is the only info reply that also passes start and end times to the panel.
        TheActivityPanel.ApplyActivityInfo(items, response.mainId, response.startTime, response.endTime);
    }

    private void RECEIVE_ACTIVITY_EQUIP_INFO(ActivityEquipResponseProto response)
    {
        GameMain.instance.LeaveWaitServerPanel();
        TheActivityPanel.ApplyActivityInfo(new C_ActivityEquipmentResponse(response));
    }

    private void RECEIVE_ACTIVITY_SPECIAL_ITEM_CHANGE(ActivitySpecialItemChangeProto response)
    {
        // Goes straight to the lottery sub-panel without closing the wait panel. This reply
        // arrives after ACTIVITY_EQUIP_INFO, whose handler closes that panel.
        TheActivityPanel.theTimeLimitLotteryActivity.OnSpecialItemChange_Total(new C_ActivitySepcialItemChange(response));
    }

    private void RECEIVE_ACTIVITY_ALTAR_INFO(ActivityAltarInfoProto response)
    {
        GameMain.instance.LeaveWaitServerPanel();
        TheActivityPanel.ApplyActivityInfo(new C_TLActivityAltarInfo(response));
    }

    private void RECEIVE_ACTIVITY_FOUNDATION_INFO(ActivityFoundationProto response)
    {
        GameMain.instance.LeaveWaitServerPanel();
        TheActivityPanel.ApplyActivityInfo(new C_ActivityFoundationInfo(response));
    }

    private void RECEIVE_ACTIVITY_FOUNDATION_NUM_INFO(ActivityFoundationNumProto response)
    {
        GameMain.instance.LeaveWaitServerPanel();
        TheActivityPanel.ApplyActivityInfo(new C_ActivityFoundationNumProto(response));
    }

    private void RECEIVE_ACTIVITY_DAILY_GIFT_INFO(VipGiftProto response)
    {
        GameMain.instance.LeaveWaitServerPanel();
        TheActivityPanel.ApplyActivityInfo(new C_DailyGift(response));
    }

    private void RECEIVE_ACTIVITY_ONCE_GIFT_INFO(VipGiftProto response)
    {
        GameMain.instance.LeaveWaitServerPanel();
        TheActivityPanel.ApplyActivityInfo(new C_OnceGift(response));
    }

    private void RECEIVE_ACTIVITY_WEEKLY_GIFT_INFO(VipGiftProto response)
    {
        GameMain.instance.LeaveWaitServerPanel();
        TheActivityPanel.ApplyActivityInfo(new C_WeeklyGift(response));
    }

    private void RECEIVE_ACTIVITY_TLALOGIN_GET_REWARD(ActivityGetRewardResponseProto response)
    {
        if (ClaimGiven(response))
        {
            // Reached only after ClaimGiven has added the rewards, so the items are in the bag
            // before the panel confirms.
            TheActivityPanel.theAccumulatedLogInActivityPanel.OnServerConfirm();
        }
    }

    /// <summary>A level tier, or a growth-fund tier when the fund's screen is the one open.</summary>
    private void RECEIVE_ACTIVITY_UPGRADE_GET_REWARD(ActivityGetRewardResponseProto response)
    {
        if (ClaimGiven(response))
        {
            // Reach-level and growth-fund tier claims share one reply id, so the open screen
            // decides. If the fund panel's GameObject is active, it gets the wrapped result;
            // otherwise the reach-level panel confirms with no argument.
            if (TheActivityPanel.theFoundationActivityPanel.gameObject.activeSelf)
            {
                TheActivityPanel.theFoundationActivityPanel.OnServerConfirm(new C_ActivityUpgradeGetRewardResult(response));
            }
            else
            {
                TheActivityPanel.theTimeLimitReachLevelActivityPanel.OnServerConfirm();
            }
        }
    }

    private void RECEIVE_ACTIVITY_RECHARGE_GET_REWARD(ActivityGetRewardResponseProto response)
    {
        if (ClaimGiven(response))
        {
            TheActivityPanel.theTimeLimitRechargeActivityPanel.OnServerConfirm();
        }
    }

    private void RECEIVE_ACTIVITY_ONCE_RECHARGE_GET_REWARD(ActivityGetRewardResponseProto response)
    {
        if (ClaimGiven(response))
        {
            TheActivityPanel.theTimeLimitSingleChargeActivityPanel.OnServerConfirm();
        }
    }

    /// <summary>A tier claim: adds the rewards when given, else tells the player the tier is not claimable.</summary>
    private static bool ClaimGiven(ActivityGetRewardResponseProto response)
    {
        // Closed before the result check so that both the refused and the granted path leave the
        // wait panel closed.
        GameMain.instance.LeaveWaitServerPanel();
        if (response.result != 0)
        {
            // Every non-zero result gets the same not-claimable message; the result code itself is
            // not shown.
            UIMain.Instance.PopUpSingelBtnMessageBox(LSCManager.GetLS(LSInfo.不满足条件), LSCManager.GetLS(LSInfo.所以不能领));
            return false;
        }
        AddItems(C_ActivityItem.CreateFromActivityItemProtos(response.rewards));
        return true;
    }

    private void RECEIVE_ACTIVITY_SECKILL(ActivitySeckillResponseProto response)
    {
        GameMain.instance.LeaveWaitServerPanel();
        if (response.result != 0)
        {
            // The panel learns of the failure before the message box opens. Every non-zero result
            // is reported as the purchase limit being used up.
            TheActivityPanel.theTimeLimitSecKillActivityPanel.OnServerFailedConfirm();
            UIMain.Instance.PopUpSingelBtnMessageBox(LSCManager.GetLS(LSInfo.提示), LSCManager.GetLS(LSInfo.购买次数已用完));
            return;
        }
        for (int i = 0; i < response.provide.Count; i++)
        {
            // The provide list holds the items paid for the offer. Each is subtracted from the
            // held stack with its id before the bought target is added.
            TakeItem(response.provide[i].id, response.provide[i].num);
        }
        AddItem(C_ActivityItem.CreateFromActivityItemProto(response.target).GetCItemVersion());
        TheActivityPanel.theTimeLimitSecKillActivityPanel.OnServerConfirm();
    }

    private void RECEIVE_DRAW_ACTIVITY_EQUIP(DrawActivityEquipResponseProto response)
    {
        GameMain.instance.LeaveWaitServerPanel();
        if (response.result != 0)
        {
            PopUpServerError(response.result, LSInfo.提示);
            return;
        }
        C_DrawActivityEquipmentResponse draw = new C_DrawActivityEquipmentResponse(response);
        // The server's diamond figure replaces the client's, so the draw's cost is never worked
        // out locally.
        GameData.Instance.playerInfo.Diamond = draw.diamond;
        for (int i = 0; i < draw.blockItemList.Count; i++)
        {
            // Every drawn box item goes into the bag before the lottery panel is told of the draw.
            AddItem(draw.blockItemList[i].item);
        }
        TheActivityPanel.theTimeLimitLotteryActivity.OnDrawServerConfirmed(draw);
    }

    private void RECEIVE_REFRESH_ACTIVITY_EQUIP(RefreshActivityEquipProto response)
    {
        GameMain.instance.LeaveWaitServerPanel();
        if (response.result != 0)
        {
            // PopUpServerError receives the raw result code along with the tip title.
            PopUpServerError(response.result, LSInfo.提示);
            return;
        }
        GameData.Instance.playerInfo.Diamond = response.diamond;
        List<C_Item> items = new List<C_Item>();
        for (int i = 0; i < response.item.Count; i++)
        {
            // The refreshed box contents are only converted and passed to the panel; unlike a
            // draw, none are added to the bag.
            items.Add(C_Item.CreateFromItemProto(response.item[i]));
        }
        TheActivityPanel.theTimeLimitLotteryActivity.OnRefreshServerConfirmed(items);
    }

    private void RECEIVE_ACTIVITY_RANK_INFO(ActivityRankInfoProto response)
    {
        GameMain.instance.LeaveWaitServerPanel();
        // The cache is stored even when no screen is waiting. A screen that set
        // OnRankInfoResponseAction is called afterwards and can read rankInfoCache then.
        TheActivityPanel.rankInfoCache = new C_ActivityRankInfo(response);
        if (TheActivityPanel.OnRankInfoResponseAction != null)
        {
            TheActivityPanel.OnRankInfoResponseAction();
        }
    }

    private void RECEIVE_ACTIVITY_ALTAR_PRAY(ActivityAltarResponseProto response)
    {
        GameMain.instance.LeaveWaitServerPanel();
        if (response.result != 0)
        {
            // rewardGotten tells refusals apart. A repeat prayer gets a self-closing notice;
            // anything else gets the altar-closed message with its opening times.
            if (response.rewardGotten)
            {
                UIMain.Instance.PopUpSelfDisappearPopUpPanel("[FF0000]" + LSCManager.GetLS(LSInfo.不可重复献祭));
            }
            else
            {
                UIMain.Instance.PopUpSingelBtnMessageBox(LSCManager.GetLS(LSInfo.祭坛已关闭), LSCManager.GetLS(LSInfo.祭坛已关闭_开始时间为每日12_00__14_00和18_00__20_00));
            }
            return;
        }
        // Unlike the other replies, the altar's diamonds are added to the client's count: holding
        // 500 and getting 50 leaves 550.
        GameData.Instance.playerInfo.Diamond += response.getDiamond;
        TheActivityPanel.theAccestorAltarActivityPanel.OnServerConfirm(new C_TLActivityAltarPrayResponse(response));
    }

    /// <summary>The fund bought: the diamonds left, then the fund's page again, now bought.</summary>
    private void RECEIVE_ACTIVITY_FOUNDATION_BUY(ActivityFoundationProto response)
    {
        GameMain.instance.LeaveWaitServerPanel();
        if (response.result != 0)
        {
            PopUpServerError(response.result, LSInfo.提示);
            return;
        }
        GameData.Instance.playerInfo.Diamond = response.diamond;
        // ActivityFoundationProto serves both the info and the buy reply, so the page is redrawn
        // through the same ApplyActivityInfo overload that RECEIVE_ACTIVITY_FOUNDATION_INFO uses.
        TheActivityPanel.ApplyActivityInfo(new C_ActivityFoundationInfo(response));
    }

    private void RECEIVE_COUPON_GET_REWARD(ReturnCouponInfoProto response)
    {
        GameMain.instance.LeaveWaitServerPanel();
        if (response.result != 0)
        {
            // Any non-zero result is reported as a wrong redemption code.
            UIMain.Instance.PopUpSingelBtnMessageBox(LSCManager.GetLS(LSInfo.错误), LSCManager.GetLS(LSInfo.兑换码错误));
            return;
        }
        // C_CouponReward turns the reply into its Reward list, and each entry is added to the bag
        // before the coupon panel shows it.
        C_CouponReward reward = new C_CouponReward(response);
        for (int i = 0; i < reward.Reward.Count; i++)
        {
            AddItem(reward.Reward[i]);
        }
        TheActivityPanel.theCouponActivity.OnServerConfirmed(reward);
    }

    /// <summary>
    /// The sign-in panel writes the sign-in state itself (OnServerConfirm); the items are added here,
    /// and the rows' alerts are read again from the new state.
    /// </summary>
    private void RECEIVE_CONTSIGN_SIGN(ContSignResponseProto response)
    {
        GameMain.instance.LeaveWaitServerPanel();
        if (response.result != 0)
        {
            UIMain.Instance.PopUpSingelBtnMessageBox(LSCManager.GetLS(LSInfo.提示), LSCManager.GetLS(LSInfo.明天再来));
            return;
        }
        C_ContSignResponse sign = new C_ContSignResponse(response);
        for (int i = 0; i < sign.rewardList.Count; i++)
        {
            // Items go into the bag before the panel runs. UpdateAlert must stay after
            // OnServerConfirm; placed before it, the alerts would be worked out from the state
            // before the sign-in.
            AddItem(sign.rewardList[i]);
        }
        TheActivityPanel.theSignInPanel.OnServerConfirm(sign);
        TheActivityPanel.theActivityPropRoot.UpdateAlert();
    }

    private void RECEIVE_ACTIVITY_DAILY_GIFT_CLAIM(VipGiftClaimResponseProto response)
    {
        if (GiftGiven(response))
        {
            TheActivityPanel.theVIPDailyRewardActivity.OnServerConfirmed(new C_DailyGiftResponse(response));
        }
    }

    private void RECEIVE_ACTIVITY_ONCE_GIFT_CLAIM(VipGiftClaimResponseProto response)
    {
        if (GiftGiven(response))
        {
            TheActivityPanel.theVIPSingleTimeRewardActivity.OnServerConfirmed(new C_OnceGiftResponse(response));
        }
    }

    private void RECEIVE_ACTIVITY_WEEKLY_GIFT_CLAIM(VipGiftClaimResponseProto response)
    {
        if (GiftGiven(response))
        {
            // Of the three VIP gift claims, only the weekly pack reply is used for the diamonds
            // left. The count is set before the panel confirms, so the panel sees the new figure.
            GameData.Instance.playerInfo.Diamond = response.diamond;
            TheActivityPanel.theVIPWeeklyRewardActivity.OnServerConfirmed(new C_WeeklyGiftResponse(response));
        }
    }

    private static bool GiftGiven(VipGiftClaimResponseProto response)
    {
        // Shared by the three VIP gift claims. It closes the wait panel on both paths, shows the
        // not-claimable message on any non-zero result, and otherwise adds the given items before
        // returning true.
        GameMain.instance.LeaveWaitServerPanel();
        if (response.result != 0)
        {
            UIMain.Instance.PopUpSingelBtnMessageBox(LSCManager.GetLS(LSInfo.不满足条件), LSCManager.GetLS(LSInfo.所以不能领));
            return false;
        }
        AddItems(C_ActivityItem.CreateFromActivityItemProtos(response.items));
        return true;
    }

    private void RECEIVE_ACHIEVEMENT_INFO(AchievementInfoProto response)
    {
        // No wait panel is closed here, unlike the reward claim below.
        UIMain.Instance.theAchievementPanel.ApplyInfo(new C_AchievementInfo(response));
    }

    private void RECEIVE_ACHIEVEMENT_GET_REWARD(AchievementRewardResponseProto response)
    {
        GameMain.instance.LeaveWaitServerPanel();
        if (response.result != 0)
        {
            UIMain.Instance.PopUpSingelBtnMessageBox(LSCManager.GetLS(LSInfo.不满足条件), LSCManager.GetLS(LSInfo.所以不能领));
            return;
        }
        // The achievement's reward is wrapped as C_Reward, and its Items are added one by one
        // before the panel refreshes.
        C_Reward reward = new C_Reward(response.reward);
        for (int i = 0; i < reward.Items.Count; i++)
        {
            AddItem(reward.Items[i]);
        }
        UIMain.Instance.theAchievementPanel.RefreshAfterServerConfirmClaimReward();
    }

    private static void AddItems(List<C_ActivityItem> items)
    {
        for (int i = 0; i < items.Count; i++)
        {
            // Each activity item is converted to its C_Item form before AddItem receives it.
            AddItem(items[i].GetCItemVersion());
        }
    }

    private static void TakeItem(int itemID, double num)
    {
        // Finds the first held entry with this ItemID and lowers its Num in place: holding 10 and
        // paying 3 leaves 7.
        GameData.Instance.playerInfo.Items.Items.Find(i => i.ItemID == itemID).Num -= num;
    }
}
