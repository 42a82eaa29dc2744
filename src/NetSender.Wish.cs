using lanmetia;

/// <summary>The wish screen's requests: the wish ranking, a wish and a soul transfer.</summary>
public partial class NetSender
{
    /// <summary>Asks for the wish ranking; the reply opens the wish screen with it.</summary>
    public void SendWishRank()
    {
        Send(MessageID.WISH_RANK, null);
    }

    /// <summary>Wishes once for the fragment item; the server takes the wish's cost.</summary>
    public void SendWishItem(int itemID)
    {
        WishRequestProto request = new WishRequestProto();
        request.itemId = itemID;
        Send(MessageID.WISH_ITEM, request);
    }

    /// <summary>Moves num fragments from the item fromID to the item toID, paid in diamonds.</summary>
    public void SEND_SOUL_CONVERT(int fromID, int toID, int num)
    {
        SoulConvertRequestProto request = new SoulConvertRequestProto();
        request.sourceSoulId = fromID;
        request.targetSoulId = toID;
        request.convertNum = num;
        Send(MessageID.SOUL_CONVERT, request);
    }
}
