// Stand-in for the game's game server: the preaching board. A die moves the player 1..6 blocks
// around its board (a controlled die the chosen number), each move gains belief, and the block
// reached applies its plot: an event, a boss, a big empty block waiting to be built, two dice.
// Dice are sold for the consume table's price up to the VIP table's daily limit (the diamonds left
// follow unasked in the recharge contract, as the buy reply holds none); a patrol rolls
// every die left and answers the list of moves. The rules' numbers are the seed's "preaching" lines.
using System;
using System.Collections.Generic;
using lanmetia;

namespace GameServer
{
    public static class PreachingHandlers
    {
        /// <summary>Error codes answered in result: the negated ID of the client's ErrorCodeConfig row.</summary>
        public const int NoDice = -301;
        public const int NotEnoughDiamonds = -302;
        public const int BuyLimitReached = -303;
        public const int VipTooLow = -304;
        public const int NothingToFight = -305;
        public const int CannotBuild = -306;
        public const int NotEnoughBelief = -307;

        /// <summary>The controlled die, an item of the bag.</summary>
        private const int ControlledDieItem = 50017;

        private static readonly Random random = new Random();

        private static int perStep;
        private static int bribe;
        private static readonly Dictionary<int, List<ItemProto>> bossRewards = new Dictionary<int, List<ItemProto>>();
        private static readonly Dictionary<int, m.BeliefConstructionConfig> constructions = new Dictionary<int, m.BeliefConstructionConfig>();
        private static readonly Dictionary<int, m.BeliefSpecialConstructionConfig> specials = new Dictionary<int, m.BeliefSpecialConstructionConfig>();
        private static readonly List<m.BeliefEventConfig> events = new List<m.BeliefEventConfig>();

        public static void Register(Dictionary<MessageID, Action<Session, NetFrame>> handlers, ServerState state)
        {
            ConfigTables.Init();
            lock (bossRewards)
            {
                if (constructions.Count == 0)
                {
                    foreach (m.BeliefConstructionConfig row in ProtoBase.LoadPoto<m.BeliefConstructionConfig>("BeliefConstructionConfig")) constructions[row.ID] = row;
                    foreach (m.BeliefSpecialConstructionConfig row in ProtoBase.LoadPoto<m.BeliefSpecialConstructionConfig>("BeliefSpecialConstructionConfig")) specials[row.ID] = row;
                    events.AddRange(ProtoBase.LoadPoto<m.BeliefEventConfig>("BeliefEventConfig"));
                }
                bossRewards.Clear();
                foreach (string[] f in state.preaching)
                {
                    switch (f[1])
                    {
                        case "perStep": perStep = int.Parse(f[2]); break;
                        case "bribe": bribe = int.Parse(f[2]); break;
                        case "bossReward":
                            List<ItemProto> items = new List<ItemProto>();
                            for (int i = 3; i < f.Length; i++)
                            {
                                string[] p = f[i].Split(':');
                                items.Add(new ItemProto { id = int.Parse(p[0]), num = int.Parse(p[1]) });
                            }
                            bossRewards[int.Parse(f[2])] = items;
                            break;
                    }
                }
            }
            handlers[MessageID.BELIEF_GO] = (session, frame) => Go(session, frame.Read<BeliefGoRequestProto>());
            handlers[MessageID.BELIEF_BUY_DICE] = (session, frame) => BuyDice(session, frame.Read<IntIntProto>());
            handlers[MessageID.BELIEF_BUILD] = (session, frame) => Build(session, frame.Read<BeliefUpgradeSturctureRequestProto>());
            handlers[MessageID.BELIEF_TRAVEL] = (session, frame) => Travel(session, frame.Read<IntIntProto>());
            handlers[MessageID.BELIEF_FIGHT_END] = (session, frame) => FightEnd(session, frame.Read<BeliefFightEndRequestProto>());
        }

        /// <summary>diceType 1: one of the dice, a random 1..6; 2: a controlled die, the value chosen.</summary>
        private static void Go(Session session, BeliefGoRequestProto request)
        {
            EnterGameCharProto player = ServerState.Player(session);
            if (player == null)
            {
                session.Send(MessageID.BELIEF_GO_RESULT, new BeliefGoResultProto { result = PlayerHandlers.NotLoggedIn });
                return;
            }
            BeliefProto belief = player.belief;
            int step;
            if (request.diceType == 2)
            {
                if (request.mobileDiceValue < 1 || request.mobileDiceValue > 6 || !ServerState.TakeItem(player, ControlledDieItem, 1))
                {
                    session.Send(MessageID.BELIEF_GO_RESULT, Fill(new BeliefGoResultProto { result = NoDice }, belief));
                    return;
                }
                step = request.mobileDiceValue;
            }
            else
            {
                if (belief.diceNum <= 0)
                {
                    session.Send(MessageID.BELIEF_GO_RESULT, Fill(new BeliefGoResultProto { result = NoDice }, belief));
                    return;
                }
                belief.diceNum--;
                step = random.Next(1, 7);
            }
            session.Send(MessageID.BELIEF_GO_RESULT, Move(player, step));
        }

