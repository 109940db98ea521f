/*
 * Represents one ppc entry as a protobuf-net message: name, type, issue status, item type, an
 * openDate long, a serialCode string, an id, a view flag, a player id, a pPoint amount and a
 * nested TPlayerBase. Tags run 1 to 6 and then 9 to 13, so tags 7 and 8 are unassigned; data
 * arriving with those tags has no property and lands in the extension object instead. openDate is
 * a bare long whose unit and epoch this code does not fix, so writer and reader must agree on its
 * meaning elsewhere.
 */
using System;
using ProtoBuf;

namespace dravira
{
[Serializable, ProtoContractAttribute(Name="TPPCInfo")]
public class TPPCInfo : global::ProtoBuf.IExtensible
{
  /// <summary>
  /// Receives fields under unassigned tags such as 7 and 8 so they are preserved when the message
  /// is written again.
  /// </summary>
  private global::ProtoBuf.IExtension extensionObject;
    
  private string _ppcName = "";
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="ppcName", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue("")]
  public string ppcName
  {
    get { return _ppcName; }
    set { _ppcName = value; }
  }
  private int _ppcType = default(int);
  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="ppcType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  [global::System.ComponentModel.DefaultValue(default(int))]
  public int ppcType
  {
    get { return _ppcType; }
    set { _ppcType = value; }
  }
  private int _issueStatus = default(int);
  [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="issueStatus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  [global::System.ComponentModel.DefaultValue(default(int))]
  public int issueStatus
  {
    get { return _issueStatus; }
    set { _issueStatus = value; }
  }
  private int _itemType = default(int);
  [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="itemType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  [global::System.ComponentModel.DefaultValue(default(int))]
  public int itemType
  {
    get { return _itemType; }
    set { _itemType = value; }
  }
  private long _openDate = default(long);
  [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name="openDate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  [global::System.ComponentModel.DefaultValue(default(long))]
  public long openDate
  {
    get { return _openDate; }
    set { _openDate = value; }
  }
  /// <summary>
  /// serialCode is an ordinary length-prefixed string with no format or length limit applied here.
  /// </summary>
  private string _serialCode = "";
  [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name="serialCode", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue("")]
  public string serialCode
  {
    get { return _serialCode; }
    set { _serialCode = value; }
  }
  private int _id = default(int);
  [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name="id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  [global::System.ComponentModel.DefaultValue(default(int))]
  public int id
  {
    get { return _id; }
    set { _id = value; }
  }
  /// <summary>
  /// isView at tag 10 defaults to false; only true is written, as key byte 0x50 and value 0x01.
  /// </summary>
  private bool _isView = false;
  [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name="isView", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue(default(bool))]
  public bool isView
  {
    get { return _isView; }
    set { _isView = value; }
  }
  private long _playerID = default(long);
  [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name="playerID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  [global::System.ComponentModel.DefaultValue(default(long))]
  public long playerID
  {
    get { return _playerID; }
    set { _playerID = value; }
  }
  private int _pPoint = default(int);
  [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name="pPoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  [global::System.ComponentModel.DefaultValue(default(int))]
  public int pPoint
  {
    get { return _pPoint; }
    set { _pPoint = value; }
  }
  /// <summary>
  /// The nested TPlayerBase starts as null and DefaultValue(null) keeps it off the wire while
  /// unset; when set it is written as a length-prefixed sub-message under key byte 0x6A (13 shifted
  /// left three bits, wire type 2).
  /// </summary>
  private TPlayerBase _base = null;
  [global::ProtoBuf.ProtoMemberAttribute(13, IsRequired = false, Name="base", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue(null)]
  public TPlayerBase @base
  {
    get { return _base; }
    set { _base = value; }
  }
#region IExtensible Members
ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
#endregion
}
}
