/*
 * Carries one notice as a protobuf-net message with a long id, a text, an imageURL and a createdAt
 * time. All four fields are optional and default to zero or an empty string.
 */
namespace dravira {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TNotice")]
  public class TNotice : global::ProtoBuf.IExtensible {
    private global::ProtoBuf.IExtension extensionObject;
    private long _id = default(long);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long id {
      get { return _id; }
      set { _id = value; }
    }

    /// <summary>
    /// Written as length-prefixed UTF-8, where the length is itself a varint. A text of 200 bytes
    /// takes tag 0x12, then a two-byte length, then the 200 bytes.
    /// </summary>
    private string _text = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"text", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string text {
      get { return _text; }
      set { _text = value; }
    }

    private string _imageURL = "";
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"imageURL", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string imageURL {
      get { return _imageURL; }
      set { _imageURL = value; }
    }

    /// <summary>
    /// A long with no stated unit. Sorting or expiring notices by it, if done at all, happens
    /// outside this type.
    /// </summary>
    private long _createdAt = default(long);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"createdAt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long createdAt {
      get { return _createdAt; }
      set { _createdAt = value; }
    }

    /// <summary>
    /// Stores fields not declared above, so they round-trip when the message is read and written
    /// again.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
}
