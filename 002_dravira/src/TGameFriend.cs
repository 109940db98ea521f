/*
 * Describes one friend entry as a protobuf-net message holding a long id, an snsID string, an
 * embedded TPlayerBase, a lastGiftAt time, an online flag and a game. The embedded TPlayerBase is
 * written under field 3 as a length-prefixed sub-message. Each friend entry therefore carries that
 * type's own fields, including its nested messages.
 */
namespace dravira {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TGameFriend")]
  public class TGameFriend : global::ProtoBuf.IExtensible {
    private global::ProtoBuf.IExtension extensionObject;
    private long _id = default(long);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long id {
      get { return _id; }
      set { _id = value; }
    }

    private string _snsID = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"snsID", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string snsID {
      get { return _snsID; }
      set { _snsID = value; }
    }

    private dravira.TPlayerBase _base = null;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"base", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public dravira.TPlayerBase @base {
      get { return _base; }
      set { _base = value; }
    }

    /// <summary>
    /// A long with no stated unit. Zero means the value was either never set or not sent.
    /// </summary>
    private long _lastGiftAt = default(long);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"lastGiftAt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastGiftAt {
      get { return _lastGiftAt; }
      set { _lastGiftAt = value; }
    }

    /// <summary>
    /// False is the default and is skipped on write, so an offline friend adds no bytes for field
    /// 5.
    /// </summary>
    private bool _isOnline = default(bool);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"isOnline", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool isOnline {
      get { return _isOnline; }
      set { _isOnline = value; }
    }

    /// <summary>
    /// Game sits at field 6 here but at field 1 or 2 in other messages. Field numbers are scoped
    /// per message, so the difference does not matter on the wire.
    /// </summary>
    private dravira.Game _game = dravira.Game.ALL;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"game", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(dravira.Game.ALL)]
    public dravira.Game game {
      get { return _game; }
      set { _game = value; }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
}
