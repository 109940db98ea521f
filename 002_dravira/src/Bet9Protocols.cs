/*
 * Defines protobuf-net message contracts that carry room, player and game state, using attributes
 * alone to map each property to a field number, wire name and encoding. Bet9 messages cover a room
 * list with a jackpot total, a single room update, a generic room event, a field-less start
 * message, a player record request and result, and a card change request and result. Hd messages
 * form a nested snapshot: an HdRoom holds HdPlayer entries, each HdPlayer holds an HdPlayerGame,
 * and an HdRoomStub holds HdRoomOptions. All thirteen classes implement IExtensible so that fields
 * this schema does not know are kept on read and written back out.
 */
using System;
using System.Collections.Generic;

using ProtoBuf;

namespace dravira
{
   /// <summary>
   /// Reply carrying a status string, a repeated list of Bet9RoomStub entries and a jackpot amount,
   /// as fields 1, 2 and 3.
   /// </summary>
   [global::System.Serializable, ProtoBuf.ProtoContract(Name=@"Bet9GetRoomsResult")]
  public class Bet9GetRoomsResult : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Starts as the empty string, which matches the DefaultValue below, so an unset or empty
    /// status is left off the wire and a message without field 1 reads back as "".
    /// </summary>
    private string _status = "";
    /// <summary>
    /// Readonly and created up front so the property is never null; an empty list writes no bytes,
    /// and each entry is written as its own length-prefixed sub-message under field 2.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Bet9RoomStub> _rooms = new global::System.Collections.Generic.List<Bet9RoomStub>();
    /// <summary>
    /// Written as a plain varint, not zigzag, so a zero amount costs nothing, small positive
    /// amounts take a few bytes, and any negative amount takes ten bytes.
    /// </summary>
    private long _jackpotMoney = (long)0;
    /// <summary>
    /// Holds fields read from the wire that this class has no property for; it stays null until the
    /// library asks for it with createIfMissing set.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;

    public Bet9GetRoomsResult() {}

    /// <summary>
    /// With IsRequired false and a DefaultValue present, protobuf-net skips the field whenever the
    /// value equals that default, so the receiver cannot tell an explicit "" from an absent field.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string status
    {
      get { return _status; }
      set { _status = value; }
    }

