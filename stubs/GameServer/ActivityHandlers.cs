// Stand-in for the game's game server: the handlers of the activity centre, its reward screens and
// the achievements. Each character gets its own activity state, made from the seed's
// "activity" lines the first time it asks, and every answer is computed from that state and the
// character: a claim marks the tier taken and adds its reward to the bag, a claim not reached or
// already taken is refused, a purchase takes its diamonds (or items), a lottery draw takes its
// cost and gives the box's item, a code is good once and unknown codes are refused.
using System;
using System.Collections.Generic;
using System.Globalization;
using lanmetia;

namespace GameServer
{
    public class ActivityHandlers
    {
        /// <summary>Results answered in the replies' result member: 0, or the negated ID of the ErrorCodeConfig row naming the refusal.</summary>
        public const int Ok = 0;
        public const int NotReached = -400;
        public const int AlreadyTaken = -401;
        public const int NotEnough = -402;
        public const int SoldOut = -403;
        public const int BadCode = -404;
        public const int NotOpen = -405;
        public const int Unknown = -406;

        /// <summary>The activity kinds, as the client's ActivityPanel.ActivityType numbers them.</summary>
        public const int LoginType = 1;
        public const int ReachLevelType = 2;
        public const int RechargeType = 3;
        public const int SingleChargeType = 4;
        public const int SecKillType = 6;
        public const int LotteryType = 7;
        public const int AltarType = 8;
        public const int FoundationType = 9;
        public const int DailyGiftType = 11;
        public const int OnceGiftType = 12;
        public const int WeeklyGiftType = 13;

        /// <summary>The achievement type that counts the character's wishes made; the others count its level.</summary>
        public const int WishAchievementType = 2;

        /// <summary>Prices of the lottery: a draw once the free draws are used, a refresh, taking all six.</summary>
        public const int DrawPrice = 200;
        public const int RefreshPrice = 500;
        public const int TakeAllPrice = 29995;
        /// <summary>Score a drawn item adds to the lottery ranking.</summary>
        public const int DrawScore = 10;

        private class Entry
        {
            public EnterActivityDetailProto detail;
            public string startTime;
            public string endTime;
        }

        private class Tier
        {
            public int id;
            public int currentNum;
            public int maxNum;
            public bool gotten;
            public List<ActivityItemProto> reward = new List<ActivityItemProto>();
        }

        private class Lottery
        {
            public List<int> pool = new List<int>();
            /// <summary>Where in the pool the six boxes start; each draw moves one on, a refresh or take-all six.</summary>
            public int offset;
            public int freeDraws;
            public int score;
            public int roundDraws;
            public List<ItemProto> special = new List<ItemProto>();
            public List<ActivityRankRewardProto> rewards = new List<ActivityRankRewardProto>();
            public List<RankInfoProto> others = new List<RankInfoProto>();
        }

        private class Window
        {
            public ActivityAltarItemProto item;
            public int diamond;
            public int stamina;
        }

        private class Fund
        {
            public int price;
            public int totalBuyNum;
            public bool bought;
        }

        /// <summary>One character's activities.</summary>
        private class Activities
        {
            public List<Entry> entries = new List<Entry>();
            public Dictionary<int, List<Tier>> tiers = new Dictionary<int, List<Tier>>();
            public Dictionary<int, List<Tier>> numTiers = new Dictionary<int, List<Tier>>();
            public Dictionary<int, List<ActivitySpendItemProto>> charges = new Dictionary<int, List<ActivitySpendItemProto>>();
            public Dictionary<int, List<ActivitySeckillItemProto>> offers = new Dictionary<int, List<ActivitySeckillItemProto>>();
            public Dictionary<int, Lottery> lotteries = new Dictionary<int, Lottery>();
            public Dictionary<int, List<Window>> altars = new Dictionary<int, List<Window>>();
            public Dictionary<int, Fund> funds = new Dictionary<int, Fund>();
            public Dictionary<string, string> coupons = new Dictionary<string, string>();
            public HashSet<string> usedCoupons = new HashSet<string>();
            public Dictionary<int, List<VipGiftItemProto>> gifts = new Dictionary<int, List<VipGiftItemProto>>();
            public List<AchievementSeriesProto> achievements = new List<AchievementSeriesProto>();

            public Entry Find(int mainId)
            {
                return entries.Find(e => e.detail.mainId == mainId);
            }
        }

        private readonly ServerState mState;
        private readonly Dictionary<int, Activities> mPlayers = new Dictionary<int, Activities>();

        private ActivityHandlers(ServerState state)
        {
            mState = state;
        }

