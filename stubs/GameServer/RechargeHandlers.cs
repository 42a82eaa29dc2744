// Stand-in for the game's game server: the recharge and stamina handlers. A paid order
// comes from the billing platform, never from the client: the billing stand-in never pays, so only a
// test's own call to Paid makes one; it then gives the pack's diamonds (double the first time at that
// price) and VIP experience, or runs the month card, and tells the player. The first-charge reward
// (the seed's firstChargeReward line) is given once after a first charge; a stamina potion or a
// stamina purchase (the consume table's diamonds, within the VIP table's purchases a day) gives
// stamina and counts the purchase.
using System;
using System.Collections.Generic;
using lanmetia;

namespace GameServer
{
    public static class RechargeHandlers
    {
        /// <summary>Error codes answered in the results: the negated ID of the ErrorCodeConfig row naming the error.</summary>
        public const int NotEnoughDiamond = -350;
        public const int NoMoreStaminaPurchases = -351;
        public const int NotEnoughItem = -352;
        public const int NoFirstChargeReward = -353;
        public const int NotForSale = -354;

        /// <summary>The item the stamina pop-up uses, and the purchase type it buys.</summary>
        public const int StaminaPotionID = 200001;
        public const int StaminaBuyType = 1;
        /// <summary>Stamina a potion gives, and a purchase.</summary>
        public const int StaminaPerPotion = 60;
        public const int StaminaPerPurchase = 60;

        /// <summary>Days a month card runs for (card id 1 and 2); card 4 is lifelong.</summary>
        public const int MonthCardDays = 30;
        public const int LifelongCardDays = 36500;

        private static readonly List<RewardItemProto> firstChargeReward = new List<RewardItemProto>();

        public static void Register(Dictionary<MessageID, Action<Session, NetFrame>> handlers, ServerState state)
        {
            ConfigTables.Init();
            firstChargeReward.Clear();
            foreach (string[] f in state.rechargeSeed)
            {
                for (int i = 1; i < f.Length; i++)
                {
                    firstChargeReward.Add(ServerState.Reward(f[i]));
                }
            }
            handlers[MessageID.CLAIM_FIRST_CHARGE_REWARD] = (session, frame) => ClaimFirstChargeReward(session);
            handlers[MessageID.ITEM_USE] = (session, frame) => UseItem(session, frame.Read<ItemUseProto>());
            handlers[MessageID.BUY_TIMES] = (session, frame) => BuyTimes(session, frame.Read<BuyTimesRequestProto>());
        }

