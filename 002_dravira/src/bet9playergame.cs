/*
 * Declares Bet9PlayerGame, the protobuf message that Bet9Player carries as its game field. It
 * holds a repeated list of ints, several long amounts, a bet type from Bet9Bet.BetType, a
 * jokboName string, a group of boolean status and jackpot flags, and two int values. Every member
 * except the decks list is optional and is left off the wire when it equals its declared default,
 * so a reader sees the default for any field the writer never set. The field numbers 1 through 19
 * come from the ProtoMember attributes, and the wire format depends on them staying as they are.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
using dravira;

namespace dravira
{
    [global::ProtoBuf.ProtoContract(Name=@"Bet9PlayerGame")]
    [global::System.Serializable]
    public class Bet9PlayerGame : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Readonly and getter-only, so it is never null, and deserializing into an existing
        /// instance appends to whatever the list already holds. IsPacked is not set, so every int
        /// is written as a varint with its own field-1 tag.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _decks = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(1, Name=@"decks", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> decks
        {
            get { return _decks; }
        }
  
        private long _bet = default(long);
        /// <summary>
        /// Omitted when it is 0; a negative value would take 10 bytes as a varint.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"bet", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long bet
        {
            get { return _bet; }
            set { _bet = value; }
        }
        /// <summary>
        /// Both the initializer and DefaultValue are NONE, so a player with no bet never writes
        /// field 3, and a missing field reads back as NONE. If only the initializer changed, say to
        /// FOLD, a NONE value would be skipped on write and then read back as FOLD.
        /// </summary>
        private Bet9Bet.BetType _betType = Bet9Bet.BetType.NONE;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"betType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(Bet9Bet.BetType.NONE)]
        public dravira.Bet9Bet.BetType betType
        {
            get { return _betType; }
            set { _betType = value; }
        }
        /// <summary>
        /// Empty by default and not serialized while empty.
        /// </summary>
        private string _jokboName = "";
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"jokboName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string jokboName
        {
            get { return _jokboName; }
            set { _jokboName = value; }
        }
        /// <summary>
        /// This and the booleans that follow all default to false and are written only when true.
        /// </summary>
        private bool _inGame = default(bool);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"inGame", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool inGame
        {
            get { return _inGame; }
            set { _inGame = value; }
        }
        private bool _showDeck = default(bool);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"showDeck", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool showDeck
        {
            get { return _showDeck; }
            set { _showDeck = value; }
        }
  
        private long _gotMoney = default(long);
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"gotMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long gotMoney
        {
            get { return _gotMoney; }
            set { _gotMoney = value; }
        }
        private bool _disconnected = default(bool);
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"disconnected", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool disconnected
        {
            get { return _disconnected; }
            set { _disconnected = value; }
        }
        /// <summary>
        /// The jackpot flags take fields 9 to 13 and are independent booleans; nothing in this
        /// class stops several of them being true at once.
        /// </summary>
        private bool _jackpotTong = default(bool);
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"jackpotTong", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool jackpotTong
        {
            get { return _jackpotTong; }
            set { _jackpotTong = value; }
        }
        private bool _jackpotLueang3 = default(bool);
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"jackpotLueang3", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool jackpotLueang3
        {
            get { return _jackpotLueang3; }
            set { _jackpotLueang3 = value; }
        }
        private bool _jackpotStraightFlush = default(bool);
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"jackpotStraightFlush", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool jackpotStraightFlush
        {
            get { return _jackpotStraightFlush; }
            set { _jackpotStraightFlush = value; }
        }
        private bool _jackpotStraight = default(bool);
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"jackpotStraight", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool jackpotStraight
        {
            get { return _jackpotStraight; }
            set { _jackpotStraight = value; }
        }
        private bool _jackpotFlush = default(bool);
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"jackpotFlush", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool jackpotFlush
        {
            get { return _jackpotFlush; }
            set { _jackpotFlush = value; }
        }

        /// <summary>
        /// Holds its own tableMoney, separate from the one in Bet9BetResult; nothing here keeps the
        /// two in step.
        /// </summary>
        private long _tableMoney = default(long);
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"tableMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long tableMoney
        {
            get { return _tableMoney; }
            set { _tableMoney = value; }
        }
        private bool _isAi = default(bool);
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"isAi", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool isAi
        {
            get { return _isAi; }
            set { _isAi = value; }
        }

        private bool _isChangeCard = default(bool);
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"isChangeCard", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool isChangeCard
        {
            get { return _isChangeCard; }
            set { _isChangeCard = value; }
        }
   
        /// <summary>
        /// totalBet and bet are separate fields, and this class does not compute one from the
        /// other.
        /// </summary>
        private long _totalBet = default(long);
        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"totalBet", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long totalBet
        {
            get { return _totalBet; }
            set { _totalBet = value; }
        }
        /// <summary>
        /// score and keyCount are 32-bit ints, so their values must fit int range, and negative
        /// values cost 10 bytes as varints.
        /// </summary>
        private int _score = default(int);
        [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int score
        {
            get { return _score; }
            set { _score = value; }
        }
        private int _keyCount = default(int);
        [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"keyCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int keyCount
        {
            get { return _keyCount; }
            set { _keyCount = value; }
        }
        /// <summary>
        /// Keeps fields whose numbers this class does not declare, such as a field 20, so they are
        /// written back out unchanged.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
