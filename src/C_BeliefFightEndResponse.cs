using System.Collections.Generic;
using lanmetia;

/// <summary>
/// The end of a preaching boss fight (fought or bribed): the move result of the block the player
/// stands on afterwards and the items won.
/// </summary>
public class C_BeliefFightEndResponse
{
    public int result;
    public C_BeliefGoResult stepInBlock;
    public List<C_Item> itemList = new List<C_Item>();

    public C_BeliefFightEndResponse(BeliefFigheEndResponseProto proto)
    {
        result = proto.result;
        if (proto.stepInBlock != null)
        {
            stepInBlock = new C_BeliefGoResult(proto.stepInBlock);
        }
        for (int i = 0; i < proto.items.Count; i++)
        {
            itemList.Add(C_Item.CreateFromItemProto(proto.items[i]));
        }
    }
}
