using System.Collections.Generic;
using lanmetia;

/// <summary>
/// The answer to a sign-in: the sign-in count and day after it, the claimed day's new isGottenState
/// and the items given.
/// </summary>
public class C_ContSignResponse
{
    public int lastSignDay;
    public int signNum;
    public int isGotten;
    public List<C_Item> rewardList = new List<C_Item>();

    public C_ContSignResponse(ContSignResponseProto proto)
    {
        lastSignDay = proto.lastSignDay;
        signNum = proto.signNum;
        isGotten = proto.isGotten;
        for (int i = 0; i < proto.reward.Count; i++)
        {
            rewardList.Add(C_Item.CreateFromRewardItemProto(proto.reward[i]));
        }
    }
}
