/// <summary>
/// The one table of game-socket message ids: NetSender writes them, the response dispatcher reads them
/// and the stand-in server answers by them. Each frame carries one id and the protobuf body named beside it.
/// Later screens add their requests and replies at the end; a number is never reused.
/// </summary>
public enum MessageID
{
    /// <summary>client: LoginRequestProto (account type, encrypted account and password, server id)</summary>
    LOGIN = 1,
    /// <summary>server: LoginResponseProto (result: 0 entered, 1 no character yet, below 0 an error code)</summary>
    LOGIN_RESULT = 2,
    /// <summary>client: CreateCharRequestProto (name, isMale)</summary>
    CREATE_CHAR = 3,
    /// <summary>server: CreateCharResponseProto (result: 1 created, 0 name taken, below 0 an error code)</summary>
    CREATE_CHAR_RESULT = 4,
    /// <summary>server: EnterGameCharProto, the player's whole state, after a login or a creation that entered</summary>
    ENTER_GAME_CHAR = 5,

    // The activity centre and its reward screens: 100-199.
    /// <summary>client: no body; asks for the activity list</summary>
    ENTER_ACTIVITY = 100,
    /// <summary>server: EnterActivityResponseProto, the running activities</summary>
    ENTER_ACTIVITY_RESULT = 101,
    /// <summary>client: ActivityInfoRequestProto (mainId); answered by the INFO reply of that activity's kind</summary>
    ACTIVITY_INFO = 102,
    /// <summary>server: ActivityLoginProto, an accumulated-login activity</summary>
    ACTIVITY_LOGIN_INFO = 103,
    /// <summary>server: ActivityUpgradeProto, a reach-level activity</summary>
    ACTIVITY_UPGRADE_INFO = 104,
    /// <summary>server: ActivityUpgradeProto, an accumulated-recharge activity (the level tiers' layout)</summary>
    ACTIVITY_RECHARGE_INFO = 105,
    /// <summary>server: ActivitySpendProto, a single-recharge activity</summary>
    ACTIVITY_ONCE_RECHARGE_INFO = 106,
    /// <summary>server: ActivitySeckillProto, a flash-sale activity</summary>
    ACTIVITY_SECKILL_INFO = 107,
    /// <summary>server: ActivityEquipResponseProto, a lottery activity (its rare items follow as ACTIVITY_SPECIAL_ITEM_CHANGE)</summary>
    ACTIVITY_EQUIP_INFO = 108,
    /// <summary>server: ActivitySpecialItemChangeProto, every rare item of a lottery and how many are left</summary>
    ACTIVITY_SPECIAL_ITEM_CHANGE = 109,
    /// <summary>server: ActivityAltarInfoProto, the altar's windows</summary>
    ACTIVITY_ALTAR_INFO = 110,
    /// <summary>server: ActivityFoundationProto, the growth fund's own page</summary>
    ACTIVITY_FOUNDATION_INFO = 111,
    /// <summary>server: VipGiftProto, the VIP daily gifts</summary>
    ACTIVITY_DAILY_GIFT_INFO = 112,
    /// <summary>server: VipGiftProto, the VIP one-time gifts</summary>
    ACTIVITY_ONCE_GIFT_INFO = 113,
    /// <summary>server: VipGiftProto, the VIP weekly packs</summary>
    ACTIVITY_WEEKLY_GIFT_INFO = 114,
    /// <summary>client: ActivityGetRewardRequestProto (mainId, tier id)</summary>
    ACTIVITY_TLALOGIN_GET_REWARD = 115,
    /// <summary>server: ActivityGetRewardResponseProto (result 0 claimed)</summary>
    ACTIVITY_TLALOGIN_GET_REWARD_RESULT = 116,
    /// <summary>client: ActivityGetRewardRequestProto, a reach-level or growth-fund tier</summary>
    ACTIVITY_UPGRADE_GET_REWARD = 117,
    /// <summary>server: ActivityGetRewardResponseProto</summary>
    ACTIVITY_UPGRADE_GET_REWARD_RESULT = 118,
    /// <summary>client: ActivityGetRewardRequestProto</summary>
    ACTIVITY_RECHARGE_GET_REWARD = 119,
    /// <summary>server: ActivityGetRewardResponseProto</summary>
    ACTIVITY_RECHARGE_GET_REWARD_RESULT = 120,
    /// <summary>client: ActivityGetRewardRequestProto</summary>
    ACTIVITY_ONCE_RECHARGE_GET_REWARD = 121,
    /// <summary>server: ActivityGetRewardResponseProto</summary>
    ACTIVITY_ONCE_RECHARGE_GET_REWARD_RESULT = 122,
    /// <summary>client: ActivitySeckillRequestProto (mainId, offer id, provide item ids)</summary>
    ACTIVITY_SECKILL = 123,
    /// <summary>server: ActivitySeckillResponseProto (result 0 bought)</summary>
    ACTIVITY_SECKILL_RESULT = 124,
    /// <summary>client: DrawActivityEquipRequestProto (tab id, box 1-6, 0 takes all)</summary>
    DRAW_ACTIVITY_EQUIP = 125,
    /// <summary>server: DrawActivityEquipResponseProto (result 0 drawn)</summary>
    DRAW_ACTIVITY_EQUIP_RESULT = 126,
    /// <summary>client: ActivityInfoRequestProto (tab id)</summary>
    REFRESH_ACTIVITY_EQUIP = 127,
    /// <summary>server: RefreshActivityEquipProto (result 0: the new box items)</summary>
    REFRESH_ACTIVITY_EQUIP_RESULT = 128,
    /// <summary>client: ActivityInfoRequestProto (tab id)</summary>
    ACTIVITY_RANK_INFO = 129,
    /// <summary>server: ActivityRankInfoProto</summary>
    ACTIVITY_RANK_INFO_RESULT = 130,
    /// <summary>client: ActivityAltarRequestProto (window id)</summary>
    ACTIVITY_ALTAR_PRAY = 131,
    /// <summary>server: ActivityAltarResponseProto (result 0 given)</summary>
    ACTIVITY_ALTAR_PRAY_RESULT = 132,
    /// <summary>client: ActivityInfoRequestProto; answered by ACTIVITY_FOUNDATION_INFO</summary>
    ACTIVITY_FOUNDATION_GET_INFO = 133,
    /// <summary>client: ActivityInfoRequestProto; answered by ACTIVITY_FOUNDATION_NUM_INFO</summary>
    ACTIVITY_FOUNDATION_GET_NUM_INFO = 134,
    /// <summary>server: ActivityFoundationNumProto, the growth fund's buyers page</summary>
    ACTIVITY_FOUNDATION_NUM_INFO = 135,
    /// <summary>client: ActivityInfoRequestProto</summary>
    ACTIVITY_FOUNDATION_BUY = 136,
    /// <summary>server: ActivityFoundationProto (result 0 bought; diamond: diamonds left)</summary>
    ACTIVITY_FOUNDATION_BUY_RESULT = 137,
    /// <summary>client: GetCouponFromManagerProto (server id, player id, code)</summary>
    COUPON_GET_REWARD = 138,
    /// <summary>server: ReturnCouponInfoProto (result 0 redeemed; rewardStr the items)</summary>
    COUPON_GET_REWARD_RESULT = 139,
    /// <summary>client: ContSignRequestProto (day)</summary>
    CONTSIGN_SIGN = 140,
    /// <summary>server: ContSignResponseProto (result 0 signed)</summary>
    CONTSIGN_SIGN_RESULT = 141,
    /// <summary>client: VipGiftClaimRequestProto (VIP level)</summary>
    ACTIVITY_DAILY_GIFT_CLAIM = 142,
    /// <summary>server: VipGiftClaimResponseProto (result 0 given)</summary>
    ACTIVITY_DAILY_GIFT_CLAIM_RESULT = 143,
    /// <summary>client: VipGiftClaimRequestProto</summary>
    ACTIVITY_ONCE_GIFT_CLAIM = 144,
    /// <summary>server: VipGiftClaimResponseProto</summary>
    ACTIVITY_ONCE_GIFT_CLAIM_RESULT = 145,
    /// <summary>client: VipGiftClaimRequestProto</summary>
    ACTIVITY_WEEKLY_GIFT_CLAIM = 146,
    /// <summary>server: VipGiftClaimResponseProto (diamond: diamonds left)</summary>
    ACTIVITY_WEEKLY_GIFT_CLAIM_RESULT = 147,
    /// <summary>client: no body; asks for the achievements</summary>
    ACHIEVEMENT_INFO = 148,
    /// <summary>server: AchievementInfoProto</summary>
    ACHIEVEMENT_INFO_RESULT = 149,
    /// <summary>client: AchievementRewardRequestProto (achievement id)</summary>
    ACHIEVEMENT_GET_REWARD = 150,
    /// <summary>server: AchievementRewardResponseProto (result 0 given)</summary>
    ACHIEVEMENT_GET_REWARD_RESULT = 151,