        public static void Register(Dictionary<MessageID, Action<Session, NetFrame>> handlers, ServerState state)
        {
            ActivityHandlers a = new ActivityHandlers(state);
            handlers[MessageID.ENTER_ACTIVITY] = (session, frame) => a.EnterActivity(session);
            handlers[MessageID.ACTIVITY_INFO] = (session, frame) => a.Info(session, frame.Read<ActivityInfoRequestProto>().mainId);
            handlers[MessageID.ACTIVITY_TLALOGIN_GET_REWARD] = (session, frame) => a.ClaimTier(session, frame.Read<ActivityGetRewardRequestProto>(), MessageID.ACTIVITY_TLALOGIN_GET_REWARD_RESULT);
            handlers[MessageID.ACTIVITY_UPGRADE_GET_REWARD] = (session, frame) => a.ClaimTier(session, frame.Read<ActivityGetRewardRequestProto>(), MessageID.ACTIVITY_UPGRADE_GET_REWARD_RESULT);
            handlers[MessageID.ACTIVITY_RECHARGE_GET_REWARD] = (session, frame) => a.ClaimTier(session, frame.Read<ActivityGetRewardRequestProto>(), MessageID.ACTIVITY_RECHARGE_GET_REWARD_RESULT);
            handlers[MessageID.ACTIVITY_ONCE_RECHARGE_GET_REWARD] = (session, frame) => a.ClaimCharge(session, frame.Read<ActivityGetRewardRequestProto>());
            handlers[MessageID.ACTIVITY_SECKILL] = (session, frame) => a.SecKill(session, frame.Read<ActivitySeckillRequestProto>());
            handlers[MessageID.DRAW_ACTIVITY_EQUIP] = (session, frame) => a.Draw(session, frame.Read<DrawActivityEquipRequestProto>());
            handlers[MessageID.REFRESH_ACTIVITY_EQUIP] = (session, frame) => a.Refresh(session, frame.Read<ActivityInfoRequestProto>().mainId);
            handlers[MessageID.ACTIVITY_RANK_INFO] = (session, frame) => a.RankInfo(session, frame.Read<ActivityInfoRequestProto>().mainId);
            handlers[MessageID.ACTIVITY_ALTAR_PRAY] = (session, frame) => a.Pray(session, frame.Read<ActivityAltarRequestProto>().activityId);
            handlers[MessageID.ACTIVITY_FOUNDATION_GET_INFO] = (session, frame) => a.FoundationInfo(session, frame.Read<ActivityInfoRequestProto>().mainId, MessageID.ACTIVITY_FOUNDATION_INFO, Ok);
            handlers[MessageID.ACTIVITY_FOUNDATION_GET_NUM_INFO] = (session, frame) => a.FoundationNumInfo(session, frame.Read<ActivityInfoRequestProto>().mainId);
            handlers[MessageID.ACTIVITY_FOUNDATION_BUY] = (session, frame) => a.BuyFoundation(session, frame.Read<ActivityInfoRequestProto>().mainId);
            handlers[MessageID.COUPON_GET_REWARD] = (session, frame) => a.Coupon(session, frame.Read<GetCouponFromManagerProto>());
            handlers[MessageID.CONTSIGN_SIGN] = (session, frame) => a.Sign(session, frame.Read<ContSignRequestProto>().day);
            handlers[MessageID.ACTIVITY_DAILY_GIFT_CLAIM] = (session, frame) => a.ClaimGift(session, DailyGiftType, frame.Read<VipGiftClaimRequestProto>().level, MessageID.ACTIVITY_DAILY_GIFT_CLAIM_RESULT);
            handlers[MessageID.ACTIVITY_ONCE_GIFT_CLAIM] = (session, frame) => a.ClaimGift(session, OnceGiftType, frame.Read<VipGiftClaimRequestProto>().level, MessageID.ACTIVITY_ONCE_GIFT_CLAIM_RESULT);
            handlers[MessageID.ACTIVITY_WEEKLY_GIFT_CLAIM] = (session, frame) => a.ClaimGift(session, WeeklyGiftType, frame.Read<VipGiftClaimRequestProto>().level, MessageID.ACTIVITY_WEEKLY_GIFT_CLAIM_RESULT);
            handlers[MessageID.ACHIEVEMENT_INFO] = (session, frame) => a.AchievementInfo(session);
            handlers[MessageID.ACHIEVEMENT_GET_REWARD] = (session, frame) => a.ClaimAchievement(session, frame.Read<AchievementRewardRequestProto>().id);
            state.recharged = a.Recharged;
        }

        /// <summary>
        /// A paid pack of that many diamonds: it counts toward every accumulated-recharge tier, and earns
        /// a claim on each single-recharge row of that amount that has claims left.
        /// </summary>
        private void Recharged(EnterGameCharProto player, int diamonds)
        {
            Activities a = Of(player);
            foreach (Entry entry in a.entries)
            {
                if (entry.detail.activityType == RechargeType)
                {
                    a.tiers[entry.detail.mainId].ForEach(t => t.currentNum += diamonds);
                }
                else if (entry.detail.activityType == SingleChargeType)
                {
                    foreach (ActivitySpendItemProto charge in a.charges[entry.detail.mainId])
                    {
                        if (charge.needRechargeNum == diamonds && charge.currentNum + charge.rewardGotten < charge.maxNum)
                        {
                            charge.currentNum++;
                        }
                    }
                }
            }
        }

        private Activities Of(EnterGameCharProto player)
        {
            Activities a;
            if (!mPlayers.TryGetValue(player.cid, out a))
            {
                a = Load(mState.activitySeed);
                mPlayers[player.cid] = a;
            }
            return a;
        }

        private void EnterActivity(Session session)
        {
            EnterGameCharProto player = ServerState.Player(session);
            if (player == null)
            {
                return;
            }
            EnterActivityResponseProto response = new EnterActivityResponseProto();
            foreach (Entry entry in Of(player).entries)
            {
                response.details.Add(entry.detail);
            }
            session.Send(MessageID.ENTER_ACTIVITY_RESULT, response);
        }

