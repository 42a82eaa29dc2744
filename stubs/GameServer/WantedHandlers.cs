// Stand-in for the game's game server: the wanted boss. A refresh deals new bosses for a refresh
// token (item 22) or 100 diamonds; a fight takes tickets (item 50006) or, for those missing, the
// consume table's diamonds; the end applies the damage sent and pays the battle's rewards; sharing
// puts the boss on the boss list of every other character on the server (its HP and killer kept
// alike on all); taking a boss off the boss list and kill-count rewards change the player's lists;
// the damage ranking is computed from the damage recorded.
using System;
using System.Collections.Generic;
using System.Linq;
using lanmetia;

namespace GameServer
{
    public static class WantedHandlers
    {
        /// <summary>Error codes answered in result: the negated ID of the client's ErrorCodeConfig row.</summary>
        public const int NotEnoughDiamonds = -250;
        public const int NotEnoughItems = -251;
        public const int BossNotAvailable = -252;
        public const int RewardNotAvailable = -253;

        public const int RefreshTokenID = 22;
        public const int RefreshDiamonds = 100;
        public const int TicketID = 50006;
        /// <summary>The bosses one refresh deals.</summary>
        public const int DealCount = 3;
        /// <summary>The ranked rows a ranking shows.</summary>
        public const int RankRows = 10;

        public static void Register(Dictionary<MessageID, Action<Session, NetFrame>> handlers, ServerState state)
        {
            // The fight's diamond prices come from the consume table.
            ConfigTables.Init();
            handlers[MessageID.WANTED_REFRESH] = (session, frame) => Refresh(state, session, frame.Read<WantedRefreshRequestProto>());
            handlers[MessageID.WANTED_BATTLE_BEGIN] = (session, frame) => BattleBegin(session, frame.Read<WantedBattleBeginRequestProto>());
            handlers[MessageID.WANTED_BATTLE_END] = (session, frame) => BattleEnd(state, session, frame.Read<WantedBattleEndRequestProto>());
            handlers[MessageID.WANTED_SHARE] = (session, frame) => Share(state, session, frame.Read<WantedBossShareRequestProto>());
            handlers[MessageID.BOSS_OPERATE] = (session, frame) => Operate(state, session, frame.Read<BossOperateRequestProto>());
            handlers[MessageID.WANTED_DAMAGE_REWARD] = (session, frame) => DamageReward(session, frame.Read<WantedDamageRewardRequestProto>());
            handlers[MessageID.RANK_LIST] = (session, frame) => RankList(state, session, frame.Read<RankListRequestProto>());
        }

        private static long Now()
        {
            return DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
        }

        private static void Refresh(ServerState state, Session session, WantedRefreshRequestProto request)
        {
            EnterGameCharProto player = ServerState.Player(session);
            WantedRefreshResponseProto response = new WantedRefreshResponseProto();
            if (request.costType == RefreshTokenID)
            {
                if (ServerState.ItemNum(player, RefreshTokenID) < 1)
                {
                    response.result = NotEnoughItems;
                }
                else
                {
                    ServerState.AddItem(player, RefreshTokenID, -1, response.items);
                }
            }
            else if (player.diamond < RefreshDiamonds)
            {
                response.result = NotEnoughDiamonds;
            }
            else
            {
                player.diamond -= RefreshDiamonds;
            }
            if (response.result == 0)
            {
                List<WantedBossDetailProto> wantedList = player.wantedInfo.wantedList;
                wantedList.Clear();
                for (int i = 0; i < DealCount && state.wantedPool.Count > 0; i++)
                {
                    WantedBossDetailProto dealt = ProtoBuf.Serializer.DeepClone(state.wantedPool[state.wantedPoolNext]);
                    state.wantedPoolNext = (state.wantedPoolNext + 1) % state.wantedPool.Count;
                    dealt.instId = state.wantedNextInstId++;
                    dealt.escapeTime = DateTimeOffset.UtcNow.AddMinutes(dealt.escapeTime).ToUnixTimeMilliseconds();
                    dealt.finderId = player.cid;
                    dealt.finderName = player.name;
                    wantedList.Add(dealt);
                }
                response.wantedInfo.AddRange(wantedList);
            }
            response.diamond = player.diamond;
            session.Send(MessageID.WANTED_REFRESH_RESULT, response);
        }

