using System.IO;
using GameServer;
using lanmetia;
using ProtoBuf;
using Xunit;

public class GameDataTests
{
    /// <summary>The stand-in server's enter-game data for a new character, as it comes off the wire.</summary>
    private static EnterGameCharProto SeededEnterGame()
    {
        ConfigTables.Init();
        ServerState state = ServerState.Load(Path.Combine(StandInServer.DataFolder, "Seed.txt"));
        EnterGameCharProto player = state.CreateChar(state.AddAccount("gd", "pw", false), 1, "Gd", true);
        return Serializer.DeepClone(player);
    }

    [Fact]
    public void PlayerFromEnterGameAnswersItemsVipWeaponSplitAndWantedAlerts()
    {
        GameData.Instance.InitPlayerInfo(SeededEnterGame());
        C_PlayerInfo player = GameData.Instance.playerInfo;

        Assert.Equal(5, player.GetItemNum(50007));
        Assert.Equal(0, player.GetItemNum(99999));
        // No purchase is seeded: VIP 0, no first charge, no pack bought.
        Assert.Equal(0, player.vipLevel);
        Assert.Equal(0, player.vipExp);
        Assert.False(player.VIPFirstCanClaim);
        Assert.Equal(4, player.vipMonthInfoList[3].id);
        Assert.Empty(player.doubleAmountEverBoughtList);

        Assert.Equal(new[] { 1001 }, player.equippedWeaponList.ConvertAll(w => w.ItemID).ToArray());
        Assert.Equal(new[] { 1002, 1003 }, player.notEquipppedWeaponList.ConvertAll(w => w.ItemID).ToArray());
        Assert.Equal(1003, Assert.Single(player.GetAllWeaponOnRetinue()).ItemID);
        C_Retinue carried = Assert.Single(player.GetAllRetinueOnRetinue());
        player.PreProccessRetinueList();
        Assert.Equal(-1, carried.relatedFormationID);

        // Reward 2 (3 kills) is reached by 4 kills and not claimed; reward 1 is claimed, reward 3 needs 10.
        Assert.Equal(1, player.wantedInfo.AlertNumOnReward());
        // Of the shared bosses only the killed one the player attacked waits for its reward.
        Assert.Equal(1, player.wantedInfo.AlertNumOnBossList());
    }

    [Fact]
    public void SignInRewardIsClaimableTodayOrThroughTheVipBonusOnly()
    {
        GameData.Instance.InitPlayerInfo(SeededEnterGame());
        // Last signed yesterday: day 3 (unclaimed) is reached by today's sign-in.
        Assert.True(GameData.Instance.theSasayakiSystem.CanClaimSignInReward());

        GameData.Instance.playerInfo.ContSign.lastSignDay = ServerState.Today();
        // Signed today: only day 2's VIP 2 bonus is left, for a VIP 2 player only.
        Assert.False(GameData.Instance.theSasayakiSystem.CanClaimSignInReward());
        GameData.Instance.playerInfo.vipLevel = 2;
        Assert.True(GameData.Instance.theSasayakiSystem.CanClaimSignInReward());
    }
}