        /// <summary>Answers with the state of the activity, in the reply of its kind.</summary>
        private void Info(Session session, int mainId)
        {
            EnterGameCharProto player = ServerState.Player(session);
            if (player == null)
            {
                return;
            }
            Activities a = Of(player);
            Entry entry = a.Find(mainId);
            if (entry == null)
            {
                Console.WriteLine("game server: no activity " + mainId);
                return;
            }
            switch (entry.detail.activityType)
            {
                case LoginType:
                    ActivityLoginProto login = new ActivityLoginProto { mainId = mainId };
                    foreach (Tier tier in a.tiers[mainId])
                    {
                        ActivityLoginItemProto item = new ActivityLoginItemProto { id = tier.id, currentNum = tier.currentNum, maxNum = tier.maxNum, rewardGotten = tier.gotten, startTime = entry.startTime, endTime = entry.endTime };
                        item.reward.AddRange(tier.reward);
                        login.items.Add(item);
                    }
                    session.Send(MessageID.ACTIVITY_LOGIN_INFO, login);
                    break;
                case ReachLevelType:
                    ActivityUpgradeProto upgrade = new ActivityUpgradeProto { mainId = mainId };
                    upgrade.items.AddRange(UpgradeItems(entry, a.tiers[mainId], player.lv));
                    session.Send(MessageID.ACTIVITY_UPGRADE_INFO, upgrade);
                    break;
                case RechargeType:
                    ActivityUpgradeProto recharge = new ActivityUpgradeProto { mainId = mainId };
                    foreach (Tier tier in a.tiers[mainId])
                    {
                        ActivityUpgradeItemProto item = new ActivityUpgradeItemProto { id = tier.id, currentNum = tier.currentNum, maxNum = tier.maxNum, rewardGotten = tier.gotten, startTime = entry.startTime, endTime = entry.endTime };
                        item.reward.AddRange(tier.reward);
                        recharge.items.Add(item);
                    }
                    session.Send(MessageID.ACTIVITY_RECHARGE_INFO, recharge);
                    break;
                case SingleChargeType:
                    ActivitySpendProto spend = new ActivitySpendProto { mainId = mainId };
                    foreach (ActivitySpendItemProto charge in a.charges[mainId])
                    {
                        charge.startTime = entry.startTime;
                        charge.endTime = entry.endTime;
                    }
                    spend.items.AddRange(a.charges[mainId]);
                    session.Send(MessageID.ACTIVITY_ONCE_RECHARGE_INFO, spend);
                    break;
                case SecKillType:
                    ActivitySeckillProto seckill = new ActivitySeckillProto { mainId = mainId, startTime = entry.startTime, endTime = entry.endTime };
                    seckill.items.AddRange(a.offers[mainId]);
                    session.Send(MessageID.ACTIVITY_SECKILL_INFO, seckill);
                    break;
                case LotteryType:
                    Lottery lottery = a.lotteries[mainId];
                    ActivityEquipResponseProto equip = new ActivityEquipResponseProto
                    {
                        result = Ok, tabId = mainId, score = lottery.score, freeDrawTimes = lottery.freeDraws, roundDrawTimes = lottery.roundDraws,
                        rank = Rank(lottery), startTime = entry.startTime, endTime = entry.endTime, rankInfo = new ActivityRankInfoProto(),
                    };
                    equip.items.AddRange(Boxes(lottery));
                    equip.rankInfo.rewards.AddRange(lottery.rewards);
                    session.Send(MessageID.ACTIVITY_EQUIP_INFO, equip);
                    SendSpecial(session, mainId, lottery);
                    break;
                case AltarType:
                    ActivityAltarInfoProto altar = new ActivityAltarInfoProto { mainId = mainId };
                    foreach (Window window in a.altars[mainId])
                    {
                        altar.items.Add(window.item);
                    }
                    session.Send(MessageID.ACTIVITY_ALTAR_INFO, altar);
                    break;
                case FoundationType:
                    FoundationInfo(session, mainId, MessageID.ACTIVITY_FOUNDATION_INFO, Ok);
                    break;
                case DailyGiftType:
                case OnceGiftType:
                case WeeklyGiftType:
                    VipGiftProto gifts = new VipGiftProto();
                    gifts.items.AddRange(a.gifts[entry.detail.activityType]);
                    session.Send(entry.detail.activityType == DailyGiftType ? MessageID.ACTIVITY_DAILY_GIFT_INFO
                        : entry.detail.activityType == OnceGiftType ? MessageID.ACTIVITY_ONCE_GIFT_INFO : MessageID.ACTIVITY_WEEKLY_GIFT_INFO, gifts);
                    break;
                default:
                    Console.WriteLine("game server: activity " + mainId + " of kind " + entry.detail.activityType + " has no state to send");
                    break;
            }
        }

