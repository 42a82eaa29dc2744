using System.Collections.Generic;
using lanmetia;

/// <summary>
/// The lottery activity (tab tabID): the boxes' items, the boxes drawn this round, free draws left,
/// the player's score and rank, the event period and the rank rewards.
/// </summary>
public class C_ActivityEquipmentResponse
{
    public int tabID;
    public int score;
    public int rank;
    public int freeDrawTimes;
    public int roundDrawTimes;
    public List<C_BlockItem> blockItemList = new List<C_BlockItem>();
    public List<C_Item> itemList = new List<C_Item>();
    public string startTime;
    public string endTime;
    public List<C_ActivityRankRewardDetail> rewardList = new List<C_ActivityRankRewardDetail>();

    public C_ActivityEquipmentResponse(ActivityEquipResponseProto proto)
    {
        tabID = proto.tabId;
        score = proto.score;
        rank = proto.rank;
        freeDrawTimes = proto.freeDrawTimes;
        roundDrawTimes = proto.roundDrawTimes;
        blockItemList = C_BlockItem.CreateList(proto.blockItem);
        for (int i = 0; i < proto.items.Count; i++)
        {
            itemList.Add(C_Item.CreateFromItemProto(proto.items[i]));
        }
        startTime = proto.startTime;
        endTime = proto.endTime;
        if (proto.rankInfo != null)
        {
            rewardList = C_ActivityRankRewardDetail.CreateList(proto.rankInfo.rewards);
        }
    }
}

/// <summary>
/// The answer to a lottery draw: the boxes opened (one, or all six for a take-all), the next round's
/// items, free draws left, the draws of this round, score, rank and the diamonds left.
/// </summary>
public class C_DrawActivityEquipmentResponse
{
    public int diamond;
    public int score;
    public int rank;
    public int freeDrawTimes;
    public int roundDrawTimes;
    public List<C_BlockItem> blockItemList;
    public List<C_Item> nextItemList = new List<C_Item>();

    public C_DrawActivityEquipmentResponse(DrawActivityEquipResponseProto proto)
    {
        diamond = proto.diamond;
        score = proto.score;
        rank = proto.rank;
        freeDrawTimes = proto.freeDrawTimes;
        roundDrawTimes = proto.roundDrawTimes;
        blockItemList = C_BlockItem.CreateList(proto.blockItem);
        for (int i = 0; i < proto.nextItems.Count; i++)
        {
            nextItemList.Add(C_Item.CreateFromItemProto(proto.nextItems[i]));
        }
    }
}

/// <summary>A lottery box (block, 1 to 6) and the item it held.</summary>
public class C_BlockItem
{
    public int block;
    public C_Item item;

    public static List<C_BlockItem> CreateList(List<BlockItemProto> protos)
    {
        List<C_BlockItem> items = new List<C_BlockItem>();
        for (int i = 0; i < protos.Count; i++)
        {
            C_BlockItem blockItem = new C_BlockItem();
            blockItem.block = protos[i].block;
            blockItem.item = C_Item.CreateFromItemProto(protos[i].item);
            items.Add(blockItem);
        }
        return items;
    }
}

/// <summary>The lottery's rare items and how many of each are left.</summary>
public class C_ActivitySepcialItemChange
{
    public int tabID;
    public List<C_Item> specialItemList = new List<C_Item>();

    public C_ActivitySepcialItemChange(ActivitySpecialItemChangeProto proto)
    {
        tabID = proto.tabId;
        for (int i = 0; i < proto.specialItems.Count; i++)
        {
            specialItemList.Add(C_Item.CreateFromItemProto(proto.specialItems[i]));
        }
    }
}

/// <summary>The follower lottery's event period and rank rewards (the description overlay's part).</summary>
public class C_ActivityRetinueResponse
{
    public string startTime;
    public string endTime;
    public List<C_ActivityRankRewardDetail> rewardList = new List<C_ActivityRankRewardDetail>();

    public C_ActivityRetinueResponse(ActivityRetinueResponseProto proto)
    {
        startTime = proto.startTime;
        endTime = proto.endTime;
        if (proto.rankInfo != null)
        {
            rewardList = C_ActivityRankRewardDetail.CreateList(proto.rankInfo.rewards);
        }
    }
}

/// <summary>The reward of the ranks down to rank (after the previous tier's rank).</summary>
public class C_ActivityRankRewardDetail
{
    public int rank;
    public C_Reward reward;

    public static List<C_ActivityRankRewardDetail> CreateList(List<ActivityRankRewardProto> protos)
    {
        List<C_ActivityRankRewardDetail> details = new List<C_ActivityRankRewardDetail>();
        for (int i = 0; i < protos.Count; i++)
        {
            C_ActivityRankRewardDetail detail = new C_ActivityRankRewardDetail();
            detail.rank = protos[i].rank;
            detail.reward = new C_Reward(protos[i].reward);
            details.Add(detail);
        }
        return details;
    }
}

/// <summary>The ranked players of an activity, best first.</summary>
public class C_ActivityRankInfo
{
    public List<C_RankListResponseDetail> rankDetailList = new List<C_RankListResponseDetail>();

    public C_ActivityRankInfo(ActivityRankInfoProto proto)
    {
        for (int i = 0; i < proto.ranks.Count; i++)
        {
            rankDetailList.Add(new C_RankListResponseDetail(proto.ranks[i]));
        }
    }
}
