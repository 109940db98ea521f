/*
 * Declares the protobuf-net message contracts for a card table game. They cover requests to join,
 * leave, bet and list rooms, the result messages that carry a status string, notices about room
 * and player changes, per-hand-rank tallies for a player, and a separate group of boss room types.
 * Each class only holds data; protobuf-net encodes and decodes it through the ProtoMember numbers
 * and declared formats, so property and contract names can change without altering the bytes, but
 * tags and types cannot. Optional scalars equal to their DefaultValue are left off the wire, and a
 * field missing on read keeps its initializer, so each initializer here equals its DefaultValue
 * and an omitted field reads back unchanged.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace dravira
{
    #region [--HdData--]

    // 플레이어 족보전적
    [Serializable, ProtoContract(Name = @"THdPlayerRecord")]
    public class THdPlayerRecord : IExtensible
    {
        /// <summary>
        /// Tallies how many times a player has made each hand rank, alongside a nested PlayRecord.
        /// This extension object holds any tag read from the wire that the contract does not
        /// declare; protobuf-net fills and reads it through GetExtensionObject, so a payload with
        /// extra fields decodes and re-encodes without losing them.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// A null playRecord is not written, and a payload without tag 1 decodes with this still
        /// null, so readers get null rather than an empty record.
        /// </summary>
        private PlayRecord _playRecord = null;
        [ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"playRecord", DataFormat = ProtoBuf.DataFormat.Default)]
        [System.ComponentModel.DefaultValue(null)]
        public PlayRecord playRecord
        {
            get { return _playRecord; }
            set { _playRecord = value; }
        }

        private int _jokboRoyalStraightFlush = 0;
        /// <summary>
        /// TwosComplement writes a plain varint: a count of 5 takes one byte after the tag, 300
        /// takes two. A negative count would be sign-extended to 64 bits and cost ten bytes. Each
        /// count defaults to 0 and is omitted at 0, so a player with only one pairs recorded sends
        /// tag 12 and, if set, tag 1.
        /// </summary>
        [ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"jokboRoyalStraightFlush", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(0)]
        public int jokboRoyalStraightFlush
        {
            get { return _jokboRoyalStraightFlush; }
            set { _jokboRoyalStraightFlush = value; }
        }

        private int _jokboStraightFlush = 0;
        [ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"jokboStraightFlush", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(0)]
        public int jokboStraightFlush
        {
            get { return _jokboStraightFlush; }
            set { _jokboStraightFlush = value; }
        }

        private int _jokboFourCard = 0;
        [ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"jokboFourCard", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(0)]
        public int jokboFourCard
        {
            get { return _jokboFourCard; }
            set { _jokboFourCard = value; }
        }

        private int _jokboFullHouse = 0;
        [ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"jokboFullHouse", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(0)]
        public int jokboFullHouse
        {
            get { return _jokboFullHouse; }
            set { _jokboFullHouse = value; }
        }

        private int _jokboFlush = 0;
        [ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"jokboFlush", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(0)]
        public int jokboFlush
        {
            get { return _jokboFlush; }
            set { _jokboFlush = value; }
        }

        private int _jokboMountain = 0;
        [ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"jokboMountain", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(0)]
        public int jokboMountain
        {
            get { return _jokboMountain; }
            set { _jokboMountain = value; }
        }

        private int _jokboBackStraight = 0;
        [ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"jokboBackStraight", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(0)]
        public int jokboBackStraight
        {
            get { return _jokboBackStraight; }
            set { _jokboBackStraight = value; }
        }

        private int _jokboStraight = 0;
        [ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"jokboStraight", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(0)]
        public int jokboStraight
        {
            get { return _jokboStraight; }
            set { _jokboStraight = value; }
        }

        private int _jokboTriple = 0;
        [ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"jokboTriple", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(0)]
        public int jokboTriple
        {
            get { return _jokboTriple; }
            set { _jokboTriple = value; }
        }

        private int _jokboTwoPair = 0;
        [ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"jokboTwoPair", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(0)]
        public int jokboTwoPair
        {
            get { return _jokboTwoPair; }
            set { _jokboTwoPair = value; }
        }

        /// <summary>
        /// Tags 2 through 12 follow declaration order; a further rank needs an unused tag such as
        /// 13 rather than a renumbering, or older readers would count it under the wrong rank.
        /// </summary>
        private int _jokboOnePair = 0;
        [ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"jokboOnePair", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(0)]
        public int jokboOnePair
        {
            get { return _jokboOnePair; }
            set { _jokboOnePair = value; }
        }

        /// <summary>
        /// Explicit interface member protobuf-net calls to reach the unknown-field store. With
        /// createIfMissing false it returns the stored extension, which stays null until something
        /// is created; with true it creates one and writes it back through the ref argument so
        /// later calls reuse it. Every other class below repeats this same body.
        /// </summary>
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    // 방 참가 요청
    [Serializable, ProtoContract(Name = @"HdJoinRoom")]
    public class HdJoinRoom : IExtensible
    {
        /// <summary>
        /// Request naming a room by id and a channelId. Both default to 0 and are then omitted, so
        /// a request for room 0 on channel 0 is an empty payload and the receiver cannot tell an
        /// explicit 0 from a field that was never set.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;

        private long _id = 0;
        [ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(long))]
        public long id
        {
            get { return _id; }
            set { _id = value; }
        }

        private long _channelId = 0;
        [ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"channelId", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(long))]
        public long channelId
        {
            get { return _channelId; }
            set { _channelId = value; }
        }

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    // 방 참가 요청 결과
    [Serializable, ProtoContract(Name = @"HdJoinRoomResult")]
    public class HdJoinRoomResult : IExtensible
    {
        /// <summary>
        /// Reply to a join request: a status string, the room, its options and a list of shop ids.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// Setting status to null also omits it, and the reader then sees the initializer's empty
        /// string rather than null.
        /// </summary>
        private string _status = "";
        [ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"status", DataFormat = ProtoBuf.DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string status
        {
            get { return _status; }
            set { _status = value; }
        }

        private HdRoom _room = null;
        [ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"room", DataFormat = ProtoBuf.DataFormat.Default)]
        [System.ComponentModel.DefaultValue(null)]
        public HdRoom room
        {
            get { return _room; }
            set { _room = value; }
        }

        private HdRoomOptions _options = null;
        [ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"options", DataFormat = ProtoBuf.DataFormat.Default)]
        [System.ComponentModel.DefaultValue(null)]
        public HdRoomOptions options
        {
            get { return _options; }
            set { _options = value; }
        }

        /// <summary>
        /// The list is readonly with only a getter, so protobuf-net adds decoded items to this
        /// existing instance instead of assigning a new list. Each id is written as its own tag 4
        /// entry; an empty list writes nothing and reads back as empty, never null.
        /// </summary>
        private readonly List<string> _shopIds = new List<string>();
        [ProtoBuf.ProtoMember(4, Name=@"shopIds", DataFormat = ProtoBuf.DataFormat.Default)]
        public List<string> shopIds
        {
            get { return _shopIds; }
        }

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    // 방 정보 갱신
    [Serializable, ProtoContract(Name = @"HdRoomStateChanged")]
    public class HdRoomStateChanged : IExtensible
    {
        /// <summary>
        /// Carries one HdRoom at tag 1, the same layout as HdUpdatedDecks, so the two produce
        /// identical bytes for the same room.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;

        private HdRoom _room = null;
        [ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"room", DataFormat = ProtoBuf.DataFormat.Default)]
        [System.ComponentModel.DefaultValue(null)]
        public HdRoom room
        {
            get { return _room; }
            set { _room = value; }
        }

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    // 베팅
    [Serializable, ProtoContract(Name = @"HdBet")]
    public class HdBet : IExtensible
    {
        /// <summary>
        /// The ProtoEnum Value is what goes on the wire, so these numbers must not change; 0 and 1
        /// are left unassigned.
        /// </summary>
        [ProtoContract(Name = @"BetType")]
        public enum BetType
        {
            [ProtoEnum(Name = @"NONE", Value = -1)]
            NONE = -1,
            [ProtoEnum(Name = @"FOLD", Value = 2)]
            FOLD = 2,
            [ProtoEnum(Name = @"CALL", Value = 3)]
            CALL = 3,
            [ProtoEnum(Name = @"RAISE", Value = 4)]
            RAISE = 4,
            [ProtoEnum(Name = @"CHECK", Value = 5)]
            CHECK = 5
        }

        private ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// IsRequired with no DefaultValue means betType is written on every encode, whatever it
        /// holds. NONE is -1, which TwosComplement sign-extends to a ten-byte varint.
        /// </summary>
        private HdBet.BetType _betType;
        [ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"betType", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public HdBet.BetType betType
        {
            get { return _betType; }
            set { _betType = value; }
        }

        /// <summary>
        /// Omitted at 0, so a bet type sent without a sum, such as FOLD, usually costs only the
        /// betType field.
        /// </summary>
        private long _amount = 0;
        [ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"amount", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(long))]
        public long amount
        {
            get { return _amount; }
            set { _amount = value; }
        }

        /// <summary>
        /// Written as a one-byte varint when true and left out when false.
        /// </summary>
        private bool _isTimeout = false;
        [ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"isTimeout", DataFormat = ProtoBuf.DataFormat.Default)]
        [System.ComponentModel.DefaultValue(false)]
        public bool isTimeout
        {
            get { return _isTimeout; }
            set { _isTimeout = value; }
        }

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    // 베팅 결과
    [Serializable, ProtoContract(Name = @"HdBetResult")]
    public class HdBetResult : IExtensible
    {
        /// <summary>
        /// Reply to a bet: a status and tableMoney, which is omitted at 0L.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;

        private string _status = "";
        [ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"status", DataFormat = ProtoBuf.DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string status
        {
            get { return _status; }
            set { _status = value; }
        }

        private long _tableMoney = 0L;
        [ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"tableMoney", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(0L)]
        public long tableMoney
        {
            get { return _tableMoney; }
            set { _tableMoney = value; }
        }

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    // 누가 새로 입장했음
    [Serializable, ProtoContract(Name = @"HdPlayerJoined")]
    public class HdPlayerJoined : IExtensible
    {
        /// <summary>
        /// Notice carrying the HdPlayer who entered; a null player yields an empty payload.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;

        private HdPlayer _player = null;
        [ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"player", DataFormat = ProtoBuf.DataFormat.Default)]
        [System.ComponentModel.DefaultValue(null)]
        public HdPlayer player
        {
            get { return _player; }
            set { _player = value; }
        }

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    // 누가 나갔음
    [Serializable, ProtoContract(Name = @"HdPlayerLeft")]
    public class HdPlayerLeft : IExtensible
    {
        /// <summary>
        /// Notice carrying only the id of the player who left; an id of 0 yields an empty payload.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;

        private long _playerID = 0L;
        [ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"playerID", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(0L)]
        public long playerID
        {
            get { return _playerID; }
            set { _playerID = value; }
        }

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    // 방 나가고 싶어요
    [Serializable, ProtoContract(Name = @"HdLeaveRoom")]
    public class HdLeaveRoom : IExtensible
    {
        /// <summary>
        /// Has no declared fields, so it encodes to zero bytes unless its extension object picked
        /// up unknown fields; those bytes match HdGetRooms and HdStartGame.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    // 방 나가요
    [Serializable, ProtoContract(Name = @"HdLeaveRoomResult")]
    public class HdLeaveRoomResult : IExtensible
    {
        /// <summary>
        /// Reply to a leave request, holding only a status string.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;

        private string _status = "";
        [ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"status", DataFormat = ProtoBuf.DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string status
        {
            get { return _status; }
            set { _status = value; }
        }

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    // 방 목록 가져옴
    [Serializable, ProtoContract(Name = @"HdGetRooms")]
    public class HdGetRooms : IExtensible
    {
        /// <summary>
        /// Like HdLeaveRoom, an empty request whose payload is zero bytes.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    // 방 목록 가져옴 결과
    [Serializable, ProtoContract(Name = @"HdGetRoomsResult")]
    public class HdGetRoomsResult : IExtensible
    {
        /// <summary>
        /// Reply to a room list request: status, the room summaries and jackpotMoney.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;

        private string _status = "";
        [ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"status", DataFormat = ProtoBuf.DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string status
        {
            get { return _status; }
            set { _status = value; }
        }

        /// <summary>
        /// Each HdRoomStub is written as its own length-prefixed tag 2 entry, in list order;
        /// decoding appends them to this readonly list.
        /// </summary>
        private readonly List<HdRoomStub> _rooms = new List<HdRoomStub>();
        [ProtoBuf.ProtoMember(2, Name=@"rooms", DataFormat = ProtoBuf.DataFormat.Default)]
        public List<HdRoomStub> rooms
        {
            get { return _rooms; }
        }

        private long _jackpotMoney = 0L;
        [ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"jackpotMoney", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(0L)]
        public long jackpotMoney
        {
            get { return _jackpotMoney; }
            set { _jackpotMoney = value; }
        }

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    // 덱 업데이트
    [Serializable, ProtoContract(Name = @"HdUpdatedDecks")]
    public class HdUpdatedDecks : IExtensible
    {
        /// <summary>
        /// Carries one HdRoom at tag 1, the same wire shape as HdRoomStateChanged.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;

        private HdRoom _room = null;
        [ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"room", DataFormat = ProtoBuf.DataFormat.Default)]
        [System.ComponentModel.DefaultValue(null)]
        public HdRoom room
        {
            get { return _room; }
            set { _room = value; }
        }

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    // 방 이벤트 발생
    [Serializable, ProtoContract(Name = @"HdFireRoomEvent")]
    public class HdFireRoomEvent : IExtensible
    {
        /// <summary>
        /// General event notice: an int type, two long parameters, and optional room, player and
        /// dealer snapshots. Every field is optional, so an event needs only the fields its type
        /// uses, and unset ones cost nothing.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;

        private long _playerID = 0L;
        [ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"playerID", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(0L)]
        public long playerID
        {
            get { return _playerID; }
            set { _playerID = value; }
        }

        /// <summary>
        /// Sent as a plain int with no enum attached, so the nested Event values reach it only by
        /// cast; (int)Event.THROW stores 15.
        /// </summary>
        private int _type = 0;
        [ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"type", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(0)]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }

        /// <summary>
        /// param1 and param2 hold numbers whose meaning depends on type; each is omitted at 0L and
        /// a negative value costs ten bytes.
        /// </summary>
        private long _param1 = 0L;
        [ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"param1", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(0L)]
        public long param1
        {
            get { return _param1; }
            set { _param1 = value; }
        }

        private long _param2 = 0L;
        [ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"param2", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(0L)]
        public long param2
        {
            get { return _param2; }
            set { _param2 = value; }
        }

        private HdRoom _room = null;
        [ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"room", DataFormat = ProtoBuf.DataFormat.Default)]
        [System.ComponentModel.DefaultValue(null)]
        public HdRoom room
        {
            get { return _room; }
            set { _room = value; }
        }

        private HdPlayer _player = null;
        [ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"player", DataFormat = ProtoBuf.DataFormat.Default)]
        [System.ComponentModel.DefaultValue(null)]
        public HdPlayer player
        {
            get { return _player; }
            set { _player = value; }
        }

        /// <summary>
        /// dealerPlayer uses tag 7 and player uses tag 6, so the two HdPlayer snapshots stay
        /// separate on the wire even though they share a type.
        /// </summary>
        private HdPlayer _dealerPlayer = null;
        [ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"dealerPlayer", DataFormat = ProtoBuf.DataFormat.Default)]
        [System.ComponentModel.DefaultValue(null)]
        public HdPlayer dealerPlayer
        {
            get { return _dealerPlayer; }
            set { _dealerPlayer = value; }
        }

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

        /// <summary>
        /// Not a ProtoContract and never serialized; it only names values compared or stored
        /// through the int type field.
        /// </summary>
        public enum Event
        {
            THROW = 15,
        }
    }

    // 게임 시작
    [Serializable, ProtoContract(Name = @"HdStartGame")]
    public class HdStartGame : IExtensible
    {
        /// <summary>
        /// Empty message that encodes to zero bytes, the same bytes as HdLeaveRoom and HdGetRooms.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    // 퍼스널 족보전적
    [Serializable, ProtoContract(Name = @"HdPlayerRecord")]
    public class HdPlayerRecord : IExtensible
    {
        /// <summary>
        /// Request naming the player whose hand-rank tallies are wanted; playerID 0 is omitted and
        /// sends an empty payload.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;

        private long _playerID = 0;
        [ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"playerID", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(long))]
        public long playerID
        {
            get { return _playerID; }
            set { _playerID = value; }
        }

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    // 퍼스널 족보전적
    [Serializable, ProtoContract(Name = @"HdPlayerRecordResult")]
    public class HdPlayerRecordResult : IExtensible
    {
        /// <summary>
        /// Reply holding a list of THdPlayerRecord entries and the friendStatus value.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// Each THdPlayerRecord is encoded as a separate length-prefixed tag 1 entry, so the list
        /// may hold any number of records, including none.
        /// </summary>
        private readonly List<THdPlayerRecord> _playerRecord = new List<THdPlayerRecord>();
        [ProtoBuf.ProtoMember(1, Name=@"playerRecord", DataFormat = ProtoBuf.DataFormat.Default)]
        public List<THdPlayerRecord> playerRecord
        {
            get { return _playerRecord; }
        }

        /// <summary>
        /// Encoded as a varint of the enum's numeric value; when it equals Friend_Status.NONE it is
        /// left out, and a reader missing tag 2 falls back to NONE through the initializer.
        /// </summary>
        private Friend_Status _friendStatus = Friend_Status.NONE;
        [ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"friendStatus", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(Friend_Status.NONE)]
        public Friend_Status friendStatus
        {
            get { return _friendStatus; }
            set { _friendStatus = value; }
        }

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
    #endregion

    #region [--TPDBossData--] 
    // 로열 지노 보스방
    [Serializable, ProtoContract(Name = @"TPDBossRoom")]
    public class TPDBossRoom : IExtensible
    {
        /// <summary>
        /// Boss room state: id, name, an int state, the turn and dealer player ids, a player list
        /// and two turn timers.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;

        private long _id = default(long);
        [ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(long))]
        public long id
        {
            get { return _id; }
            set { _id = value; }
        }

        private string _name = "";
        [ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"name", DataFormat = ProtoBuf.DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }

        /// <summary>
        /// state is a bare int; its values are not defined in this contract, and 0 is omitted.
        /// </summary>
        private int _state = default(int);
        [ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"state", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int state
        {
            get { return _state; }
            set { _state = value; }
        }

        /// <summary>
        /// turnPlayerID and dealerPlayerID are omitted at 0L, so a room with no turn or dealer set
        /// sends neither field.
        /// </summary>
        private long _turnPlayerID = 0L;
        [ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"turnPlayerID", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(0L)]
        public long turnPlayerID
        {
            get { return _turnPlayerID; }
            set { _turnPlayerID = value; }
        }

        private long _dealerPlayerID = 0L;
        [ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"dealerPlayerID", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(0L)]
        public long dealerPlayerID
        {
            get { return _dealerPlayerID; }
            set { _dealerPlayerID = value; }
        }

        /// <summary>
        /// Each TPlayer is written as a length-prefixed tag 6 entry in list order; decoding appends
        /// to this readonly list.
        /// </summary>
        private readonly List<TPlayer> _players = new List<TPlayer>();
        [ProtoBuf.ProtoMember(6, Name=@"players", DataFormat = ProtoBuf.DataFormat.Default)]
        public List<TPlayer> players
        {
            get { return _players; }
        }

        /// <summary>
        /// FixedSize writes the float as four raw bytes under a fixed32 wire type, so every nonzero
        /// value costs the same; 0f is omitted.
        /// </summary>
        private float _turnTimer = 0f;
        [ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"turnTimer", DataFormat = ProtoBuf.DataFormat.FixedSize)]
        [System.ComponentModel.DefaultValue(0f)]
        public float turnTimer
        {
            get { return _turnTimer; }
            set { _turnTimer = value; }
        }

        /// <summary>
        /// Uses the same four-byte encoding as turnTimer under tag 8.
        /// </summary>
        private float _turnMinTimer = 0f;
        [ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"turnMinTimer", DataFormat = ProtoBuf.DataFormat.FixedSize)]
        [System.ComponentModel.DefaultValue(0f)]
        public float turnMinTimer
        {
            get { return _turnMinTimer; }
            set { _turnMinTimer = value; }
        }

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    // 로열 지노 보스방 옵션
    [Serializable, ProtoContract(Name = @"TPDBossRoomOptions")]
    public class TPDBossRoomOptions : IExtensible
    {
        /// <summary>
        /// Betting limits for a boss room: minBat and maxBat, three preset bets and entryMin. All
        /// are longs that default to 0L and are omitted at that value, so an all-zero options
        /// object encodes to zero bytes.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;

        private long _minBat = 0L;
        [ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"minBat", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(0L)]
        public long minBat
        {
            get { return _minBat; }
            set { _minBat = value; }
        }

        private long _maxBat = 0L;
        [ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"maxBat", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(0L)]
        public long maxBat
        {
            get { return _maxBat; }
            set { _maxBat = value; }
        }

        /// <summary>
        /// bet1, bet2 and bet3 use tags 3 to 5 in declaration order, so keeping that order and
        /// numbering keeps each preset in its slot for readers.
        /// </summary>
        private long _bet1 = 0L;
        [ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"bet1", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(0L)]
        public long bet1
        {
            get { return _bet1; }
            set { _bet1 = value; }
        }

        private long _bet2 = 0L;
        [ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"bet2", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(0L)]
        public long bet2
        {
            get { return _bet2; }
            set { _bet2 = value; }
        }

        private long _bet3 = 0L;
        [ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"bet3", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(0L)]
        public long bet3
        {
            get { return _bet3; }
            set { _bet3 = value; }
        }

        private long _entryMin = 0L;
        [ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"entryMin", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(0L)]
        public long entryMin
        {
            get { return _entryMin; }
            set { _entryMin = value; }
        }

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    // 보스방 참가 요청
    [Serializable, ProtoContract(Name = @"PDBossJoinRoom")]
    public class PDBossJoinRoom : IExtensible
    {
        /// <summary>
        /// Uses the same tags, types and defaults as HdJoinRoom (id at 1, channelId at 2). The
        /// contract Name never reaches the wire, so for id 7 and channelId 2 both classes produce
        /// identical bytes and each can decode the other's payload.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;

        private long _id = 0;
        [ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(long))]
        public long id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// Omitted at 0, so a request that only names a room sends tag 1 alone.
        /// </summary>
        private long _channelId = 0;
        [ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"channelId", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(long))]
        public long channelId
        {
            get { return _channelId; }
            set { _channelId = value; }
        }

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
    #endregion
}