        /// <summary>
        /// Walks step blocks. Reaching the start block begins a new round (its belief, buffs and bonuses
        /// start again). The move gains perStep belief a block walked plus the production of the
        /// structure reached, raised by the round's belief bonus, less the belief the round's events
        /// take; then the block reached applies its plot.
        /// </summary>
        private static BeliefGoResultProto Move(EnterGameCharProto player, int step)
        {
            BeliefProto belief = player.belief;
            belief.waitingForBuildIndex = 0;
            int index = belief.currentBlockIndex;
            bool newRound = false;
            for (int i = 0; i < step; i++)
            {
                index = (index + 1) % belief.blocks.Count;
                newRound |= Block(belief, index).type == 0;
            }
            belief.currentBlockIndex = index;
            if (newRound)
            {
                NewRound(belief);
            }
            BeliefBlockProto block = Block(belief, index);
            m.BeliefConstructionConfig structure;
            int production = constructions.TryGetValue(block.structureId, out structure) ? structure.BeliefProvided : 0;
            int gain = Math.Max(0, (step * perStep + production) * (100 + belief.beliefAddPct) / 100 - belief.beliefDecrease);
            belief.beliefPoint += gain;
            belief.beliefThisRound += gain;

            BeliefGoResultProto result = new BeliefGoResultProto { step = step };
            if (block.type == 2 && events.Count > 0)
            {
                ApplyEvent(belief, block, events[random.Next(events.Count)], result);
            }
            else if (block.type == 3)
            {
                belief.diceNum += 2;
            }
            if (block.bossId > 0)
            {
                result.bossId = block.bossId;
                result.difficulty = block.bossDifficulty;
            }
            else
            {
                CheckWaitingForBuild(belief, block, result);
            }
            return Fill(result, belief);
        }

        private static void ApplyEvent(BeliefProto belief, BeliefBlockProto block, m.BeliefEventConfig row, BeliefGoResultProto result)
        {
            result.eventId = row.ID;
            result.eventGainValue = row.EventValue;
            switch (row.EventType)
            {
                case 1:
                    belief.beliefPoint += row.EventValue;
                    belief.beliefThisRound += row.EventValue;
                    break;
                case 2:
                    belief.beliefDecrease += row.EventValue;
                    break;
                case 3:
                    belief.beliefAddPct += row.EventValue;
                    break;
                case 4:
                    belief.battleAddPct += row.EventValue;
                    break;
                case 5:
                    block.bossId = row.EventValue;
                    block.bossDifficulty = 1;
                    break;
            }
            if (row.EventType >= 2 && row.EventType <= 4)
            {
                belief.eventIds.Add(new IntIntProto { intValue1 = row.EventType, intValue2 = row.ID });
            }
        }

        /// <summary>A big plot with no special structure (on it or on its brother) waits to be built.</summary>
        private static void CheckWaitingForBuild(BeliefProto belief, BeliefBlockProto block, BeliefGoResultProto result)
        {
            if (block.type == 1 && block.isBigBlock && block.specialStructureId == 0)
            {
                result.isWaitingForBuild = true;
                belief.waitingForBuildIndex = block.index;
            }
        }

        /// <summary>
        /// A round starts with no belief and no event buffs; its bonuses are the special structures':
        /// +10% a level, a type 1 structure to belief, a type 2 one to battle power.
        /// </summary>
        private static void NewRound(BeliefProto belief)
        {
            belief.beliefThisRound = 0;
            belief.beliefDecrease = 0;
            belief.eventIds.Clear();
            belief.beliefAddPct = 0;
            belief.battleAddPct = 0;
            foreach (BeliefBlockProto block in belief.blocks)
            {
                m.BeliefSpecialConstructionConfig special;
                // A pair of brother blocks holds one structure: it counts once.
                if (block.brotherIndex >= 0 && block.brotherIndex < block.index || !specials.TryGetValue(block.specialStructureId, out special))
                {
                    continue;
                }
                if (special.StructureType == 1)
                {
                    belief.beliefAddPct += 10 * special.StructureLevel;
                }
                else if (special.StructureType == 2)
                {
                    belief.battleAddPct += 10 * special.StructureLevel;
                }
            }
        }

