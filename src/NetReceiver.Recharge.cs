using System.Collections.Generic;
using lanmetia;

/// <summary>
/// The replies of the recharge screen and the stamina pop-up: each brings the player's data up to
/// date first, then leaves the waiting screen and calls the screen waiting for it. A paid order comes
/// unasked (the billing platform told the server; the same contract brings the diamonds left after
/// dice are bought) and redraws the recharge screen when it is open; a refused claim or purchase
/// (result below 0) changes nothing and tells the player.
/// </summary>
public partial class NetReceiver
{
    private void OnRechargeReplies()
    {
        On<RechargeResponseProto>(MessageID.RECHARGE_RESULT, RECEIVE_RECHARGE);
        On<BuyMonthCardResponseProto>(MessageID.BUY_MONTH_CARD_RESULT, RECEIVE_BUY_MONTH_CARD);
        On<FirstChargeRewardResponseProto>(MessageID.CLAIM_FIRST_CHARGE_REWARD_RESULT, RECEIVE_CLAIM_FIRST_CHARGE_REWARD);
        On<ItemUseResponseProto>(MessageID.ITEM_USE_RESULT, RECEIVE_ITEM_USE);
        On<BuyTimesResponseProto>(MessageID.BUY_TIMES_RESULT, RECEIVE_BUY_TIMES);
    }

    private void RECEIVE_RECHARGE(RechargeResponseProto response)
    {
        C_PlayerInfo player = GameData.Instance.playerInfo;
        player.Diamond = response.diamond;
        player.vipLevel = response.viplevel;
        player.vipExp = response.vipexp;
        player.doubleAmountEverBoughtList.Clear();
        player.doubleAmountEverBoughtList.AddRange(response.diamondBought);
        player.VIPFirstCanClaim = response.getVipFirst;

        GameMain.instance.LeaveWaitServerPanel();
        RedrawRechargePanel();
    }

    /// <summary>The card of that id runs until DueDate.</summary>
    private void RECEIVE_BUY_MONTH_CARD(BuyMonthCardResponseProto response)
    {
        List<C_VipMonthInfo> cards = GameData.Instance.playerInfo.vipMonthInfoList;
        C_VipMonthInfo card = cards.Find(c => c.id == response.id);
        if (card == null)
        {
            VipMonthInfoProto proto = new VipMonthInfoProto();
            proto.id = response.id;
            cards.Add(new C_VipMonthInfo(proto));
            card = cards[cards.Count - 1];
        }
        card.vipLastDate = response.DueDate;

        GameMain.instance.LeaveWaitServerPanel();
        RedrawRechargePanel();
    }

    private void RECEIVE_CLAIM_FIRST_CHARGE_REWARD(FirstChargeRewardResponseProto response)
    {
        GameMain.instance.LeaveWaitServerPanel();
        if (response.result < 0)
        {
            PopUpServerError(response.result, LSInfo.提示);
            return;
        }

        List<C_Item> items = new List<C_Item>();
        for (int i = 0; i < response.reward.Count; i++)
        {
            items.Add(C_Item.CreateFromRewardItemProto(response.reward[i]));
            AddItem(items[i]);
        }
        UIMain.Instance.PopUpGetItemPanel(items);
    }

    /// <summary>The only item used is the stamina pop-up's potion: its pop-up takes the confirmation.</summary>
    private void RECEIVE_ITEM_USE(ItemUseResponseProto response)
    {
        GameMain.instance.LeaveWaitServerPanel();
        if (response.result < 0)
        {
            PopUpServerError(response.result, LSInfo.提示);
            return;
        }

        C_Item stack = GameData.Instance.playerInfo.Items.Items.Find(i => i.ItemID == response.itemId);
        stack.Num = response.num;
        UIMain.Instance.theQuickBuyStaminaPopUp.OnUsePotionBtnServerConfirmed();
    }

    /// <summary>Type 1 (stamina) counts its purchases in the boss challenge info, as the pop-up reads them.</summary>
    private void RECEIVE_BUY_TIMES(BuyTimesResponseProto response)
    {
        GameMain.instance.LeaveWaitServerPanel();
        if (response.result < 0)
        {
            PopUpServerError(response.result, LSInfo.提示);
            return;
        }

        GameData.Instance.playerInfo.Diamond = response.diamond;
        GameData.Instance.playerInfo.bossBattleChallengeInfo.buyTimes = response.buyTimes;
        UIMain.Instance.OnBuyTimesServerResponse();
    }

    private static void RedrawRechargePanel()
    {
        if (UIMain.Instance != null && UIMain.Instance.theRechargePanel.gameObject.activeInHierarchy)
        {
            UIMain.Instance.theRechargePanel.ApplyInfo();
        }
    }
}
