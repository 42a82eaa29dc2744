// Stand-in for the game's game server: the handlers of the wish screen (the wish ranking, a wish and
// a soul transfer). The server's wish counts start from the seed's wishBy lines and grow with each
// wish; the costs come from the game's own config tables (consume, VIP, equipment and follower).
using System;
using System.Collections.Generic;
using lanmetia;

namespace GameServer
{
    public static class WishHandlers
    {
        /// <summary>Error codes answered in the results: the negated ID of the ErrorCodeConfig row naming the error.</summary>
        public const int NotEnoughDiamond = -200;
        public const int NoWishesLeftToday = -201;
        public const int NotEnoughFragments = -202;

        /// <summary>The wish token, spent before diamonds once the day's free wish is used.</summary>
        public const int WishTokenID = 50007;

        /// <summary>Diamonds for each fragment moved to a kind of equal or lower aptitude, and to a higher one.</summary>
        public const int SoulPriceEqualOrLower = 10;
        public const int SoulPriceHigher = 50;

        public static void Register(Dictionary<MessageID, Action<Session, NetFrame>> handlers, ServerState state)
        {
            ConfigTables.Init();
            WishBoard board = state.wishBoard = new WishBoard(state.wishSeed);
            handlers[MessageID.WISH_RANK] = (session, frame) => session.Send(MessageID.WISH_RANK_RESULT, board.RankFor(ServerState.Player(session).name));
            handlers[MessageID.WISH_ITEM] = (session, frame) => Wish(board, session, frame.Read<WishRequestProto>());
            handlers[MessageID.SOUL_CONVERT] = (session, frame) => SoulConvert(session, frame.Read<SoulConvertRequestProto>());
        }

        /// <summary>
        /// Pays the wish in the order the client shows its cost: the day's first wish is free, then a
        /// wish token, then diamonds at the consume table's price for the next wish bought today
        /// (within the VIP level's wishes a day); then counts it and answers the changed ranks.
        /// </summary>
        private static void Wish(WishBoard board, Session session, WishRequestProto request)
        {
            EnterGameCharProto player = ServerState.Player(session);
            if (player.wish == null)
            {
                player.wish = new WishProto();
            }
            WishResponseProto response = new WishResponseProto();
            response.itemId = request.itemId;
            if (player.wish.chargeTimes == 0)
            {
                player.wish.chargeTimes = 1;
            }
            else if (ServerState.ItemNum(player, WishTokenID) > 0)
            {
                ServerState.AddItem(player, WishTokenID, -1);
            }
            else if (player.wish.chargeTimes >= RechargeConfigManager.GetVipConfig(player.viplevel).wishTimes)
            {
                response.result = NoWishesLeftToday;
            }
            else
            {
                int cost = RechargeConfigManager.GetConsumeConfig(player.wish.chargeTimes + 1).wishConsume;
                if (player.diamond < cost)
                {
                    response.result = NotEnoughDiamond;
                }
                else
                {
                    player.diamond -= cost;
                    player.wish.chargeTimes++;
                }
            }
            if (response.result == 0)
            {
                Dictionary<int, int> ranksBefore = board.Ranks();
                board.Add(player.name, request.itemId, 1);
                Dictionary<int, int> ranksAfter = board.Ranks();
                foreach (KeyValuePair<int, int> rank in ranksAfter)
                {
                    if (rank.Key == request.itemId || ranksBefore[rank.Key] != rank.Value)
                    {
                        response.newItemRank.Add(new IntIntProto { intValue1 = rank.Key, intValue2 = rank.Value });
                    }
                }
                response.stone = ServerState.ItemNum(player, WishTokenID);
                response.diamond = player.diamond;
                response.chargeTimes = player.wish.chargeTimes;
                response.itemTimes = board.Count(player.name, request.itemId);
                response.itemTotalTimes = board.Total(request.itemId);
            }
            session.Send(MessageID.WISH_ITEM_RESULT, response);
        }