        /// <summary>
        /// The billing platform's word that the character's order of goodsId was paid: a diamond pack
        /// (1xxxx, a RechargeConfig row) or a month card (2000x, card id x). False when the character is
        /// not in the game or the goods are not sold.
        /// </summary>
        public static bool Paid(StandInServer server, int cid, int goodsId)
        {
            Session session = server.Game.SessionOf(cid);
            if (session == null)
            {
                return false;
            }
            lock (server.State)
            {
                EnterGameCharProto player = ServerState.Player(session);
                RechargeConfigManager.RechargeConfig pack;
                if (RechargeConfigManager.rechargeConfigDic.TryGetValue(goodsId, out pack))
                {
                    PaidPack(session, player, pack);
                    server.State.recharged(player, (int)pack.getCryStal);
                    return true;
                }
                int cardId = goodsId - 20000;
                if (cardId == 1 || cardId == 2 || cardId == 4)
                {
                    PaidMonthCard(session, player, cardId);
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// The pack's diamonds, double the first time a pack of that price is bought; VIP experience
        /// of the pack's diamonds (the VIP table's unit), the VIP level it reaches; a first charge makes
        /// the first-charge reward claimable unless it was claimed.
        /// </summary>
        private static void PaidPack(Session session, EnterGameCharProto player, RechargeConfigManager.RechargeConfig pack)
        {
            bool first = !player.diamondBought.Contains(pack.price);
            player.diamond += (int)pack.getCryStal * (first ? 2 : 1);
            if (first)
            {
                player.diamondBought.Add(pack.price);
            }
            player.vipexp += pack.getCryStal;
            for (int level = player.viplevel + 1; level <= RechargeConfigManager.topVIPLevel; level++)
            {
                if (RechargeConfigManager.GetVipConfig(level).vipExp <= player.vipexp)
                {
                    player.viplevel = level;
                }
            }
            if (!player.getVipFirstReward)
            {
                player.getVipFirst = true;
            }
            SendDiamondsAndVip(session, player);
        }

        /// <summary>
        /// Tells the player (unasked) its diamonds, VIP level and experience, packs bought and
        /// first-charge flag: after a paid pack, and after dice bought, whose reply holds no diamonds.
        /// </summary>
        public static void SendDiamondsAndVip(Session session, EnterGameCharProto player)
        {
            RechargeResponseProto response = new RechargeResponseProto();
            response.diamond = player.diamond;
            response.viplevel = player.viplevel;
            response.vipexp = player.vipexp;
            response.diamondBought.AddRange(player.diamondBought);
            response.getVipFirst = player.getVipFirst;
            session.Send(MessageID.RECHARGE_RESULT, response);
        }

        private static void PaidMonthCard(Session session, EnterGameCharProto player, int cardId)
        {
            if (player.vipMonth == null)
            {
                player.vipMonth = new VipMonthProto();
            }
            VipMonthInfoProto card = player.vipMonth.infos.Find(c => c.id == cardId);
            if (card == null)
            {
                card = new VipMonthInfoProto { id = cardId };
                player.vipMonth.infos.Add(card);
            }
            card.vipLastDate = DateTimeOffset.UtcNow.AddDays(cardId == 4 ? LifelongCardDays : MonthCardDays).ToUnixTimeMilliseconds();

            BuyMonthCardResponseProto response = new BuyMonthCardResponseProto();
            response.id = cardId;
            response.DueDate = card.vipLastDate;
            session.Send(MessageID.BUY_MONTH_CARD_RESULT, response);
        }

        /// <summary>Once, after a first charge: the seed's reward into the bag.</summary>
        private static void ClaimFirstChargeReward(Session session)
        {
            EnterGameCharProto player = ServerState.Player(session);
            FirstChargeRewardResponseProto response = new FirstChargeRewardResponseProto();
            if (!player.getVipFirst || player.getVipFirstReward)
            {
                response.result = NoFirstChargeReward;
            }
            else
            {
                player.getVipFirstReward = true;
                foreach (RewardItemProto item in firstChargeReward)
                {
                    ServerState.AddItem(player, item.id, item.num);
                    response.reward.Add(item);
                }
            }
            session.Send(MessageID.CLAIM_FIRST_CHARGE_REWARD_RESULT, response);
        }

        /// <summary>Takes num of the item (a stamina potion gives its stamina).</summary>
        private static void UseItem(Session session, ItemUseProto request)
        {
            EnterGameCharProto player = ServerState.Player(session);
            ItemUseResponseProto response = new ItemUseResponseProto();
            response.itemId = request.itemId;
            if (request.num <= 0 || ServerState.ItemNum(player, request.itemId) < request.num)
            {
                response.result = NotEnoughItem;
            }
            else
            {
                ServerState.AddItem(player, request.itemId, -request.num);
                if (request.itemId == StaminaPotionID)
                {
                    player.stamina += StaminaPerPotion * request.num;
                }
            }
            response.num = ServerState.ItemNum(player, request.itemId);
            session.Send(MessageID.ITEM_USE_RESULT, response);
        }

        /// <summary>
        /// A stamina purchase: refused past the VIP level's purchases a day, or without the consume
        /// table's diamonds for the next purchase; else takes them, counts it and gives the stamina.
        /// </summary>
        private static void BuyTimes(Session session, BuyTimesRequestProto request)
        {
            EnterGameCharProto player = ServerState.Player(session);
            if (player.bossInfo == null)
            {
                player.bossInfo = new BossInfoProto();
            }
            BuyTimesResponseProto response = new BuyTimesResponseProto();
            response.type = request.type;
            int bought = player.bossInfo.buyTimes;
            int cost = RechargeConfigManager.GetConsumeConfig(bought + 1).buyStaminaConsume;
            if (request.type != StaminaBuyType)
            {
                response.result = NotForSale;
            }
            else if (bought >= RechargeConfigManager.GetVipConfig(player.viplevel).buyStaminaTimes)
            {
                response.result = NoMoreStaminaPurchases;
            }
            else if (player.diamond < cost)
            {
                response.result = NotEnoughDiamond;
            }
            else
            {
                player.diamond -= cost;
                player.bossInfo.buyTimes = bought + 1;
                player.stamina += StaminaPerPurchase;
            }
            response.buyTimes = player.bossInfo.buyTimes;
            response.diamond = player.diamond;
            session.Send(MessageID.BUY_TIMES_RESULT, response);
        }
    }
}
