using System.Collections.Generic;
using lanmetia;

/// <summary>
/// One accumulated-login tier: login days (currentNum) against the tier's days (maxNum), its
/// rewards, whether they were taken, and the event period (empty: permanent).
/// </summary>
public class C_TLActivityLoginItem
{
    public int id;
    public int currentNum;
    public int maxNum;
    public List<C_ActivityItem> reward;
    public bool rewardGotten;
    public string startTime;
    public string endTime;

    public C_TLActivityLoginItem(ActivityLoginItemProto proto)
    {
        id = proto.id;
        currentNum = proto.currentNum;
        maxNum = proto.maxNum;
        reward = C_ActivityItem.CreateFromActivityItemProtos(proto.reward);
        rewardGotten = proto.rewardGotten;
        startTime = proto.startTime;
        endTime = proto.endTime;
    }
}

/// <summary>
/// One level tier (also a growth-fund tier): progress against the target, its rewards, whether they
/// were taken, and the event period (empty: permanent).
/// </summary>
public class C_TLActivityUpgradeItem
{
    public int id;
    public int currentNum;
    public int maxNum;
    public List<C_ActivityItem> reward;
    public bool rewardGotten;
    public string startTime;
    public string endTime;

    public C_TLActivityUpgradeItem(ActivityUpgradeItemProto proto)
    {
        id = proto.id;
        currentNum = proto.currentNum;
        maxNum = proto.maxNum;
        reward = C_ActivityItem.CreateFromActivityItemProtos(proto.reward);
        rewardGotten = proto.rewardGotten;
        startTime = proto.startTime;
        endTime = proto.endTime;
    }

    public static List<C_TLActivityUpgradeItem> CreateList(List<ActivityUpgradeItemProto> protos)
    {
        List<C_TLActivityUpgradeItem> items = new List<C_TLActivityUpgradeItem>();
        for (int i = 0; i < protos.Count; i++)
        {
            items.Add(new C_TLActivityUpgradeItem(protos[i]));
        }
        return items;
    }
}

/// <summary>
/// One accumulated-recharge tier: the amount recharged in the event against the tier's amount, its
/// rewards, whether they were taken, and the event period (empty: permanent). It comes in the level
/// tiers' contract, as the growth fund's tiers do.
/// </summary>
public class C_TLRechargeItem : C_TLActivityUpgradeItem
{
    public C_TLRechargeItem(ActivityUpgradeItemProto proto) : base(proto)
    {
    }
}

/// <summary>
/// One single-recharge tier: each recharge of needRechargeNum earns a claim, up to maxNum; currentNum
/// claims are earned and waiting, rewardGotten claims are taken.
/// </summary>
public class C_ActivitySingleChargeItem
{
    public int id;
    public int needRechargeNum;
    public int currentNum;
    public int maxNum;
    public int rewardGotten;
    public List<C_ActivityItem> reward;
    public string startTime;
    public string endTime;

    public C_ActivitySingleChargeItem(ActivitySpendItemProto proto)
    {
        id = proto.id;
        needRechargeNum = proto.needRechargeNum;
        currentNum = proto.currentNum;
        maxNum = proto.maxNum;
        rewardGotten = proto.rewardGotten;
        reward = C_ActivityItem.CreateFromActivityItemProtos(proto.reward);
        startTime = proto.startTime;
        endTime = proto.endTime;
    }
}

/// <summary>
/// One flash-sale offer: the target bought with the provide items, currentNum of maxNum sold,
/// whether this player bought it, its opening time (ms since 1970) and its end text.
/// </summary>
public class C_TLSecKillItem
{
    public int id;
    public int currentNum;
    public int maxNum;
    public bool bought;
    public C_ActivityItem target;
    public List<C_ActivityItem> provide;
    public long singleStartTime;
    public string endTime;

    public C_TLSecKillItem(ActivitySeckillItemProto proto)
    {
        id = proto.id;
        currentNum = proto.currentNum;
        maxNum = proto.maxNum;
        bought = proto.bought;
        target = C_ActivityItem.CreateFromActivityItemProto(proto.target);
        provide = C_ActivityItem.CreateFromActivityItemProtos(proto.provide);
        singleStartTime = proto.singleStartTime;
        endTime = proto.endTime;
    }
}

/// <summary>
/// The answer to a level or growth-fund tier claim: which tier of which activity, and what it gave.
/// </summary>
public class C_ActivityUpgradeGetRewardResult
{
    public int mainID;
    public int id;
    public List<C_ActivityItem> rewardList;

    public C_ActivityUpgradeGetRewardResult(ActivityGetRewardResponseProto proto)
    {
        mainID = proto.mainId;
        id = proto.id;
        rewardList = C_ActivityItem.CreateFromActivityItemProtos(proto.rewards);
    }
}

/// <summary>The growth fund's own page: its tiers and whether the player bought the fund.</summary>
public class C_ActivityFoundationInfo
{
    public int mainID;
    public bool isBuy;
    public List<C_TLActivityUpgradeItem> itemList;

    public C_ActivityFoundationInfo(ActivityFoundationProto proto)
    {
        mainID = proto.mainId;
        isBuy = proto.isBuy;
        itemList = C_TLActivityUpgradeItem.CreateList(proto.items);
    }
}

/// <summary>
/// The growth fund's buyers page: tiers reached by the number of funds bought on the server
/// (totalBuyNum), and whether the player bought one.
/// </summary>
public class C_ActivityFoundationNumProto
{
    public int mainID;
    public bool isBuy;
    public int totalBuyNum;
    public List<C_TLActivityUpgradeItem> itemList;

    public C_ActivityFoundationNumProto(ActivityFoundationNumProto proto)
    {
        mainID = proto.mainId;
        isBuy = proto.isBuy;
        totalBuyNum = proto.totalBuyNum;
        itemList = C_TLActivityUpgradeItem.CreateList(proto.items);
    }
}
