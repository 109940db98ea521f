/*
 * Holds one achievement entry as a protobuf-net message with six fields: game, type, level, goal,
 * reward and visible. Each property is a plain get/set over a private field, and the serializer
 * reads and writes the message through these properties. No member checks a value or ties one
 * field to another.
 */
namespace dravira {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TAchievementData")]
  public class TAchievementData : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Starts as null and is filled lazily by the extension getter below. It holds fields that this
    /// contract does not declare, so protobuf-net can keep them when the message is read and write
    /// them back later.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    private dravira.Game _game = dravira.Game.ALL;
    /// <summary>
    /// The field numbers identify values on the wire, not the property names, so renumbering 1 to 6
    /// breaks data written earlier. The default is Game.ALL, so that value is never written, and a
    /// message without field 1 reads back as ALL.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"game", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(dravira.Game.ALL)]
    public dravira.Game game {
      get { return _game; }
      set { _game = value; }
    }

    private int _type = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int type {
      get { return _type; }
      set { _type = value; }
    }

    private int _level = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int level {
      get { return _level; }
      set { _level = value; }
    }

    private long _goal = default(long);
    /// <summary>
    /// A long in TwosComplement format is written as a varint. A goal of 300 becomes tag byte 0x20
    /// followed by 0xAC 0x02. A goal of 0 matches the default and writes no bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"goal", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long goal {
      get { return _goal; }
      set { _goal = value; }
    }

    private int _reward = default(int);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"reward", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int reward {
      get { return _reward; }
      set { _reward = value; }
    }

    private bool _visible = default(bool);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"visible", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool visible {
      get { return _visible; }
      set { _visible = value; }
    }

    /// <summary>
    /// Returns the extension store. It creates an empty store only when createIfMissing is true and
    /// otherwise may return null.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
}
