using System.Collections.Generic;
using lanmetia;

/// <summary>
/// The client's data that outlives a screen: the player (playerInfo) and what screens hand to each
/// other or to the next scene.
/// </summary>
public class GameData
{
    public static GameData Instance = new GameData();

    public C_PlayerInfo playerInfo = new C_PlayerInfo();

    /// <summary>A preaching move answered while the preaching screen was closed; it replays it on opening.</summary>
    public C_BeliefGoResult goResult;
    /// <summary>The preaching boss about to be fought, its difficulty and the round's battle bonus.</summary>
    public int preachingBossID;
    public int preachingBossDifficulty;
    public int preachingBattleExtraBuffValue;

    /// <summary>The wanted boss battle the server let begin.</summary>
    public C_WantedBattleBegin wantedBattleBegin;
    /// <summary>The items dropped in the battle being fought.</summary>
    public List<C_Item> recentFightingSecretPlaceDropItemList = new List<C_Item>();

    public C_TimeLimitActivityStatus timeLimitActivityStatus = new C_TimeLimitActivityStatus();
    /// <summary>The exchange and sec-kill activities whose alert the player has already seen.</summary>
    public List<int> activityExchangeAlreadyAlertIDList = new List<int>();
    public List<int> activitySecKillAlreadyAlertIDList = new List<int>();
    /// <summary>Whether the activity screen opens on a special event, and its row (-1: none).</summary>
    public bool isSpecialEvent;
    public int specialEventID = -1;
    /// <summary>Audition mode: the recharge screens show their items without marks and descriptions.</summary>
    public bool inAuditionMode;

    public SasayakiSystem theSasayakiSystem = new SasayakiSystem();

    /// <summary>Fills the player from the enter-game data; the network part calls it on entering the game.</summary>
    public void InitPlayerInfo(EnterGameCharProto proto)
    {
        playerInfo = new C_PlayerInfo(proto);
    }
}
