/*
 * Builds the requests for the activity centre, its reward screens and the achievements, and passes
 * each to Send with its MessageID. Most requests carry only an activity ID, an activity ID plus an
 * entry ID, or a VIP level. Three private builders make those shapes, and several MessageIDs share
 * each one; the remaining requests build their own proto. Requests with no parameters send a null
 * body.
 */
using System.Collections.Generic;
using lanmetia;

/// <summary>
/// The requests of the activity centre, its reward screens and the achievements.
/// </summary>
public partial class NetSender
{
    public void SEND_ENTER_ACTIVITY()
    {
        Send(MessageID.ENTER_ACTIVITY, null);
    }

    /// <summary>Asks for one activity's state; the reply of its kind opens its screen.</summary>
    public void SEND_ACTIVITY_INFO(int mainID)
    {
        Send(MessageID.ACTIVITY_INFO, ByMainID(mainID));
    }

    public void SEND_ACTIVITY_TLALOGIN_GET_REWARD(int mainID, int id)
    {
        // The login, upgrade, recharge and single-recharge claims send identical
        // ActivityGetRewardRequestProto bodies; only the MessageID tells them apart.
        Send(MessageID.ACTIVITY_TLALOGIN_GET_REWARD, Claim(mainID, id));
    }

    public void SEND_ACTIVITY_UPGRADE_GET_REWARD(int mainID, int id)
    {
        Send(MessageID.ACTIVITY_UPGRADE_GET_REWARD, Claim(mainID, id));
    }

    public void SEND_ACTIVITY_RECHARGE_GET_REWARD(int mainID, int id)
    {
        Send(MessageID.ACTIVITY_RECHARGE_GET_REWARD, Claim(mainID, id));
    }

    public void Send_ActivityOnceRechargeGetReward(int mainID, int id)
    {
        Send(MessageID.ACTIVITY_ONCE_RECHARGE_GET_REWARD, Claim(mainID, id));
    }

    /// <summary>Buys flash-sale offer id of the activity mainID with the cost items named.</summary>
    public void SEND_ACTIVITY_SECKILL(int id, List<int> provideIDList, int mainID)
    {
        ActivitySeckillRequestProto request = new ActivitySeckillRequestProto();
        request.mainId = mainID;
        request.id = id;
        // The cost item IDs are copied into the request in the caller's order.
        request.provideIds.AddRange(provideIDList);
        Send(MessageID.ACTIVITY_SECKILL, request);
    }

    /// <summary>Opens lottery box block (1 to 6), or all six with block 0.</summary>
    public void SEND_DRAW_ACTIVITY_EQUIP(int tabID, int block)
    {
        DrawActivityEquipRequestProto request = new DrawActivityEquipRequestProto();
        request.tabId = tabID;
        request.block = block;
        Send(MessageID.DRAW_ACTIVITY_EQUIP, request);
    }

    public void SEND_REFRESH_ACTIVITY_EQUIP(int tabID)
    {
        // The tab ID goes into the request's mainId field through ByMainID.
        Send(MessageID.REFRESH_ACTIVITY_EQUIP, ByMainID(tabID));
    }

    public void SEND_ACTIVITY_RANK_INFO(int tabID)
    {
        Send(MessageID.ACTIVITY_RANK_INFO, ByMainID(tabID));
    }

    public void SEND_ACTIVITY_ALTAR_PRAY(int id)
    {
        ActivityAltarRequestProto request = new ActivityAltarRequestProto();
        // The altar request names its activity in activityId rather than mainId.
        request.activityId = id;
        Send(MessageID.ACTIVITY_ALTAR_PRAY, request);
    }

    public void SendActivityGetFoundationInfo(int mainID)
    {
        // The three foundation requests (info, count info and buy) each send only the activity ID,
        // built by ByMainID.
        Send(MessageID.ACTIVITY_FOUNDATION_GET_INFO, ByMainID(mainID));
    }

    public void SendActivityGetFoundtionNuminfo(int mainID)
    {
        Send(MessageID.ACTIVITY_FOUNDATION_GET_NUM_INFO, ByMainID(mainID));
    }

    public void SendActivityFoundationBuy(int mainID)
    {
        Send(MessageID.ACTIVITY_FOUNDATION_BUY, ByMainID(mainID));
    }

    public void SEND_COUPON_GET_REWARD(string couponCode)
    {
        GetCouponFromManagerProto request = new GetCouponFromManagerProto();
        // The server and player IDs come from GameDefine and GameData, so the player's info must
        // already be loaded when this is sent.
        request.serverId = GameDefine.SERVER_ID;
        request.playerId = GameData.Instance.playerInfo.ID;
        request.couponCode = couponCode;
        Send(MessageID.COUPON_GET_REWARD, request);
    }

    public void SEND_CONTSIGN_SIGN(int day)
    {
        ContSignRequestProto request = new ContSignRequestProto();
        request.day = day;
        Send(MessageID.CONTSIGN_SIGN, request);
    }

    public void SEND_ACTIVITY_DAILY_GIFT_CLAIM(int vipLevel)
    {
        // The daily, once and weekly gift claims share one body holding the VIP level; the
        // MessageID picks which gift is claimed.
        Send(MessageID.ACTIVITY_DAILY_GIFT_CLAIM, Gift(vipLevel));
    }

    public void SEND_ACTIVITY_ONCE_GIFT_CLAIM(int vipLevel)
    {
        Send(MessageID.ACTIVITY_ONCE_GIFT_CLAIM, Gift(vipLevel));
    }

    public void SEND_ACTIVITY_WEEKLY_GIFT_CLAIM(int vipLevel)
    {
        Send(MessageID.ACTIVITY_WEEKLY_GIFT_CLAIM, Gift(vipLevel));
    }

    public void SEND_ACHIEVEMENT_INFO()
    {
        Send(MessageID.ACHIEVEMENT_INFO, null);
    }

    public void SEND_ACHIEVEMENT_GET_REWARD(int id)
    {
        AchievementRewardRequestProto request = new AchievementRewardRequestProto();
        request.id = id;
        Send(MessageID.ACHIEVEMENT_GET_REWARD, request);
    }

    /// <summary>
    /// Shared body for the requests keyed by one activity or tab ID.
    /// </summary>
    private static ActivityInfoRequestProto ByMainID(int mainID)
    {
        ActivityInfoRequestProto request = new ActivityInfoRequestProto();
        request.mainId = mainID;
        return request;
    }

    /// <summary>
    /// Shared body for reward claims, holding the activity ID and the entry ID within it.
    /// </summary>
    private static ActivityGetRewardRequestProto Claim(int mainID, int id)
    {
        ActivityGetRewardRequestProto request = new ActivityGetRewardRequestProto();
        request.mainId = mainID;
        request.id = id;
        return request;
    }

    /// <summary>
    /// The VIP level goes into the request's level field.
    /// </summary>
    private static VipGiftClaimRequestProto Gift(int vipLevel)
    {
        VipGiftClaimRequestProto request = new VipGiftClaimRequestProto();
        request.level = vipLevel;
        return request;
    }
}
