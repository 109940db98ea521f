/*
 * Defines the protobuf-net message contracts for Bet9 room traffic: room lists, joining and
 * leaving a room, room events, and the per-player game state nested inside them. Each class only
 * holds data. protobuf-net reads the ProtoContract and ProtoMember attributes to map properties to
 * numbered wire fields, so the numbers, not the property names, decide compatibility with the
 * other side. Messages nest by reference: a room event can carry Bet9Player objects, and each of
 * those carries a Bet9PlayerGame. Every class that implements IExtensible keeps an extension
 * object, so fields it does not declare survive a read-then-write round trip.
 */
namespace dravira
{
    [global::ProtoBuf.ProtoContract(Name = @"Bet9Bet")]
    public partial class Bet9Bet
    {
        /// <summary>
        /// The enum is nested in Bet9Bet, which declares no members of its own, so Bet9Bet serves
        /// only as its container. Bet9PlayerGame.betType refers to it as Bet9Bet.BetType.
        /// </summary>
        [global::ProtoBuf.ProtoContract(Name = @"BetType")]
        public enum BetType
        {
            /// <summary>
            /// NONE is -1 and is the declared default of betType, so it is never written for that
            /// field. No member uses 0 or 1, so a zeroed BetType is not one of the named values.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name = @"NONE", Value = -1)]
            NONE = -1,

            /// <summary>
            /// Each ProtoEnum Value is the number sent on the wire. Renumbering a member breaks
            /// agreement with any peer that still uses the old number, even if the C# name stays
            /// the same.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name = @"BET", Value = 2)]
            BET = 2,

            [global::ProtoBuf.ProtoEnum(Name = @"CALL", Value = 3)]
            CALL = 3,

            [global::ProtoBuf.ProtoEnum(Name = @"RAISE", Value = 4)]
            RAISE = 4,

            /// <summary>
            /// FOLD is the last member; values above 5 have no name here.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name = @"FOLD", Value = 5)]
            FOLD = 5
        }
    }