        /// <summary>
        /// Claims a tier of an accumulated-login, reach-level, accumulated-recharge or growth-fund
        /// activity. Reach-level and growth-fund tiers count the character's level (a growth-fund tier
        /// also needs the fund bought); buyer tiers count the funds bought on the server.
        /// </summary>
        private void ClaimTier(Session session, ActivityGetRewardRequestProto request, MessageID reply)
        {
            EnterGameCharProto player = ServerState.Player(session);
            if (player == null)
            {
                return;
            }
            Activities a = Of(player);
            ActivityGetRewardResponseProto response = new ActivityGetRewardResponseProto { mainId = request.mainId, id = request.id };
            Entry entry = a.Find(request.mainId);
            Tier tier = null;
            int progress = 0;
            bool open = true;
            if (entry != null && a.tiers.ContainsKey(request.mainId))
            {
                tier = a.tiers[request.mainId].Find(t => t.id == request.id);
                progress = tier == null ? 0 : tier.currentNum;
                if (entry.detail.activityType == ReachLevelType || entry.detail.activityType == FoundationType)
                {
                    progress = player.lv;
                }
                if (entry.detail.activityType == FoundationType)
                {
                    open = a.funds[request.mainId].bought;
                    if (tier == null && a.numTiers.ContainsKey(request.mainId))
                    {
                        tier = a.numTiers[request.mainId].Find(t => t.id == request.id);
                        progress = a.funds[request.mainId].totalBuyNum;
                        open = true;
                    }
                }
            }
            if (tier == null)
            {
                response.result = Unknown;
            }
            else if (tier.gotten)
            {
                response.result = AlreadyTaken;
            }
            else if (!open || progress < tier.maxNum)
            {
                response.result = NotReached;
            }
            else
            {
                tier.gotten = true;
                Give(player, tier.reward);
                response.rewards.AddRange(tier.reward);
                response.result = Ok;
            }
            session.Send(reply, response);
        }

        /// <summary>Takes one earned claim of a single-recharge tier.</summary>
        private void ClaimCharge(Session session, ActivityGetRewardRequestProto request)
        {
            EnterGameCharProto player = ServerState.Player(session);
            if (player == null)
            {
                return;
            }
            Activities a = Of(player);
            ActivityGetRewardResponseProto response = new ActivityGetRewardResponseProto { mainId = request.mainId, id = request.id };
            ActivitySpendItemProto charge = a.charges.ContainsKey(request.mainId) ? a.charges[request.mainId].Find(c => c.id == request.id) : null;
            if (charge == null)
            {
                response.result = Unknown;
            }
            else if (charge.currentNum <= 0)
            {
                response.result = charge.rewardGotten >= charge.maxNum ? AlreadyTaken : NotReached;
            }
            else
            {
                charge.currentNum--;
                charge.rewardGotten++;
                Give(player, charge.reward);
                response.rewards.AddRange(charge.reward);
                response.result = Ok;
            }
            session.Send(MessageID.ACTIVITY_ONCE_RECHARGE_GET_REWARD_RESULT, response);
        }

        /// <summary>Buys a flash-sale offer: it must be open, not bought, not sold out and its cost held.</summary>
        private void SecKill(Session session, ActivitySeckillRequestProto request)
        {
            EnterGameCharProto player = ServerState.Player(session);
            if (player == null)
            {
                return;
            }
            Activities a = Of(player);
            ActivitySeckillResponseProto response = new ActivitySeckillResponseProto { mainId = request.mainId, id = request.id };
            ActivitySeckillItemProto offer = a.offers.ContainsKey(request.mainId) ? a.offers[request.mainId].Find(o => o.id == request.id) : null;
            if (offer == null)
            {
                response.result = Unknown;
            }
            else if (DateTimeOffset.UtcNow.ToUnixTimeMilliseconds() < offer.singleStartTime)
            {
                response.result = NotOpen;
            }
            else if (offer.bought)
            {
                response.result = AlreadyTaken;
            }
            else if (offer.currentNum >= offer.maxNum)
            {
                response.result = SoldOut;
            }
            else if (offer.provide.Exists(p => ServerState.ItemNum(player, p.id) < p.num))
            {
                response.result = NotEnough;
            }
            else
            {
                foreach (ActivityItemProto cost in offer.provide)
                {
                    ServerState.TakeItem(player, cost.id, cost.num);
                }
                Give(player, new List<ActivityItemProto> { offer.target });
                offer.currentNum++;
                offer.bought = true;
                response.target = offer.target;
                response.provide.AddRange(offer.provide);
                response.result = Ok;
            }
            session.Send(MessageID.ACTIVITY_SECKILL_RESULT, response);
        }

        /// <summary>
        /// Opens box 1-6 (free while free draws last, then DrawPrice diamonds) or all six (block 0,
        /// TakeAllPrice): the character gets the boxes' items and the next round's boxes follow.
        /// </summary>
        private void Draw(Session session, DrawActivityEquipRequestProto request)
        {
            EnterGameCharProto player = ServerState.Player(session);
            if (player == null)
            {
                return;
            }
            Activities a = Of(player);
            DrawActivityEquipResponseProto response = new DrawActivityEquipResponseProto();
            Lottery lottery;
            a.lotteries.TryGetValue(request.tabId, out lottery);
            int price = request.block == 0 ? TakeAllPrice : (lottery != null && lottery.freeDraws > 0 ? 0 : DrawPrice);
            if (lottery == null || request.block < 0 || request.block > 6)
            {
                response.result = Unknown;
            }
            else if (player.diamond < price)
            {
                response.result = NotEnough;
            }
            else
            {
                List<ItemProto> boxes = Boxes(lottery);
                for (int i = 0; i < boxes.Count; i++)
                {
                    if (request.block == 0 || request.block == i + 1)
                    {
                        response.blockItem.Add(new BlockItemProto { block = i + 1, item = boxes[i] });
                        ServerState.AddItem(player, boxes[i].id, boxes[i].num);
                        ItemProto special = lottery.special.Find(s => s.id == boxes[i].id);
                        if (special != null && special.num > 0)
                        {
                            special.num--;
                        }
                        lottery.score += DrawScore;
                    }
                }
                if (request.block != 0 && price == 0)
                {
                    lottery.freeDraws--;
                }
                player.diamond -= price;
                lottery.offset += request.block == 0 ? boxes.Count : 1;
                lottery.roundDraws = request.block == 0 ? 0 : lottery.roundDraws + 1;
                response.nextItems.AddRange(Boxes(lottery));
                response.result = Ok;
            }
            response.diamond = player.diamond;
            if (lottery != null)
            {
                response.freeDrawTimes = lottery.freeDraws;
                response.roundDrawTimes = lottery.roundDraws;
                response.score = lottery.score;
                response.rank = Rank(lottery);
            }
            session.Send(MessageID.DRAW_ACTIVITY_EQUIP_RESULT, response);
            if (response.result == Ok)
            {
                SendSpecial(session, request.tabId, lottery);
            }
        }

