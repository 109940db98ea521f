#pragma warning disable 1591, 0612
#region Designer generated code

using pb = global::ProtoBuf;
using scg = global::System.Collections.Generic;
namespace dravira {
  
  #region Messages

  /// <summary>
  /// Full room snapshot with nine optional fields on tags 1 to 9. RoomStateChanged, UpdatedDecks,
  /// FireRoomEvent and JoinRoomResult all nest it, so a change to a tag here changes the wire
  /// format of all four.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TRoom")]
  public class TRoom : pb::IExtensible {
    /// <summary>
    /// Holds any fields read from the wire whose tags this class does not declare. protobuf-net
    /// reaches it through GetExtensionObject below and writes those fields back out on re-encode,
    /// so a peer that adds tags is not cut off by this older contract.
    /// </summary>
    private pb::IExtension extensionObject;

    /// <summary>
    /// Written as a varint after key byte 0x08 (field 1, wire type 0). For id = 300 the bytes are
    /// 0x08 0xAC 0x02: 300 splits into low seven bits 0x2C plus a continuation bit, then 0x02.
    /// Because DefaultValue is 0, an id of 0 is not written at all.
    /// </summary>
    private long _id = default(long);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long id {
      get { return _id; }
      set { _id = value; }
    }
    
    private string _name = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string name {
      get { return _name; }
      set { _name = value; }
    }
    
    /// <summary>
    /// Encoded two's complement, so a negative state is sign-extended to 64 bits and costs ten
    /// varint bytes; state = 3 costs one. The setter checks no range, and a missing field leaves 0,
    /// which the receiver cannot tell apart from a state of 0 that was sent.
    /// </summary>
    private int _state = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"state", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int state {
      get { return _state; }
      set { _state = value; }
    }
    
    /// <summary>
    /// Both player id fields default to 0 and are skipped on the wire when 0, so after decoding, 0
    /// means either unset or an explicit 0. Nothing here ties this id to an entry in players.
    /// </summary>
    private long _turnPlayerID = default(long);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"turnPlayerID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long turnPlayerID {
      get { return _turnPlayerID; }
      set { _turnPlayerID = value; }
    }
    