    // Wish, wish ranking and soul transfer (200-249).
    /// <summary>client: no body; asks for the wish ranking as the wish screen opens</summary>
    WISH_RANK = 200,
    /// <summary>server: WishRankProto (the ranked fragments and the player's own wishes: rank, itemId, server total as itemNum, myNum)</summary>
    WISH_RANK_RESULT = 201,
    /// <summary>client: WishRequestProto (the fragment item wished for)</summary>
    WISH_ITEM = 202,
    /// <summary>server: WishResponseProto (result: 0 wished, below 0 an error code; the player's diamonds, wish tokens and wishes bought today; the item's counts; the changed ranks)</summary>
    WISH_ITEM_RESULT = 203,
    /// <summary>client: SoulConvertRequestProto (source and target fragment items, how many)</summary>
    SOUL_CONVERT = 204,
    /// <summary>server: SoulConvertResponseProto (result: 0 moved, below 0 an error code; both fragment counts and the diamonds after)</summary>
    SOUL_CONVERT_RESULT = 205,

    // The wanted boss: 250-299.
    /// <summary>client: WantedRefreshRequestProto (costType: 22 a refresh token, 0 100 diamonds)</summary>
    WANTED_REFRESH = 250,
    /// <summary>server: WantedRefreshResponseProto (result 0: the new wanted list, diamonds and bag changes; below 0 an error code)</summary>
    WANTED_REFRESH_RESULT = 251,
    /// <summary>client: WantedBattleBeginRequestProto (instId, battleType: the tickets the fight takes, costType: 1 tickets, 2 diamonds for those missing)</summary>
    WANTED_BATTLE_BEGIN = 252,
    /// <summary>server: WantedBattleBeginResponseProto (result 0: the boss fought, diamonds, bag and diamond purchases; below 0 an error code)</summary>
    WANTED_BATTLE_BEGIN_RESULT = 253,
    /// <summary>client: WantedBattleEndRequestProto (instId, the boss's HP before and after the battle, the player's HP)</summary>
    WANTED_BATTLE_END = 254,
    /// <summary>server: WantedBattleEndResponseProto (result 0: the boss's HP left, the rewards, the kill count; below 0 an error code)</summary>
    WANTED_BATTLE_END_RESULT = 255,
    /// <summary>client: WantedBossShareRequestProto (instId of the boss the player found)</summary>
    WANTED_SHARE = 256,
    /// <summary>server: WantedBossShareResponseProto (result 0: shared; below 0 an error code)</summary>
    WANTED_SHARE_RESULT = 257,
    /// <summary>client: BossOperateRequestProto (instId of a killed or escaped boss to take off the boss list, isAuto)</summary>
    BOSS_OPERATE = 258,
    /// <summary>server: BossOperateResponseProto (result 0: taken off, the reward of a killed boss the player attacked; below 0 an error code)</summary>
    BOSS_OPERATE_RESULT = 259,
    /// <summary>client: WantedDamageRewardRequestProto (id of the kill-count reward)</summary>
    WANTED_DAMAGE_REWARD = 260,
    /// <summary>server: WantedDamageRewardResponseProto (result 0: the reward given; below 0 an error code)</summary>
    WANTED_DAMAGE_REWARD_RESULT = 261,
    /// <summary>client: RankListRequestProto (rankType 3: the wanted boss damage ranking)</summary>
    RANK_LIST = 262,
    /// <summary>server: RankListResponseProto (the player's own row, then the ranked rows)</summary>
    RANK_LIST_RESULT = 263,
    /// <summary>server, unasked: BossInfoChangeProto (a boss on the player's lists changed; changeType 2)</summary>
    BOSS_INFO_CHANGE = 264,

