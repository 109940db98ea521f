/*
 * Holds one channel's settings as a protocol buffer message mapped by protobuf-net: an id, a name,
 * a sort order, entry money bounds, a minimum bet and a subAllinMoney amount. Each property is a
 * plain wrapper over its field, and the ProtoMember tag numbers 1 to 7, not the property names,
 * identify fields on the wire, so the tags must stay fixed for peers to agree. Fields whose value
 * equals the declared DefaultValue are left out when writing, and absent fields keep their
 * initializer on reading.
 */
using System;
using ProtoBuf;

namespace dravira
{
[Serializable, ProtoContractAttribute(Name="BacChannel")]
public class BacChannel : global::ProtoBuf.IExtensible
{
  /// <summary>
  /// Storage for fields whose tags this contract does not declare, created lazily through
  /// GetExtensionObject so that unknown data read from a peer can be written back out.
  /// </summary>
  private global::ProtoBuf.IExtension extensionObject;
    
  private long _id = default(long);
  /// <summary>
  /// TwosComplement writes the long as a plain varint: id 300 becomes key byte 0x08 (field 1, wire
  /// type 0) followed by 0xAC 0x02, while any negative value takes ten bytes.
  /// </summary>
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  [global::System.ComponentModel.DefaultValue(default(long))]
  public long id
  {
    get { return _id; }
    set { _id = value; }
  }
  private string _name = "";
  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="name", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue("")]
  public string name
  {
    get { return _name; }
    set { _name = value; }
  }
  private int _order = default(int);
  [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="order", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  [global::System.ComponentModel.DefaultValue(default(int))]
  public int order
  {
    get { return _order; }
    set { _order = value; }
  }
  private long _entryMinMoney = default(long);
  [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="entryMinMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  [global::System.ComponentModel.DefaultValue(default(long))]
  public long entryMinMoney
  {
    get { return _entryMinMoney; }
    set { _entryMinMoney = value; }
  }
  private long _entryMaxMoney = default(long);
  [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name="entryMaxMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  [global::System.ComponentModel.DefaultValue(default(long))]
  public long entryMaxMoney
  {
    get { return _entryMaxMoney; }
    set { _entryMaxMoney = value; }
  }
  private long _minBet = default(long);
  [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name="minBet", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  [global::System.ComponentModel.DefaultValue(default(long))]
  public long minBet
  {
    get { return _minBet; }
    set { _minBet = value; }
  }
  private long _subAllinMoney = default(long);
  [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name="subAllinMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  [global::System.ComponentModel.DefaultValue(default(long))]
  public long subAllinMoney
  {
    get { return _subAllinMoney; }
    set { _subAllinMoney = value; }
  }
#region IExtensible Members
ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
#endregion
}
}