    [global::ProtoBuf.ProtoContract(Name = @"Bet9FireRoomEvent")]
    public partial class Bet9FireRoomEvent : global::ProtoBuf.IExtensible, ITEasyProtocol
    {
        /// <summary>
        /// playerID and type are the only required members in this message. protobuf-net writes
        /// them even when they hold zero, whereas the optional long fields below are left out when
        /// zero under the default model.
        /// </summary>
        private long _playerID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"playerID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long playerID
        {
            get { return _playerID; }
            set { _playerID = value; }
        }
        /// <summary>
        /// type is a plain int, not Bet9Bet.BetType, so any integer is accepted and no enum mapping
        /// is applied when it is read or written.
        /// </summary>
        private int _type;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }
        /// <summary>
        /// param1 and param2 have no DefaultValue attribute. Under protobuf-net's implicit zero
        /// defaults, a zero is omitted and an absent field reads back as 0, so a receiver cannot
        /// tell a sent zero from a missing value.
        /// </summary>
        private long _param1;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"param1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long param1
        {
            get { return _param1; }
            set { _param1 = value; }
        }
        private long _param2;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"param2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long param2
        {
            get { return _param2; }
            set { _param2 = value; }
        }
        /// <summary>
        /// room, player and dealerPlayer are nested messages that stay null unless set or received.
        /// A null one is simply not written, so readers must null-check each before use.
        /// </summary>
        private Bet9Room _room;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"room", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public Bet9Room room
        {
            get { return _room; }
            set { _room = value; }
        }
        /// <summary>
        /// player and dealerPlayer share the Bet9Player type but use separate field numbers 6 and
        /// 7, so either can be present without the other.
        /// </summary>
        private Bet9Player _player;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"player", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public Bet9Player player
        {
            get { return _player; }
            set { _player = value; }
        }
        private Bet9Player _dealerPlayer;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"dealerPlayer", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public Bet9Player dealerPlayer
        {
            get { return _dealerPlayer; }
            set { _dealerPlayer = value; }
        }
        /// <summary>
        /// Holds any fields the contract does not declare. GetExtensionObject creates it only when
        /// createIfMissing is true, so it stays null for messages that arrived with no unknown
        /// data.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::ProtoBuf.ProtoContract(Name = @"Bet9GetRooms")]
    public partial class Bet9GetRooms : global::ProtoBuf.IExtensible, ITEasyProtocol
    {
        /// <summary>
        /// Bet9GetRooms declares no members, so it serializes to an empty body and its message type
        /// alone carries the meaning.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::ProtoBuf.ProtoContract(Name = @"Bet9GetRoomsResult")]
    public partial class Bet9GetRoomsResult : global::ProtoBuf.IExtensible, ITEasyProtocol
    {
        /// <summary>
        /// With DefaultValue(""), an empty status is not written. The backing field has no
        /// initializer, so a received message that lacks status leaves it null rather than empty,
        /// and callers comparing it must allow for null.
        /// </summary>
        private string _status;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"status", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string status
        {
            get { return _status; }
            set { _status = value; }
        }
        /// <summary>
        /// The list is read-only and created with the object, so rooms is never null. protobuf-net
        /// adds decoded items into this existing instance, and an empty list writes nothing at all.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Bet9RoomStub> _rooms = new global::System.Collections.Generic.List<Bet9RoomStub>();
        [global::ProtoBuf.ProtoMember(2, Name = @"rooms", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Bet9RoomStub> rooms
        {
            get { return _rooms; }
        }

        /// <summary>
        /// A jackpotMoney of 0 matches its DefaultValue and is not sent, so an absent field and a
        /// zero amount look the same to the reader.
        /// </summary>
        private long _jackpotMoney;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"jackpotMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long jackpotMoney
        {
            get { return _jackpotMoney; }
            set { _jackpotMoney = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::ProtoBuf.ProtoContract(Name = @"Bet9JoinRoom")]
    public partial class Bet9JoinRoom : global::ProtoBuf.IExtensible, ITEasyProtocol
    {
        /// <summary>
        /// id and channelId both default to 0, which is therefore never sent and cannot be told
        /// apart from a field that was not set.
        /// </summary>
        private long _id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long id
        {
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// channelId uses field number 2 independently of id, so a request may carry either one,
        /// both, or neither.
        /// </summary>
        private long _channelId;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"channelId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long channelId
        {
            get { return _channelId; }
            set { _channelId = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::ProtoBuf.ProtoContract(Name = @"Bet9JoinRoomResult")]
    public partial class Bet9JoinRoomResult : global::ProtoBuf.IExtensible, ITEasyProtocol
    {
        /// <summary>
        /// status behaves as in Bet9GetRoomsResult: an empty string is not sent, and a missing
        /// field reads as null.
        /// </summary>
        private string _status;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"status", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string status
        {
            get { return _status; }
            set { _status = value; }
        }
        /// <summary>
        /// room and options are separate optional sub-messages, and either may be null after
        /// reading even when status is present.
        /// </summary>
        private Bet9Room _room;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"room", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public Bet9Room room
        {
            get { return _room; }
            set { _room = value; }
        }
        private Bet9RoomOptions _options;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"options", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public Bet9RoomOptions options
        {
            get { return _options; }
            set { _options = value; }
        }
        /// <summary>
        /// shopIds is a repeated string field. Each entry is written as its own field-4 record in
        /// list order and appended to this never-null list when read.
        /// </summary>
        private readonly global::System.Collections.Generic.List<string> _shopIds = new global::System.Collections.Generic.List<string>();
        [global::ProtoBuf.ProtoMember(4, Name = @"shopIds", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<string> shopIds
        {
            get { return _shopIds; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::ProtoBuf.ProtoContract(Name = @"Bet9LeaveRoom")]
    public partial class Bet9LeaveRoom : global::ProtoBuf.IExtensible, ITEasyProtocol
    {
        /// <summary>
        /// Like Bet9GetRooms, this message has no members and an empty body.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::ProtoBuf.ProtoContract(Name = @"Bet9LeaveRoomResult")]
    public partial class Bet9LeaveRoomResult : global::ProtoBuf.IExtensible, ITEasyProtocol
    {
        /// <summary>
        /// The only payload is status, with the same null-versus-empty behaviour as the other
        /// status fields.
        /// </summary>
        private string _status;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"status", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string status
        {
            get { return _status; }
            set { _status = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::ProtoBuf.ProtoContract(Name = @"Bet9Player")]
    public partial class Bet9Player : global::ProtoBuf.IExtensible, ITEasyProtocol
    {
        /// <summary>
        /// An id of 0 is not written, so a player with id 0 reads back the same as one with no id.
        /// </summary>
        private long _id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long id
        {
            get { return _id; }
            set { _id = value; }
        }
        private TPlayerBase _base;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"base", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public TPlayerBase @base
        {
            get { return _base; }
            set { _base = value; }
        }
        /// <summary>
        /// game carries the Bet9PlayerGame state below. Like the other sub-messages here, it is
        /// null unless set or received.
        /// </summary>
        private Bet9PlayerGame _game;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"game", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public Bet9PlayerGame game
        {
            get { return _game; }
            set { _game = value; }
        }
        private TPlayerOptions _options;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"options", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public TPlayerOptions options
        {
            get { return _options; }
            set { _options = value; }
        }
        private TPlayerPrivate _private;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"private", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public TPlayerPrivate @private
        {
            get { return _private; }
            set { _private = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::ProtoBuf.ProtoContract(Name = @"Bet9PlayerGame")]
    public partial class Bet9PlayerGame : global::ProtoBuf.IExtensible, ITEasyProtocol
    {
        /// <summary>
        /// decks is a repeated int without IsPacked, so each element is written as its own tagged
        /// varint rather than one length-prefixed block. The list is never null, and decoding
        /// appends to it, so reusing an instance for a second read keeps the earlier entries.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _decks = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(1, Name = @"decks", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> decks
        {
            get { return _decks; }
        }

        /// <summary>
        /// bet, gotMoney, tableMoney and totalBet are longs in TwosComplement format. Negative
        /// values are allowed by the type but each takes ten bytes on the wire, and a value of 0 is
        /// not sent.
        /// </summary>
        private long _bet;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"bet", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long bet
        {
            get { return _bet; }
            set { _bet = value; }
        }
        /// <summary>
        /// The backing field starts at NONE to match the DefaultValue, so a message without field 3
        /// reads back as NONE rather than as the undefined 0. Setting BET writes field 3 as the
        /// varint 2. Leaving NONE writes nothing, which also avoids the ten-byte varint that
        /// TwosComplement would give for -1.
        /// </summary>
        private Bet9Bet.BetType _betType = Bet9Bet.BetType.NONE;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"betType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(Bet9Bet.BetType.NONE)]
        public Bet9Bet.BetType betType
        {
            get { return _betType; }
            set { _betType = value; }
        }
        /// <summary>
        /// jokboName follows the same rule as status: an empty value is omitted, and since the
        /// field has no initializer, an absent one reads as null.
        /// </summary>
        private string _jokboName;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"jokboName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string jokboName
        {
            get { return _jokboName; }
            set { _jokboName = value; }
        }
        /// <summary>
        /// Every bool here, from inGame through isChangeCard, is written only when true, because
        /// false matches each DefaultValue. A peer therefore sees a false flag and a missing flag
        /// identically.
        /// </summary>
        private bool _inGame;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"inGame", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool inGame
        {
            get { return _inGame; }
            set { _inGame = value; }
        }
        private bool _showDeck;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"showDeck", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool showDeck
        {
            get { return _showDeck; }
            set { _showDeck = value; }
        }
        private long _gotMoney;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"gotMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long gotMoney
        {
            get { return _gotMoney; }
            set { _gotMoney = value; }
        }
        /// <summary>
        /// disconnected is an ordinary flag carried in the game state; nothing in this contract
        /// ties it to inGame.
        /// </summary>
        private bool _disconnected;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"disconnected", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool disconnected
        {
            get { return _disconnected; }
            set { _disconnected = value; }
        }
        /// <summary>
        /// The five jackpot flags are independent bools with their own field numbers 9 to 13.
        /// Nothing in the contract prevents several of them from being true at once.
        /// </summary>
        private bool _jackpotTong;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"jackpotTong", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool jackpotTong
        {
            get { return _jackpotTong; }
            set { _jackpotTong = value; }
        }
        private bool _jackpotLueang3;
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"jackpotLueang3", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool jackpotLueang3
        {
            get { return _jackpotLueang3; }
            set { _jackpotLueang3 = value; }
        }
        private bool _jackpotStraightFlush;
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"jackpotStraightFlush", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool jackpotStraightFlush
        {
            get { return _jackpotStraightFlush; }
            set { _jackpotStraightFlush = value; }
        }
        private bool _jackpotStraight;
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"jackpotStraight", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool jackpotStraight
        {
            get { return _jackpotStraight; }
            set { _jackpotStraight = value; }
        }
        private bool _jackpotFlush;
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"jackpotFlush", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool jackpotFlush
        {
            get { return _jackpotFlush; }
            set { _jackpotFlush = value; }
        }
        /// <summary>
        /// tableMoney sits at field 14 after the jackpot flags. Its position in the class does not
        /// matter to the wire format, only its number does.
        /// </summary>
        private long _tableMoney;
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name = @"tableMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long tableMoney
        {
            get { return _tableMoney; }
            set { _tableMoney = value; }
        }
        /// <summary>
        /// isAi and isChangeCard take field numbers 15 and 16. New members must use numbers not yet
        /// taken in this class, or older readers will decode them into the wrong property.
        /// </summary>
        private bool _isAi;
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name = @"isAi", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool isAi
        {
            get { return _isAi; }
            set { _isAi = value; }
        }
        private bool _isChangeCard;
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name = @"isChangeCard", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool isChangeCard
        {
            get { return _isChangeCard; }
            set { _isChangeCard = value; }
        }
        /// <summary>
        /// totalBet is a separate field from bet (field 2). This contract does not keep one derived
        /// from the other, so senders must set each explicitly.
        /// </summary>
        private long _totalBet;
        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name = @"totalBet", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long totalBet
        {
            get { return _totalBet; }
            set { _totalBet = value; }
        }
        /// <summary>
        /// score and keyCount are ints in TwosComplement format, so a negative int is sign-extended
        /// to ten bytes. A value of 0 is left out.
        /// </summary>
        private int _score;
        [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name = @"score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int score
        {
            get { return _score; }
            set { _score = value; }
        }
        private int _keyCount;
        [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name = @"keyCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int keyCount
        {
            get { return _keyCount; }
            set { _keyCount = value; }
        }
        /// <summary>
        /// Retains unknown fields for this game state as well, so a newer peer's extra members are
        /// kept when the message is forwarded unchanged.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
