using lanmetia;

/// <summary>The wanted boss requests; their replies are in NetReceiver.Wanted.cs.</summary>
public partial class NetSender
{
    /// <summary>costType: 22 pays with a refresh token, 0 with 100 diamonds.</summary>
    public void SendRefreshWantedList(int costType)
    {
        WantedRefreshRequestProto request = new WantedRefreshRequestProto();
        request.costType = costType;
        Send(MessageID.WANTED_REFRESH, request);
    }

    /// <summary>battleType: the tickets the fight takes (1 normal, 3 forced); costType: 1 tickets, 2 diamonds for those missing.</summary>
    public void SendBeginWantedBoss(int instanceID, int battleType, int costType)
    {
        WantedBattleBeginRequestProto request = new WantedBattleBeginRequestProto();
        request.instId = instanceID;
        request.battleType = battleType;
        request.costType = costType;
        Send(MessageID.WANTED_BATTLE_BEGIN, request);
    }

    /// <summary>The battle's end: the boss's HP when it began and now, and the player's HP now.</summary>
    public void SendWantedBattleEnd(int instanceID, BigDecimal beforeBattleHp, BigDecimal bossCurHp, BigDecimal playerCurHp)
    {
        WantedBattleEndRequestProto request = new WantedBattleEndRequestProto();
        request.instId = instanceID;
        request.beforeBattleHP = (double)beforeBattleHp;
        request.curHP = (double)bossCurHp;
        request.playerCurHP = (double)playerCurHp;
        request.beforeBattleHPBig = beforeBattleHp.ToString();
        request.curHPBig = bossCurHp.ToString();
        request.playerCurHPBig = playerCurHp.ToString();
        Send(MessageID.WANTED_BATTLE_END, request);
    }

    public void SendShareWanted(int instanceID)
    {
        WantedBossShareRequestProto request = new WantedBossShareRequestProto();
        request.instId = instanceID;
        Send(MessageID.WANTED_SHARE, request);
    }

    /// <summary>Takes a killed or escaped boss off the boss list; isAuto when the client clears it by itself.</summary>
    public void SendBossOperate(int instanceID, bool isAuto)
    {
        BossOperateRequestProto request = new BossOperateRequestProto();
        request.instId = instanceID;
        request.isAuto = isAuto;
        Send(MessageID.BOSS_OPERATE, request);
    }

    public void SendWantedDamageReward(int id)
    {
        WantedDamageRewardRequestProto request = new WantedDamageRewardRequestProto();
        request.id = id;
        Send(MessageID.WANTED_DAMAGE_REWARD, request);
    }

    /// <summary>rankType 3: the wanted boss damage ranking.</summary>
    public void SendRankList(int rankType)
    {
        RankListRequestProto request = new RankListRequestProto();
        request.rankType = rankType;
        Send(MessageID.RANK_LIST, request);
    }
}
