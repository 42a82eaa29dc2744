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

    // The wanted boss (issue 9): 250-299.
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
}
