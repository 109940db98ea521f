/*
 * Holds six int fields, tags 1 to 6, giving an item type, chips, keys, a limit with its limit type
 * and a remaining count, as a protobuf-net message. Every field defaults to 0 and a 0 value is
 * left out of the encoded bytes, so an object with all fields at zero and no extension data
 * serializes to an empty message.
 */
using System;
using ProtoBuf;

namespace dravira
{
[Serializable, ProtoContractAttribute(Name="TBoxInfo")]
public class TBoxInfo : global::ProtoBuf.IExtensible
{
  /// <summary>
  /// Keeps unknown-tag fields read from a peer so they survive a read-then-write cycle.
  /// </summary>
  private global::ProtoBuf.IExtension extensionObject;

  private int _itemType = default(int);
  [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name="itemType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  [global::System.ComponentModel.DefaultValue(default(int))]
  public int itemType
  {
    get { return _itemType; }
    set { _itemType = value; }
  }
  /// <summary>
  /// chips is an int, so values above 2,147,483,647 cannot be held; negatives encode as ten-byte
  /// varints under TwosComplement.
  /// </summary>
  private int _chips = default(int);
  [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name="chips", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  [global::System.ComponentModel.DefaultValue(default(int))]
  public int chips
  {
    get { return _chips; }
    set { _chips = value; }
  }
  private int _keys = default(int);
  [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name="keys", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  [global::System.ComponentModel.DefaultValue(default(int))]
  public int keys
  {
    get { return _keys; }
    set { _keys = value; }
  }
  private int _limit = default(int);
  [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name="limit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  [global::System.ComponentModel.DefaultValue(default(int))]
  public int limit
  {
    get { return _limit; }
    set { _limit = value; }
  }
  private int _limitType = default(int);
  [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name="limitType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  [global::System.ComponentModel.DefaultValue(default(int))]
  public int limitType
  {
    get { return _limitType; }
    set { _limitType = value; }
  }
  /// <summary>
  /// remainCount is stored as sent; nothing here decrements it or checks it against limit.
  /// </summary>
  private int _remainCount = default(int);
  [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name="remainCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  [global::System.ComponentModel.DefaultValue(default(int))]
  public int remainCount
  {
    get { return _remainCount; }
    set { _remainCount = value; }
  }
#region IExtensible Members
ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
#endregion
}
}
