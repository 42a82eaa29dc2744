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
}