        private static void BattleBegin(Session session, WantedBattleBeginRequestProto request)
        {
            EnterGameCharProto player = ServerState.Player(session);
            WantedProto wanted = player.wantedInfo;
            WantedBattleBeginResponseProto response = new WantedBattleBeginResponseProto();
            WantedBossDetailProto boss = FindBoss(wanted.wantedList, request.instId) ?? FindBoss(wanted.shareList, request.instId);
            int tickets = ServerState.ItemNum(player, TicketID);
            int missing = Math.Max(0, request.battleType - tickets);
            int price = 0;
            if (request.costType == 2)
            {
                for (int i = 0; i < missing; i++)
                {
                    price += RechargeConfigManager.GetConsumeConfig(wanted.diamondTimes + 1 + i).wantedBossConsume;
                }
            }
            if (boss == null || boss.curHP <= 0 || boss.escapeTime <= Now())
            {
                response.result = BossNotAvailable;
            }
            else if (request.costType != 2 && missing > 0)
            {
                response.result = NotEnoughItems;
            }
            else if (player.diamond < price)
            {
                response.result = NotEnoughDiamonds;
            }
            else
            {
                ServerState.AddItem(player, TicketID, -(request.battleType - missing), response.items);
                player.diamond -= price;
                if (price > 0)
                {
                    wanted.diamondTimes += missing;
                }
                // Once fought, the boss the player found moves to the boss list.
                if (wanted.wantedList.Remove(boss))
                {
                    wanted.shareList.Add(boss);
                }
                response.bossInfo = new WantedBossInfoProto { instId = boss.instId, finderId = boss.finderId, hasShare = boss.hasShare };
                response.battleType = request.battleType;
            }
            response.diamond = player.diamond;
            response.diamondTimes = wanted.diamondTimes;
            session.Send(MessageID.WANTED_BATTLE_BEGIN_RESULT, response);
        }

        private static void BattleEnd(ServerState state, Session session, WantedBattleEndRequestProto request)
        {
            EnterGameCharProto player = ServerState.Player(session);
            WantedProto wanted = player.wantedInfo;
            WantedBattleEndResponseProto response = new WantedBattleEndResponseProto();
            WantedBossDetailProto boss = FindBoss(wanted.shareList, request.instId);
            if (boss == null)
            {
                response.result = BossNotAvailable;
                session.Send(MessageID.WANTED_BATTLE_END_RESULT, response);
                return;
            }
            double damage = Math.Max(0, Hp(request.beforeBattleHP, request.beforeBattleHPBig) - Hp(request.curHP, request.curHPBig));
            boss.curHP = Math.Max(0, Hp(boss.curHP, boss.curHPBig) - damage);
            boss.curHPBig = string.Empty;
            boss.isAttend = true;
            double recorded;
            state.wantedDamage.TryGetValue(player.cid, out recorded);
            state.wantedDamage[player.cid] = recorded + damage;

            response.attackReward = Pay(state, player, "attack", response.items);
            if (boss.curHP <= 0)
            {
                boss.killerId = player.cid;
                boss.killerName = player.name;
                wanted.killNum++;
                wanted.shareList.Remove(boss);
                if (boss.finderId == player.cid)
                {
                    response.findReward = Pay(state, player, "find", response.items);
                }
                response.killReward = Pay(state, player, "kill", response.items);
                response.attendReward = Pay(state, player, "attend", response.items);
            }
            // Every character on the server that holds the boss sees its HP and killer.
            foreach (EnterGameCharProto character in state.CharactersOn(session.serverId))
            {
                WantedBossDetailProto copy = FindBoss(character.wantedInfo.shareList, boss.instId);
                if (copy != null)
                {
                    copy.curHP = boss.curHP;
                    copy.curHPBig = string.Empty;
                    copy.killerId = boss.killerId;
                    copy.killerName = boss.killerName;
                }
            }
            response.instanId = boss.instId;
            response.newDamage = damage;
            response.curHP = boss.curHP;
            response.hasShared = boss.hasShare;
            response.finderId = boss.finderId;
            response.playerCurHP = Hp(request.playerCurHP, request.playerCurHPBig);
            response.killNum = wanted.killNum;
            session.Send(MessageID.WANTED_BATTLE_END_RESULT, response);
            if (boss.curHP > 0)
            {
                session.Send(MessageID.BOSS_INFO_CHANGE, new BossInfoChangeProto { bossListInfo = boss, changeType = 2 });
            }
        }

        private static void Share(ServerState state, Session session, WantedBossShareRequestProto request)
        {
            EnterGameCharProto player = ServerState.Player(session);
            WantedBossShareResponseProto response = new WantedBossShareResponseProto();
            WantedBossDetailProto boss = FindBoss(player.wantedInfo.shareList, request.instId);
            if (boss == null || boss.finderId != player.cid || boss.curHP <= 0)
            {
                response.result = BossNotAvailable;
            }
            else
            {
                state.ShareWantedBoss(session.serverId, player, boss);
            }
            session.Send(MessageID.WANTED_SHARE_RESULT, response);
        }

