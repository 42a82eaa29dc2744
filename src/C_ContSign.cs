using System.Collections.Generic;
using lanmetia;

/// <summary>
/// The player's monthly sign-in: how many days are signed (signNum), the day number of the last
/// sign-in (days since 1970 in local time) and one row a reward day.
/// </summary>
public class C_ContSign
{
    public int signMonth;
    public int signNum;
    public int lastSignDay;
    public List<C_ContSignDetail> contSignDetailList = new List<C_ContSignDetail>();

    public C_ContSign()
    {
    }

    public C_ContSign(ContSignProto proto)
    {
        signMonth = proto.signMonth;
        signNum = proto.signNum;
        lastSignDay = proto.lastSignDay;
        for (int i = 0; i < proto.detail.Count; i++)
        {
            contSignDetailList.Add(new C_ContSignDetail(proto.detail[i]));
        }
    }
}

/// <summary>
/// One reward day of the sign-in: its day, its rewards, the VIP level that doubles it (0: none) and
/// isGottenState (0 not claimed, 1 base reward claimed, 2 fully claimed).
/// </summary>
public class C_ContSignDetail
{
    public int day;
    public int vipLevel;
    public int isGottenState;
    public List<C_Item> rewardList = new List<C_Item>();

    public C_ContSignDetail(ContSignDetailProto proto)
    {
        day = proto.day;
        vipLevel = proto.viplevel;
        isGottenState = proto.isGotten;
        for (int i = 0; i < proto.reward.Count; i++)
        {
            rewardList.Add(C_Item.CreateFromRewardItemProto(proto.reward[i]));
        }
    }
}
