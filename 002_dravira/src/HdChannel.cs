/*
 * Carries a channel's configuration as a protobuf-net message with the same ten tags and types as
 * Bet9Channel: id, name, jackpotMoney, status, order, entry money bounds, smallBet, bigBet and
 * isPrivate. Because messages are matched by tag number and wire type, bytes written from one of
 * these two classes read into the other field for field, though nothing in the code ties them
 * together. Each property wraps a private field that starts at the value its DefaultValue
 * attribute declares, which keeps omitted fields and fresh objects in agreement.
 */
using System;
using ProtoBuf;

namespace dravira
{
[Serializable, ProtoContractAttribute(Name="HdChannel")]
public class HdChannel : global::ProtoBuf.IExtensible
{
  /// <summary>
  /// Keeps fields with tags not declared here when a message is read, so they are written out again
  /// rather than lost; created on demand by GetExtensionObject.
  /// </summary>
  private global::ProtoBuf.IExtension extensionObject;
    
  private long _id = default(long);
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  [global::System.ComponentModel.DefaultValue(default(long))]
  public long id
  {
    get { return _id; }
    set { _id = value; }
  }
  /// <summary>
  /// An unset or empty name is omitted on write because it equals the DefaultValue ""; a present
  /// one goes out as key byte 0x12 plus a length-prefixed UTF-8 string.
  /// </summary>
  private string _name = "";
  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="name", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue("")]
  public string name
  {
    get { return _name; }
    set { _name = value; }
  }
  /// <summary>
  /// jackpotMoney is a long so amounts beyond the int range fit; under TwosComplement it is a
  /// varint of up to ten bytes.
  /// </summary>
  private long _jackpotMoney = default(long);
  [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="jackpotMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  [global::System.ComponentModel.DefaultValue(default(long))]
  public long jackpotMoney
  {
    get { return _jackpotMoney; }
    set { _jackpotMoney = value; }
  }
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
/// Explicit interface implementation through which protobuf-net reaches the extension storage
/// during reads and writes.
/// </summary>
ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
#endregion
}
}