        /// <summary>New boxes for RefreshPrice diamonds.</summary>
        private void Refresh(Session session, int tabId)
        {
            EnterGameCharProto player = ServerState.Player(session);
            if (player == null)
            {
                return;
            }
            Lottery lottery;
            Of(player).lotteries.TryGetValue(tabId, out lottery);
            RefreshActivityEquipProto response = new RefreshActivityEquipProto();
            if (lottery == null)
            {
                response.result = Unknown;
            }
            else if (player.diamond < RefreshPrice)
            {
                response.result = NotEnough;
            }
            else
            {
                player.diamond -= RefreshPrice;
                lottery.offset += 6;
                lottery.roundDraws = 0;
                response.item.AddRange(Boxes(lottery));
                response.result = Ok;
            }
            response.diamond = player.diamond;
            session.Send(MessageID.REFRESH_ACTIVITY_EQUIP_RESULT, response);
        }

        /// <summary>The lottery's ranking: the seeded players and the character, by score.</summary>
        private void RankInfo(Session session, int tabId)
        {
            EnterGameCharProto player = ServerState.Player(session);
            if (player == null)
            {
                return;
            }
            Lottery lottery;
            Of(player).lotteries.TryGetValue(tabId, out lottery);
            ActivityRankInfoProto response = new ActivityRankInfoProto();
            if (lottery != null)
            {
                List<RankInfoProto> ranks = new List<RankInfoProto>(lottery.others);
                ranks.Add(new RankInfoProto { playerId = player.cid, playerName = player.name, playerLevel = player.lv, isMale = player.isMale, score = lottery.score });
                ranks.Sort((x, y) => y.score.CompareTo(x.score));
                for (int i = 0; i < ranks.Count; i++)
                {
                    ranks[i].rank = i + 1;
                }
                response.rewards.AddRange(lottery.rewards);
                response.ranks.AddRange(ranks);
            }
            session.Send(MessageID.ACTIVITY_RANK_INFO_RESULT, response);
        }

        /// <summary>An offering at an altar window: only while it is open, once.</summary>
        private void Pray(Session session, int id)
        {
            EnterGameCharProto player = ServerState.Player(session);
            if (player == null)
            {
                return;
            }
            Window window = null;
            foreach (List<Window> windows in Of(player).altars.Values)
            {
                window = window ?? windows.Find(w => w.item.id == id);
            }
            long now = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
            ActivityAltarResponseProto response = new ActivityAltarResponseProto();
            if (window == null)
            {
                response.result = Unknown;
            }
            else if (now < window.item.beginTime || now > window.item.endTime)
            {
                response.result = NotOpen;
            }
            else if (window.item.rewardGotten)
            {
                response.result = AlreadyTaken;
            }
            else
            {
                window.item.rewardGotten = true;
                player.diamond += window.diamond;
                player.stamina += window.stamina;
                response.getDiamond = window.diamond;
                response.BossBattleTimes = window.stamina;
                response.result = Ok;
            }
            response.rewardGotten = window != null && window.item.rewardGotten;
            session.Send(MessageID.ACTIVITY_ALTAR_PRAY_RESULT, response);
        }

        private void FoundationInfo(Session session, int mainId, MessageID reply, int result)
        {
            EnterGameCharProto player = ServerState.Player(session);
            if (player == null)
            {
                return;
            }
            Activities a = Of(player);
            ActivityFoundationProto response = new ActivityFoundationProto { result = result, mainId = mainId, diamond = player.diamond };
            Entry entry = a.Find(mainId);
            if (entry == null || !a.funds.ContainsKey(mainId))
            {
                response.result = Unknown;
            }
            else
            {
                response.isBuy = a.funds[mainId].bought;
                response.items.AddRange(UpgradeItems(entry, ListOf(a.tiers, mainId), player.lv));
            }
            session.Send(reply, response);
        }

        private void FoundationNumInfo(Session session, int mainId)
        {
            EnterGameCharProto player = ServerState.Player(session);
            if (player == null)
            {
                return;
            }
            Activities a = Of(player);
            ActivityFoundationNumProto response = new ActivityFoundationNumProto { mainId = mainId };
            Entry entry = a.Find(mainId);
            if (entry == null || !a.funds.ContainsKey(mainId))
            {
                response.result = Unknown;
            }
            else
            {
                response.isBuy = a.funds[mainId].bought;
                response.totalBuyNum = a.funds[mainId].totalBuyNum;
                response.items.AddRange(UpgradeItems(entry, ListOf(a.numTiers, mainId), response.totalBuyNum));
            }
            session.Send(MessageID.ACTIVITY_FOUNDATION_NUM_INFO, response);
        }

