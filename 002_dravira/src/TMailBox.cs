/*
 * Represents one mailbox item as a protobuf-net message with nine optional fields. It holds an id,
 * a sender name and image URL, a reward split into type, item and amount, an expiredAt time, and a
 * localization key and value. Every field falls back to zero or an empty string when absent, so a
 * reader never finds a null string here unless a caller assigns one.
 */
namespace dravira {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TMailBox")]
  public class TMailBox : global::ProtoBuf.IExtensible {
    private global::ProtoBuf.IExtension extensionObject;
    private long _id = default(long);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long id {
      get { return _id; }
      set { _id = value; }
    }

    /// <summary>
    /// Sender name and image URL are independent strings. Either may be empty, and no code here
    /// requires one when the other is present.
    /// </summary>
    private string _senderName = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"senderName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string senderName {
      get { return _senderName; }
      set { _senderName = value; }
    }

    private string _senderImgUrl = "";
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"senderImgUrl", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string senderImgUrl {
      get { return _senderImgUrl; }
      set { _senderImgUrl = value; }
    }

    /// <summary>
    /// The reward is spread over three int fields, 4 to 6, and nothing here links them. A message
    /// that sends only rewardAmount reads back with rewardType and rewardItem both 0.
    /// </summary>
    private int _rewardType = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"rewardType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int rewardType {
      get { return _rewardType; }
      set { _rewardType = value; }
    }

    private int _rewardItem = default(int);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"rewardItem", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int rewardItem {
      get { return _rewardItem; }
      set { _rewardItem = value; }
    }

    private int _rewardAmount = default(int);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"rewardAmount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int rewardAmount {
      get { return _rewardAmount; }
      set { _rewardAmount = value; }
    }

    /// <summary>
    /// A long with no stated unit. This type never compares it with a clock, so expiry is decided
    /// by whoever reads the message, and a value of zero is omitted and reads back as zero.
    /// </summary>
    private long _expiredAt = default(long);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"expiredAt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long expiredAt {
      get { return _expiredAt; }
      set { _expiredAt = value; }
    }

    /// <summary>
    /// localizeKey and localizeValue are two separate strings. Nothing here looks the key up, and
    /// neither one needs to be set for the message to be valid.
    /// </summary>
    private string _localizeKey = "";
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"localizeKey", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string localizeKey {
      get { return _localizeKey; }
      set { _localizeKey = value; }
    }

    private string _localizeValue = "";
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"localizeValue", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string localizeValue {
      get { return _localizeValue; }
      set { _localizeValue = value; }
    }

    /// <summary>
    /// Keeps fields this contract does not declare, so a mailbox item read from a sender with more
    /// fields can be written back without losing them.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
}
