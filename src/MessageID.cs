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
}