    // The preaching board (300-349).
    /// <summary>client: BeliefGoRequestProto (diceType 1 a die, 2 a controlled die of mobileDiceValue)</summary>
    BELIEF_GO = 300,
    /// <summary>server: BeliefGoResultProto (result 0 moved; below 0 refused: no dice, a boss or build waiting)</summary>
    BELIEF_GO_RESULT = 301,
    /// <summary>client: IntIntProto (intValue1: 1 a die, 2 a controlled die)</summary>
    BELIEF_BUY_DICE = 302,
    /// <summary>server: BeliefBuyDiceResponseProto (result 0 bought; below 0 refused: VIP limit, diamonds)</summary>
    BELIEF_BUY_DICE_RESULT = 303,
    /// <summary>client: BeliefUpgradeSturctureRequestProto (the block; specialSturctureType on a big block, 0 otherwise)</summary>
    BELIEF_BUILD = 304,
    /// <summary>server: BeliefUpgradeSturctureResponseProto</summary>
    BELIEF_BUILD_RESULT = 305,
    /// <summary>client: IntIntProto (intValue1: 1 patrol, 2 advanced patrol that builds as it goes)</summary>
    BELIEF_TRAVEL = 306,
    /// <summary>server: BeliefTravelResultProto (the moves and the buildings of the patrol)</summary>
    BELIEF_TRAVEL_RESULT = 307,
    /// <summary>client: BeliefFightEndRequestProto (the boss block, the battle, isBribe)</summary>
    BELIEF_FIGHT_END = 308,
    /// <summary>server: BeliefFigheEndResponseProto (the block's move result afterwards, the items won)</summary>
    BELIEF_FIGHT_END_RESULT = 309,

