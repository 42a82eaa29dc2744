using System.Collections.Generic;
using lanmetia;

/// <summary>
/// What a redeemed code gave: the reply's rewardStr holds the items in the config form
/// "type:id:num", separated by ','.
/// </summary>
public class C_CouponReward
{
    public List<C_Item> Reward = new List<C_Item>();

    public C_CouponReward(ReturnCouponInfoProto proto)
    {
        string[] items = proto.rewardStr.Split(',');
        for (int i = 0; i < items.Length; i++)
        {
            if (items[i].Length > 0)
            {
                Reward.Add(new C_Item(items[i]));
            }
        }
    }
}
