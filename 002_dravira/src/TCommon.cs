/*
 * Bundles one protobuf-net message holding a status code, latest version numbers and link strings
 * for iOS and Android, an inspection string, four amount settings and two billing flags. Every
 * field is optional and defaults to zero, false or an empty string. A message that omits a field
 * reads back with that default, so a sender only needs to write the values that differ. Field
 * numbers 1 to 12 fix the wire layout and must stay stable.
 */
namespace dravira {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TCommon")]
  public class TCommon : global::ProtoBuf.IExtensible {
    private global::ProtoBuf.IExtension extensionObject;
    private int _status = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int status {
      get { return _status; }
      set { _status = value; }
    }

    /// <summary>
    /// Version numbers are plain longs, and any comparison with a running build is left to whoever
    /// reads the message. A value of 0 means the version was either not sent or sent as zero.
    /// </summary>
    private long _latestIOSVersion = default(long);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"latestIOSVersion", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long latestIOSVersion {
      get { return _latestIOSVersion; }
      set { _latestIOSVersion = value; }
    }

    private long _latestAndroidVersion = default(long);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"latestAndroidVersion", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long latestAndroidVersion {
      get { return _latestAndroidVersion; }
      set { _latestAndroidVersion = value; }
    }

    /// <summary>
    /// Strings travel as length-prefixed UTF-8. A value equal to the default is skipped on write,
    /// and a missing field 4 reads back as the initializer value, not null.
    /// </summary>
    private string _iosLink = "";
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"iosLink", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string iosLink {
      get { return _iosLink; }
      set { _iosLink = value; }
    }

    private string _androidLink = "";
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"androidLink", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string androidLink {
      get { return _androidLink; }
      set { _androidLink = value; }
    }

    /// <summary>
    /// Carried as plain text. No format is imposed here, and this type neither parses nor validates
    /// it.
    /// </summary>
    private string _inspection = "";
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"inspection", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string inspection {
      get { return _inspection; }
      set { _inspection = value; }
    }

    /// <summary>
    /// The four amount fields, 7 to 10, are int varints. A value of 5 in field 7 is written as the
    /// two bytes 0x38 0x05, and 0 writes nothing.
    /// </summary>
    private int _refillCheckAmount = default(int);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"refillCheckAmount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int refillCheckAmount {
      get { return _refillCheckAmount; }
      set { _refillCheckAmount = value; }
    }

    private int _friendInviteRewardAmount = default(int);
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"friendInviteRewardAmount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int friendInviteRewardAmount {
      get { return _friendInviteRewardAmount; }
      set { _friendInviteRewardAmount = value; }
    }

    private int _friendGiftRewardAmount = default(int);
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"friendGiftRewardAmount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int friendGiftRewardAmount {
      get { return _friendGiftRewardAmount; }
      set { _friendGiftRewardAmount = value; }
    }

    private int _friendGiftAmount = default(int);
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"friendGiftAmount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int friendGiftAmount {
      get { return _friendGiftAmount; }
      set { _friendGiftAmount = value; }
    }

    /// <summary>
    /// Bools use DataFormat.Default, which is one varint byte after the tag. Since false is the
    /// default, only true is ever written, so an explicit false and an absent flag read back the
    /// same.
    /// </summary>
    private bool _iOSLocalBillingOn = default(bool);
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"iOSLocalBillingOn", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool iOSLocalBillingOn {
      get { return _iOSLocalBillingOn; }
      set { _iOSLocalBillingOn = value; }
    }

    private bool _aOSLocalBillingOn = default(bool);
    /// <summary>
    /// Stored at field 12, separately from iOSLocalBillingOn. The two flags are independent, and
    /// nothing here keeps them in step.
    /// </summary>
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"aOSLocalBillingOn", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool aOSLocalBillingOn {
      get { return _aOSLocalBillingOn; }
      set { _aOSLocalBillingOn = value; }
    }

    /// <summary>
    /// Returns the store for fields not declared above, creating it only when createIfMissing is
    /// true, so unrecognised data survives a read and write.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
}