    // Recharge, VIP, first-charge reward, month cards and stamina: 350-399.
    /// <summary>server, unasked: RechargeResponseProto, a diamond pack paid (the billing platform told the server) or dice bought: the player's diamonds, VIP level and experience, pack prices bought, first-charge flag</summary>
    RECHARGE_RESULT = 350,
    /// <summary>server, unasked: BuyMonthCardResponseProto, a month card paid: the card's id and the time it runs until</summary>
    BUY_MONTH_CARD_RESULT = 351,
    /// <summary>client: no body; claims the first-charge reward</summary>
    CLAIM_FIRST_CHARGE_REWARD = 352,
    /// <summary>server: FirstChargeRewardResponseProto (result 0: the items given; below 0 an error code)</summary>
    CLAIM_FIRST_CHARGE_REWARD_RESULT = 353,
    /// <summary>client: ItemUseProto (itemId, num, itemIndex); item 200001, the stamina potion, gives stamina</summary>
    ITEM_USE = 354,
    /// <summary>server: ItemUseResponseProto (result 0: the item's count left; below 0 an error code)</summary>
    ITEM_USE_RESULT = 355,
    /// <summary>client: BuyTimesRequestProto (type 1: stamina, paid in diamonds at the consume table's price)</summary>
    BUY_TIMES = 356,
    /// <summary>server: BuyTimesResponseProto (result 0: purchases of the type today, diamonds after; below 0 an error code)</summary>
    BUY_TIMES_RESULT = 357,
}