    private long _dealerPlayerID = default(long);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"dealerPlayerID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long dealerPlayerID {
      get { return _dealerPlayerID; }
      set { _dealerPlayerID = value; }
    }
    
    /// <summary>
    /// Repeated field on tag 6 with no setter: protobuf-net decodes by calling Add on this list, so
    /// it never goes null and starts empty for each new instance. Order is kept and duplicates are
    /// kept. An empty list writes no bytes.
    /// </summary>
    private readonly global::System.Collections.Generic.List<dravira.TPlayer> _players = new global::System.Collections.Generic.List<dravira.TPlayer>();
    [global::ProtoBuf.ProtoMember(6, Name=@"players", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<dravira.TPlayer> players {
      get { return _players; }
    }
    
    /// <summary>
    /// FixedSize makes this a 32-bit float, wire type 5, always four bytes after key 0x3D ((7
    /// &lt;&lt; 3) | 5). For 1.5f the value bytes are 00 00 C0 3F in little-endian order. 0 is the
    /// default and is not written.
    /// </summary>
    private float _turnTimer = default(float);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"turnTimer", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float turnTimer {
      get { return _turnTimer; }
      set { _turnTimer = value; }
    }
    
    /// <summary>
    /// Same four-byte float encoding as turnTimer, with key 0x45 ((8 &lt;&lt; 3) | 5). No code here
    /// keeps turnMinTimer below turnTimer or either value non-negative.
    /// </summary>
    private float _turnMinTimer = default(float);
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"turnMinTimer", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float turnMinTimer {
      get { return _turnMinTimer; }
      set { _turnMinTimer = value; }
    }
    
    /// <summary>
    /// Nested message on tag 9. A null value is not written, and when the field is absent on decode
    /// the property stays null, so readers of a TRoom must null-check privateRoom before use.
    /// </summary>
    private dravira.TPrivateRoom _privateRoom = null;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"privateRoom", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public dravira.TPrivateRoom privateRoom {
      get { return _privateRoom; }
      set { _privateRoom = value; }
    }
    /// <summary>
    /// Explicit interface hook that protobuf-net calls to read or create the extension store; with
    /// createIfMissing false it can return null when no unknown fields were seen.
    /// </summary>
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
    /// <summary>
    /// Room options, sent on its own inside JoinRoomResult and nested in each TRoomStub. All six
    /// fields are longs in varint form, each skipped on the wire when 0.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"TRoomOptions")]
  public class TRoomOptions : pb::IExtensible {
    private pb::IExtension extensionObject;

    /// <summary>
    /// Stored as given: neither setter checks that minBat is at most maxBat, or that either is
    /// non-negative. A negative value costs ten bytes on the wire.
    /// </summary>
    private long _minBat = default(long);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"minBat", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long minBat {
      get { return _minBat; }
      set { _minBat = value; }
    }
    
    private long _maxBat = default(long);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"maxBat", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long maxBat {
      get { return _maxBat; }
      set { _maxBat = value; }
    }
    
    /// <summary>
    /// Three independent long fields on tags 3, 4 and 5; nothing here orders them or relates them
    /// to minBat and maxBat.
    /// </summary>
    private long _bet1 = default(long);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"bet1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long bet1 {
      get { return _bet1; }
      set { _bet1 = value; }
    }
    
    private long _bet2 = default(long);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"bet2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long bet2 {
      get { return _bet2; }
      set { _bet2 = value; }
    }
    
    private long _bet3 = default(long);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"bet3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long bet3 {
      get { return _bet3; }
      set { _bet3 = value; }
    }
    
    /// <summary>
    /// Tag 6, default 0 and omitted when 0, so a reader sees 0 both for a sent 0 and for an older
    /// sender that never set it.
    /// </summary>
    private long _entryMin = default(long);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"entryMin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long entryMin {
      get { return _entryMin; }
      set { _entryMin = value; }
    }
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
    /// <summary>
    /// Short room summary used as the element type of GetRoomsResult.rooms. It repeats id and name
    /// from TRoom on the same tags 1 and 2, but its other tags carry different fields, so the two
    /// types cannot be decoded as each other.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"TRoomStub")]
  public class TRoomStub : pb::IExtensible {
    private pb::IExtension extensionObject;

    private long _id = default(long);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long id {
      get { return _id; }
      set { _id = value; }
    }
    
    private string _name = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string name {
      get { return _name; }
      set { _name = value; }
    }
    
    /// <summary>
    /// Nested TRoomOptions, null by default and left null when absent, so list entries may arrive
    /// without options.
    /// </summary>
    private dravira.TRoomOptions _options = null;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"options", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public dravira.TRoomOptions options {
      get { return _options; }
      set { _options = value; }
    }
    
    /// <summary>
    /// An int here, unlike TRoom.players, which is a list; code moving between the two types cannot
    /// copy this property across directly. No check keeps players at or below maxPlayers.
    /// </summary>
    private int _players = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"players", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int players {
      get { return _players; }
      set { _players = value; }
    }
    
    private int _maxPlayers = default(int);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"maxPlayers", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int maxPlayers {
      get { return _maxPlayers; }
      set { _maxPlayers = value; }
    }
    
    /// <summary>
    /// Tag 6; the same value is spelled channelId in JoinRoom. Only tag numbers reach the wire, so
    /// the two spellings do not affect encoding.
    /// </summary>
    private long _channelID = default(long);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"channelID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long channelID {
      get { return _channelID; }
      set { _channelID = value; }
    }
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
    /// <summary>
    /// One entry of PdPlayerRecordResult.playerRecord: a nested playRecord plus four int counters
    /// on tags 2 to 5, each a varint omitted when 0.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"TPdPlayerRecord")]
  public class TPdPlayerRecord : pb::IExtensible {
    private pb::IExtension extensionObject;

    /// <summary>
    /// Tag 1, length-delimited nested message; null is not written and stays null when absent.
    /// </summary>
    private PlayRecord _playRecord = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"playRecord", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PlayRecord playRecord {
      get { return _playRecord; }
      set { _playRecord = value; }
    }
    
    /// <summary>
    /// The four counters below share one pattern: int, two's-complement varint, default 0. A value
    /// of 5 encodes as key 0x10 then 0x05 for this tag; a negative value costs ten bytes.
    /// </summary>
    private int _jokboPok = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"jokboPok", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int jokboPok {
      get { return _jokboPok; }
      set { _jokboPok = value; }
    }
    
    private int _jokboTong = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"jokboTong", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int jokboTong {
      get { return _jokboTong; }
      set { _jokboTong = value; }
    }
    
    private int _jokbo3Lueang = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"jokbo3Lueang", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int jokbo3Lueang {
      get { return _jokbo3Lueang; }
      set { _jokbo3Lueang = value; }
    }
    
    private int _jokboStraight = default(int);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"jokboStraight", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int jokboStraight {
      get { return _jokboStraight; }
      set { _jokboStraight = value; }
    }
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
    /// <summary>
    /// Two longs on tags 1 and 2. With both left at 0 the message encodes to zero bytes.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"JoinRoom")]
  public class JoinRoom : pb::IExtensible {
    private pb::IExtension extensionObject;

    private long _id = default(long);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long id {
      get { return _id; }
      set { _id = value; }
    }
    
    private long _channelId = default(long);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"channelId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long channelId {
      get { return _channelId; }
      set { _channelId = value; }
    }
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
    /// <summary>
    /// Pairs a status string with an optional room snapshot, room options and a list of strings.
    /// room and options default to null, so a result carrying only a status decodes with both still
    /// null.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"JoinRoomResult")]
  public class JoinRoomResult : pb::IExtensible {
    private pb::IExtension extensionObject;

    /// <summary>
    /// Length-delimited UTF-8 on key 0x0A. A three-character ASCII status encodes as 0x0A, 0x03,
    /// then three bytes. The empty string is the default and is not written, so an empty status and
    /// an absent one decode the same.
    /// </summary>
    private string _status = "";
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string status {
      get { return _status; }
      set { _status = value; }
    }
    
    private TRoom _room = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"room", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TRoom room {
      get { return _room; }
      set { _room = value; }
    }
    
    private TRoomOptions _options = null;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"options", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TRoomOptions options {
      get { return _options; }
      set { _options = value; }
    }
    
    /// <summary>
    /// Repeated strings on tag 4, one length-delimited entry per element, in list order. Like the
    /// other lists here it has no setter, so decoding appends to the list created with the
    /// instance.
    /// </summary>
    private readonly global::System.Collections.Generic.List<string> _shopIds = new global::System.Collections.Generic.List<string>();
    [global::ProtoBuf.ProtoMember(4, Name=@"shopIds", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<string> shopIds {
      get { return _shopIds; }
    }
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
    /// <summary>
    /// Single optional TRoom on tag 1; when it is null the message encodes to zero bytes.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"RoomStateChanged")]
  public class RoomStateChanged : pb::IExtensible {
    private pb::IExtension extensionObject;

    private dravira.TRoom _room = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"room", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public dravira.TRoom room {
      get { return _room; }
      set { _room = value; }
    }
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
    /// <summary>
    /// One long on tag 1. An amount of 0 is not written, so a zero bet and an empty Bet message are
    /// the same bytes. No sign or range check is made.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"Bet")]
  public class Bet : pb::IExtensible {
    private pb::IExtension extensionObject;

    private long _amount = default(long);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"amount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long amount {
      get { return _amount; }
      set { _amount = value; }
    }
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
    /// <summary>
    /// BetResult and the other result classes that hold only status share its rule: an empty status
    /// is not written and decodes as "".
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"BetResult")]
  public class BetResult : pb::IExtensible {
    private pb::IExtension extensionObject;

    private string _status = "";
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string status {
      get { return _status; }
      set { _status = value; }
    }
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
    /// <summary>
    /// Wraps one nested player on tag 1, null by default and left null when absent.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"PlayerJoined")]
  public class PlayerJoined : pb::IExtensible {
    private pb::IExtension extensionObject;

    private dravira.TPlayer _player = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"player", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public dravira.TPlayer player {
      get { return _player; }
      set { _player = value; }
    }
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
    /// <summary>
    /// Carries only a long id on tag 1; an id of 0 produces an empty message.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"PlayerLeft")]
  public class PlayerLeft : pb::IExtensible {
    private pb::IExtension extensionObject;

    private long _playerID = default(long);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"playerID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long playerID {
      get { return _playerID; }
      set { _playerID = value; }
    }
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
    /// <summary>
    /// A bool sent as a varint: true is 0x08 0x01. false is the default and is not written, so a
    /// HitOrStay with isHit false is an empty message and decodes back to false.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"HitOrStay")]
  public class HitOrStay : pb::IExtensible {
    private pb::IExtension extensionObject;

    private bool _isHit = false;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"isHit", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(false)]
    public bool isHit {
      get { return _isHit; }
      set { _isHit = value; }
    }
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"HitOrStayResult")]
  public class HitOrStayResult : pb::IExtensible {
    private pb::IExtension extensionObject;

    private string _status = "";
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string status {
      get { return _status; }
      set { _status = value; }
    }
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
    /// <summary>
    /// Declares no fields, so it encodes to zero bytes unless its extension store holds unknown
    /// fields read earlier.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"LeaveRoom")]
  public class LeaveRoom : pb::IExtensible {
    private pb::IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"LeaveRoomResult")]
  public class LeaveRoomResult : pb::IExtensible {
    private pb::IExtension extensionObject;

    private string _status = "";
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string status {
      get { return _status; }
      set { _status = value; }
    }
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
    /// <summary>
    /// One long id on tag 1 with the same zero-means-empty behavior as PlayerLeft.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"DealerOpenPlayer")]
  public class DealerOpenPlayer : pb::IExtensible {
    private pb::IExtension extensionObject;

    private long _playerID = default(long);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"playerID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long playerID {
      get { return _playerID; }
      set { _playerID = value; }
    }
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"DealerOpenPlayerResult")]
  public class DealerOpenPlayerResult : pb::IExtensible {
    private pb::IExtension extensionObject;

    private string _status = "";
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string status {
      get { return _status; }
      set { _status = value; }
    }
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
    /// <summary>
    /// Fieldless like LeaveRoom; its bytes are empty apart from any preserved unknown fields.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"GetRooms")]
  public class GetRooms : pb::IExtensible {
    private pb::IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
    /// <summary>
    /// Status on tag 1, a repeated list of TRoomStub on tag 2 and a long on tag 3.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"GetRoomsResult")]
  public class GetRoomsResult : pb::IExtensible {
    private pb::IExtension extensionObject;

    private string _status = "";
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string status {
      get { return _status; }
      set { _status = value; }
    }
    
    /// <summary>
    /// Each TRoomStub is written as its own length-delimited tag-2 entry, in list order. An empty
    /// list writes nothing, and decoding appends to this list, which starts empty.
    /// </summary>
    private readonly global::System.Collections.Generic.List<dravira.TRoomStub> _rooms = new global::System.Collections.Generic.List<dravira.TRoomStub>();
    [global::ProtoBuf.ProtoMember(2, Name=@"rooms", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<dravira.TRoomStub> rooms {
      get { return _rooms; }
    }
    
    /// <summary>
    /// Varint long, omitted when 0; negative values are not rejected.
    /// </summary>
    private long _jackpotMoney = default(long);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"jackpotMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long jackpotMoney {
      get { return _jackpotMoney; }
      set { _jackpotMoney = value; }
    }
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
    /// <summary>
    /// Same shape as RoomStateChanged: one optional TRoom on tag 1. The two differ only in class
    /// identity, so code must know which one it expects before decoding.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"UpdatedDecks")]
  public class UpdatedDecks : pb::IExtensible {
    private pb::IExtension extensionObject;

    private dravira.TRoom _room = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"room", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public dravira.TRoom room {
      get { return _room; }
      set { _room = value; }
    }
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
    /// <summary>
    /// A general event record: player id, an int type, two long params and up to three nested
    /// messages. Any of room, player and dealerPlayer may be null on arrival since each is optional
    /// with a null default.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"FireRoomEvent")]
  public class FireRoomEvent : pb::IExtensible {
    private pb::IExtension extensionObject;

    private long _playerID = default(long);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"playerID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long playerID {
      get { return _playerID; }
      set { _playerID = value; }
    }
    
    /// <summary>
    /// Plain int, not the nested Event enum, so comparing it with Event.THROW needs a cast, e.g.
    /// type == (int)FireRoomEvent.Event.THROW, which is 20. Any int is accepted, not only declared
    /// enum values.
    /// </summary>
    private int _type = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int type {
      get { return _type; }
      set { _type = value; }
    }
    
    /// <summary>
    /// param1 and param2 are untyped longs on tags 3 and 4; this class gives them no meaning of its
    /// own and each is skipped when 0.
    /// </summary>
    private long _param1 = default(long);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"param1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long param1 {
      get { return _param1; }
      set { _param1 = value; }
    }
    
    private long _param2 = default(long);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"param2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long param2 {
      get { return _param2; }
      set { _param2 = value; }
    }
    
    private dravira.TRoom _room = null;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"room", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public dravira.TRoom room {
      get { return _room; }
      set { _room = value; }
    }
    
    /// <summary>
    /// player and dealerPlayer are both TPlayer on tags 6 and 7; nothing here requires either to
    /// match playerID.
    /// </summary>
    private dravira.TPlayer _player = null;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"player", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public dravira.TPlayer player {
      get { return _player; }
      set { _player = value; }
    }
    
    private dravira.TPlayer _dealerPlayer = null;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"dealerPlayer", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public dravira.TPlayer dealerPlayer {
      get { return _dealerPlayer; }
      set { _dealerPlayer = value; }
    }
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

    /// <summary>
    /// Nested enum with one member, THROW = 20. No property of this class is typed with it, so it
    /// serves only as a named constant for the int type field.
    /// </summary>
    public enum Event {
      THROW = 20,
    }
  }
  
    /// <summary>
    /// Fieldless message; its encoded form is empty unless extension data was kept.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"StartGame")]
  public class StartGame : pb::IExtensible {
    private pb::IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
    /// <summary>
    /// One long id on tag 1; an id of 0 gives an empty message.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"PdPlayerRecord")]
  public class PdPlayerRecord : pb::IExtensible {
    private pb::IExtension extensionObject;

    private long _playerID = default(long);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"playerID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long playerID {
      get { return _playerID; }
      set { _playerID = value; }
    }
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"PdPlayerRecordResult")]
  public class PdPlayerRecordResult : pb::IExtensible {
    private pb::IExtension extensionObject;

    /// <summary>
    /// Repeated TPdPlayerRecord on tag 1, decoded by appending to this readonly list, with order
    /// and duplicates kept.
    /// </summary>
    private readonly global::System.Collections.Generic.List<dravira.TPdPlayerRecord> _playerRecord = new global::System.Collections.Generic.List<dravira.TPdPlayerRecord>();
    [global::ProtoBuf.ProtoMember(1, Name=@"playerRecord", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<dravira.TPdPlayerRecord> playerRecord {
      get { return _playerRecord; }
    }
    
    /// <summary>
    /// Enum sent as a two's-complement varint of its underlying value. The default is
    /// Friend_Status.NONE and that value is not written, so an absent field decodes as NONE through
    /// this initializer.
    /// </summary>
    private Friend_Status _friendStatus = Friend_Status.NONE;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"friendStatus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(Friend_Status.NONE)]
    public Friend_Status friendStatus {
      get { return _friendStatus; }
      set { _friendStatus = value; }
    }
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  #endregion
  
}

#endregion Designer generated code
