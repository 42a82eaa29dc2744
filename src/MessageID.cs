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
}
