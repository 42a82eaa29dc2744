using lanmetia;

/// <summary>
/// The requests of the recharge screen and the stamina pop-up: the first-charge reward, an item use
/// (the stamina potion) and a purchase of more times (stamina). A paid order needs no request: the
/// billing platform tells the server, whose reply comes unasked.
/// </summary>
public partial class NetSender
{
    public void SendClaimFirstChargeReward()
    {
        Send(MessageID.CLAIM_FIRST_CHARGE_REWARD, null);
    }

    /// <summary>Uses num of the item; itemIndex names the bag slot (-1: any).</summary>
    public void SEND_ITEM_USE(int itemID, int num, int itemIndex)
    {
        ItemUseProto request = new ItemUseProto();
        request.itemId = itemID;
        request.num = num;
        request.itemIndex = itemIndex;
        Send(MessageID.ITEM_USE, request);
    }

    /// <summary>Buys one more of the day's times of that type (1: stamina).</summary>
    public void SendBuyTimes(int type)
    {
        BuyTimesRequestProto request = new BuyTimesRequestProto();
        request.type = type;
        Send(MessageID.BUY_TIMES, request);
    }
}
