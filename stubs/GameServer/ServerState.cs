// Stand-in for the game's servers: the accounts and players they keep, seeded from
// GameServerData/Seed.txt and held in memory while the stand-in runs.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using lanmetia;
using ProtoBuf;

namespace GameServer
{
    public class Account
    {
        public string name;
        public string password;
        public bool guest;
        /// <summary>The account's character on each server, by server id.</summary>
        public Dictionary<int, EnterGameCharProto> chars = new Dictionary<int, EnterGameCharProto>();
    }

    public partial class ServerState
    {
        public string notice = string.Empty;
        public readonly SortedDictionary<int, string> servers = new SortedDictionary<int, string>();
        public int resVersion;
        public readonly Dictionary<string, Account> accounts = new Dictionary<string, Account>();
        /// <summary>Every character name in use, on any server.</summary>
        public readonly HashSet<string> names = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        /// <summary>The seed's activity lines (ActivityHandlers reads them for each character).</summary>
        public readonly List<string[]> activitySeed = new List<string[]>();
        /// <summary>The seed's wish lines (wishRankSize, wishBy), which WishHandlers reads.</summary>
        public readonly List<string[]> wishSeed = new List<string[]>();
        /// <summary>The server's wish counts, made by WishHandlers from wishSeed; the achievements read them too.</summary>
        public WishBoard wishBoard;
        /// <summary>The preaching board's rules ("preaching" lines), read by PreachingHandlers.</summary>
        public readonly List<string[]> preaching = new List<string[]>();
        /// <summary>What a paid pack tells the activities (set by ActivityHandlers): the character and the pack's diamonds.</summary>
        public Action<EnterGameCharProto, int> recharged;
        /// <summary>The seed's recharge lines (firstChargeReward), which RechargeHandlers reads.</summary>
        public readonly List<string[]> rechargeSeed = new List<string[]>();

        private readonly EnterGameCharProto mStart = new EnterGameCharProto { name = string.Empty };
        private int mNextCid = 10001;
        private int mNextGuest = 1;

        public static ServerState Load(string seedPath)
        {
            ServerState state = new ServerState();
            List<string[]> players = new List<string[]>();
            foreach (string raw in File.ReadAllLines(seedPath))
            {
                string line = raw.Trim();
                if (line.Length == 0 || line.StartsWith("#"))
                {
                    continue;
                }
                string[] f = line.Split(' ');
                switch (f[0])
                {
                    case "notice": state.notice = line.Substring(7); break;
                    case "server": state.servers[int.Parse(f[1])] = string.Join(" ", f, 2, f.Length - 2); break;
                    case "resVersion": state.resVersion = int.Parse(f[1]); break;
                    case "account": state.AddAccount(f[1], f[2], false); break;
                    case "player": players.Add(f); break;
                    case "item": state.StartItems().items.Add(new ItemProto { id = int.Parse(f[1]), num = int.Parse(f[2]) }); break;
                    case "weapon": state.StartWeapons().weapons.Add(new WeaponProto { id = int.Parse(f[1]), level = int.Parse(f[2]), rank = int.Parse(f[3]), raise = int.Parse(f[4]), awakeLevel = int.Parse(f[5]), equipped = bool.Parse(f[6]) }); break;
                    case "retinue": state.mStart.retinues.Add(new RetinueProto { id = int.Parse(f[1]), rank = int.Parse(f[2]), raise = int.Parse(f[3]), awakeLevel = int.Parse(f[4]), formationId = int.Parse(f[5]), specialWeaponId = int.Parse(f[6]) }); break;
                    case "diamondBought": state.mStart.diamondBought.Add(int.Parse(f[1])); break;
                    case "wishTimes": state.mStart.wish = new WishProto { chargeTimes = int.Parse(f[1]) }; break;
                    case "wishRankSize": case "wishBy": state.wishSeed.Add(f); break;
                    case "bossTimes": state.mStart.bossInfo = new BossInfoProto { buyTimes = int.Parse(f[1]), battleTimes = int.Parse(f[2]) }; break;
                    case "monthCard": state.StartVipMonth().infos.Add(new VipMonthInfoProto { id = int.Parse(f[1]), vipLastDate = DaysFromNow(int.Parse(f[2])) }); break;
                    case "contSign": state.StartContSign(int.Parse(f[1]), int.Parse(f[2])); break;
                    case "signDay": state.mStart.contSign.detail.Add(SignDay(f)); break;
                    case "wanted": state.StartWanted(int.Parse(f[1]), int.Parse(f[2])); break;
                    case "wantedBoss": (f[1] == "share" ? state.mStart.wantedInfo.shareList : state.mStart.wantedInfo.wantedList).Add(WantedBoss(f)); break;
                    case "wantedReward": state.mStart.wantedInfo.rewardList.Add(WantedReward(f)); break;
                    case "wantedGot": state.mStart.wantedInfo.alreadyGotList.Add(int.Parse(f[1])); break;
                    case "wantedPool": case "wantedPay": case "wantedRanker": state.LoadWanted(f); break;
                    case "belief": state.mStart.belief = Belief(f); break;
                    case "beliefBlock": state.mStart.belief.blocks.Add(BeliefBlock(f)); break;
                    case "relic": state.mStart.relics.Add(new RelicProto { instId = int.Parse(f[1]), type = int.Parse(f[2]), rank = int.Parse(f[3]), lv = int.Parse(f[4]), position = int.Parse(f[5]) }); break;
                    case "activity": state.activitySeed.Add(f); break;
                    case "preaching": state.preaching.Add(f); break;
                    case "firstChargeReward": state.rechargeSeed.Add(f); break;
                    default:
                        PropertyInfo member = typeof(EnterGameCharProto).GetProperty(f[0]);
                        member.SetValue(state.mStart, Convert.ChangeType(f[1], member.PropertyType, CultureInfo.InvariantCulture));
                        break;
                }
            }
            foreach (string[] f in players)
            {
                state.CreateChar(state.accounts[f[1]], int.Parse(f[2]), string.Join(" ", f, 4, f.Length - 4), bool.Parse(f[3]));
            }
            return state;
        }

