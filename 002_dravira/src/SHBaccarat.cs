/*
 * Defines protobuf-net message contracts for a baccarat table, covering room join and leave, bets,
 * room and deck updates, burn and discard cards, room events and per-player records. The classes
 * only store data; none of them runs logic, so there is no shared state and no required call
 * order. The ProtoMember numbers fix the wire layout. Some messages nest others: BacBet and
 * BacBetResult hold BacBetType lists, BacBettingSummary holds BacBetting rows, and
 * BacPlayerRecordResult holds TBacPlayerRecord entries. Each class implements IExtensible, so
 * unrecognised fields survive a decode-then-encode round trip.
 */
namespace dravira 
{
	/// <summary>
	/// One entry in BacPlayerRecordResult.playerRecord: a PlayRecord plus seven int counters, one
	/// for each outcome kind. Every member is optional with a DefaultValue, so protobuf-net leaves
	/// a counter out of the bytes when it is zero. A missing counter reads back as zero, so zero
	/// and absent look the same to a reader.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"TBacPlayerRecord")]
    [global::System.Serializable]
    public class TBacPlayerRecord : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// protobuf-net builds instances through this parameterless constructor before it fills the
        /// members from the wire.
        /// </summary>
        public TBacPlayerRecord() {}
        
        /// <summary>
        /// A nested message that starts as null. Because null matches the DefaultValue, an unset
        /// record writes nothing, and a decoded TBacPlayerRecord keeps null here when field 1 was
        /// absent, so readers must check for null before using it.
        /// </summary>
        private PlayRecord _playRecord = null;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"playRecord", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public PlayRecord playRecord
        {
            get { return _playRecord; }
            set { _playRecord = value; }
        }

        private int _playerWin = default(int);
        /// <summary>
        /// TwosComplement writes a plain varint. Small non-negative counts take one or two bytes,
        /// but a negative int is sign-extended and takes ten. Field number 2, not the name,
        /// identifies this value on the wire, so renumbering it would break compatibility with
        /// peers already using it.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"playerWin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int playerWin
        {
            get { return _playerWin; }
            set { _playerWin = value; }
        }

        private int _bankerWin = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"bankerWin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int bankerWin
        {
            get { return _bankerWin; }
            set { _bankerWin = value; }
        }

        private int _tieWin = default(int);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"tieWin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int tieWin
        {
            get { return _tieWin; }
            set { _tieWin = value; }
        }

        private int _pairWin = default(int);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"pairWin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int pairWin
        {
            get { return _pairWin; }
            set { _pairWin = value; }
        }

        private int _perfectPairWin = default(int);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"perfectPairWin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int perfectPairWin
        {
            get { return _perfectPairWin; }
            set { _perfectPairWin = value; }
        }

        private int _eitherPairWin = default(int);
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"eitherPairWin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int eitherPairWin
        {
            get { return _eitherPairWin; }
            set { _eitherPairWin = value; }
        }

        private int _bonusWin = default(int);
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"bonusWin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int bonusWin
        {
            get { return _bonusWin; }
            set { _bonusWin = value; }
        }

        /// <summary>
        /// Holds fields read from the wire that match no ProtoMember here, so protobuf-net can
        /// write them back out unchanged. It stays null until something needs it.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Explicit interface implementation, so it is reachable only through IExtensible.
        /// Extensible.GetExtensionObject creates the store lazily, and only when createIfMissing is
        /// true; a read-only lookup on an untouched message gets no store back.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  
	/// <summary>
	/// One row of BacBettingSummary.betInfo, grouping a bet kind with a rate, a 64-bit amount and
	/// an int count.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"BacBetting")]
    [global::System.Serializable]
    public class BacBetting : global::ProtoBuf.IExtensible
    {
        public BacBetting() {}
        
        /// <summary>
        /// Starts as NONE (-1), which is also the DefaultValue, so a NONE row leaves field 1 out of
        /// the bytes entirely. That avoids the ten-byte varint a negative enum value would
        /// otherwise cost. When field 1 is missing, the decoder leaves NONE in place.
        /// </summary>
        private BacBetType.BetType _betType = BacBetType.BetType.NONE;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"betType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(BacBetType.BetType.NONE)]
        public BacBetType.BetType betType
        {
            get { return _betType; }
            set { _betType = value; }
        }

