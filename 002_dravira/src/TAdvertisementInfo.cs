/*
 * Describes one advertisement entry as a protobuf-net message with an int id, a reward, an
 * intervalHour value and a long lastRewardAt. Every field defaults to zero and is omitted when
 * zero.
 */
namespace dravira {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TAdvertisementInfo")]
  public class TAdvertisementInfo : global::ProtoBuf.IExtensible {
    private global::ProtoBuf.IExtension extensionObject;
    private int _id = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int id {
      get { return _id; }
      set { _id = value; }
    }

    private int _reward = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"reward", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int reward {
      get { return _reward; }
      set { _reward = value; }
    }

    private int _intervalHour = default(int);
    /// <summary>
    /// This value is only stored and sent. No code in this type compares it with lastRewardAt or
    /// works out when the next reward is due.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"intervalHour", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int intervalHour {
      get { return _intervalHour; }
      set { _intervalHour = value; }
    }

    private long _lastRewardAt = default(long);
    /// <summary>
    /// A long with no stated unit. Zero is the default, so it is skipped on write and also returned
    /// when the field is absent, which means zero and missing cannot be told apart.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"lastRewardAt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastRewardAt {
      get { return _lastRewardAt; }
      set { _lastRewardAt = value; }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
}