        /// <summary>
        /// Moves fragments from one kind to another at the price the transfer panel shows: 10 diamonds
        /// each when the source's aptitude is at least the target's, 50 each when the target's is higher.
        /// </summary>
        private static void SoulConvert(Session session, SoulConvertRequestProto request)
        {
            EnterGameCharProto player = ServerState.Player(session);
            SoulConvertResponseProto response = new SoulConvertResponseProto();
            int price = Aptitude(request.sourceSoulId) >= Aptitude(request.targetSoulId) ? SoulPriceEqualOrLower : SoulPriceHigher;
            int cost = price * request.convertNum;
            if (ServerState.ItemNum(player, request.sourceSoulId) < request.convertNum)
            {
                response.result = NotEnoughFragments;
            }
            else if (player.diamond < cost)
            {
                response.result = NotEnoughDiamond;
            }
            else
            {
                ServerState.AddItem(player, request.sourceSoulId, -request.convertNum);
                ServerState.AddItem(player, request.targetSoulId, request.convertNum);
                player.diamond -= cost;
                response.sourceSoulId = request.sourceSoulId;
                response.sourceFregmentNum = ServerState.ItemNum(player, request.sourceSoulId);
                response.targetSoulId = request.targetSoulId;
                response.targetFregmentNum = ServerState.ItemNum(player, request.targetSoulId);
                response.convertNum = request.convertNum;
                response.diamond = player.diamond;
            }
            session.Send(MessageID.SOUL_CONVERT_RESULT, response);
        }

        /// <summary>The total aptitude of the equipment or follower kind whose fragment the item is.</summary>
        private static int Aptitude(int fragmentID)
        {
            if (ItemConfigManager.GetItemConfig(fragmentID).itemType == 1)
            {
                return EquipmentConfigManger.GetEquipmentConfigForTargetCrack(fragmentID).totalAptitudeNum;
            }
            return RetinueConfigManger.GetRetinueConfigForTargetCrack(fragmentID).totalAptitude;
        }
    }

    /// <summary>
    /// The server's wish counts, by fragment and by the character that wished. The fragments are ranked
    /// by their server total (most first, equal totals by item id); only the first wishRankSize are on
    /// the ranking, the others have rank 0.
    /// </summary>
    public class WishBoard
    {
        private readonly SortedDictionary<int, Dictionary<string, int>> mCounts = new SortedDictionary<int, Dictionary<string, int>>();
        private int mRankSize = 10;

        /// <summary>From the seed: "wishRankSize n" and "wishBy name itemId count" (other players' names too).</summary>
        public WishBoard(List<string[]> seed)
        {
            foreach (string[] f in seed)
            {
                if (f[0] == "wishRankSize")
                {
                    mRankSize = int.Parse(f[1]);
                }
                else
                {
                    Add(f[1], int.Parse(f[2]), int.Parse(f[3]));
                }
            }
        }

        public void Add(string name, int itemID, int count)
        {
            Dictionary<string, int> byName;
            if (!mCounts.TryGetValue(itemID, out byName))
            {
                byName = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);
                mCounts[itemID] = byName;
            }
            byName[name] = Count(name, itemID) + count;
        }

        public int Count(string name, int itemID)
        {
            Dictionary<string, int> byName;
            int count;
            return mCounts.TryGetValue(itemID, out byName) && byName.TryGetValue(name, out count) ? count : 0;
        }

        /// <summary>Every wish the character made, over all fragments.</summary>
        public int Made(string name)
        {
            int made = 0;
            foreach (int itemID in mCounts.Keys)
            {
                made += Count(name, itemID);
            }
            return made;
        }

        public int Total(int itemID)
        {
            Dictionary<string, int> byName;
            int total = 0;
            if (mCounts.TryGetValue(itemID, out byName))
            {
                foreach (int count in byName.Values)
                {
                    total += count;
                }
            }
            return total;
        }

        /// <summary>The rank of every fragment wished for (0: not on the ranking).</summary>
        public Dictionary<int, int> Ranks()
        {
            List<int> items = new List<int>(mCounts.Keys);
            items.Sort((a, b) => Total(a) != Total(b) ? Total(b).CompareTo(Total(a)) : a.CompareTo(b));
            Dictionary<int, int> ranks = new Dictionary<int, int>();
            for (int i = 0; i < items.Count; i++)
            {
                ranks[items[i]] = i < mRankSize ? i + 1 : 0;
            }
            return ranks;
        }

        /// <summary>What the character sees: the fragments on the ranking and those it wished for itself.</summary>
        public WishRankProto RankFor(string name)
        {
            WishRankProto answer = new WishRankProto();
            foreach (KeyValuePair<int, int> rank in Ranks())
            {
                int myNum = Count(name, rank.Key);
                if (rank.Value > 0 || myNum > 0)
                {
                    answer.detail.Add(new WishRankDetailProto { rank = rank.Value, itemId = rank.Key, itemNum = Total(rank.Key), myNum = myNum });
                }
            }
            return answer;
        }
    }
}
