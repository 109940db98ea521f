/*
 * Defines a channel record for protobuf-net with tags 1 to 9: id, name, jackpotMoney, status,
 * order, entry money bounds, minBet and isPrivate. It differs from Bet9Channel and HdChannel in
 * having a single minBet at tag 8 where they put smallBet at 8 and bigBet at 9, and in carrying
 * isPrivate at tag 9 instead of 10. Since wire fields are matched by number, messages from those
 * classes are not interchangeable with this one.
 */
using System;
using ProtoBuf;

namespace dravira
{
[Serializable, ProtoContract(Name="TChannel")]
public class TChannel : global::ProtoBuf.IExtensible
{
  /// <summary>
  /// Lazily created store for fields with undeclared tags, so data this contract does not know is
  /// carried through a read and a later write.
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
  private string _name = "";
  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="name", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue("")]
  public string name
  {
    get { return _name; }
    set { _name = value; }
  }
  private long _jackpotMoney = default(long);
  [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="jackpotMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  [global::System.ComponentModel.DefaultValue(default(long))]
  public long jackpotMoney
  {
    get { return _jackpotMoney; }
    set { _jackpotMoney = value; }
  }
  private int _status = default(int);
  /// <summary>
  /// The ProtoMemberAttribute and DefaultValueAttribute spellings name the same attributes as the
  /// shorter forms above, so the encoding is unchanged.
  /// </summary>
  [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name="status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  [global::System.ComponentModel.DefaultValueAttribute(default(int))]
  public int status
  {
    get { return _status; }
    set { _status = value; }
  }
  private int _order = default(int);
  [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name="order", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  [global::System.ComponentModel.DefaultValueAttribute(default(int))]
  public int order
  {
    get { return _order; }
    set { _order = value; }
  }
  private long _entryMinMoney = default(long);
  [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name="entryMinMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  [global::System.ComponentModel.DefaultValueAttribute(default(long))]
  public long entryMinMoney
  {
    get { return _entryMinMoney; }
    set { _entryMinMoney = value; }
  }
  private long _entryMaxMoney = default(long);
  [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = false, Name="entryMaxMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  [global::System.ComponentModel.DefaultValueAttribute(default(long))]
  public long entryMaxMoney
  {
    get { return _entryMaxMoney; }
    set { _entryMaxMoney = value; }
  }
  /// <summary>
  /// minBet is a long varint at tag 8; a zero minimum is indistinguishable on the wire from an
  /// unset one because both match the default and are omitted.
  /// </summary>
  private long _minBet = default(long);
  [global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = false, Name="minBet", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  [global::System.ComponentModel.DefaultValueAttribute(default(long))]
  public long minBet
  {
    get { return _minBet; }
    set { _minBet = value; }
  }
  /// <summary>
  /// isPrivate is carried at tag 9, so its key byte is 0x48 (9 shifted left three bits, wire type
  /// 0).
  /// </summary>
  private bool _isPrivate = false;
  [global::ProtoBuf.ProtoMemberAttribute(9, IsRequired = false, Name="isPrivate", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValueAttribute(default(bool))]
  public bool isPrivate
  {
    get { return _isPrivate; }
    set { _isPrivate = value; }
  }

#region IExtensible Members
ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
#endregion
}
}