        private static BeliefGoResultProto Fill(BeliefGoResultProto result, BeliefProto belief)
        {
            result.currentIndex = belief.currentBlockIndex;
            result.beliefPoint = belief.beliefPoint;
            result.beliefThisRound = belief.beliefThisRound;
            result.diceNum = belief.diceNum;
            result.bufferList.AddRange(belief.eventIds);
            result.beliefAddPct = belief.beliefAddPct;
            result.battleAddPct = belief.battleAddPct;
            result.beliefDecrease = belief.beliefDecrease;
            return result;
        }

        private static BeliefBlockProto Block(BeliefProto belief, int index)
        {
            return belief.blocks.Find(b => b.index == index);
        }

        /// <summary>intValue1 1: a die, 2: a controlled die; the price of today's next purchase, while the VIP level allows one more.</summary>
        private static void BuyDice(Session session, IntIntProto request)
        {
            EnterGameCharProto player = ServerState.Player(session);
            BeliefBuyDiceResponseProto response = new BeliefBuyDiceResponseProto();
            if (player == null)
            {
                response.result = PlayerHandlers.NotLoggedIn;
                session.Send(MessageID.BELIEF_BUY_DICE_RESULT, response);
                return;
            }
            BeliefProto belief = player.belief;
            bool controlled = request.intValue1 == 2;
            RechargeConfigManager.VipConfig vip = RechargeConfigManager.GetVipConfig(player.viplevel);
            int bought = controlled ? belief.buyMobileDiceNumToday : belief.buyDiceNumToday;
            RechargeConfigManager.ConsumeConfig consume = RechargeConfigManager.GetConsumeConfig(bought + 1);
            int price = controlled ? consume.buyControlledDicePrice : consume.buyDicePrice;
            if (bought >= (controlled ? vip.buyControlledDiceTimes : vip.buyDiceTimes))
            {
                response.result = BuyLimitReached;
            }
            else if (player.diamond < price)
            {
                response.result = NotEnoughDiamonds;
            }
            else
            {
                player.diamond -= price;
                if (controlled)
                {
                    belief.buyMobileDiceNumToday++;
                    ServerState.AddItem(player, ControlledDieItem, 1);
                }
                else
                {
                    belief.buyDiceNumToday++;
                    belief.diceNum++;
                }
                RechargeHandlers.SendDiamondsAndVip(session, player);
            }
            response.buyDiceNumToday = belief.buyDiceNumToday;
            response.buyMobileDiceNumToday = belief.buyMobileDiceNumToday;
            response.diceNum = belief.diceNum;
            session.Send(MessageID.BELIEF_BUY_DICE_RESULT, response);
        }

        /// <summary>
        /// Builds on the block the player stands on: on a big block the first level of the special
        /// structure type chosen (on both brothers), or its next level; on a plain plot the next
        /// level of its structure. Building costs nothing here.
        /// </summary>
        private static void Build(Session session, BeliefUpgradeSturctureRequestProto request)
        {
            EnterGameCharProto player = ServerState.Player(session);
            BeliefUpgradeSturctureResponseProto response = new BeliefUpgradeSturctureResponseProto { index = request.index };
            if (player == null)
            {
                response.result = PlayerHandlers.NotLoggedIn;
            }
            else if (!Upgrade(player.belief, request.index, request.specialSturctureType, response))
            {
                response.result = CannotBuild;
            }
            session.Send(MessageID.BELIEF_BUILD_RESULT, response);
        }

        private static bool Upgrade(BeliefProto belief, int index, int specialType, BeliefUpgradeSturctureResponseProto response)
        {
            BeliefBlockProto block = Block(belief, index);
            if (block == null || block.index != belief.currentBlockIndex || block.type != 1 || block.bossId > 0)
            {
                return false;
            }
            if (block.isBigBlock)
            {
                m.BeliefSpecialConstructionConfig current;
                int next = -1;
                if (specials.TryGetValue(block.specialStructureId, out current))
                {
                    m.BeliefSpecialConstructionConfig following;
                    if (specials.TryGetValue(current.ID + 1, out following) && following.StructureType == current.StructureType)
                    {
                        next = following.ID;
                    }
                }
                else
                {
                    foreach (m.BeliefSpecialConstructionConfig row in specials.Values)
                    {
                        if (row.StructureType == specialType && (next < 0 || row.StructureLevel < specials[next].StructureLevel))
                        {
                            next = row.ID;
                        }
                    }
                }
                if (next < 0)
                {
                    return false;
                }
                block.specialStructureId = next;
                BeliefBlockProto brother = Block(belief, block.brotherIndex);
                if (brother != null)
                {
                    brother.specialStructureId = next;
                }
                response.structureId = next;
            }
            else
            {
                if (!constructions.ContainsKey(block.structureId + 1))
                {
                    return false;
                }
                block.structureId++;
                response.structureId = block.structureId;
            }
            belief.waitingForBuildIndex = 0;
            response.index = index;
            response.beliefThisRound = belief.beliefThisRound;
            response.beliefDecrease = belief.beliefDecrease;
            return true;
        }