        private static void Operate(ServerState state, Session session, BossOperateRequestProto request)
        {
            EnterGameCharProto player = ServerState.Player(session);
            BossOperateResponseProto response = new BossOperateResponseProto();
            WantedBossDetailProto boss = FindBoss(player.wantedInfo.shareList, request.instId);
            // Only a boss that is killed or has escaped leaves the boss list.
            if (boss == null || (boss.curHP > 0 && boss.escapeTime > Now()))
            {
                response.result = BossNotAvailable;
            }
            else
            {
                player.wantedInfo.shareList.Remove(boss);
                if (boss.curHP <= 0 && boss.isAttend)
                {
                    ItemProto paid = Pay(state, player, "attend", response.items);
                    if (paid != null)
                    {
                        response.reward.Add(paid);
                    }
                }
            }
            response.instanId = request.instId;
            response.isAuto = request.isAuto;
            session.Send(MessageID.BOSS_OPERATE_RESULT, response);
        }

        private static void DamageReward(Session session, WantedDamageRewardRequestProto request)
        {
            EnterGameCharProto player = ServerState.Player(session);
            WantedProto wanted = player.wantedInfo;
            WantedDamageRewardResponseProto response = new WantedDamageRewardResponseProto();
            WantedRewardProto reward = wanted.rewardList.Find(r => r.id == request.id);
            if (reward == null || wanted.killNum < reward.killNum || wanted.alreadyGotList.Contains(reward.id))
            {
                response.result = RewardNotAvailable;
            }
            else
            {
                wanted.alreadyGotList.Add(reward.id);
                foreach (ItemProto item in reward.rewards)
                {
                    ServerState.AddItem(player, item.id, item.num, response.items);
                }
                response.reward = reward;
            }
            session.Send(MessageID.WANTED_DAMAGE_REWARD_RESULT, response);
        }

        /// <summary>
        /// The other players and every character that did damage, by damage; the asking player's own
        /// row first (rank 0 when not among the rows shown).
        /// </summary>
        private static void RankList(ServerState state, Session session, RankListRequestProto request)
        {
            EnterGameCharProto player = ServerState.Player(session);
            List<RankListResponseDetailProto> rows = new List<RankListResponseDetailProto>();
            foreach (WantedRanker ranker in state.wantedRankers)
            {
                rows.Add(new RankListResponseDetailProto
                {
                    playerName = ranker.name, playerLevel = ranker.level, isMale = ranker.isMale, peakArenaGrade = ranker.peakArenaGrade,
                    reborns = ranker.reborns, damage = ranker.damage,
                });
            }
            RankListResponseDetailProto own = null;
            foreach (Account account in state.accounts.Values)
            {
                foreach (EnterGameCharProto character in account.chars.Values)
                {
                    double damage;
                    state.wantedDamage.TryGetValue(character.cid, out damage);
                    if (damage <= 0 && character != player)
                    {
                        continue;
                    }
                    RankListResponseDetailProto row = new RankListResponseDetailProto
                    {
                        playerName = character.name, playerLevel = character.lv, isMale = character.isMale, damage = damage,
                    };
                    if (character == player)
                    {
                        own = row;
                    }
                    if (damage > 0)
                    {
                        rows.Add(row);
                    }
                }
            }
            // OrderByDescending is stable: of equal damage the one listed first ranks higher.
            List<RankListResponseDetailProto> ranked = rows.OrderByDescending(r => r.damage).Take(RankRows).ToList();
            for (int i = 0; i < ranked.Count; i++)
            {
                ranked[i].rank = i + 1;
            }
            RankListResponseProto response = new RankListResponseProto { rankType = request.rankType };
            response.details.Add(own);
            response.details.AddRange(ranked);
            session.Send(MessageID.RANK_LIST_RESULT, response);
        }

        private static WantedBossDetailProto FindBoss(List<WantedBossDetailProto> list, int instId)
        {
            return list.Find(b => b.instId == instId);
        }

        private static double Hp(double value, string big)
        {
            return big.Length > 0 ? (double)BigDecimal.Parse(big) : value;
        }

        /// <summary>Gives the reward of that kind (as the seed's wantedPay names it); null when none.</summary>
        private static ItemProto Pay(ServerState state, EnterGameCharProto player, string kind, List<ItemProto> changed)
        {
            ItemProto pay;
            if (!state.wantedPay.TryGetValue(kind, out pay))
            {
                return null;
            }
            ServerState.AddItem(player, pay.id, pay.num, changed);
            return new ItemProto { id = pay.id, num = pay.num };
        }
    }
}
