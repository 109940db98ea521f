/*
 * Describes a channel as a protobuf-net message with tags 1 through 10: identity and name, a
 * jackpot amount, a status code, a sort order, entry money bounds, small and big bet amounts, and
 * a private flag. Properties only wrap their backing fields with no checks, so nothing here
 * enforces entryMinMoney not exceeding entryMaxMoney or smallBet not exceeding bigBet. Tag numbers
 * define wire compatibility; the ProtoMemberAttribute and ProtoMember spellings used on different
 * members name the same attribute.
 */
using System;
using ProtoBuf;

namespace dravira
{
[Serializable, ProtoContractAttribute(Name="Bet9Channel")]
public class Bet9Channel : global::ProtoBuf.IExtensible
{
  /// <summary>
  /// Holds fields with undeclared tags from incoming data; ProtoBuf.Extensible.GetExtensionObject
  /// creates it on first need when createIfMissing is true, and the serializer writes its contents
  /// back out.
  /// </summary>
  private global::ProtoBuf.IExtension extensionObject;
    
  private long _id = default(long);
  [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name="id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  [global::System.ComponentModel.DefaultValue(default(long))]
  public long id
  {
    get { return _id; }
    set { _id = value; }
  }
  private string _name = "";
  [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name="name", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue("")]
  public string name
  {
    get { return _name; }
    set { _name = value; }
  }
  private long _jackpotMoney = default(long);
  [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name="jackpotMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  [global::System.ComponentModel.DefaultValue(default(long))]
  public long jackpotMoney
  {
    get { return _jackpotMoney; }
    set { _jackpotMoney = value; }
  }
  /// <summary>
  /// status is an opaque int that nothing here interprets; 0 is the default and is omitted on
  /// write, so a reader cannot tell an explicit 0 from an unset value.
  /// </summary>
  private int _status = default(int);
  [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  [global::System.ComponentModel.DefaultValue(default(int))]
  public int status
  {
    get { return _status; }
    set { _status = value; }
  }
  private int _order = default(int);
  [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name="order", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  [global::System.ComponentModel.DefaultValue(default(int))]
  public int order
  {
    get { return _order; }
    set { _order = value; }
  }
  private long _entryMinMoney = default(long);
  [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name="entryMinMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  [global::System.ComponentModel.DefaultValue(default(long))]
  public long entryMinMoney
  {
    get { return _entryMinMoney; }
    set { _entryMinMoney = value; }
  }
  private long _entryMaxMoney = default(long);
  [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name="entryMaxMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  [global::System.ComponentModel.DefaultValue(default(long))]
  public long entryMaxMoney
  {
    get { return _entryMaxMoney; }
    set { _entryMaxMoney = value; }
  }
  private long _smallBet = default(long);
  [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name="smallBet", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  [global::System.ComponentModel.DefaultValue(default(long))]
  public long smallBet
  {
    get { return _smallBet; }
    set { _smallBet = value; }
  }
  private long _bigBet = default(long);
  [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name="bigBet", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  [global::System.ComponentModel.DefaultValue(default(long))]
  public long bigBet
  {
    get { return _bigBet; }
    set { _bigBet = value; }
  }
  /// <summary>
  /// A bool uses the varint wire type, so true is written as key byte 0x50 (10 shifted left three
  /// bits) followed by 0x01; false equals the default and is not written.
  /// </summary>
  private bool _isPrivate = false;
  [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name="isPrivate", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue(default(bool))]
  public bool isPrivate
  {
    get { return _isPrivate; }
    set { _isPrivate = value; }
  }

#region IExtensible Members
/// <summary>
/// Implemented explicitly, so it is reachable only through an IExtensible reference; protobuf-net
/// calls it during serialization to reach extensionObject.
/// </summary>
ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
#endregion
}
}
