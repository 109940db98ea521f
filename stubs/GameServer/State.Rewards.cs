// Stand-in for the game's server (not rebuilt): what the rewards keep. The daily refills (reset at midnight
// UTC+7), the video ads and their cooldowns, the achievements (levels claimed; progress from the rounds
// played), the mailbox's gifts, the chest boxes (prices in keys and chips, a reward drawn with
// System.Random), the prize tickets (PPC) and the players' contact details, coupons and referral codes (each
// once per device), the piggy bank's timer, the event banners and the answer to the rating prompt.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using dravira;

namespace GameServer
{
    public partial class Player
    {
        // the day (UTC+7) whose refills remainingRefills counts
        public DateTime RefillDay;
        // the last reward of each video ad (TAdvertisementInfo.id), unix seconds
        public readonly Dictionary<int, long> AdRewardAt = new Dictionary<int, long>();
        // the last level claimed of each achievement, by game and type
        public readonly Dictionary<(Game, int), int> AchievementLevels = new Dictionary<(Game, int), int>();
        // the gifts waiting in the mailbox: a new player finds the welcome gifts there
        public readonly List<TMailBox> Mails = State.WelcomeMails();
        public bool BoxTutorialSeen;
        // the prize ticket of the last box opened, until the player takes it or turns it into P-points
        public TPPCInfo PendingPPC;
        // the contact and delivery details the player gave (PlayerAddInfo)
        public TPlayerAddInfo AddInfo = new TPlayerAddInfo();
        // when the piggy bank is full again (UTC); a new player's is full
        public DateTime PiggyFullAt;
        // the answer to the rating prompt (SendRateResponse), null until given
        public int? RateResponse;
    }

    public partial class State
    {
        public const int RefillsPerDay = 3;
        public const long RefillMoney = 10000;
        // a refusal: nothing left to claim (no refill, ad not ready, claimed already, code used on this device)
        public const string NotNow = "PS0058";
        // a refusal: no such coupon or referral code; too few chips or keys for a box
        public const string NoSuchCode = "PS0051";
        public const string UsedCoupon = "PS0052";
        public const string TooFewChips = "PS0018";
        public const long RecommendReward = 50000;
        public const int PiggyHours = 1;
        public const long PiggyReward = 20000;
        // the rounds after which the player is asked to rate the app
        public const int RateAfterRounds = 1;
        public const string StoreUrl = "https://store.example/apps/holdem";
        public const int PageSize = 30;

        // the video ads: 1 AdColony, 2 Unity Ads
        public readonly List<TAdvertisementInfo> Ads = new List<TAdvertisementInfo>
        {
            new TAdvertisementInfo { id = 1, reward = 10000, intervalHour = 2 },
            new TAdvertisementInfo { id = 2, reward = 10000, intervalHour = 2 },
        };

        // the achievements by game: the plays (all games: the rounds of every game, then the chips held) at
        // five levels, sent with LoginResult
        public readonly List<TAchievementData> AchievementData = NewAchievementData();

        // the boxes: price in keys and chips; the plus boxes cost a key more and twice the chips
        public readonly List<TBoxInfo> Boxes = new List<TBoxInfo>
        {
            new TBoxInfo { itemType = Constants.BRONZE_BOX, keys = 0, chips = 100000 },
            new TBoxInfo { itemType = Constants.SILVER_BOX, keys = 1, chips = 200000 },
            new TBoxInfo { itemType = Constants.GOLD_BOX, keys = 3, chips = 500000 },
            new TBoxInfo { itemType = Constants.PLATINUM_BOX, keys = 5, chips = 1000000 },
            new TBoxInfo { itemType = Constants.BRONZE_PLUS_BOX, keys = 1, chips = 200000 },
            new TBoxInfo { itemType = Constants.SILVER_PLUS_BOX, keys = 2, chips = 400000 },
            new TBoxInfo { itemType = Constants.GOLD_PLUS_BOX, keys = 4, chips = 1000000 },
            new TBoxInfo { itemType = Constants.PLATINUM_PLUS_BOX, keys = 6, chips = 2000000 },
        };
        // the prize tickets a box can hold (PPC value; worth ten times that in P-points)
        private static readonly int[] PPCValues = { 50, 90, 150, 300, 500, 1000 };
        public Random ChestRandom = new Random();
        // every prize ticket and P-point prize won, newest first
        public readonly List<TPPCInfo> PPCs = new List<TPPCInfo>();
        public int NextPPCID = 1;

        // coupon number: name and chips; the numbers each device has used
        public readonly Dictionary<int, (string name, long chips)> Coupons = new Dictionary<int, (string, long)>
        {
            { 11111, ("WELCOME", 100000) },
            { 22222, ("FRIENDS", 50000) },
        };
        public readonly Dictionary<string, HashSet<int>> UsedCoupons = new Dictionary<string, HashSet<int>>();
        // the devices that have entered a referral code
        public readonly HashSet<string> RecommendDevices = new HashSet<string>();

        // the event banners, and the popup each opens (Popup_Event_Banner's JSON: 1 a link, 3 Facebook login, 4 the shop)
        public readonly List<TEventBanner> Banners = new List<TEventBanner>
        {
            new TEventBanner { id = 1, bannerImgUrl = "https://cdn.example/banner_1.png", linkUrl = "https://event.example/1" },
            new TEventBanner { id = 2, bannerImgUrl = "https://cdn.example/banner_2.png", linkUrl = "" },
            new TEventBanner { id = 3, bannerImgUrl = "https://cdn.example/banner_3.png", linkUrl = "" },
        };
        private static readonly int[] BannerButtons = { 1, 4, 3 };

