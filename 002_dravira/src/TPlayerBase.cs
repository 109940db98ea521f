/*
 * Holds a player's core profile as a protobuf-net message. The fields are level, name, a long
 * gameMoney, imageURL, an optional TPlayerVip, the int counters key, jewel and pPoint, a csCode
 * string and an optional TShopHotItem. TGameFriend embeds this type as its base field, so
 * renumbering a field here also changes the layout of friend messages. The two nested messages are
 * null by default and are written as length-prefixed sub-messages only when set.
 */
namespace dravira {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TPlayerBase")]
  public class TPlayerBase : global::ProtoBuf.IExtensible {
    private global::ProtoBuf.IExtension extensionObject;
    private int _level = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int level {
      get { return _level; }
      set { _level = value; }
    }

    private string _name = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string name {
      get { return _name; }
      set { _name = value; }
    }

    /// <summary>
    /// gameMoney is the only long among the amounts. The int fields key, jewel and pPoint are
    /// limited to 2,147,483,647.
    /// </summary>
    private long _gameMoney = default(long);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"gameMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long gameMoney {
      get { return _gameMoney; }
      set { _gameMoney = value; }
    }

    private string _imageURL = "";
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"imageURL", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string imageURL {
      get { return _imageURL; }
      set { _imageURL = value; }
    }

    /// <summary>
    /// Null by default and skipped when null. A message without field 5 leaves vip null, so it must
    /// be checked before use.
    /// </summary>
    private dravira.TPlayerVip _vip = null;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"vip", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public dravira.TPlayerVip vip {
      get { return _vip; }
      set { _vip = value; }
    }

    private int _key = default(int);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"key", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int key {
      get { return _key; }
      set { _key = value; }
    }

    private int _jewel = default(int);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"jewel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int jewel {
      get { return _jewel; }
      set { _jewel = value; }
    }

    /// <summary>
    /// Carried as an opaque string. Empty is the default and is not written.
    /// </summary>
    private string _csCode = "";
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"csCode", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string csCode {
      get { return _csCode; }
      set { _csCode = value; }
    }

    private int _pPoint = default(int);
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"pPoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int pPoint {
      get { return _pPoint; }
      set { _pPoint = value; }
    }

    /// <summary>
    /// Like vip, this stays null unless field 10 is present. When set, the whole TShopHotItem is
    /// nested inside this message, and so also inside any TGameFriend that carries this base.
    /// </summary>
    private dravira.TShopHotItem _shopItem = null;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"shopItem", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public dravira.TShopHotItem shopItem {
      get { return _shopItem; }
      set { _shopItem = value; }
    }

    /// <summary>
    /// Returns the extension store, creating it only on request, so undeclared fields from newer
    /// senders survive a round trip.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
}
