/*
 * Defines protobuf-net message contracts for player state, per-round game state, play statistics
 * and shop catalogue entries. Each class is a plain data holder: a private backing field and a
 * public property tagged with a field number, with no logic in between. TPlayer is the root record
 * and nests TPlayerBase, TPlayerGame, TPlayerOptions, TPlayerPrivate and TPlayerRefill as optional
 * sub-messages, while TShopItemBat wraps one TShopItem. On write, a value equal to its declared
 * default is left out, and on read, field initializers restore it. Every class keeps tags it does
 * not declare in an extension object, so that data survives a read-write round trip.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace dravira
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TPlayerPrivate")]
    public class TPlayerPrivate : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// protobuf-net creates instances through this parameterless constructor when reading. The
        /// field initializers below therefore run first and supply the value of every field that is
        /// absent from the input.
        /// </summary>
        public TPlayerPrivate() {}
        
        /// <summary>
        /// The initializer must stay equal to the DefaultValue below. An empty userID is not
        /// written, and on reading, this initializer is what brings it back. A non-empty value is
        /// written as key 10 ((1 &lt;&lt; 3) | 2, length-delimited), then a length varint, then the
        /// UTF-8 bytes.
        /// </summary>
        private string _userID = "";
        [global::System.ComponentModel.DefaultValue("")]
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"userID", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string userID
        {
            get { return _userID; }
            set { _userID = value; }
        }
                /// <summary>
                /// ZigZag maps signed values to unsigned ones before varint encoding: 0→0, -1→1,
                /// 1→2, -2→3, 5→10. With 5 stored, the output is key 16 ((2 &lt;&lt; 3) | 0)
                /// followed by 10, two bytes in all; with 0 stored, nothing is written.
                /// </summary>
                private int _promotion2Chips = default(int);
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"promotion2Chips", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int promotion2Chips
        {
            get { return _promotion2Chips; }
            set { _promotion2Chips = value; }
        }
	
        /// <summary>
        /// Uses the same ZigZag int encoding at tag 3. The setter does no range check, so a
        /// negative count is stored and written exactly as given.
        /// </summary>
        private int _remainingRefills = default(int);
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"remainingRefills", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int remainingRefills
        {
            get { return _remainingRefills; }
            set { _remainingRefills = value; }
        }
	
        /// <summary>
        /// The long is kept and written with no conversion of any kind, and only the value 0 is
        /// omitted from the output. Its key at tag 4 is the single byte 32.
        /// </summary>
        private long _infiniteGiftUntilAt = default(long);
        [global::System.ComponentModel.DefaultValue(default(long))]
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"infiniteGiftUntilAt", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public long infiniteGiftUntilAt
        {
            get { return _infiniteGiftUntilAt; }
            set { _infiniteGiftUntilAt = value; }
        }
	
        /// <summary>
        /// Booleans use DataFormat.Default, which is a 0/1 varint. Only true is written, as key 40
        /// then 1, because false matches the default and is skipped.
        /// </summary>
        private bool _isPU = default(bool);
        [global::System.ComponentModel.DefaultValue(default(bool))]
        [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"isPU", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool isPU
        {
            get { return _isPU; }
            set { _isPU = value; }
        }
	
        /// <summary>
        /// ZigZag keeps negative balances compact. For example, -100 zigzags to 199 and is written
        /// as the two varint bytes 0xC7 0x01 after key 48.
        /// </summary>
        private long _bankMoney = default(long);
        [global::System.ComponentModel.DefaultValue(default(long))]
        [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name=@"bankMoney", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public long bankMoney
        {
            get { return _bankMoney; }
            set { _bankMoney = value; }
        }
	
        /// <summary>
        /// This level is an independent int at tag 7. Nothing in this class ties it to bankMoney,
        /// so any relation between the two must be kept by the code that sets them.
        /// </summary>
        private int _bankMoneyUpgradeLevel = default(int);
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = false, Name=@"bankMoneyUpgradeLevel", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int bankMoneyUpgradeLevel
        {
            get { return _bankMoneyUpgradeLevel; }
            set { _bankMoneyUpgradeLevel = value; }
        }

        /// <summary>
        /// Holds fields read from input whose tags this class does not declare, and protobuf-net
        /// writes them back on serialize. The field stays null until something needs to store such
        /// data.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Because this is an explicit interface implementation, it can only be reached through an
        /// IExtensible reference. Extensible.GetExtensionObject creates the store in the ref field
        /// when createIfMissing is true; otherwise it returns the current value, which may be null.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// A message with one flag, carried by TPlayer at tag 4. When autoHit is false, an instance
    /// writes nothing except extension data.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TPlayerOptions")]
    public class TPlayerOptions : global::ProtoBuf.IExtensible
    {
        public TPlayerOptions() {}
        
        /// <summary>
        /// The flag is written only when it is true, as key 8 then 1. An input that lacks tag 1
        /// reads back as false.
        /// </summary>
        private bool _autoHit = default(bool);
        [global::System.ComponentModel.DefaultValue(default(bool))]
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"autoHit", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool autoHit
        {
            get { return _autoHit; }
            set { _autoHit = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Three ZigZag ints at tags 1 to 3. Nothing in this type links grade, point and
    /// lastRewardGrade, so any ordering or bounds between them must be kept by callers.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TPlayerVip")]
    public class TPlayerVip : global::ProtoBuf.IExtensible
    {
        public TPlayerVip() {}
        
        /// <summary>
        /// Any int is accepted, including negatives; grade 0 is not written and is
        /// indistinguishable from unset after a round trip.
        /// </summary>
        private int _grade = default(int);
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"grade", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int grade
        {
            get { return _grade; }
            set { _grade = value; }
        }
	
        private int _point = default(int);
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"point", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int point
        {
            get { return _point; }
            set { _point = value; }
        }
	
        private int _lastRewardGrade = default(int);
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"lastRewardGrade", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int lastRewardGrade
        {
            get { return _lastRewardGrade; }
            set { _lastRewardGrade = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Carried by TPlayer at tag 6. Zero values are skipped, so a refill whose two values are both
    /// 0 encodes as an empty nested message.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TPlayerRefill")]
    public class TPlayerRefill : global::ProtoBuf.IExtensible
    {
        public TPlayerRefill() {}
        
        /// <summary>
        /// A long ZigZag amount at tag 1 (key 8). The setter does no sign or range check.
        /// </summary>
        private long _refillMoney = default(long);
        [global::System.ComponentModel.DefaultValue(default(long))]
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"refillMoney", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public long refillMoney
        {
            get { return _refillMoney; }
            set { _refillMoney = value; }
        }
	
        /// <summary>
        /// An int day count at tag 2. Nothing here decrements it over time; it changes only through
        /// its setter.
        /// </summary>
        private int _remainDays = default(int);
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"remainDays", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int remainDays
        {
            get { return _remainDays; }
            set { _remainDays = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TPlayer")]
    public class TPlayer : global::ProtoBuf.IExtensible
    {
        public TPlayer() {}
        
        /// <summary>
        /// An id of 0 is omitted and reads back as 0, so on the wire a zero id cannot be told apart
        /// from an unset one.
        /// </summary>
        private long _id = default(long);
        [global::System.ComponentModel.DefaultValue(default(long))]
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public long id
        {
            get { return _id; }
            set { _id = value; }
        }
	
        private TPlayerBase _base = null;
        [global::System.ComponentModel.DefaultValue(null)]
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"base", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public TPlayerBase @base
        {
            get { return _base; }
            set { _base = value; }
        }
	
        /// <summary>
        /// Nested messages are length-delimited. game at tag 3 is written as key 26, then the byte
        /// length of the serialized TPlayerGame, then those bytes.
        /// </summary>
        private TPlayerGame _game = null;
        [global::System.ComponentModel.DefaultValue(null)]
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"game", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public TPlayerGame game
        {
            get { return _game; }
            set { _game = value; }
        }
	
        /// <summary>
        /// A non-null options object is written even when autoHit is false: key 34 followed by
        /// length 0, two bytes in all. Only a null reference omits the field.
        /// </summary>
        private TPlayerOptions _options = null;
        [global::System.ComponentModel.DefaultValue(null)]
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"options", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public TPlayerOptions options
        {
            get { return _options; }
            set { _options = value; }
        }
	
        /// <summary>
        /// If the input holds tag 5 more than once, protobuf-net merges the later occurrence into
        /// the object already held here rather than replacing it.
        /// </summary>
        private TPlayerPrivate _private = null;
        [global::System.ComponentModel.DefaultValue(null)]
        [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"private", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public TPlayerPrivate @private
        {
            get { return _private; }
            set { _private = value; }
        }
	
        /// <summary>
        /// refill at tag 6 follows the same rule: null is omitted, and a non-null empty refill
        /// still costs two bytes (key 50, length 0).
        /// </summary>
        private TPlayerRefill _refill = null;
        [global::System.ComponentModel.DefaultValue(null)]
        [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name=@"refill", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public TPlayerRefill refill
        {
            get { return _refill; }
            set { _refill = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Per-player round state, held by TPlayer at tag 3: the card list, stake, result values,
    /// jackpot flags and connection and AI markers. No property changes another, so keeping inGame,
    /// didHitStay, disconnected and the result fields consistent is up to callers.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TPlayerGame")]
    public class TPlayerGame : global::ProtoBuf.IExtensible
    {
        public TPlayerGame() {}
        
        /// <summary>
        /// A read-only list created once per instance. protobuf-net fills it by calling Add on the
        /// existing list, so deserializing into an object that already has entries appends to them.
        /// Elements are written unpacked, each with its own key: [3, -1] becomes 16, 6, 16, 1. An
        /// empty list writes nothing.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _decks = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMemberAttribute(2, Name=@"decks", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public global::System.Collections.Generic.List<int> decks
        {
            get { return _decks; }
        }
  	
        /// <summary>
        /// The stake is a long at tag 3 (key 24). No check keeps it positive or ties it to any
        /// other field.
        /// </summary>
        private long _bet = default(long);
        [global::System.ComponentModel.DefaultValue(default(long))]
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"bet", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public long bet
        {
            get { return _bet; }
            set { _bet = value; }
        }
	
        /// <summary>
        /// deng at tag 4 and resultDeng at tag 11 are separate ints with no link in this class;
        /// setting one leaves the other unchanged.
        /// </summary>
        private int _deng = default(int);
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"deng", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int deng
        {
            get { return _deng; }
            set { _deng = value; }
        }
	
        /// <summary>
        /// The empty string is the default and is not written. A null assigned here is also left
        /// out on serialize and reads back as the empty initializer.
        /// </summary>
        private string _jokboName = "";
        [global::System.ComponentModel.DefaultValue("")]
        [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"jokboName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string jokboName
        {
            get { return _jokboName; }
            set { _jokboName = value; }
        }
	
        /// <summary>
        /// inGame is a plain flag; setting it does not reset decks, bet or any result field.
        /// </summary>
        private bool _inGame = default(bool);
        [global::System.ComponentModel.DefaultValue(default(bool))]
        [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name=@"inGame", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool inGame
        {
            get { return _inGame; }
            set { _inGame = value; }
        }
	
        private bool _showDeck = default(bool);
        [global::System.ComponentModel.DefaultValue(default(bool))]
        [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = false, Name=@"showDeck", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool showDeck
        {
            get { return _showDeck; }
            set { _showDeck = value; }
        }
	
        private long _gotMoney = default(long);
        [global::System.ComponentModel.DefaultValue(default(long))]
        [global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = false, Name=@"gotMoney", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public long gotMoney
        {
            get { return _gotMoney; }
            set { _gotMoney = value; }
        }
	
        /// <summary>
        /// Written only when true. A reader that gets no tag 9 sees false, which is the same as a
        /// player who has not acted.
        /// </summary>
        private bool _didHitStay = default(bool);
        [global::System.ComponentModel.DefaultValue(default(bool))]
        [global::ProtoBuf.ProtoMemberAttribute(9, IsRequired = false, Name=@"didHitStay", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool didHitStay
        {
            get { return _didHitStay; }
            set { _didHitStay = value; }
        }
	
        private int _resultDeng = default(int);
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMemberAttribute(11, IsRequired = false, Name=@"resultDeng", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int resultDeng
        {
            get { return _resultDeng; }
            set { _resultDeng = value; }
        }
	
        /// <summary>
        /// The connection marker is independent of inGame, so both may be true at once.
        /// </summary>
        private bool _disconnected = default(bool);
        [global::System.ComponentModel.DefaultValue(default(bool))]
        [global::ProtoBuf.ProtoMemberAttribute(12, IsRequired = false, Name=@"disconnected", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool disconnected
        {
            get { return _disconnected; }
            set { _disconnected = value; }
        }
	
        /// <summary>
        /// The four jackpot flags at tags 13 to 16 are independent booleans. More than one may be
        /// true at once, because nothing here excludes combinations.
        /// </summary>
        private bool _jackpotPok = default(bool);
        [global::System.ComponentModel.DefaultValue(default(bool))]
        [global::ProtoBuf.ProtoMemberAttribute(13, IsRequired = false, Name=@"jackpotPok", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool jackpotPok
        {
            get { return _jackpotPok; }
            set { _jackpotPok = value; }
        }
	
        private bool _jackpotTong = default(bool);
        [global::System.ComponentModel.DefaultValue(default(bool))]
        [global::ProtoBuf.ProtoMemberAttribute(14, IsRequired = false, Name=@"jackpotTong", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool jackpotTong
        {
            get { return _jackpotTong; }
            set { _jackpotTong = value; }
        }
	
        private bool _jackpotLueang3 = default(bool);
        [global::System.ComponentModel.DefaultValue(default(bool))]
        [global::ProtoBuf.ProtoMemberAttribute(15, IsRequired = false, Name=@"jackpotLueang3", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool jackpotLueang3
        {
            get { return _jackpotLueang3; }
            set { _jackpotLueang3 = value; }
        }
	
        /// <summary>
        /// Tag 16 is the first that needs a two-byte key: (16 &lt;&lt; 3) is 128, written as 0x80
        /// 0x01.
        /// </summary>
        private bool _jackpotStraight = default(bool);
        [global::System.ComponentModel.DefaultValue(default(bool))]
        [global::ProtoBuf.ProtoMemberAttribute(16, IsRequired = false, Name=@"jackpotStraight", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool jackpotStraight
        {
            get { return _jackpotStraight; }
            set { _jackpotStraight = value; }
        }
	
        /// <summary>
        /// A plain int with no enum mapping in this class, so callers decide what each value means.
        /// A value of 0 is indistinguishable from unset after a round trip.
        /// </summary>
        private int _matchResult = default(int);
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMemberAttribute(17, IsRequired = false, Name=@"matchResult", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int matchResult
        {
            get { return _matchResult; }
            set { _matchResult = value; }
        }
	
        /// <summary>
        /// tableMoney at tag 18 has key 144, written as the two bytes 0x90 0x01, followed by the
        /// ZigZag varint of the amount.
        /// </summary>
        private long _tableMoney = default(long);
        [global::System.ComponentModel.DefaultValue(default(long))]
        [global::ProtoBuf.ProtoMemberAttribute(18, IsRequired = false, Name=@"tableMoney", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public long tableMoney
        {
            get { return _tableMoney; }
            set { _tableMoney = value; }
        }
	
        /// <summary>
        /// Marks the entry as AI-controlled. The class treats it like any other flag, and no other
        /// property reads it.
        /// </summary>
        private bool _isAi = default(bool);
        [global::System.ComponentModel.DefaultValue(default(bool))]
        [global::ProtoBuf.ProtoMemberAttribute(19, IsRequired = false, Name=@"isAi", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool isAi
        {
            get { return _isAi; }
            set { _isAi = value; }
        }
	
        private bool _pokWin = default(bool);
        [global::System.ComponentModel.DefaultValue(default(bool))]
        [global::ProtoBuf.ProtoMemberAttribute(20, IsRequired = false, Name=@"pokWin", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool pokWin
        {
            get { return _pokWin; }
            set { _pokWin = value; }
        }
	
        /// <summary>
        /// This is the highest tag in the class. New fields need new tag numbers, because reusing
        /// or renumbering an existing tag would misread data that was already stored.
        /// </summary>
        private int _keyCount = default(int);
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMemberAttribute(21, IsRequired = false, Name=@"keyCount", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int keyCount
        {
            get { return _keyCount; }
            set { _keyCount = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Win and loss counters and related totals, all ZigZag ints at tags 1 to 7. The type enforces
    /// no relation such as todayWin ≤ win, and no counter changes except through its setter.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PlayRecord")]
    public class PlayRecord : global::ProtoBuf.IExtensible
    {
        public PlayRecord() {}
        
        private int _win = default(int);
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"win", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int win
        {
            get { return _win; }
            set { _win = value; }
        }
	
        private int _lose = default(int);
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"lose", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int lose
        {
            get { return _lose; }
            set { _lose = value; }
        }
	
        /// <summary>
        /// Nothing in this class resets the daily counters; they change only when a caller assigns
        /// them.
        /// </summary>
        private int _todayWin = default(int);
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"todayWin", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int todayWin
        {
            get { return _todayWin; }
            set { _todayWin = value; }
        }
	
        private int _todayLose = default(int);
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"todayLose", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int todayLose
        {
            get { return _todayLose; }
            set { _todayLose = value; }
        }
	
        /// <summary>
        /// A streak counter with no automatic reset on a loss; callers must clear it themselves.
        /// </summary>
        private int _continueWin = default(int);
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"continueWin", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int continueWin
        {
            get { return _continueWin; }
            set { _continueWin = value; }
        }
	
        private int _maxGotMoney = default(int);
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name=@"maxGotMoney", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int maxGotMoney
        {
            get { return _maxGotMoney; }
            set { _maxGotMoney = value; }
        }
	
        /// <summary>
        /// Independent of TPlayerVip.grade; assigning one does not update the other.
        /// </summary>
        private int _vipGrade = default(int);
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = false, Name=@"vipGrade", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int vipGrade
        {
            get { return _vipGrade; }
            set { _vipGrade = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// A catalogue entry: string id, numeric type, chip amounts, price text and display fields.
    /// money is a string, so any parsing or formatting of a price is done by callers, and priceUnit
    /// is kept as a separate int.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TShopItem")]
    public class TShopItem : global::ProtoBuf.IExtensible
    {
        public TShopItem() {}
        
        /// <summary>
        /// An empty id is not written, so an entry read back without tag 1 has "" and cannot be
        /// told apart from one whose id was set to "".
        /// </summary>
        private string _id = "";
        [global::System.ComponentModel.DefaultValue("")]
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string id
        {
            get { return _id; }
            set { _id = value; }
        }
	
        private int _type = default(int);
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }
	
        /// <summary>
        /// The long ZigZag chip amount at tag 3 (key 24). vipChips at tag 13 is a separate value
        /// with no link to it.
        /// </summary>
        private long _chips = default(long);
        [global::System.ComponentModel.DefaultValue(default(long))]
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"chips", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public long chips
        {
            get { return _chips; }
            set { _chips = value; }
        }
	
        private string _chipsDesc = "";
        [global::System.ComponentModel.DefaultValue("")]
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"chipsDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string chipsDesc
        {
            get { return _chipsDesc; }
            set { _chipsDesc = value; }
        }
	
        private string _salesDesc = "";
        [global::System.ComponentModel.DefaultValue("")]
        [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"salesDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string salesDesc
        {
            get { return _salesDesc; }
            set { _salesDesc = value; }
        }
	
        /// <summary>
        /// money at tag 6 is length-delimited text, so "1,000" and "1000" are stored and compared
        /// as different strings.
        /// </summary>
        private string _money = "";
        [global::System.ComponentModel.DefaultValue("")]
        [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name=@"money", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string money
        {
            get { return _money; }
            set { _money = value; }
        }
	
        private string _moneyDesc = "";
        [global::System.ComponentModel.DefaultValue("")]
        [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = false, Name=@"moneyDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string moneyDesc
        {
            get { return _moneyDesc; }
            set { _moneyDesc = value; }
        }
	
        private int _priceUnit = default(int);
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = false, Name=@"priceUnit", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int priceUnit
        {
            get { return _priceUnit; }
            set { _priceUnit = value; }
        }
	
        private string _iconID = "";
        [global::System.ComponentModel.DefaultValue("")]
        [global::ProtoBuf.ProtoMemberAttribute(9, IsRequired = false, Name=@"iconID", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string iconID
        {
            get { return _iconID; }
            set { _iconID = value; }
        }
	
        /// <summary>
        /// bonuskeys, vipChips and chargeType sit at tags 12 to 14, whose keys still fit in one
        /// byte (96, 104, 112). visible at tag 15 uses key 120, while isAvaiable at tag 16 needs
        /// two bytes, 0x80 0x01.
        /// </summary>
        private int _bonuskeys = default(int);
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMemberAttribute(12, IsRequired = false, Name=@"bonuskeys", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int bonuskeys
        {
            get { return _bonuskeys; }
            set { _bonuskeys = value; }
        }
	
        private long _vipChips = default(long);
        [global::System.ComponentModel.DefaultValue(default(long))]
        [global::ProtoBuf.ProtoMemberAttribute(13, IsRequired = false, Name=@"vipChips", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public long vipChips
        {
            get { return _vipChips; }
            set { _vipChips = value; }
        }
	
        private int _chargeType = default(int);
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMemberAttribute(14, IsRequired = false, Name=@"chargeType", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int chargeType
        {
            get { return _chargeType; }
            set { _chargeType = value; }
        }
	
        /// <summary>
        /// Defaults to false, and false is not written, so an entry read from input that lacks tag
        /// 15 has visible false unless a caller sets it.
        /// </summary>
        private bool _visible = default(bool);
        [global::System.ComponentModel.DefaultValue(default(bool))]
        [global::ProtoBuf.ProtoMemberAttribute(15, IsRequired = false, Name=@"visible", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool visible
        {
            get { return _visible; }
            set { _visible = value; }
        }
	
        /// <summary>
        /// isAvaiable is independent of visible; an entry can be visible and not available, or the
        /// reverse.
        /// </summary>
        private bool _isAvaiable = default(bool);
        [global::System.ComponentModel.DefaultValue(default(bool))]
        [global::ProtoBuf.ProtoMemberAttribute(16, IsRequired = false, Name=@"isAvaiable", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool isAvaiable
        {
            get { return _isAvaiable; }
            set { _isAvaiable = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// id, type and priceUnit sit at tags 1, 2 and 8 here, as in TShopItem. money, however, is tag
    /// 7 here and tag 6 there, and tags 3 to 6 carry different fields, so bytes written for one
    /// type must not be read as the other.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TShopHotItem")]
    public class TShopHotItem : global::ProtoBuf.IExtensible
    {
        public TShopHotItem() {}
        
        private string _id = "";
        [global::System.ComponentModel.DefaultValue("")]
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string id
        {
            get { return _id; }
            set { _id = value; }
        }
	
        private int _type = default(int);
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }
	
        /// <summary>
        /// A free-form string at tag 3 with no parsing in this class; an empty value is omitted.
        /// </summary>
        private string _displayData = "";
        [global::System.ComponentModel.DefaultValue("")]
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"displayData", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string displayData
        {
            get { return _displayData; }
            set { _displayData = value; }
        }
	
        /// <summary>
        /// remainDays and loginDays are separate ZigZag ints; nothing here derives one from the
        /// other.
        /// </summary>
        private int _remainDays = default(int);
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"remainDays", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int remainDays
        {
            get { return _remainDays; }
            set { _remainDays = value; }
        }
	
        private int _loginDays = default(int);
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"loginDays", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int loginDays
        {
            get { return _loginDays; }
            set { _loginDays = value; }
        }
	
        private bool _isSale = default(bool);
        [global::System.ComponentModel.DefaultValue(default(bool))]
        [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name=@"isSale", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool isSale
        {
            get { return _isSale; }
            set { _isSale = value; }
        }
	
        private string _money = "";
        [global::System.ComponentModel.DefaultValue("")]
        [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = false, Name=@"money", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string money
        {
            get { return _money; }
            set { _money = value; }
        }
	
        private int _priceUnit = default(int);
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = false, Name=@"priceUnit", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int priceUnit
        {
            get { return _priceUnit; }
            set { _priceUnit = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Pairs one TShopItem at tag 1 with a long transferTime at tag 2.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TShopItemBat")]
    public class TShopItemBat : global::ProtoBuf.IExtensible
    {
        public TShopItemBat() {}
        
        /// <summary>
        /// Starts null and is omitted when null, so a reader gets null back in that case and must
        /// check before using it.
        /// </summary>
        private TShopItem _shopItem = null;
        [global::System.ComponentModel.DefaultValue(null)]
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"shopItem", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public TShopItem shopItem
        {
            get { return _shopItem; }
            set { _shopItem = value; }
        }
	
        /// <summary>
        /// Kept as a raw long, with no unit or time conversion in this class; 0 is omitted and
        /// reads back as 0.
        /// </summary>
        private long _transferTime = default(long);
        [global::System.ComponentModel.DefaultValue(default(long))]
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"transferTime", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public long transferTime
        {
            get { return _transferTime; }
            set { _transferTime = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