        /// <summary>Buys the growth fund once for its price; the answer is the fund's page.</summary>
        private void BuyFoundation(Session session, int mainId)
        {
            EnterGameCharProto player = ServerState.Player(session);
            if (player == null)
            {
                return;
            }
            Fund fund;
            Of(player).funds.TryGetValue(mainId, out fund);
            int result = Ok;
            if (fund == null)
            {
                result = Unknown;
            }
            else if (fund.bought)
            {
                result = AlreadyTaken;
            }
            else if (player.diamond < fund.price)
            {
                result = NotEnough;
            }
            else
            {
                player.diamond -= fund.price;
                fund.bought = true;
                fund.totalBuyNum++;
            }
            FoundationInfo(session, mainId, MessageID.ACTIVITY_FOUNDATION_BUY_RESULT, result);
        }

        /// <summary>Redeems a code: each known code once a character; unknown or used codes are refused.</summary>
        private void Coupon(Session session, GetCouponFromManagerProto request)
        {
            EnterGameCharProto player = ServerState.Player(session);
            if (player == null)
            {
                return;
            }
            Activities a = Of(player);
            ReturnCouponInfoProto response = new ReturnCouponInfoProto { serverId = request.serverId, playerId = player.cid };
            string code = request.couponCode.Trim();
            string reward;
            if (!a.coupons.TryGetValue(code, out reward) || a.usedCoupons.Contains(code))
            {
                response.result = BadCode;
            }
            else
            {
                a.usedCoupons.Add(code);
                foreach (string text in reward.Split(','))
                {
                    RewardItemProto item = ServerState.Reward(text);
                    ServerState.AddItem(player, item.id, item.num);
                }
                response.rewardStr = reward;
                response.result = Ok;
            }
            session.Send(MessageID.COUPON_GET_REWARD_RESULT, response);
        }

        /// <summary>
        /// Signs in for a day's reward: an unclaimed day reached by today's sign-in (once a day); the
        /// reward is doubled at the day's VIP level, and a day whose VIP bonus was left gives it once
        /// the character reaches that level.
        /// </summary>
        private void Sign(Session session, int day)
        {
            EnterGameCharProto player = ServerState.Player(session);
            if (player == null)
            {
                return;
            }
            ContSignResponseProto response = new ContSignResponseProto();
            ContSignProto sign = player.contSign;
            ContSignDetailProto detail = sign == null ? null : sign.detail.Find(d => d.day == day);
            int today = ServerState.Today();
            bool vipReached = detail != null && detail.viplevel > 0 && player.viplevel >= detail.viplevel;
            int times = 0;
            if (detail == null)
            {
                response.result = Unknown;
            }
            else if (detail.isGotten == 0)
            {
                if (today <= sign.lastSignDay)
                {
                    response.result = AlreadyTaken;
                }
                else if (sign.signNum + 1 < day)
                {
                    response.result = NotReached;
                }
                else
                {
                    sign.signNum++;
                    sign.lastSignDay = today;
                    detail.isGotten = detail.viplevel > 0 && !vipReached ? 1 : 2;
                    times = vipReached ? 2 : 1;
                }
            }
            else if (detail.isGotten == 1 && vipReached)
            {
                detail.isGotten = 2;
                times = 1;
            }
            else
            {
                response.result = detail.isGotten == 1 ? NotReached : AlreadyTaken;
            }
            for (int i = 0; i < times; i++)
            {
                foreach (RewardItemProto item in detail.reward)
                {
                    ServerState.AddItem(player, item.id, item.num);
                    response.reward.Add(item);
                }
            }
            if (sign != null)
            {
                response.lastSignDay = sign.lastSignDay;
                response.signNum = sign.signNum;
            }
            response.isGotten = detail == null ? 0 : detail.isGotten;
            session.Send(MessageID.CONTSIGN_SIGN_RESULT, response);
        }

        /// <summary>
        /// A VIP gift of a level the character reached, once (daily gifts and weekly packs once a
        /// day or week: the stand-in does not turn them over); a weekly pack costs its newPrice.
        /// </summary>
        private void ClaimGift(Session session, int kind, int level, MessageID reply)
        {
            EnterGameCharProto player = ServerState.Player(session);
            if (player == null)
            {
                return;
            }
            Activities a = Of(player);
            VipGiftClaimResponseProto response = new VipGiftClaimResponseProto { level = level };
            VipGiftItemProto gift = a.gifts.ContainsKey(kind) ? a.gifts[kind].Find(g => g.level == level) : null;
            if (gift == null)
            {
                response.result = Unknown;
            }
            else if (player.viplevel < level)
            {
                response.result = NotReached;
            }
            else if (gift.hasGot != 0)
            {
                response.result = AlreadyTaken;
            }
            else if (player.diamond < gift.newPrice)
            {
                response.result = NotEnough;
            }
            else
            {
                player.diamond -= gift.newPrice;
                gift.hasGot = 1;
                Give(player, gift.items);
                response.items.AddRange(gift.items);
                response.result = Ok;
            }
            response.diamond = player.diamond;
            session.Send(reply, response);
        }

