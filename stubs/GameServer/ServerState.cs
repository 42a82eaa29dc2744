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

    public class ServerState
    {
        public string notice = string.Empty;
        public readonly SortedDictionary<int, string> servers = new SortedDictionary<int, string>();
        public int resVersion;
        public readonly Dictionary<string, Account> accounts = new Dictionary<string, Account>();
        /// <summary>Every character name in use, on any server.</summary>
        public readonly HashSet<string> names = new HashSet<string>(StringComparer.OrdinalIgnoreCase);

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
                    case "weapon": state.StartWeapons().weapons.Add(new WeaponProto { id = int.Parse(f[1]), level = int.Parse(f[2]) }); break;
                    case "retinue": state.mStart.retinues.Add(new RetinueProto { id = int.Parse(f[1]), rank = int.Parse(f[2]) }); break;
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
            account.chars[serverId] = player;
            names.Add(name);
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