        private int _rate = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"rate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int rate
        {
            get { return _rate; }
            set { _rate = value; }
        }

        /// <summary>
        /// The amount is a long while rate and count are ints, so only this field can carry totals
        /// beyond about 2.1 billion. Zero is omitted like the other defaults.
        /// </summary>
        private long _amount = default(long);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"amount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long amount
        {
            get { return _amount; }
            set { _amount = value; }
        }

        private int _count = default(int);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int count
        {
            get { return _count; }
            set { _count = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

	/// <summary>
	/// A single wager made of a bet kind and an amount. It is the element type of the bets lists in
	/// BacBet and BacBetResult, and it also hosts the BetType enum that BacBetting uses.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"BacBetType")]
    [global::System.Serializable]
    public class BacBetType : global::ProtoBuf.IExtensible
    {
        public BacBetType() {}
        
        /// <summary>
        /// This field has no initializer and no DefaultValue, so it holds 0 until set, and no
        /// BetType member is named 0. IsRequired = true makes protobuf-net write field 1 on every
        /// serialize, whatever value it holds, unlike the optional members elsewhere in this file.
        /// </summary>
        private BacBetType.BetType _betType;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"betType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public BacBetType.BetType betType
        {
            get { return _betType; }
            set { _betType = value; }
        }

        private long _amount = default(long);
        /// <summary>
        /// Optional, unlike betType, so a zero amount is not written and decodes back as 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"amount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long amount
        {
            get { return _amount; }
            set { _amount = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

        /// <summary>
        /// The ProtoEnum Value numbers are the integers sent on the wire. A member can be renamed
        /// in C# without effect, but changing a Value changes how existing bytes are read. The Name
        /// strings repeat the member names as written, including PERPECT_PAIR.
        /// </summary>
        [global::ProtoBuf.ProtoContract(Name=@"BetType")]
        public enum BetType
        {
            
            /// <summary>
            /// The only negative value. Encoding it costs ten bytes, but BacBetting omits it
            /// because it is that field's default. BacBetType.betType has no such default, so there
            /// NONE is written in full.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name=@"NONE", Value=-1)]
            NONE = -1,
            
            [global::ProtoBuf.ProtoEnum(Name=@"PLAYER", Value=1)]
            PLAYER = 1,
            
            [global::ProtoBuf.ProtoEnum(Name=@"BANKER", Value=2)]
            BANKER = 2,
            
            [global::ProtoBuf.ProtoEnum(Name=@"TIE", Value=3)]
            TIE = 3,
            
            [global::ProtoBuf.ProtoEnum(Name=@"PLAYER_PAIR", Value=4)]
            PLAYER_PAIR = 4,
            
            [global::ProtoBuf.ProtoEnum(Name=@"BANKER_PAIR", Value=5)]
            BANKER_PAIR = 5,
            
            /// <summary>
            /// Value 6 stays separate from PERFECT_PAIR_TWO (10) and PERFECT_PAIR_ONE (11). Values
            /// 1 to 11 are contiguous, so the next new member would take 12.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name=@"PERPECT_PAIR", Value=6)]
            PERPECT_PAIR = 6,
            
            [global::ProtoBuf.ProtoEnum(Name=@"EITHER_PAIR", Value=7)]
            EITHER_PAIR = 7,
            
            [global::ProtoBuf.ProtoEnum(Name=@"PLAYER_BONUS", Value=8)]
            PLAYER_BONUS = 8,
            
            [global::ProtoBuf.ProtoEnum(Name=@"BANKER_BONUS", Value=9)]
            BANKER_BONUS = 9,
            
            [global::ProtoBuf.ProtoEnum(Name=@"PERFECT_PAIR_TWO", Value=10)]
            PERFECT_PAIR_TWO = 10,
            
            [global::ProtoBuf.ProtoEnum(Name=@"PERFECT_PAIR_ONE", Value=11)]
            PERFECT_PAIR_ONE = 11
        }
  
    }

	/// <summary>
	/// Carries two longs, id and channelId. When both are zero, neither is written and the message
	/// encodes to an empty body. The receiver then sees zeros, which look the same as values never
	/// set.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"BacJoinRoom")]
    [global::System.Serializable]
    public class BacJoinRoom : global::ProtoBuf.IExtensible
    {
        public BacJoinRoom() {}
        
        /// <summary>
        /// A 64-bit id sent as a varint. The byte count grows with magnitude, and negative values
        /// take ten bytes.
        /// </summary>
        private long _id = default(long);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long id
        {
            get { return _id; }
            set { _id = value; }
        }

        private long _channelId = default(long);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"channelId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long channelId
        {
            get { return _channelId; }
            set { _channelId = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  
	/// <summary>
	/// Reply carrying a status string, optional BacRoom and BacRoomOptions snapshots, and a list of
	/// shop id strings.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"BacJoinRoomResult")]
    [global::System.Serializable]
    public class BacJoinRoomResult : global::ProtoBuf.IExtensible
    {
        public BacJoinRoomResult() {}
        
        /// <summary>
        /// Starts as "", which matches the DefaultValue, so an empty status writes nothing. A
        /// decoded reply with no field 1 keeps "" rather than null, so string comparisons on it are
        /// safe without a null check.
        /// </summary>
        private string _status = "";
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string status
        {
            get { return _status; }
            set { _status = value; }
        }

        /// <summary>
        /// Left out of the bytes while null. After a decode it is null whenever the sender did not
        /// fill it.
        /// </summary>
        private BacRoom _room = null;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"room", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public BacRoom room
        {
            get { return _room; }
            set { _room = value; }
        }

        /// <summary>
        /// Works like room: a null options object is not sent, and it stays null on decode when
        /// field 3 is absent.
        /// </summary>
        private BacRoomOptions _options = null;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"options", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public BacRoomOptions options
        {
            get { return _options; }
            set { _options = value; }
        }
        
        /// <summary>
        /// The list is readonly and has no setter, so its reference never changes. protobuf-net
        /// adds each decoded element to the list already there, and decoding into an instance that
        /// already has items appends to them instead of replacing them. An empty list writes
        /// nothing.
        /// </summary>
        private readonly global::System.Collections.Generic.List<string> _shopIds = new global::System.Collections.Generic.List<string>();
        [global::ProtoBuf.ProtoMember(4, Name=@"shopIds", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<string> shopIds
        {
            get { return _shopIds; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  
	/// <summary>
	/// Its only member is a BacRoom at field 1, exactly the layout of BacUpdatedDecks. The bytes
	/// alone cannot tell the two apart; the type chosen at deserialization decides which one a
	/// payload becomes.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"BacRoomStateChanged")]
    [global::System.Serializable]
    public class BacRoomStateChanged : global::ProtoBuf.IExtensible
    {
        public BacRoomStateChanged() {}
        
        private BacRoom _room = null;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"room", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public BacRoom room
        {
            get { return _room; }
            set { _room = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  
	/// <summary>
	/// Carries several wagers in one message as a repeated BacBetType. An empty list encodes to a
	/// zero-length body.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"BacBet")]
    [global::System.Serializable]
    public class BacBet : global::ProtoBuf.IExtensible
    {
        public BacBet() {}
        
        /// <summary>
        /// Each element goes out as its own length-delimited field 1 entry, in list order, and
        /// decoding appends in that order. Callers fill this existing list, since the property
        /// cannot be reassigned.
        /// </summary>
        private readonly global::System.Collections.Generic.List<BacBetType> _bets = new global::System.Collections.Generic.List<BacBetType>();
        [global::ProtoBuf.ProtoMember(1, Name=@"bets", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<BacBetType> bets
        {
            get { return _bets; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  
	/// <summary>
	/// Reply pairing a status string with a list of the same BacBetType element type that BacBet
	/// sends.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"BacBetResult")]
    [global::System.Serializable]
    public class BacBetResult : global::ProtoBuf.IExtensible
    {
        public BacBetResult() {}
        
        private string _status = "";
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string status
        {
            get { return _status; }
            set { _status = value; }
        }
        
        /// <summary>
        /// Fills the same way as BacBet.bets: decoding appends to the existing list, and an empty
        /// list writes nothing.
        /// </summary>
        private readonly global::System.Collections.Generic.List<BacBetType> _bets = new global::System.Collections.Generic.List<BacBetType>();
        [global::ProtoBuf.ProtoMember(2, Name=@"bets", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<BacBetType> bets
        {
            get { return _bets; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  
	/// <summary>
	/// Wraps one BacPlayer. A null player writes nothing and decodes back as null.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"BacPlayerJoined")]
    [global::System.Serializable]
    public class BacPlayerJoined : global::ProtoBuf.IExtensible
    {
        public BacPlayerJoined() {}
        
        private BacPlayer _player = null;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"player", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public BacPlayer player
        {
            get { return _player; }
            set { _player = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  
	/// <summary>
	/// Identifies a player only by a long ID. An ID of 0 is not written and reads back as 0.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"BacPlayerLeft")]
    [global::System.Serializable]
    public class BacPlayerLeft : global::ProtoBuf.IExtensible
    {
        public BacPlayerLeft() {}
        
        private long _playerID = default(long);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"playerID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long playerID
        {
            get { return _playerID; }
            set { _playerID = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  
	/// <summary>
	/// Has no declared fields, so it always serializes to an empty body. Any fields a peer does
	/// send are kept in the extension store.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"BacLeaveRoom")]
    [global::System.Serializable]
    public class BacLeaveRoom : global::ProtoBuf.IExtensible
    {
        public BacLeaveRoom() {}

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  
	/// <summary>
	/// Has a status string only, with the same "" default rule as the other result messages.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"BacLeaveRoomResult")]
    [global::System.Serializable]
    public class BacLeaveRoomResult : global::ProtoBuf.IExtensible
    {
        public BacLeaveRoomResult() {}
        
        private string _status = "";
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string status
        {
            get { return _status; }
            set { _status = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  
	/// <summary>
	/// Holds a single int index. Index 0 is the default, so it is not written, and a decoder cannot
	/// tell an explicit 0 from a missing field.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"BacIndicateCard")]
    [global::System.Serializable]
    public class BacIndicateCard : global::ProtoBuf.IExtensible
    {
        public BacIndicateCard() {}
        
        private int _idx = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"idx", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int idx
        {
            get { return _idx; }
            set { _idx = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  
	/// <summary>
	/// Holds a list of BacBetting rows and two strings, one for each side's highest bet.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"BacBettingSummary")]
    [global::System.Serializable]
    public class BacBettingSummary : global::ProtoBuf.IExtensible
    {
        public BacBettingSummary() {}
        
        /// <summary>
        /// Decoding appends BacBetting rows in wire order. Each row that keeps all its defaults
        /// still occupies an entry, encoded as an empty sub-message.
        /// </summary>
        private readonly global::System.Collections.Generic.List<BacBetting> _betInfo = new global::System.Collections.Generic.List<BacBetting>();
        [global::ProtoBuf.ProtoMember(1, Name=@"betInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<BacBetting> betInfo
        {
            get { return _betInfo; }
        }

        /// <summary>
        /// Both image strings default to "" and are left out when empty, so a decoded summary gives
        /// "" for whichever side was not filled.
        /// </summary>
        private string _highestPlayerBetImg = "";
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"highestPlayerBetImg", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string highestPlayerBetImg
        {
            get { return _highestPlayerBetImg; }
            set { _highestPlayerBetImg = value; }
        }

        private string _highestBankerBetImg = "";
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"highestBankerBetImg", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string highestBankerBetImg
        {
            get { return _highestBankerBetImg; }
            set { _highestBankerBetImg = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  
	/// <summary>
	/// Carries a BacRoom snapshot at field 1 only, laid out the same as BacRoomStateChanged.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"BacUpdatedDecks")]
    [global::System.Serializable]
    public class BacUpdatedDecks : global::ProtoBuf.IExtensible
    {
        public BacUpdatedDecks() {}
        
        private BacRoom _room = null;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"room", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public BacRoom room
        {
            get { return _room; }
            set { _room = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  
	/// <summary>
	/// Carries a player ID, an int event type, two long parameters, and optional room and player
	/// snapshots. What param1 and param2 mean is not fixed by this class. Every member is optional,
	/// so an event with type 0 and both params at 0 sends none of those three fields.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"BacFireRoomEvent")]
    [global::System.Serializable]
    public class BacFireRoomEvent : global::ProtoBuf.IExtensible
    {
        public BacFireRoomEvent() {}
        
        private long _playerID = default(long);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"playerID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long playerID
        {
            get { return _playerID; }
            set { _playerID = value; }
        }

        /// <summary>
        /// A plain int rather than an enum, so any integer passes through without enum mapping.
        /// </summary>
        private int _type = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }

        private long _param1 = default(long);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"param1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long param1
        {
            get { return _param1; }
            set { _param1 = value; }
        }

        private long _param2 = default(long);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"param2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long param2
        {
            get { return _param2; }
            set { _param2 = value; }
        }

        /// <summary>
        /// Each snapshot is written only when it is non-null, so a receiver must check both for
        /// null before reading them.
        /// </summary>
        private BacRoom _room = null;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"room", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public BacRoom room
        {
            get { return _room; }
            set { _room = value; }
        }

        private BacPlayer _player = null;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"player", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public BacPlayer player
        {
            get { return _player; }
            set { _player = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  
	/// <summary>
	/// Holds a single int burnCard and a repeated int discardCard.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"BacBurnCard")]
    [global::System.Serializable]
    public class BacBurnCard : global::ProtoBuf.IExtensible
    {
        public BacBurnCard() {}
        
        private int _burnCard = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"burnCard", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int burnCard
        {
            get { return _burnCard; }
            set { _burnCard = value; }
        }
        
        /// <summary>
        /// The list is not marked IsPacked, so each int goes out as its own tagged varint under
        /// field 2. For example, three discards means three separate field 2 entries. As with the
        /// other lists, decoding appends to this existing instance.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _discardCard = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(2, Name=@"discardCard", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> discardCard
        {
            get { return _discardCard; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }


	/// <summary>
	/// Holds a single long playerID. When the ID is 0 it is not written, and the message body is
	/// empty.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"BacPlayerRecord")]
    [global::System.Serializable]
    public class BacPlayerRecord : global::ProtoBuf.IExtensible
    {
        public BacPlayerRecord() {}
        
        private long _playerID = default(long);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"playerID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long playerID
        {
            get { return _playerID; }
            set { _playerID = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }


	/// <summary>
	/// Holds a list of TBacPlayerRecord entries plus a Friend_Status value.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"BacPlayerRecordResult")]
    [global::System.Serializable]
    public class BacPlayerRecordResult : global::ProtoBuf.IExtensible
    {
        public BacPlayerRecordResult() {}
        
        /// <summary>
        /// Holds one TBacPlayerRecord per entry, and decoding appends in wire order. An empty list
        /// produces no field 1 bytes.
        /// </summary>
        private readonly global::System.Collections.Generic.List<TBacPlayerRecord> _playerRecord = new global::System.Collections.Generic.List<TBacPlayerRecord>();
        [global::ProtoBuf.ProtoMember(1, Name=@"playerRecord", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<TBacPlayerRecord> playerRecord
        {
            get { return _playerRecord; }
        }
    
        /// <summary>
        /// Initialised to Friend_Status.NONE, which is also its DefaultValue, so NONE is never
        /// written. A reply without field 2 decodes back to NONE.
        /// </summary>
        private Friend_Status _friendStatus = Friend_Status.NONE;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"friendStatus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(Friend_Status.NONE)]
        public global::dravira.Friend_Status friendStatus
        {
            get { return _friendStatus; }
            set { _friendStatus = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  
}
