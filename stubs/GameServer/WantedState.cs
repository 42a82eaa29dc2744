// Stand-in for the game's game server: what it keeps for the wanted boss besides each character's
// own WantedProto: the bosses it deals on a refresh, the rewards a boss pays, the damage each
// character has done to wanted bosses, the other players on the damage ranking (from the seed) and
// the bosses shared on each server.
using System;
using System.Collections.Generic;
using System.Globalization;
using lanmetia;
using ProtoBuf;

namespace GameServer
{
    /// <summary>A player on the wanted damage ranking.</summary>
    public class WantedRanker
    {
        public string name;
        public int level;
        public bool isMale;
        public int peakArenaGrade;
        /// <summary>The times the player was rewarded for a top rank.</summary>
        public int reborns;
        public double damage;
    }

    public partial class ServerState
    {
        /// <summary>The bosses a refresh deals, in turn (escapeTime holds the minutes they stay).</summary>
        public readonly List<WantedBossDetailProto> wantedPool = new List<WantedBossDetailProto>();
        public int wantedPoolNext;
        public int wantedNextInstId = 1000;
        /// <summary>The reward of each kind (find, attack, kill, attend) a wanted boss pays.</summary>
        public readonly Dictionary<string, ItemProto> wantedPay = new Dictionary<string, ItemProto>();
        /// <summary>The other players on the damage ranking.</summary>
        public readonly List<WantedRanker> wantedRankers = new List<WantedRanker>();
        /// <summary>The damage each character (by cid) did to wanted bosses.</summary>
        public readonly Dictionary<int, double> wantedDamage = new Dictionary<int, double>();
        /// <summary>The bosses shared on each server (by server id), as their finders' lists hold them.</summary>
        public readonly Dictionary<int, List<WantedBossDetailProto>> wantedShared = new Dictionary<int, List<WantedBossDetailProto>>();

        /// <summary>The characters on that server.</summary>
        public IEnumerable<EnterGameCharProto> CharactersOn(int serverId)
        {
            foreach (Account account in accounts.Values)
            {
                EnterGameCharProto character;
                if (account.chars.TryGetValue(serverId, out character))
                {
                    yield return character;
                }
            }
        }

        /// <summary>Shares the finder's boss: every other character on the server, now or created later, gets its own copy.</summary>
        public void ShareWantedBoss(int serverId, EnterGameCharProto finder, WantedBossDetailProto boss)
        {
            boss.hasShare = true;
            if (!wantedShared.ContainsKey(serverId))
            {
                wantedShared[serverId] = new List<WantedBossDetailProto>();
            }
            wantedShared[serverId].Add(boss);
            foreach (EnterGameCharProto character in CharactersOn(serverId))
            {
                if (character != finder)
                {
                    AddSharedCopy(character, boss);
                }
            }
        }

        /// <summary>A new character gets the bosses shared on its server that are still alive and there.</summary>
        private void TakeSharedBosses(int serverId, EnterGameCharProto character)
        {
            List<WantedBossDetailProto> shared;
            if (!wantedShared.TryGetValue(serverId, out shared))
            {
                return;
            }
            long now = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
            foreach (WantedBossDetailProto boss in shared)
            {
                if (boss.curHP > 0 && boss.escapeTime > now)
                {
                    AddSharedCopy(character, boss);
                }
            }
        }

        /// <summary>The character's copy of a shared boss, on its boss list, not attacked by it yet.</summary>
        private static void AddSharedCopy(EnterGameCharProto character, WantedBossDetailProto boss)
        {
            WantedBossDetailProto copy = Serializer.DeepClone(boss);
            copy.isAttend = false;
            character.wantedInfo.shareList.Add(copy);
        }

        /// <summary>
        /// wantedPool bossId level rarity maxHp minutesLeft; wantedPay find|attack|kill|attend itemId num;
        /// wantedRanker name level isMale peakArenaGrade reborns damage.
        /// </summary>
        private void LoadWanted(string[] f)
        {
            switch (f[0])
            {
                case "wantedPool":
                    double hp = double.Parse(f[4], CultureInfo.InvariantCulture);
                    wantedPool.Add(new WantedBossDetailProto
                    {
                        bossId = int.Parse(f[1]), level = int.Parse(f[2]), quality = int.Parse(f[3]), initHP = hp, curHP = hp, escapeTime = int.Parse(f[5]),
                    });
                    break;
                case "wantedPay":
                    wantedPay[f[1]] = new ItemProto { id = int.Parse(f[2]), num = int.Parse(f[3]) };
                    break;
                case "wantedRanker":
                    wantedRankers.Add(new WantedRanker
                    {
                        name = f[1], level = int.Parse(f[2]), isMale = bool.Parse(f[3]), peakArenaGrade = int.Parse(f[4]), reborns = int.Parse(f[5]),
                        damage = double.Parse(f[6], CultureInfo.InvariantCulture),
                    });
                    break;
            }
        }
    }
}