        public Account AddAccount(string name, string password, bool guest)
        {
            Account account = new Account { name = name, password = password, guest = guest };
            accounts[name] = account;
            return account;
        }

        public Account AddGuest()
        {
            string name;
            do
            {
                name = "guest" + mNextGuest++;
            } while (accounts.ContainsKey(name));
            return AddAccount(name, string.Empty, true);
        }

        /// <summary>A new character on the server, holding the seed's starting state.</summary>
        public EnterGameCharProto CreateChar(Account account, int serverId, string name, bool isMale)
        {
            EnterGameCharProto player = Serializer.DeepClone(mStart);
            player.cid = mNextCid++;
            player.name = name;
            player.isMale = isMale;
            if (player.wantedInfo != null)
            {
                foreach (WantedBossDetailProto boss in player.wantedInfo.wantedList)
                {
                    boss.instId = wantedNextInstId++;
                    boss.finderId = player.cid;
                    boss.finderName = name;
                }
            }
            account.chars[serverId] = player;
            names.Add(name);
            TakeSharedBosses(serverId, player);
            return player;
        }

        private ItemsProto StartItems()
        {
            if (mStart.items == null)
            {
                mStart.items = new ItemsProto();
            }
            return mStart.items;
        }

        /// <summary>Today's number in days since 1970 in local time, as the client counts sign-in days.</summary>
        public static int Today()
        {
            DateTimeOffset now = DateTimeOffset.Now;
            return (int)((now.ToUnixTimeMilliseconds() + (long)now.Offset.TotalMilliseconds) / GameDefine.MILSECOND_ONE_DAY);
        }

        /// <summary>The session's character on its server; null when it has none (or no account).</summary>
        public static EnterGameCharProto Player(Session session)
        {
            EnterGameCharProto player = null;
            if (session.account != null)
            {
                session.account.chars.TryGetValue(session.serverId, out player);
            }
            return player;
        }

        /// <summary>How many of the item the character's bag holds.</summary>
        public static int ItemNum(EnterGameCharProto player, int itemID)
        {
            int num = 0;
            if (player.items != null)
            {
                foreach (ItemProto item in player.items.items)
                {
                    if (item.id == itemID)
                    {
                        num += item.num;
                    }
                }
            }
            return num;
        }

        /// <summary>
        /// Adds (or with a negative num takes) items on the bag's stack of that item, or a new stack.
        /// Given changed, also notes the stack's new count there and drops a stack left at 0 or below.
        /// </summary>
        public static void AddItem(EnterGameCharProto player, int itemID, int num, List<ItemProto> changed = null)
        {
            if (player.items == null)
            {
                player.items = new ItemsProto();
            }
            ItemProto stack = player.items.items.Find(i => i.id == itemID);
            if (stack == null)
            {
                stack = new ItemProto { id = itemID };
                player.items.items.Add(stack);
            }
            stack.num += num;
            if (changed == null)
            {
                return;
            }
            changed.RemoveAll(i => i.id == itemID);
            changed.Add(new ItemProto { id = itemID, num = stack.num });
            if (stack.num <= 0)
            {
                player.items.items.Remove(stack);
            }
        }

        /// <summary>Takes num of the item from its stack; false (and nothing taken) when the bag has fewer.</summary>
        public static bool TakeItem(EnterGameCharProto player, int itemID, int num)
        {
            ItemProto stack = player.items == null ? null : player.items.items.Find(i => i.id == itemID);
            if (stack == null || stack.num < num)
            {
                return false;
            }
            stack.num -= num;
            return true;
        }