        private void AchievementInfo(Session session)
        {
            EnterGameCharProto player = ServerState.Player(session);
            if (player == null)
            {
                return;
            }
            AchievementInfoProto response = new AchievementInfoProto();
            response.series.AddRange(Progress(player));
            session.Send(MessageID.ACHIEVEMENT_INFO_RESULT, response);
        }

        private void ClaimAchievement(Session session, int id)
        {
            EnterGameCharProto player = ServerState.Player(session);
            if (player == null)
            {
                return;
            }
            AchievementItemProto achievement = null;
            foreach (AchievementSeriesProto series in Progress(player))
            {
                achievement = achievement ?? series.items.Find(i => i.id == id);
            }
            AchievementRewardResponseProto response = new AchievementRewardResponseProto { id = id };
            if (achievement == null)
            {
                response.result = Unknown;
            }
            else if (!achievement.achieved)
            {
                response.result = NotReached;
            }
            else if (achievement.gotten)
            {
                response.result = AlreadyTaken;
            }
            else
            {
                achievement.gotten = true;
                foreach (RewardItemProto item in achievement.reward.items)
                {
                    ServerState.AddItem(player, item.id, item.num);
                }
                response.reward = achievement.reward;
                response.result = Ok;
            }
            session.Send(MessageID.ACHIEVEMENT_GET_REWARD_RESULT, response);
        }

        /// <summary>The character's achievements, each one's progress computed now: its wishes made or its level.</summary>
        private List<AchievementSeriesProto> Progress(EnterGameCharProto player)
        {
            int wishes = mState.wishBoard.Made(player.name);
            List<AchievementSeriesProto> achievements = Of(player).achievements;
            foreach (AchievementSeriesProto series in achievements)
            {
                foreach (AchievementItemProto item in series.items)
                {
                    item.currentNum = item.achievementType == WishAchievementType ? wishes : player.lv;
                    item.achieved = item.currentNum >= item.maxNum;
                }
            }
            return achievements;
        }

        private static List<ActivityUpgradeItemProto> UpgradeItems(Entry entry, List<Tier> tiers, int progress)
        {
            List<ActivityUpgradeItemProto> items = new List<ActivityUpgradeItemProto>();
            foreach (Tier tier in tiers)
            {
                ActivityUpgradeItemProto item = new ActivityUpgradeItemProto { id = tier.id, currentNum = progress, maxNum = tier.maxNum, rewardGotten = tier.gotten, startTime = entry.startTime, endTime = entry.endTime };
                item.reward.AddRange(tier.reward);
                items.Add(item);
            }
            return items;
        }

        /// <summary>The six boxes: the pool's items from the lottery's offset on, one of each.</summary>
        private static List<ItemProto> Boxes(Lottery lottery)
        {
            List<ItemProto> boxes = new List<ItemProto>();
            for (int i = 0; i < 6 && lottery.pool.Count > 0; i++)
            {
                boxes.Add(new ItemProto { id = lottery.pool[(lottery.offset + i) % lottery.pool.Count], num = 1 });
            }
            return boxes;
        }

        private static int Rank(Lottery lottery)
        {
            return 1 + lottery.others.FindAll(o => o.score > lottery.score).Count;
        }

        private static void SendSpecial(Session session, int tabId, Lottery lottery)
        {
            ActivitySpecialItemChangeProto special = new ActivitySpecialItemChangeProto { tabId = tabId };
            special.specialItems.AddRange(lottery.special);
            session.Send(MessageID.ACTIVITY_SPECIAL_ITEM_CHANGE, special);
        }

        private static void Give(EnterGameCharProto player, List<ActivityItemProto> items)
        {
            foreach (ActivityItemProto item in items)
            {
                ServerState.AddItem(player, item.id, item.num);
            }
        }

        private static List<ActivityItemProto> Items(string[] f, int from)
        {
            List<ActivityItemProto> items = new List<ActivityItemProto>();
            for (int i = from; i < f.Length; i++)
            {
                RewardItemProto r = ServerState.Reward(f[i]);
                items.Add(new ActivityItemProto { type = r.type, id = r.id, num = r.num });
            }
            return items;
        }

        private static long MinutesFromNow(string minutes)
        {
            return DateTimeOffset.UtcNow.AddMinutes(int.Parse(minutes)).ToUnixTimeMilliseconds();
        }

        private static List<T> ListOf<T>(Dictionary<int, List<T>> lists, int mainId)
        {
            if (!lists.ContainsKey(mainId))
            {
                lists[mainId] = new List<T>();
            }
            return lists[mainId];
        }

