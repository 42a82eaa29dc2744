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

    // Recharge, VIP, first-charge reward, month cards and stamina (issue 11): 350-399.
    /// <summary>server, unasked: RechargeResponseProto, a diamond pack paid (the billing platform told the server): the player's diamonds, VIP level and experience, pack prices bought, first-charge flag</summary>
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
