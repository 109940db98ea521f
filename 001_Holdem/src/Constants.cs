/*
 * Collects the shared codes of the client: reward and item types, status strings, Alert ids, Bet9
 * room states and events, and a few timers and amounts. These values stand for fields in server
 * messages, so a changed number or string no longer matches what the server sends. Only the four
 * static amounts at the top change at run time; everything else is constant.
 */
using dravira;

public static class Constants
{
    //  set from InitResult
    public static long CAN_REFILL_MONEY = 0;
    public static long FACEBOOK_INVITE_REWARD = 0;
    public static long FRIEND_GIFT_REWARD = 0;
    public static long FRIEND_GIFT_AMOUNT = 0;

    //  reward types
    public const int CHIPS = 1;
    public const int DIAMOND = 2;
    public const int KEY = 3;
    public const int PPOINT = 4;

    //  item types
    public const int BRONZE_BOX = 1001;
    public const int SILVER_BOX = 1002;
    public const int GOLD_BOX = 1003;
    public const int PLATINUM_BOX = 1004;
    public const int BRONZE_PLUS_BOX = 1011;
    public const int SILVER_PLUS_BOX = 1012;
    public const int GOLD_PLUS_BOX = 1013;
    public const int PLATINUM_PLUS_BOX = 1014;
    public const int OFF_MOVIE_VOUCHER = 3001;
    public const int OFF_STARBUCKS_CARD = 3002;

    //  OpenBox.eventType
    public const int REFUND = 1;
    public const int PLUS_REFUND = 2;

    //  BuyPPointItem.type
    public const int PPOINT_DIRECT_PPC = 1;
    public const int PPOINT_DIRECT_PPC_CANCEL = 2;

    //  steps of a running number
    public const int CREATE_MOST = 30;
    public const int CREATE_MORE = 20;
    public const int CREATE_MANY = 10;

    //  status codes
    public const string PS0000 = "PS0000";
    public const string PS0026 = "PS0026";
    public const string PS0051 = "PS0051";
    public const string PS0052 = "PS0052";
    public const string PS0053 = "PS0053";

    public const float DelayTimeEmotion = 3f;
    public const float WAITING_TIME_FOR_SERVER = 10f;
    public const string AdColony_Android_AdZone = "";
    public const Game GAME_TEXASHOLDEM_LIMIT = Game.ALL;

    public class NEWBIEBUIDE_TYPE
    {
        public const string GUIDE_CHANNEL = "GUIDE_CHANNEL";
        public const string GUIDE_FINISH = "GUIDE_FINISH";
        public const string GUIDE_HOLDEM = "GUIDE_HOLDEM";
        public const string GUIDE_KAOKAY = "GUIDE_KAOKAY";
        public const string GUIDE_POKDENG = "GUIDE_POKDENG";
    }

    //  EventReward.type
    public class EVENT_TYPE
    {
        public const int NEWBIEGUIDE = 1;
        public const int RECHARGE = 2;
        public const int RECOMMEND = 3;
    }

    //  Alert.id
    public class EventAlert
    {
        public const string EVENT_GAME_PLAY_INGAME = "EVENT_GAME_PLAY_INGAME";
        public const string EVENT_RECOMMEND_LIST = "EVENT_RECOMMEND_LIST";
        //  at the main menu: args [banner id, popup JSON]; [reward chips, seconds to full, period hours]; [store url]
        public const string EVENT_BANNER = "EVENT_BANNER";
        public const string EVENT_PIGGY_BANK = "EVENT_PIGGY_BANK";
        public const string EVENT_RATE = "EVENT_RATE";
    }

    public class PtoS_ReqCode
    {
        public const string PS0000 = "PS0000";
        public const string PS0040 = "PS0040";
    }

    public class StatusCode
    {
        public const string PS0000 = "PS0000";
    }

    //  TShopItem.priceUnit
    public enum ePriceUnit
    {
        /// <summary>
        /// diamond is the only price unit given a name, and any other priceUnit value falls outside
        /// this enum.
        /// </summary>
        diamond = 1,
    }

    //  Bet9Room.State
    public class Bet9RoomState
    {
        /// <summary>
        /// No state has the code 5, so stepping from one state to the next by adding one does not
        /// work.
        /// </summary>
        public const int WAITING = 0;
        public const int CARD_DISTRIBUTE_1 = 1;
        public const int BETTING_1 = 2;
        public const int CARD_DISTRIBUTE_2 = 3;
        public const int CARD_DISTRIBUTE_3 = 4;
        public const int BETTING_LAST = 6;
        public const int CARD_OPEN_1 = 7;
        public const int GAME_END = 8;
    }

    //  Bet9Room.Event
    public class BetEvent
    {
        /// <summary>
        /// The event codes skip 7 to 9, 11, 12 and 15, so they are not a dense range.
        /// </summary>
        public const int EVENT_START_GAME = 1;
        public const int EVENT_FOLD = 2;
        public const int EVENT_CALL = 3;
        public const int EVENT_RAISE = 4;
        public const int EVENT_CHECK = 5;
        public const int EVENT_BET_INFO = 6;
        public const int EVENT_ANIM_PLAYER_BET = 10;
        public const int EVENT_SHUFFLED = 13;
        public const int EVENT_ANIM_ALL_OPEN = 14;
        public const int EVENT_JACKPOT_WINNER = 16;
    }

    public class Room
    {
        //  Room.Event
        public enum EventType
        {
            /// <summary>
            /// Every member has an explicit code, so the order of the list does not matter:
            /// CHANGED_ROOM_NAME is 1 even though it is listed third.
            /// </summary>
            AUTO_HIT = 12,
            ASSIGN_DEALER = 14,
            // Room.Event.DISTRIBUTED_CARDS: Scene_Game deals the cards on it
            CHANGED_ROOM_NAME = 1,
            RESULT_SCORE = 24,
            RESULT_MONEY = 25,
            CHARGE_CHIP = 31,
        }
    }
}
