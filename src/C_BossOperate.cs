using System.Collections.Generic;
using lanmetia;

/// <summary>
/// The server's answer to taking a boss off the boss list (instanceID): the reward it paid (a killed
/// boss the player attacked) and whether the client cleared it by itself (isAuto).
/// </summary>
public class C_BossOperate
{
    public int result;
    public int instanceID;
    public List<C_Item> rewards = new List<C_Item>();
    public bool isAuto;

    public C_BossOperate(BossOperateResponseProto proto)
    {
        result = proto.result;
        instanceID = proto.instanId;
        for (int i = 0; i < proto.reward.Count; i++)
        {
            rewards.Add(C_Item.CreateFromItemProto(proto.reward[i]));
        }
        isAuto = proto.isAuto;
    }
}
