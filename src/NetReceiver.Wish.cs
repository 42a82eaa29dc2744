/*
 * Turns the wish screen's replies into player data and hands them to the wish panel. Each handler
 * leaves the waiting screen before anything else. The wish and soul transfer replies stop on a
 * result below 0 before touching any data, and show the error under the 错误 title.
 */
using System.Collections.Generic;
using lanmetia;

/// <summary>
/// The wish screen's replies: the ranking opens the screen; a wish and a soul transfer update the
/// player's diamonds and bag and then the screen. A result below 0 is an error code: its text is
/// shown and nothing changes.
/// </summary>
public partial class NetReceiver
{
    private void RECEIVE_WISH_RANK(WishRankProto response)
    {
        GameMain.instance.LeaveWaitServerPanel();

        // Details are converted in the order the reply lists them, and the panel receives them in
        // that order.
        List<C_WishRankDetail> detailList = new List<C_WishRankDetail>();
        for (int i = 0; i < response.detail.Count; i++)
        {
            detailList.Add(C_WishRankDetail.CreateFromWishRankDetailProto(response.detail[i]));
        }
        UIMain.Instance.theWishPanel.ApplyInfo(detailList);
    }

    private void RECEIVE_WISH_ITEM(WishResponseProto response)
    {
        GameMain.instance.LeaveWaitServerPanel();
        if (response.result < 0)
        {
            PopUpServerError(response.result, LSInfo.错误);
            return;
        }

        C_PlayerInfo player = GameData.Instance.playerInfo;
        player.Diamond = response.diamond;
        // A one-entry list hands the reply's stone count to UpdateItems under item ID 50007.
        player.UpdateItems(new List<ItemProto> { new ItemProto { id = 50007, num = response.stone } });
        player.buyWishTimes = response.chargeTimes;

        List<int> newItemIDList = new List<int>();
        List<int> newItemRankList = new List<int>();
        // Each newItemRank pair is split into two parallel lists, intValue1 as the item ID and
        // intValue2 as its rank, kept at the same index.
        for (int i = 0; i < response.newItemRank.Count; i++)
        {
            newItemIDList.Add(response.newItemRank[i].intValue1);
            newItemRankList.Add(response.newItemRank[i].intValue2);
        }
        UIMain.Instance.theWishPanel.UpdateList(response.itemId, response.itemTimes, response.itemTotalTimes, newItemIDList, newItemRankList);
        UIMain.Instance.theWishPanel.UpdateCostInfo();
    }

    private void RECEIVE_SOUL_CONVERT(SoulConvertResponseProto response)
    {
        GameMain.instance.LeaveWaitServerPanel();
        if (response.result < 0)
        {
            PopUpServerError(response.result, LSInfo.错误);
            return;
        }

        C_PlayerInfo player = GameData.Instance.playerInfo;
        player.Diamond = response.diamond;
        // Both the source and the target soul take their fragment counts from the reply in a
        // single UpdateItems call.
        player.UpdateItems(new List<ItemProto>
        {
            new ItemProto { id = response.sourceSoulId, num = response.sourceFregmentNum },
            new ItemProto { id = response.targetSoulId, num = response.targetFregmentNum },
        });
        UIMain.Instance.theWishPanel.theSoulTransferPanel.OnSoulTransferServerResponse();
    }
}
