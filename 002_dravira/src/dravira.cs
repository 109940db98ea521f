/*
 * Defines protobuf-net message contracts for two room-based card games, the PDBoss and Pd types on
 * one side and the Bac types on the other; each class only holds data and has no logic. Each
 * ProtoMember number fixes a field's tag on the wire, so peers must agree on numbers and types,
 * while property names can change freely. Requests such as PDBossBet or PDBossHitOrStay pair with
 * result messages that return a status string, and several notifications carry a full TPDBossRoom
 * snapshot. The Bac types nest: BacRoom lists BacPlayer entries, each holding a BacPlayerGame, and
 * BacRoomStub refers to BacRoomOptions. Each instance owns its own lists and extension storage, so
 * instances share no state.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace dravira
{
    /// <summary>
    /// Reply to a boss-room join request, bundling the outcome status, the room snapshot, its
    /// options and a list of shop ids in tags 1 to 4.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"PDBossJoinRoomResult")]
  [global::System.Serializable]
  public class PDBossJoinRoomResult : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// The initial value "" matches the DefaultValue attribute, so protobuf-net does not write an
    /// empty status, and a decoded message with no tag 1 reads back as "" rather than null; an
    /// empty status and an absent one look the same to the receiver.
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
    /// Reference-type members default to null and are left out of the output while null, so code
    /// reading room or options after a decode must allow for null.
    /// </summary>
    private TPDBossRoom _room = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"room", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TPDBossRoom room
    {
      get { return _room; }
      set { _room = value; }
    }
    private TPDBossRoomOptions _options = null;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"options", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TPDBossRoomOptions options
    {
      get { return _options; }
      set { _options = value; }
    }
    /// <summary>
    /// Repeated field with no setter: protobuf-net fills it through the getter by adding items, so
    /// decoding into an instance that already holds ids appends to them rather than replacing them.
    /// An empty list writes nothing, and each string goes out as its own tag-4 entry.
    /// </summary>
    private readonly global::System.Collections.Generic.List<string> _shopIds = new global::System.Collections.Generic.List<string>();
    [global::ProtoBuf.ProtoMember(4, Name=@"shopIds", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<string> shopIds
    {
      get { return _shopIds; }
    }

    /// <summary>
    /// Holds fields whose tags this class does not know, such as tags added by a newer peer, so a
    /// decode followed by a re-encode keeps them; it stays null until protobuf-net asks with
    /// createIfMissing set to true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Explicit interface implementation, so the extension hook is reachable only through an
    /// IExtensible reference and not through the class's own members; it passes the field by ref so
    /// the helper can create and store the object lazily.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
    /// <summary>
    /// Notification carrying only the current room snapshot under tag 1; with room left null the
    /// message encodes to no field data at all.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"PDBossRoomStateChanged")]
  [global::System.Serializable]
  public class PDBossRoomStateChanged : global::ProtoBuf.IExtensible
  {
    private TPDBossRoom _room = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"room", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TPDBossRoom room
    {
      get { return _room; }
      set { _room = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
    /// <summary>
    /// Bet request with a single amount. TwosComplement encodes the long as a plain varint rather
    /// than zigzag, so 500 takes two bytes but any negative amount takes ten; an amount of 0 equals
    /// the default and is not written.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"PDBossBet")]
  [global::System.Serializable]
  public class PDBossBet : global::ProtoBuf.IExtensible
  {
    private long _amount = default(long);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"amount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long amount
    {
      get { return _amount; }
      set { _amount = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
    /// <summary>
    /// Status-only reply to PDBossBet; as with the other result types, an empty status is omitted
    /// on the wire.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"PDBossBetResult")]
  [global::System.Serializable]
  public class PDBossBetResult : global::ProtoBuf.IExtensible
  {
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
    /// Announces a player entering the room by carrying the whole TPlayer object rather than just
    /// an id.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"PDBossPlayerJoined")]
  [global::System.Serializable]
  public class PDBossPlayerJoined : global::ProtoBuf.IExtensible
  {
    private TPlayer _player = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"player", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TPlayer player
    {
      get { return _player; }
      set { _player = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
    /// <summary>
    /// Announces a departure by id only. Because 0 is the default, a playerID of 0 is never
    /// written, and the receiver cannot tell it apart from a missing field.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"PDBossPlayerLeft")]
  [global::System.Serializable]
  public class PDBossPlayerLeft : global::ProtoBuf.IExtensible
  {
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
    /// Single choice between the two actions: isHit true selects hit; false is the default, so a
    /// stay request encodes to an empty payload and still decodes to isHit false.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"PDBossHitOrStay")]
  [global::System.Serializable]
  public class PDBossHitOrStay : global::ProtoBuf.IExtensible
  {
    private bool _isHit = default(bool);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"isHit", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool isHit
    {
      get { return _isHit; }
      set { _isHit = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
    /// <summary>
    /// Status-only reply to PDBossHitOrStay.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"PDBossHitOrStayResult")]
  [global::System.Serializable]
  public class PDBossHitOrStayResult : global::ProtoBuf.IExtensible
  {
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
    /// Has no fields; only the message type carries meaning, and an instance encodes to zero bytes
    /// unless extension data was kept from an earlier decode.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"PDBossLeaveRoom")]
  [global::System.Serializable]
  public class PDBossLeaveRoom : global::ProtoBuf.IExtensible
  {

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
    /// <summary>
    /// Status-only reply to PDBossLeaveRoom.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"PDBossLeaveRoomResult")]
  [global::System.Serializable]
  public class PDBossLeaveRoomResult : global::ProtoBuf.IExtensible
  {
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
  /// Delivers a fresh room snapshot under tag 1, in the same shape as PDBossRoomStateChanged but as
  /// a separate message type.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"PDBossUpdatedDecks")]
  [global::System.Serializable]
  public class PDBossUpdatedDecks : global::ProtoBuf.IExtensible
  {
    private TPDBossRoom _room = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"room", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TPDBossRoom room
    {
      get { return _room; }
      set { _room = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
    /// <summary>
    /// General room event with seven optional fields (ids, an int type code, two long parameters,
    /// the room, and two TPlayer objects); how param1 and param2 are read depends on code outside
    /// these types, and any field left at 0 or null is not sent.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"PDBossFireRoomEvent")]
  [global::System.Serializable]
  public class PDBossFireRoomEvent : global::ProtoBuf.IExtensible
  {
    private long _playerID = default(long);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"playerID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long playerID
    {
      get { return _playerID; }
      set { _playerID = value; }
    }
    /// <summary>
    /// Stored as a plain int, not as the nested TYPE enum, so senders cast, for example
    /// (int)TYPE.AUTO_HIT gives 12, and receivers compare after casting; a number with no TYPE
    /// member still decodes without error.
    /// </summary>
    private int _type = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int type
    {
      get { return _type; }
      set { _type = value; }
    }
    /// <summary>
    /// Both parameters are longs sent as plain varints; a value of 0 is dropped from the output, so
    /// a receiver sees 0 whether it was sent or not.
    /// </summary>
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
    private TPDBossRoom _room = null;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"room", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TPDBossRoom room
    {
      get { return _room; }
      set { _room = value; }
    }
    private TPlayer _player = null;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"player", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TPlayer player
    {
      get { return _player; }
      set { _player = value; }
    }
    /// <summary>
    /// A second TPlayer slot at tag 7, separate from player at tag 6, so one event can describe two
    /// players at once.
    /// </summary>
    private TPlayer _dealerPlayer = null;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"dealerPlayer", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TPlayer dealerPlayer
    {
      get { return _dealerPlayer; }
      set { _dealerPlayer = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

    /// <summary>
    /// Nested enum with a single explicit member; the explicit value 20 is what an int field
    /// receives when this member is cast, so changing it changes what peers see.
    /// </summary>
    public enum Event
    {
      THROW = 20,
    }

    /// <summary>
    /// The codes are explicit and not contiguous (1, 12, 14, 31, 100), so adding or reordering
    /// members does not shift existing values; they must stay equal to the numbers the other side
    /// uses for the type field.
    /// </summary>
    public enum TYPE
    {
      REFRESH = 1,
      AUTO_HIT = 12,
      PLAYER_FAKE_ALL_IN = 14,
      MISSION_ALERT = 31,
      EVENT_ALERT = 100,
    }
  }
  
    /// <summary>
    /// Field-less command whose meaning is carried by its type alone, like PDBossLeaveRoom.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"PDBossStartGame")]
  [global::System.Serializable]
  public class PDBossStartGame : global::ProtoBuf.IExtensible
  {

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
    /// <summary>
    /// Request naming one player by id; a playerID of 0 is not written, so the request then carries
    /// no id at all.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"PdBossPlayerRecord")]
  [global::System.Serializable]
  public class PdBossPlayerRecord : global::ProtoBuf.IExtensible
  {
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
  
    [global::ProtoBuf.ProtoContract(Name=@"PdBossPlayerRecordResult")]
  [global::System.Serializable]
  public class PdBossPlayerRecordResult : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Reply list filled by protobuf-net through the getter, so decoding into a reused instance
    /// adds records after any already present.
    /// </summary>
    private readonly global::System.Collections.Generic.List<TPdPlayerRecord> _playerRecord = new global::System.Collections.Generic.List<TPdPlayerRecord>();
    [global::ProtoBuf.ProtoMember(1, Name=@"playerRecord", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<TPdPlayerRecord> playerRecord
    {
      get { return _playerRecord; }
    }

    /// <summary>
    /// Enum field encoded as its underlying integer; NONE is both the initial value and the
    /// declared default, so a NONE status is never written and an absent tag 2 reads back as NONE.
    /// </summary>
    private Friend_Status _friendStatus = Friend_Status.NONE;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"friendStatus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(Friend_Status.NONE)]
    public Friend_Status friendStatus
    {
      get { return _friendStatus; }
      set { _friendStatus = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
    /// <summary>
    /// Player entry used in BacRoom.players: an id at tag 1 plus four optional nested parts, any of
    /// which may be null after a decode if the sender left it out.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"BacPlayer")]
  [global::System.Serializable]
  public class BacPlayer : global::ProtoBuf.IExtensible
  {
    private long _id = default(long);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long id
    {
      get { return _id; }
      set { _id = value; }
    }
    private TPlayerBase _base = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"base", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TPlayerBase @base
    {
      get { return _base; }
      set { _base = value; }
    }
    private BacPlayerGame _game = null;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"game", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public BacPlayerGame game
    {
      get { return _game; }
      set { _game = value; }
    }
    private TPlayerOptions _options = null;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"options", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TPlayerOptions options
    {
      get { return _options; }
      set { _options = value; }
    }
    private TPlayerPrivate _private = null;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"private", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TPlayerPrivate @private
    {
      get { return _private; }
      set { _private = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
    /// <summary>
    /// Per-player numbers within a Bac room: three long money-style totals, a disconnected flag and
    /// an int count; each one is omitted while it equals 0 or false.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"BacPlayerGame")]
  [global::System.Serializable]
  public class BacPlayerGame : global::ProtoBuf.IExtensible
  {
    private long _gotMoney = default(long);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"gotMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long gotMoney
    {
      get { return _gotMoney; }
      set { _gotMoney = value; }
    }
    /// <summary>
    /// False is the default and is not written, so only players flagged true carry this field on
    /// the wire.
    /// </summary>
    private bool _disconnected = default(bool);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"disconnected", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool disconnected
    {
      get { return _disconnected; }
      set { _disconnected = value; }
    }
    private long _totalBet = default(long);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"totalBet", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long totalBet
    {
      get { return _totalBet; }
      set { _totalBet = value; }
    }
    private int _keyCount = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"keyCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int keyCount
    {
      get { return _keyCount; }
      set { _keyCount = value; }
    }
    private long _resultMoney = default(long);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"resultMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long resultMoney
    {
      get { return _resultMoney; }
      set { _resultMoney = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
    /// <summary>
    /// Full Bac room snapshot: scalar id, name, state and score fields plus five repeated fields,
    /// all of which protobuf-net fills through their getters.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"BacRoom")]
  [global::System.Serializable]
  public class BacRoom : global::ProtoBuf.IExtensible
  {
    private long _id = default(long);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long id
    {
      get { return _id; }
      set { _id = value; }
    }
    private string _name = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }
    /// <summary>
    /// Held as a raw int with no enum behind it, so the meaning of each value is set by code
    /// outside these types; 0 is both the default and an unsent value.
    /// </summary>
    private int _state = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"state", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int state
    {
      get { return _state; }
      set { _state = value; }
    }
    /// <summary>
    /// Repeated int with no IsPacked flag, so protobuf-net writes each card value as its own tag-4
    /// entry; a hand of three ints produces three separate tag-and-value pairs.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _playerDecks = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(4, Name=@"playerDecks", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> playerDecks
    {
      get { return _playerDecks; }
    }

    /// <summary>
    /// Same encoding as playerDecks under tag 5; the two lists are independent and nothing here
    /// keeps their lengths related.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _bankerDecks = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(5, Name=@"bankerDecks", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> bankerDecks
    {
      get { return _bankerDecks; }
    }

    /// <summary>
    /// Holds full BacPlayer objects, in contrast to BacRoomStub.players, which is only an int
    /// count.
    /// </summary>
    private readonly global::System.Collections.Generic.List<BacPlayer> _players = new global::System.Collections.Generic.List<BacPlayer>();
    [global::ProtoBuf.ProtoMember(6, Name=@"players", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<BacPlayer> players
    {
      get { return _players; }
    }

    /// <summary>
    /// Plain string kept under its name as written; like other strings here, an empty value is not
    /// sent.
    /// </summary>
    private string _disPlayShu = "";
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"disPlayShu", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string disPlayShu
    {
      get { return _disPlayShu; }
      set { _disPlayShu = value; }
    }
    private int _currentScore = default(int);
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"currentScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int currentScore
    {
      get { return _currentScore; }
      set { _currentScore = value; }
    }
    /// <summary>
    /// Ordered list of score and deck-number pairs; order on the wire follows list order, and
    /// decoding appends to any entries already present.
    /// </summary>
    private readonly global::System.Collections.Generic.List<BacScoreBoard> _scoreBoards = new global::System.Collections.Generic.List<BacScoreBoard>();
    [global::ProtoBuf.ProtoMember(9, Name=@"scoreBoards", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<BacScoreBoard> scoreBoards
    {
      get { return _scoreBoards; }
    }

    /// <summary>
    /// Each BacBetType.BetType value is written as its underlying integer under tag 10, one entry
    /// per element; decoding adds to the existing list.
    /// </summary>
    private readonly global::System.Collections.Generic.List<BacBetType.BetType> _winBetTypes = new global::System.Collections.Generic.List<BacBetType.BetType>();
    [global::ProtoBuf.ProtoMember(10, Name=@"winBetTypes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<BacBetType.BetType> winBetTypes
    {
      get { return _winBetTypes; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
    /// <summary>
    /// Pairs an int score with a deck number; both are 0 by default and omitted when 0.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"BacScoreBoard")]
  [global::System.Serializable]
  public class BacScoreBoard : global::ProtoBuf.IExtensible
  {
    private int _score = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int score
    {
      get { return _score; }
      set { _score = value; }
    }
    private int _deckNumber = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"deckNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int deckNumber
    {
      get { return _deckNumber; }
      set { _deckNumber = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
    /// <summary>
    /// Room limits and bet values as longs; nothing in this class checks that minBat is at most
    /// maxBat or that the values are positive.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"BacRoomOptions")]
  [global::System.Serializable]
  public class BacRoomOptions : global::ProtoBuf.IExtensible
  {
    private long _minBat = default(long);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"minBat", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long minBat
    {
      get { return _minBat; }
      set { _minBat = value; }
    }
    private long _maxBat = default(long);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"maxBat", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long maxBat
    {
      get { return _maxBat; }
      set { _maxBat = value; }
    }
    /// <summary>
    /// Three separate fixed fields rather than a list, so a fourth value would need a new tag
    /// number.
    /// </summary>
    private long _bet1 = default(long);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"bet1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long bet1
    {
      get { return _bet1; }
      set { _bet1 = value; }
    }
    private long _bet2 = default(long);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"bet2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long bet2
    {
      get { return _bet2; }
      set { _bet2 = value; }
    }
    private long _bet3 = default(long);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"bet3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long bet3
    {
      get { return _bet3; }
      set { _bet3 = value; }
    }
    /// <summary>
    /// Long limit at tag 6; 0 is the default and is not sent, so a receiver cannot tell an explicit
    /// 0 from an unset value.
    /// </summary>
    private long _entryMin = default(long);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"entryMin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long entryMin
    {
      get { return _entryMin; }
      set { _entryMin = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
    /// <summary>
    /// Lighter room summary: options travel as a nested object and player numbers as plain counts
    /// instead of full player objects.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"BacRoomStub")]
  [global::System.Serializable]
  public class BacRoomStub : global::ProtoBuf.IExtensible
  {
    private long _id = default(long);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long id
    {
      get { return _id; }
      set { _id = value; }
    }
    private string _name = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }
    private BacRoomOptions _options = null;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"options", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public BacRoomOptions options
    {
      get { return _options; }
      set { _options = value; }
    }
    /// <summary>
    /// An int count here, unlike BacRoom.players, which is a list; nothing ties it to maxPlayers,
    /// so a peer could send players greater than maxPlayers.
    /// </summary>
    private int _players = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"players", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int players
    {
      get { return _players; }
      set { _players = value; }
    }
    private int _maxPlayers = default(int);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"maxPlayers", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int maxPlayers
    {
      get { return _maxPlayers; }
      set { _maxPlayers = value; }
    }
    /// <summary>
    /// Long id at tag 6, encoded as a plain varint and omitted when 0.
    /// </summary>
    private long _channelID = default(long);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"channelID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long channelID
    {
      get { return _channelID; }
      set { _channelID = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
}
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