        private static List<TAchievementData> NewAchievementData()
        {
            long[] plays = { 1, 10, 50, 100, 500 };
            long[] chips = { 2000000, 5000000, 10000000, 50000000, 100000000 };
            int[] rewards = { 1000, 5000, 20000, 50000, 200000 };
            List<TAchievementData> list = new List<TAchievementData>();
            foreach (Game game in new[] { Game.ALL, Game.POKDENG, Game.SYRIBEX, Game.HOLDEM, Game.BACCARAT })
            {
                for (int level = 1; level <= plays.Length; level++)
                {
                    list.Add(new TAchievementData { game = game, type = 1, level = level, goal = plays[level - 1], reward = rewards[level - 1], visible = true });
                    if (game == Game.ALL)
                    {
                        list.Add(new TAchievementData { game = game, type = 2, level = level, goal = chips[level - 1], reward = rewards[level - 1], visible = true });
                    }
                }
            }
            return list;
        }

        // the welcome gifts: chips and diamonds from the game, for a week
        public static List<TMailBox> WelcomeMails()
        {
            long expires = DateTimeOffset.UtcNow.AddDays(7).ToUnixTimeSeconds();
            return new List<TMailBox>
            {
                new TMailBox { id = 1, senderName = "Admin", rewardType = Constants.CHIPS, rewardAmount = 50000, expiredAt = expires },
                new TMailBox { id = 2, senderName = "Admin", rewardType = Constants.DIAMOND, rewardAmount = 5, expiredAt = expires },
            };
        }

        // the refills left today: a new day at UTC+7 gives RefillsPerDay again
        public void CountRefills(Player p)
        {
            DateTime today = DateTime.UtcNow.AddHours(7).Date;
            if (p.RefillDay != today)
            {
                p.RefillDay = today;
                p.T.@private.remainingRefills = RefillsPerDay;
            }
        }

        // an achievement's progress: the rounds played (all games: of every game; type 2 the chips held)
        public long AchievementCount(Player p, Game game, int type)
        {
            if (game == Game.ALL)
            {
                return type == 2 ? p.T.@base.gameMoney : p.Rounds.Values.Sum();
            }
            return p.Rounds.GetValueOrDefault(game) + (game == Game.POKDENG ? p.Rounds.GetValueOrDefault(Game.POKDENG_BOSS) : 0);
        }

        // a box's reward: chips (half), diamonds, P-points, or a prize ticket (one in ten)
        public OpenBoxResult DrawBoxReward(TBoxInfo box)
        {
            int tier = Boxes.IndexOf(box) % 4 + 1;
            int roll = ChestRandom.Next(100);
            OpenBoxResult result = new OpenBoxResult { status = "PS0000", itemType = box.itemType };
            if (roll < 50)
            {
                result.rewardType = Constants.CHIPS;
                result.rewardAmount = box.chips / 2 * (1 + ChestRandom.Next(6));
            }
            else if (roll < 75)
            {
                result.rewardType = Constants.DIAMOND;
                result.rewardAmount = tier * (1 + ChestRandom.Next(5));
            }
            else if (roll < 90)
            {
                result.rewardType = Constants.PPOINT;
                result.rewardAmount = 10 * tier * (1 + ChestRandom.Next(5));
            }
            else
            {
                int ppc = PPCValues[Math.Min(PPCValues.Length - 1, tier - 1 + ChestRandom.Next(3))];
                result.rewardType = Constants.PPOINT;
                result.rewardAmount = ppc * 10;
                result.bCanGetPPC = true;
            }
            return result;
        }

        // a prize ticket's serial number
        public string NewSerial()
        {
            return string.Join("-", Enumerable.Range(0, 3).Select(_ => ChestRandom.Next(10000).ToString("D4")));
        }

        // the players' prize tickets (waiting or issued), counted and summed, best first by the key
        public List<TPPCRankInfo> Ranking(Func<TPPCRankInfo, long> key)
        {
            List<TPPCRankInfo> ranks = PPCs.Where(i => i.issueStatus == 1 || i.issueStatus == 2).GroupBy(i => i.playerID)
                .Select(g => new TPPCRankInfo { playerID = g.Key, ppcCnt = g.Count(), ppcTotal = g.Sum(i => (long)i.ppcType), @base = g.First().@base })
                .OrderByDescending(key).ToList();
            for (int i = 0; i < ranks.Count; i++)
            {
                ranks[i].rank = i == 0 || key(ranks[i]) != key(ranks[i - 1]) ? i + 1 : ranks[i - 1].rank;
            }
            return ranks;
        }

        // what the main menu is told of (Alert ids as Constants.EventAlert): each banner's popup, the piggy
        // bank's timer, and the rating prompt once the player has played and not answered
        public List<Alert> MainAlerts(Player p)
        {
            List<Alert> alerts = new List<Alert>();
            for (int i = 0; i < Banners.Count; i++)
            {
                TEventBanner b = Banners[i];
                string popup = JsonSerializer.Serialize(new Dictionary<string, object> { { "id", b.id }, { "popup_button_type", BannerButtons[i] }, { "popup_button_link", b.linkUrl }, { "popup_img_url", b.bannerImgUrl }, { "is_view_popup_option", true } });
                alerts.Add(new Alert { id = Constants.EventAlert.EVENT_BANNER, args = { b.id.ToString(), popup } });
            }
            long left = Math.Max(0, (long)(p.PiggyFullAt - DateTime.UtcNow).TotalSeconds);
            alerts.Add(new Alert { id = Constants.EventAlert.EVENT_PIGGY_BANK, args = { PiggyReward.ToString(), left.ToString(), PiggyHours.ToString() } });
            if (p.RateResponse == null && p.Rounds.Values.Sum() >= RateAfterRounds)
            {
                alerts.Add(new Alert { id = Constants.EventAlert.EVENT_RATE, args = { StoreUrl } });
            }
            return alerts;
        }
    }
}