        /// <summary>The time the given number of days from now, in milliseconds since 1970; 0 for 0 days.</summary>
        private static long DaysFromNow(int days)
        {
            return days == 0 ? 0 : DateTimeOffset.UtcNow.AddDays(days).ToUnixTimeMilliseconds();
        }

        /// <summary>Reads a reward "type:id:num".</summary>
        public static RewardItemProto Reward(string text)
        {
            string[] p = text.Split(':');
            return new RewardItemProto { type = int.Parse(p[0]), id = int.Parse(p[1]), num = int.Parse(p[2]) };
        }

        /// <summary>signDay day vipLevel isGotten reward...</summary>
        private static ContSignDetailProto SignDay(string[] f)
        {
            ContSignDetailProto day = new ContSignDetailProto { day = int.Parse(f[1]), viplevel = int.Parse(f[2]), isGotten = int.Parse(f[3]) };
            for (int i = 4; i < f.Length; i++)
            {
                day.reward.Add(Reward(f[i]));
            }
            return day;
        }

        /// <summary>
        /// wantedBoss own|share instId bossId level quality maxHp curHp minutesLeft attacked [finderName [killerName]];
        /// the character itself is the finder of its own bosses.
        /// </summary>
        private static WantedBossDetailProto WantedBoss(string[] f)
        {
            return new WantedBossDetailProto
            {
                instId = int.Parse(f[2]), bossId = int.Parse(f[3]), level = int.Parse(f[4]), quality = int.Parse(f[5]),
                initHP = double.Parse(f[6], CultureInfo.InvariantCulture), curHP = double.Parse(f[7], CultureInfo.InvariantCulture),
                escapeTime = DateTimeOffset.UtcNow.AddMinutes(int.Parse(f[8])).ToUnixTimeMilliseconds(),
                isAttend = bool.Parse(f[9]), finderName = f.Length > 10 ? f[10] : string.Empty, killerName = f.Length > 11 ? f[11] : string.Empty,
            };
        }

        /// <summary>wantedReward id killNum itemId:num...</summary>
        private static WantedRewardProto WantedReward(string[] f)
        {
            WantedRewardProto reward = new WantedRewardProto { id = int.Parse(f[1]), killNum = int.Parse(f[2]) };
            for (int i = 3; i < f.Length; i++)
            {
                string[] p = f[i].Split(':');
                reward.rewards.Add(new ItemProto { id = int.Parse(p[0]), num = int.Parse(p[1]) });
            }
            return reward;
        }

        /// <summary>belief currentBlockIndex diceNum beliefPoint beliefThisRound beliefAddPct battleAddPct buyDice buyControlledDice</summary>
        private static BeliefProto Belief(string[] f)
        {
            return new BeliefProto
            {
                currentBlockIndex = int.Parse(f[1]), diceNum = int.Parse(f[2]), beliefPoint = int.Parse(f[3]), beliefThisRound = int.Parse(f[4]),
                beliefAddPct = int.Parse(f[5]), battleAddPct = int.Parse(f[6]), buyDiceNumToday = int.Parse(f[7]), buyMobileDiceNumToday = int.Parse(f[8]),
            };
        }

        /// <summary>beliefBlock index type structureId specialStructureId bossId bossDifficulty isBigBlock brotherIndex</summary>
        private static BeliefBlockProto BeliefBlock(string[] f)
        {
            return new BeliefBlockProto
            {
                index = int.Parse(f[1]), type = int.Parse(f[2]), structureId = int.Parse(f[3]), specialStructureId = int.Parse(f[4]),
                bossId = int.Parse(f[5]), bossDifficulty = int.Parse(f[6]), isBigBlock = bool.Parse(f[7]), brotherIndex = int.Parse(f[8]),
            };
        }

        /// <summary>The sign-in of this month: signNum days signed, the last one daysAgo days before today.</summary>
        private void StartContSign(int signNum, int daysAgo)
        {
            mStart.contSign = new ContSignProto { signMonth = DateTime.Now.Month, signNum = signNum, lastSignDay = Today() - daysAgo };
        }

        private void StartWanted(int killNum, int diamondTimes)
        {
            mStart.wantedInfo = new WantedProto { killNum = killNum, diamondTimes = diamondTimes };
        }

        private VipMonthProto StartVipMonth()
        {
            if (mStart.vipMonth == null)
            {
                mStart.vipMonth = new VipMonthProto();
            }
            return mStart.vipMonth;
        }

        private WeaponsProto StartWeapons()
        {
            if (mStart.weapons == null)
            {
                mStart.weapons = new WeaponsProto();
            }
            return mStart.weapons;
        }
    }
}
