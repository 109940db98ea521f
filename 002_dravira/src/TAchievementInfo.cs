/*
 * Carries a game, a type, a lastLevel and a long statusCount as a protobuf-net message, numbered 1
 * to 4. It uses the same game and type numbering as TAchievementData, but nothing in this type
 * connects the two.
 */
namespace dravira {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TAchievementInfo")]
  public class TAchievementInfo : global::ProtoBuf.IExtensible {
    private global::ProtoBuf.IExtension extensionObject;
    private dravira.Game _game = dravira.Game.ALL;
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

    private int _lastLevel = default(int);
    /// <summary>
    /// Defaults to zero, and zero is never written. A reader therefore cannot tell a lastLevel of 0
    /// from a field that was never sent.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"lastLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int lastLevel {
      get { return _lastLevel; }
      set { _lastLevel = value; }
    }

    private long _statusCount = default(long);
    /// <summary>
    /// Because the format is TwosComplement, a negative statusCount takes ten varint bytes on the
    /// wire, while zero takes none.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"statusCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long statusCount {
      get { return _statusCount; }
      set { _statusCount = value; }
    }

    /// <summary>
    /// Unknown fields read from the wire are kept here, so passing the message through unchanged
    /// writes them back out.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
}
