using System.Collections.Generic;
using lanmetia;

/// <summary>
/// The player's wanted (bounty) state: the bosses the player found (wantedList) and those shared
/// with the player (shareList), the kill rewards with the ids already claimed, the player's kill
/// count and the tickets bought with diamonds today (diamondTimes).
/// </summary>
public class C_Wanted
{
    public List<C_WantedBoss> wantedList = new List<C_WantedBoss>();
    public List<C_WantedBoss> shareList = new List<C_WantedBoss>();
    public List<C_WantedReward> rewardList = new List<C_WantedReward>();
    public List<int> alreadyGotList = new List<int>();
    public int killNum;
    public int diamondTimes;

    public C_Wanted()
    {
    }

    public C_Wanted(WantedProto proto)
    {
        for (int i = 0; i < proto.wantedList.Count; i++)
        {
            wantedList.Add(new C_WantedBoss(proto.wantedList[i]));
        }
        for (int i = 0; i < proto.shareList.Count; i++)
        {
            shareList.Add(new C_WantedBoss(proto.shareList[i]));
        }
        for (int i = 0; i < proto.rewardList.Count; i++)
        {
            rewardList.Add(new C_WantedReward(proto.rewardList[i]));
        }
        alreadyGotList.AddRange(proto.alreadyGotList);
        killNum = proto.killNum;
        diamondTimes = proto.diamondTimes;
    }

    /// <summary>The boss of that instance on the player's wanted list or boss list; null when on neither.</summary>
    public C_WantedBoss GetBoss(int instanceID)
    {
        C_WantedBoss boss = wantedList.Find(b => b.instanceID == instanceID);
        return boss != null ? boss : shareList.Find(b => b.instanceID == instanceID);
    }

    /// <summary>
    /// A battle begun on a boss the player found moves it from the wanted list to the boss list, where
    /// it stays until killed, escaped or taken off.
    /// </summary>
    public void BeginBattle(int instanceID)
    {
        C_WantedBoss boss = wantedList.Find(b => b.instanceID == instanceID);
        if (boss != null)
        {
            wantedList.Remove(boss);
            shareList.Add(boss);
        }
    }

    /// <summary>A battle's end: the kill count, and a boss killed leaves the boss list.</summary>
    public void EndBattle(C_WantedBattleEnd result)
    {
        killNum = result.killNum;
        if (result.bossCurHp <= 0)
        {
            shareList.RemoveAll(b => b.instanceID == result.instanceID);
        }
    }

    /// <summary>Kill rewards reached by the kill count and not claimed yet.</summary>
    public int AlertNumOnReward()
    {
        int num = 0;
        for (int i = 0; i < rewardList.Count; i++)
        {
            if (rewardList[i].killNum <= killNum && !alreadyGotList.Contains(rewardList[i].id))
            {
                num++;
            }
        }
        return num;
    }

    /// <summary>Shared bosses that are killed and that the player attacked: their reward waits.</summary>
    public int AlertNumOnBossList()
    {
        int num = 0;
        for (int i = 0; i < shareList.Count; i++)
        {
            if (shareList[i].curHp <= 0 && shareList[i].isAttack)
            {
                num++;
            }
        }
        return num;
    }
}

/// <summary>
/// One wanted boss: which (instanceID) and of what kind (bossID), its level, rarity, health, the time
/// it escapes (milliseconds since 1970), who found and who killed it, and whether the player
/// attacked it.
/// </summary>
public class C_WantedBoss
{
    public int instanceID;
    public int bossID;
    public int level;
    public int rarity;
    public BigDecimal maxHp;
    public BigDecimal curHp;
    public long escapeTime;
    public string finderName = string.Empty;
    public string killerName = string.Empty;
    public bool isAttack;

    public C_WantedBoss(WantedBossDetailProto proto)
    {
        ApplyInfo(proto);
    }

    /// <summary>Takes the boss's values as the server sent them (a change keeps the same object).</summary>
    public void ApplyInfo(WantedBossDetailProto proto)
    {
        instanceID = proto.instId;
        bossID = proto.bossId;
        level = proto.level;
        rarity = proto.quality;
        // The text twins carry values a double cannot hold; they win when sent.
        maxHp = proto.initHPBig.Length > 0 ? BigDecimal.Parse(proto.initHPBig) : (BigDecimal)proto.initHP;
        curHp = proto.curHPBig.Length > 0 ? BigDecimal.Parse(proto.curHPBig) : (BigDecimal)proto.curHP;
        escapeTime = proto.escapeTime;
        finderName = proto.finderName;
        killerName = proto.killerName;
        isAttack = proto.isAttend;
    }
}

/// <summary>One kill reward: the kill count it needs, its items and whether it is claimed.</summary>
public class C_WantedReward
{
    public int id;
    public int killNum;
    public List<C_Item> rewards = new List<C_Item>();
    public bool hasGot;

    public C_WantedReward(WantedRewardProto proto)
    {
        id = proto.id;
        killNum = proto.killNum;
        for (int i = 0; i < proto.rewards.Count; i++)
        {
            rewards.Add(C_Item.CreateFromItemProto(proto.rewards[i]));
        }
    }
}