    /// <summary>
    /// No setter: on deserialization protobuf-net adds items to the existing list, so merging into
    /// an instance that already holds 2 rooms with a payload carrying 3 leaves 5.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name=@"rooms", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Bet9RoomStub> rooms
    {
      get { return _rooms; }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"jackpotMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long jackpotMoney
    {
      get { return _jackpotMoney; }
      set { _jackpotMoney = value; }
    }

    /// <summary>
    /// Explicit implementation that the library calls while reading and writing; the helper creates
    /// the storage only when createIfMissing is true and otherwise returns the current field.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }

  /// <summary>
  /// Wraps one Bet9Room as field 1; when room is null the field is omitted and the receiver's room
  /// stays null.
  /// </summary>
  [global::System.Serializable, ProtoBuf.ProtoContractAttribute(Name=@"Bet9UpdatedDecks")]
  public class Bet9UpdatedDecks : IExtensible
  {
    private Bet9Room _room = null;
    private IExtension extensionObject;

    public Bet9UpdatedDecks() {}

    [ProtoMember(1, IsRequired = false, Name = @"room", DataFormat = DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public Bet9Room room
    {
      get { return _room; }
      set { _room = value; }
    }

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }

  
  /// <summary>
  /// Event message combining a player id, an integer type code, two generic long parameters and up
  /// to three optional sub-messages for the room, the acting player and the dealer player, under
  /// fields 1 to 7.
  /// </summary>
  [global::System.Serializable, ProtoBuf.ProtoContractAttribute(Name=@"Bet9FireRoomEvent")]
  public class Bet9FireRoomEvent : IExtensible
  {
    
    private long _playerID = (long)0;
    private int _type = (int)0;
    private long _param1 = (long)0;
    private long _param2 = (long)0;
    private Bet9Room _room = null;
    private Bet9Player _player = null;
    private Bet9Player _dealerPlayer = null;
    private IExtension extensionObject;

    public Bet9FireRoomEvent() {}

    /// <summary>
    /// Zero is the default and is never written, so an id of 0 and a missing id look the same after
    /// decoding.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"playerID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long playerID
    {
      get { return _playerID; }
      set { _playerID = value; }
    }

    /// <summary>
    /// Kept as a plain int rather than the nested Event enum, so any integer decodes without a cast
    /// or check and matching it against Event is left to callers.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int type
    {
      get { return _type; }
      set { _type = value; }
    }

    /// <summary>
    /// These two longs carry no fixed meaning in this class; each is omitted when 0 and uses ten
    /// bytes on the wire when negative.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"param1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long param1
    {
      get { return _param1; }
      set { _param1 = value; }
    }

    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"param2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long param2
    {
      get { return _param2; }
      set { _param2 = value; }
    }

    /// <summary>
    /// Sub-message fields: a null value is skipped on write, and a message that lacks the field
    /// leaves the property null after reading.
    /// </summary>
    [ProtoMember(5, IsRequired = false, Name = @"room", DataFormat = DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public Bet9Room room
    {
      get { return _room; }
      set { _room = value; }
    }

    [ProtoMember(6, IsRequired = false, Name = @"player", DataFormat = DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public Bet9Player player
    {
      get { return _player; }
      set { _player = value; }
    }

    [ProtoMember(7, IsRequired = false, Name = @"dealerPlayer", DataFormat = DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public Bet9Player dealerPlayer
    {
      get { return _dealerPlayer; }
      set { _dealerPlayer = value; }
    }

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Declares a single named value, THROW, fixed at 15; since type is an int, comparing against
    /// it needs a cast such as (int)Event.THROW.
    /// </summary>
    public enum Event
    {
      THROW = 15,
    }
  }


  /// <summary>
  /// Has no fields of its own, so an instance with no stored unknown fields serializes to an empty
  /// payload, and only the message type tells it apart.
  /// </summary>
  [global::System.Serializable, ProtoBuf.ProtoContractAttribute(Name=@"Bet9StartGame")]
  public class Bet9StartGame : global::ProtoBuf.IExtensible
  {
    
    private global::ProtoBuf.IExtension extensionObject;

    public Bet9StartGame() {}

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }

  /// <summary>
  /// Request shape holding only a player id as field 1, encoded as a varint and omitted when 0.
  /// </summary>
  [global::System.Serializable, ProtoBuf.ProtoContractAttribute(Name=@"Bet9PlayerRecord")]
  public class Bet9PlayerRecord : global::ProtoBuf.IExtensible
  {
    private long _playerID = (long)0;
    private global::ProtoBuf.IExtension extensionObject;

    public Bet9PlayerRecord() {}

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"playerID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long playerID
    {
      get { return _playerID; }
      set { _playerID = value; }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }

  /// <summary>
  /// Reply carrying a repeated list of TBet9PlayerRecord entries and a Friend_Status value.
  /// </summary>
  [global::System.Serializable, ProtoBuf.ProtoContractAttribute(Name=@"Bet9PlayerRecordResult")]
  public class Bet9PlayerRecordResult : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Readonly like the other list fields here: never null, appended to on read, and empty lists
    /// produce no bytes.
    /// </summary>
    private readonly global::System.Collections.Generic.List<TBet9PlayerRecord> _playerRecord = new global::System.Collections.Generic.List<TBet9PlayerRecord>();
    /// <summary>
    /// Initialized to NONE so that it matches the DefaultValue on the property; if the two
    /// disagreed, a fresh instance would start out with a value that still gets written.
    /// </summary>
    private Friend_Status _friendStatus = Friend_Status.NONE;
    private global::ProtoBuf.IExtension extensionObject;

    public Bet9PlayerRecordResult() {}

    [global::ProtoBuf.ProtoMember(1, Name=@"playerRecord", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<TBet9PlayerRecord> playerRecord
    {
      get { return _playerRecord; }
    }

    /// <summary>
    /// The enum is written as its underlying integer in varint form, and NONE is left out of the
    /// payload.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"friendStatus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(Friend_Status.NONE)]
    public Friend_Status friendStatus
    {
      get { return _friendStatus; }
      set { _friendStatus = value; }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }

  /// <summary>
  /// Request carrying one card index as field 1.
  /// </summary>
  [global::System.Serializable, ProtoBuf.ProtoContractAttribute(Name=@"Bet9ChangeCard")]
  public class Bet9ChangeCard : global::ProtoBuf.IExtensible
  {
    
    /// <summary>
    /// Index 0 equals the default, so it is never put on the wire; the receiver still reads 0
    /// because the field starts at 0, so the value survives either way.
    /// </summary>
    private int _cardIdx = (int)0;
    private global::ProtoBuf.IExtension extensionObject;

    public Bet9ChangeCard() {}

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cardIdx", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int cardIdx
    {
      get { return _cardIdx; }
      set { _cardIdx = value; }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }

  /// <summary>
  /// Reply carrying a single int as field 1, omitted when 0.
  /// </summary>
  [global::System.Serializable, ProtoBuf.ProtoContractAttribute(Name=@"Bet9ChangeCardResult")]
  public class Bet9ChangeCardResult : global::ProtoBuf.IExtensible
  {
    
    private int _changeCardDeck = (int)0;
    private global::ProtoBuf.IExtension extensionObject;

    public Bet9ChangeCardResult() {}

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"changeCardDeck", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int changeCardDeck
    {
      get { return _changeCardDeck; }
      set { _changeCardDeck = value; }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }

  /// <summary>
  /// Player record made of a varint id plus four optional sub-messages (base, game, options,
  /// private) under fields 2 to 5.
  /// </summary>
  [global::System.Serializable, ProtoBuf.ProtoContractAttribute(Name=@"HdPlayer")]
  public class HdPlayer : global::ProtoBuf.IExtensible
  {
    private long _id = (long)0;
    private TPlayerBase _base = null;
    private HdPlayerGame _game = null;
    private TPlayerOptions _options = null;
    private TPlayerPrivate _private = null;
    private global::ProtoBuf.IExtension extensionObject;

    public HdPlayer() {}

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long id
    {
      get { return _id; }
      set { _id = value; }
    }

    /// <summary>
    /// The @ prefix is needed because base is a C# keyword; the wire name stays "base".
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"base", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TPlayerBase @base
    {
      get { return _base; }
      set { _base = value; }
    }

    /// <summary>
    /// Links to the per-player game state below; null unless a game field was set or received.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"game", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public HdPlayerGame game
    {
      get { return _game; }
      set { _game = value; }
    }

    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"options", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TPlayerOptions options
    {
      get { return _options; }
      set { _options = value; }
    }

    /// <summary>
    /// Escaped with @ because private is a C# keyword; the wire name stays "private".
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"private", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TPlayerPrivate @private
    {
      get { return _private; }
      set { _private = value; }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }

  /// <summary>
  /// Per-player round state: two int lists for cards, betting amounts and type, a jokboName string,
  /// status flags, jackpot flags, money totals and two counters, under fields 1 to 17.
  /// </summary>
  [global::System.Serializable, ProtoBuf.ProtoContractAttribute(Name=@"HdPlayerGame")]
  public class HdPlayerGame : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// IsPacked is not set, so each element is written with its own key; five values below 128
    /// under field 1 cost five key bytes plus five value bytes, 10 bytes in all.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _decks = new global::System.Collections.Generic.List<int>();
    private long _bet = (long)0;
    /// <summary>
    /// Uses the BetType enum nested in HdBet, with NONE as the start value and as the omitted
    /// default.
    /// </summary>
    private HdBet.BetType _betType = HdBet.BetType.NONE;
    private string _jokboName = "";
    private bool _inGame = false;
    private bool _showDeck = false;
    /// <summary>
    /// Like every long here, written as a plain varint, so a negative amount takes ten bytes
    /// instead of being zigzag-encoded.
    /// </summary>
    private long _gotMoney = (long)0;
    private bool _disconnected = false;
    /// <summary>
    /// The three jackpot flags are independent booleans; nothing in this class keeps more than one
    /// of them from being true, and each false flag is omitted.
    /// </summary>
    private bool _jackpotRoyalStraightFlush = false;
    private bool _jackpotStraightFlush = false;
    private bool _jackpotFourCard = false;
    private long _tableMoney = (long)0;
    private bool _isAi = false;
    private long _totalBet = (long)0;
    /// <summary>
    /// Field 15 is the highest number whose key fits in one byte: (15 &lt;&lt; 3) | 0 = 120, which
    /// is below 128.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _jokboDecks = new global::System.Collections.Generic.List<int>();
    /// <summary>
    /// Fields 16 and 17 need a two-byte key: (16 &lt;&lt; 3) | 0 = 128, which no longer fits in a
    /// single varint byte.
    /// </summary>
    private int _score = (int)0;
    private int _keyCount = (int)0;
    private global::ProtoBuf.IExtension extensionObject;

    public HdPlayerGame() {}

    /// <summary>
    /// Decoding a message with this field into an instance that already has cards appends to them
    /// instead of replacing them.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, Name=@"decks", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> decks
    {
      get { return _decks; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"bet", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long bet
    {
      get { return _bet; }
      set { _bet = value; }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"betType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(HdBet.BetType.NONE)]
    public HdBet.BetType betType
    {
      get { return _betType; }
      set { _betType = value; }
    }

    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"jokboName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string jokboName
    {
      get { return _jokboName; }
      set { _jokboName = value; }
    }

    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"inGame", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(false)]
    public bool inGame
    {
      get { return _inGame; }
      set { _inGame = value; }
    }

    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"showDeck", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(false)]
    public bool showDeck
    {
      get { return _showDeck; }
      set { _showDeck = value; }
    }

    /// <summary>
    /// Omitted when 0; because the format is TwosComplement, a negative value is still written and
    /// costs ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"gotMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long gotMoney
    {
      get { return _gotMoney; }
      set { _gotMoney = value; }
    }

    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"disconnected", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(false)]
    public bool disconnected
    {
      get { return _disconnected; }
      set { _disconnected = value; }
    }

    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"jackpotRoyalStraightFlush", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(false)]
    public bool jackpotRoyalStraightFlush
    {
      get { return _jackpotRoyalStraightFlush; }
      set { _jackpotRoyalStraightFlush = value; }
    }

    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"jackpotStraightFlush", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(false)]
    public bool jackpotStraightFlush
    {
      get { return _jackpotStraightFlush; }
      set { _jackpotStraightFlush = value; }
    }

    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"jackpotFourCard", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(false)]
    public bool jackpotFourCard
    {
      get { return _jackpotFourCard; }
      set { _jackpotFourCard = value; }
    }

    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"tableMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long tableMoney
    {
      get { return _tableMoney; }
      set { _tableMoney = value; }
    }

    /// <summary>
    /// A true value is written as key plus one byte, while false is skipped under the DefaultValue
    /// rule.
    /// </summary>
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"isAi", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(false)]
    public bool isAi
    {
      get { return _isAi; }
      set { _isAi = value; }
    }

    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"totalBet", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long totalBet
    {
      get { return _totalBet; }
      set { _totalBet = value; }
    }

    /// <summary>
    /// Second int list, with the same unpacked, append-on-read behavior as decks.
    /// </summary>
    [global::ProtoBuf.ProtoMember(15, Name=@"jokboDecks", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> jokboDecks
    {
      get { return _jokboDecks; }
    }

    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int score
    {
      get { return _score; }
      set { _score = value; }
    }

    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"keyCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int keyCount
    {
      get { return _keyCount; }
      set { _keyCount = value; }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }

  /// <summary>
  /// Room snapshot with id, name, integer state, turn and dealer player ids, a player list, two
  /// float timers, a betting count, community cards and an optional private-room sub-message.
  /// </summary>
  [global::System.Serializable, ProtoBuf.ProtoContractAttribute(Name=@"HdRoom")]
  public class HdRoom : global::ProtoBuf.IExtensible
  {
    private long _id = (long)0;
    private string _name = "";
    /// <summary>
    /// Stored as a raw int; this class attaches no names or allowed range to its values.
    /// </summary>
    private int _state = (int)0;
    /// <summary>
    /// Both ids are plain longs; nothing here makes sure they match the id of an entry in players.
    /// </summary>
    private long _turnPlayerID = (long)0;
    private long _dealerPlayerID = (long)0;
    /// <summary>
    /// Each HdPlayer is a nested sub-message that carries its own game state, so this list holds
    /// the full per-player snapshot.
    /// </summary>
    private readonly global::System.Collections.Generic.List<HdPlayer> _players = new global::System.Collections.Generic.List<HdPlayer>();
    private float _turnTimer = (float)0;
    private float _turnMinTimer = (float)0;
    private int _bettingCount = (int)0;
    private readonly global::System.Collections.Generic.List<int> _communityDecks = new global::System.Collections.Generic.List<int>();
    private TPrivateRoom _privateRoom = null;
    private global::ProtoBuf.IExtension extensionObject;

    public HdRoom() {}

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long id
    {
      get { return _id; }
      set { _id = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"state", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int state
    {
      get { return _state; }
      set { _state = value; }
    }

    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"turnPlayerID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long turnPlayerID
    {
      get { return _turnPlayerID; }
      set { _turnPlayerID = value; }
    }

    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"dealerPlayerID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long dealerPlayerID
    {
      get { return _dealerPlayerID; }
      set { _dealerPlayerID = value; }
    }

    [global::ProtoBuf.ProtoMember(6, Name=@"players", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<HdPlayer> players
    {
      get { return _players; }
    }

    /// <summary>
    /// FixedSize writes a float as four raw bytes with key (7 &lt;&lt; 3) | 5 = 61, so a non-zero
    /// timer always costs five bytes, and 0 is omitted.
    /// </summary>
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"turnTimer", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float turnTimer
    {
      get { return _turnTimer; }
      set { _turnTimer = value; }
    }

    /// <summary>
    /// Same fixed four-byte encoding as turnTimer under field 8; nothing in this class relates the
    /// two values.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"turnMinTimer", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float turnMinTimer
    {
      get { return _turnMinTimer; }
      set { _turnMinTimer = value; }
    }

    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"bettingCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int bettingCount
    {
      get { return _bettingCount; }
      set { _bettingCount = value; }
    }

    /// <summary>
    /// Unpacked repeated ints under field 10, appended to on read like the card lists in
    /// HdPlayerGame.
    /// </summary>
    [global::ProtoBuf.ProtoMember(10, Name=@"communityDecks", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> communityDecks
    {
      get { return _communityDecks; }
    }

    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"privateRoom", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TPrivateRoom privateRoom
    {
      get { return _privateRoom; }
      set { _privateRoom = value; }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }


  /// <summary>
  /// Room settings with three long amounts; this class does not check any order among them, such as
  /// smallBat against bigBat.
  /// </summary>
  [global::System.Serializable, ProtoBuf.ProtoContractAttribute(Name=@"HdRoomOptions")]
  public class HdRoomOptions : global::ProtoBuf.IExtensible
  {
    private long _smallBat = (long)0;
    private long _bigBat = (long)0;
    private long _entryMin = (long)0;
    private global::ProtoBuf.IExtension extensionObject;

    public HdRoomOptions() {}

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"smallBat", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long smallBat
    {
      get { return _smallBat; }
      set { _smallBat = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"bigBat", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long bigBat
    {
      get { return _bigBat; }
      set { _bigBat = value; }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"entryMin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long entryMin
    {
      get { return _entryMin; }
      set { _entryMin = value; }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }


  /// <summary>
  /// Compact room entry with id, name, options, a player count, a capacity and a channel id.
  /// </summary>
  [global::System.Serializable, ProtoBuf.ProtoContractAttribute(Name=@"HdRoomStub")]
  public class HdRoomStub : global::ProtoBuf.IExtensible
  {
    private long _id = (long)0;
    private string _name = "";
    private HdRoomOptions _options = null;
    /// <summary>
    /// Here players is an int count, not the HdPlayer list that HdRoom uses under the same name.
    /// </summary>
    private int _players = (int)0;
    /// <summary>
    /// Nothing in this class keeps players at or below maxPlayers; both are omitted when 0.
    /// </summary>
    private int _maxPlayers = (int)0;
    private long _channelID = (long)0;
    private global::ProtoBuf.IExtension extensionObject;

    public HdRoomStub() {}

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long id
    {
      get { return _id; }
      set { _id = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }

    /// <summary>
    /// Holds the HdRoomOptions defined above, or null when the field was absent.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"options", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public HdRoomOptions options
    {
      get { return _options; }
      set { _options = value; }
    }

    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"players", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int players
    {
      get { return _players; }
      set { _players = value; }
    }

    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"maxPlayers", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int maxPlayers
    {
      get { return _maxPlayers; }
      set { _maxPlayers = value; }
    }

    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"channelID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long channelID
    {
      get { return _channelID; }
      set { _channelID = value; }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
}