        /// <summary>
        /// intValue1 1: a patrol (VIP 1), rolling every die left; 2: an advanced patrol (VIP 11) that
        /// also raises each plain plot it stops on. A patrol stops at a boss or a big block to build.
        /// </summary>
        private static void Travel(Session session, IntIntProto request)
        {
            EnterGameCharProto player = ServerState.Player(session);
            BeliefTravelResultProto response = new BeliefTravelResultProto();
            if (player == null)
            {
                response.result = PlayerHandlers.NotLoggedIn;
            }
            else if (player.viplevel < (request.intValue1 == 2 ? 11 : 1))
            {
                response.result = VipTooLow;
            }
            else if (player.belief.diceNum <= 0)
            {
                response.result = NoDice;
            }
            else
            {
                BeliefProto belief = player.belief;
                while (belief.diceNum > 0)
                {
                    belief.diceNum--;
                    BeliefGoResultProto go = Move(player, random.Next(1, 7));
                    response.goResult.Add(go);
                    if (go.bossId > 0 || go.isWaitingForBuild)
                    {
                        break;
                    }
                    BeliefUpgradeSturctureResponseProto upgrade = new BeliefUpgradeSturctureResponseProto();
                    if (request.intValue1 == 2 && !Block(belief, go.currentIndex).isBigBlock && Upgrade(belief, go.currentIndex, 0, upgrade))
                    {
                        response.upgrade.Add(upgrade);
                    }
                }
            }
            session.Send(MessageID.BELIEF_TRAVEL_RESULT, response);
        }

        /// <summary>
        /// The end of the fight with the boss of the block the player stands on. A bribe (belief points)
        /// or a won battle (battleResult 1) removes the boss and pays the reward of its difficulty; a
        /// lost one leaves it there. The answer's move result is the block's after the fight: the
        /// boss still there, or the big block now waiting to be built.
        /// </summary>
        private static void FightEnd(Session session, BeliefFightEndRequestProto request)
        {
            EnterGameCharProto player = ServerState.Player(session);
            BeliefFigheEndResponseProto response = new BeliefFigheEndResponseProto();
            BeliefBlockProto block = player == null ? null : Block(player.belief, request.index);
            if (player == null)
            {
                response.result = PlayerHandlers.NotLoggedIn;
                session.Send(MessageID.BELIEF_FIGHT_END_RESULT, response);
                return;
            }
            BeliefProto belief = player.belief;
            if (block == null || block.bossId <= 0 || block.index != belief.currentBlockIndex)
            {
                response.result = NothingToFight;
            }
            else if (request.isBribe && belief.beliefPoint < bribe)
            {
                response.result = NotEnoughBelief;
            }
            else
            {
                if (request.isBribe)
                {
                    belief.beliefPoint -= bribe;
                }
                if (request.isBribe || request.battleInfo != null && request.battleInfo.battleResult == 1)
                {
                    List<ItemProto> reward;
                    if (bossRewards.TryGetValue(block.bossDifficulty, out reward))
                    {
                        foreach (ItemProto item in reward)
                        {
                            ServerState.AddItem(player, item.id, item.num);
                            response.items.Add(new ItemProto { id = item.id, num = item.num });
                        }
                    }
                    block.bossId = 0;
                    block.bossDifficulty = 0;
                }
                BeliefGoResultProto stepInBlock = new BeliefGoResultProto { bossId = block.bossId, difficulty = block.bossDifficulty };
                if (block.bossId == 0)
                {
                    CheckWaitingForBuild(belief, block, stepInBlock);
                }
                response.stepInBlock = Fill(stepInBlock, belief);
            }
            if (response.result != 0)
            {
                response.stepInBlock = Fill(new BeliefGoResultProto(), belief);
            }
            session.Send(MessageID.BELIEF_FIGHT_END_RESULT, response);
        }
    }
}
