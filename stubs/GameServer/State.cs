// Stand-in for the game's server (not rebuilt): what it keeps in memory. Players by userID (their
// TPlayer: name, money, diamonds ...), the channels of each game, shop items, notices and VIP grades.
// Each area keeps what it adds in a file of its own (partial Player and State).
using System;
using System.Collections.Generic;
using System.Linq;
using dravira;

namespace GameServer
{
    // a player as the server keeps it
    public partial class Player
    {
        public TPlayer T;
        public string DeviceUID;
        public Game LastGame = Game.ALL;

        public string UserID
        {
            get { return T.@private.userID; }
        }
    }

    public partial class State
    {
        public const long StartMoney = 1000000;
        public const int StartJewel = 10;
        public const int RefillCheckAmount = 1000;
        public const int FriendInviteReward = 10000;
        public const int FriendGiftReward = 1000;
        public const int FriendGiftAmount = 1000;

        public readonly Dictionary<string, Player> Players = new Dictionary<string, Player>();
        // userID last logged in from each device: InitResult.userID
        public readonly Dictionary<string, string> DeviceUsers = new Dictionary<string, string>();
        public readonly Dictionary<Game, int> Plays = new Dictionary<Game, int>();

        public readonly List<TChannel> Channels = new List<TChannel>();
        public readonly List<Bet9Channel> Bet9Channels = new List<Bet9Channel>();
        public readonly List<HdChannel> HdChannels = new List<HdChannel>();
        public readonly List<TChannel> PdBossChannels = new List<TChannel>();
        public readonly List<BacChannel> BacChannels = new List<BacChannel>();
        public readonly List<TShopItem> ShopItems = new List<TShopItem>();
        public readonly List<TNotice> Notices = new List<TNotice>();
        public readonly List<TVipGradeInfo> VipGrades = new List<TVipGradeInfo>();

        private long nextPlayerID = 1001;

        // minimum bet, entry minimum, entry maximum (-1: none) of each public channel
        private static readonly long[,] Tiers =
        {
            { 100, 1000, 100000 },
            { 1000, 10000, 1000000 },
            { 10000, 100000, 10000000 },
            { 100000, 1000000, -1 },
        };

        public State()
        {
            long id = 1;
            for (int i = 0; i <= Tiers.GetLength(0); i++)
            {
                // the last one of each list is the private (lounge) channel
                bool priv = i == Tiers.GetLength(0);
                int t = priv ? 1 : i;
                long bet = Tiers[t, 0], min = Tiers[t, 1], max = Tiers[t, 2];
                Channels.Add(new TChannel { id = id++, name = "Pokdeng " + bet, order = i, minBet = bet, entryMinMoney = min, entryMaxMoney = max, isPrivate = priv });
                Bet9Channels.Add(new Bet9Channel { id = id++, name = "Kaokay " + bet, order = i, smallBet = bet, bigBet = bet * 2, entryMinMoney = min, entryMaxMoney = max, isPrivate = priv });
                HdChannels.Add(new HdChannel { id = id++, name = "Holdem " + bet, order = i, smallBet = bet, bigBet = bet * 2, entryMinMoney = min, entryMaxMoney = max, isPrivate = priv });
                if (!priv)
                {
                    PdBossChannels.Add(new TChannel { id = id++, name = "Pokdeng Boss " + bet, order = i, minBet = bet, entryMinMoney = min, entryMaxMoney = max });
                    BacChannels.Add(new BacChannel { id = id++, name = "Baccarat " + bet, order = i, minBet = bet, entryMinMoney = min, entryMaxMoney = max, subAllinMoney = bet * 5 });
                }
            }

            // chips for money (chargeType 100, Popup_Shop's CHIP tab), chips for diamonds (type 14, priceUnit 1),
            // the vault upgrades and a VIP pass
            string[] chips = { "chips_01", "chips_02", "chips_03" };
            for (int i = 0; i < chips.Length; i++)
            {
                long amount = 1000000L * (long)Math.Pow(5, i);
                ShopItems.Add(new TShopItem { id = chips[i], type = 2, chargeType = 100, chips = amount, money = (i * 5 + 1) + ".99", moneyDesc = "USD " + (i * 5 + 1) + ".99", priceUnit = 2, iconID = chips[i], visible = true, isAvaiable = true });
                ShopItems.Add(new TShopItem { id = "dia_" + chips[i], type = 14, chargeType = 100, chips = amount, money = (10 * (i * 5 + 1)).ToString(), priceUnit = 1, iconID = chips[i], visible = true, isAvaiable = true });
            }
            string[] vault = { "vault_max_plus", "vault_max_power", "vault_max_super" };
            for (int i = 0; i < vault.Length; i++)
            {
                ShopItems.Add(new TShopItem { id = vault[i], type = 10, chargeType = 1001, money = (50 * (i + 1)).ToString(), priceUnit = 1, iconID = vault[i], visible = true, isAvaiable = true });
            }
            ShopItems.Add(new TShopItem { id = "vip_01", type = 9, chargeType = 100, chips = 5000000, money = "100", priceUnit = 1, iconID = "vip_01", visible = true, isAvaiable = true });
            AddShopItems();

            for (int grade = 1; grade <= 5; grade++)
            {
                VipGrades.Add(new TVipGradeInfo { grade = grade, point = 100 * grade * grade, reward = 1000000 * grade });
            }

            Notices.Add(new TNotice { id = 1, text = "Welcome", createdAt = DateTimeOffset.UtcNow.ToUnixTimeSeconds() });
        }

        public Player FindPlayer(string userID)
        {
            Player p;
            return Players.TryGetValue(userID, out p) ? p : null;
        }

        // a new player: userID null for a new guest (GUEST_<id>)
        public Player NewPlayer(string userID, string name, string imageURL)
        {
            if (string.IsNullOrEmpty(userID))
            {
                while (Players.ContainsKey("GUEST_" + nextPlayerID))
                {
                    nextPlayerID++;
                }
                userID = "GUEST_" + nextPlayerID;
            }
            long id = nextPlayerID++;
            TPlayer t = new TPlayer();
            t.id = id;
            t.@base = new TPlayerBase();
            t.@base.level = 1;
            t.@base.name = string.IsNullOrEmpty(name) ? "GUEST" + id : name;
            t.@base.imageURL = imageURL ?? "";
            t.@base.gameMoney = StartMoney;
            t.@base.jewel = StartJewel;
            t.@base.pPoint = StartPPoint;
            t.@base.shopItem = new TShopHotItem();
            t.@base.vip = new TPlayerVip();
            t.@base.csCode = id.ToString("X6");
            t.game = new TPlayerGame();
            t.options = new TPlayerOptions();
            t.@private = new TPlayerPrivate();
            t.@private.userID = userID;
            t.@private.remainingRefills = 3;
            t.@private.bankMoneyUpgradeLevel = 1;
            t.refill = new TPlayerRefill();
            Player p = new Player { T = t };
            Players[userID] = p;
            return p;
        }

        public TMainLobby MainLobby(Player p)
        {
            TMainLobby m = new TMainLobby();
            m.lastPlayGame = p.LastGame;
            m.topPlayGame = Plays.Count == 0 ? Game.ALL : Plays.OrderByDescending(kv => kv.Value).First().Key;
            return m;
        }
    }
}
