using System.Collections.Generic;
using lanmetia;

/// <summary>A reward: its items (an empty list when the contract carries none).</summary>
public class C_Reward
{
    public List<C_Item> Items = new List<C_Item>();

    public C_Reward(RewardProto proto)
    {
        if (proto == null)
        {
            return;
        }
        for (int i = 0; i < proto.items.Count; i++)
        {
            Items.Add(C_Item.CreateFromRewardItemProto(proto.items[i]));
        }
    }
}