        /// <summary>
        /// A character's activities from the seed's lines (their forms are in Seed.txt): f[0] is
        /// "activity", f[1] the kind of line, f[2] mostly the activity's main id.
        /// </summary>
        private static Activities Load(List<string[]> seed)
        {
            Activities a = new Activities();
            foreach (string[] f in seed)
            {
                int mainId = f.Length > 2 ? ParseOr(f[2]) : 0;
                switch (f[1])
                {
                    case "entry":
                        string[] texts = string.Join(" ", f, 5, f.Length - 5).Split('|');
                        a.entries.Add(new Entry
                        {
                            detail = new EnterActivityDetailProto { mainId = mainId, activityType = int.Parse(f[3]), activityIcon = f[4], activityTitle = texts[0], activityDescription = texts[1] },
                            startTime = texts[2], endTime = texts[3],
                        });
                        break;
                    case "tier":
                    case "numTier":
                        Tier tier = new Tier { id = int.Parse(f[3]), currentNum = int.Parse(f[4]), maxNum = int.Parse(f[5]), gotten = bool.Parse(f[6]), reward = Items(f, 7) };
                        ListOf(f[1] == "tier" ? a.tiers : a.numTiers, mainId).Add(tier);
                        break;
                    case "charge":
                        ActivitySpendItemProto charge = new ActivitySpendItemProto { id = int.Parse(f[3]), needRechargeNum = int.Parse(f[4]), currentNum = int.Parse(f[5]), maxNum = int.Parse(f[6]), rewardGotten = int.Parse(f[7]) };
                        charge.reward.AddRange(Items(f, 8));
                        ListOf(a.charges, mainId).Add(charge);
                        break;
                    case "seckill":
                        ActivitySeckillItemProto offer = new ActivitySeckillItemProto
                        {
                            id = int.Parse(f[3]), currentNum = int.Parse(f[4]), maxNum = int.Parse(f[5]), bought = bool.Parse(f[6]),
                            singleStartTime = MinutesFromNow(f[7]), endTime = f[8], target = Items(f, 9)[0],
                        };
                        offer.provide.AddRange(Items(f, 10));
                        ListOf(a.offers, mainId).Add(offer);
                        break;
                    case "lottery":
                        Lottery lottery = new Lottery { freeDraws = int.Parse(f[3]), score = int.Parse(f[4]) };
                        for (int i = 5; i < f.Length; i++)
                        {
                            lottery.pool.Add(int.Parse(f[i]));
                        }
                        a.lotteries[mainId] = lottery;
                        break;
                    case "lotterySpecial":
                        a.lotteries[mainId].special.Add(new ItemProto { id = int.Parse(f[3]), num = int.Parse(f[4]) });
                        break;
                    case "lotteryRankReward":
                        ActivityRankRewardProto rankReward = new ActivityRankRewardProto { rank = int.Parse(f[3]), reward = new RewardProto() };
                        for (int i = 4; i < f.Length; i++)
                        {
                            rankReward.reward.items.Add(ServerState.Reward(f[i]));
                        }
                        a.lotteries[mainId].rewards.Add(rankReward);
                        break;
                    case "lotteryRank":
                        a.lotteries[mainId].others.Add(new RankInfoProto
                        {
                            playerName = f[3], playerLevel = int.Parse(f[4]), isMale = bool.Parse(f[5]), reborns = int.Parse(f[6]),
                            peakArenaGrade = int.Parse(f[7]), score = long.Parse(f[8], CultureInfo.InvariantCulture),
                        });
                        break;
                    case "altar":
                        ListOf(a.altars, mainId).Add(new Window
                        {
                            item = new ActivityAltarItemProto { id = int.Parse(f[3]), beginTime = MinutesFromNow(f[4]), endTime = MinutesFromNow(f[5]), rewardGotten = bool.Parse(f[6]) },
                            diamond = int.Parse(f[7]), stamina = int.Parse(f[8]),
                        });
                        break;
                    case "foundation":
                        a.funds[mainId] = new Fund { price = int.Parse(f[3]), totalBuyNum = int.Parse(f[4]), bought = bool.Parse(f[5]) };
                        break;
                    case "coupon":
                        a.coupons[f[2]] = string.Join(",", f, 3, f.Length - 3);
                        break;
                    case "gift":
                        int kind = f[2] == "daily" ? DailyGiftType : f[2] == "once" ? OnceGiftType : WeeklyGiftType;
                        VipGiftItemProto gift = new VipGiftItemProto { level = int.Parse(f[3]), hasGot = int.Parse(f[4]), oldPrice = int.Parse(f[5]), newPrice = int.Parse(f[6]) };
                        gift.items.AddRange(Items(f, 7));
                        ListOf(a.gifts, kind).Add(gift);
                        break;
                    case "achievement":
                        int bar = Array.IndexOf(f, "|");
                        AchievementItemProto achievement = new AchievementItemProto
                        {
                            id = int.Parse(f[3]), achievementType = int.Parse(f[4]), maxNum = double.Parse(f[5], CultureInfo.InvariantCulture),
                            gotten = bool.Parse(f[6]), isRootAchievement = bool.Parse(f[7]), nextAchievementID = int.Parse(f[8]), icon = f[9],
                            reward = new RewardProto(), description = string.Join(" ", f, bar + 1, f.Length - bar - 1),
                        };
                        for (int i = 10; i < bar; i++)
                        {
                            achievement.reward.items.Add(ServerState.Reward(f[i]));
                        }
                        AchievementSeriesProto series = a.achievements.Find(s => s.type == mainId);
                        if (series == null)
                        {
                            series = new AchievementSeriesProto { type = mainId };
                            a.achievements.Add(series);
                        }
                        series.items.Add(achievement);
                        break;
                    default:
                        throw new FormatException("Seed.txt: unknown activity line: " + string.Join(" ", f));
                }
            }
            return a;
        }

        private static int ParseOr(string text)
        {
            int value;
            return int.TryParse(text, out value) ? value : 0;
        }
    }
}
