/*
 * Holds one rank row as a protobuf-net message: a ppcTotal long, a ppcCnt int, a rank, a playerID
 * and a nested TPlayerBase, at tags 1 to 5. The properties store values as given; rank is neither
 * computed nor checked against the totals here.
 */
using System;
using ProtoBuf;

namespace dravira
{
[Serializable, ProtoContractAttribute(Name="TPPCRankInfo")]
public class TPPCRankInfo : global::ProtoBuf.IExtensible
{
  private global::ProtoBuf.IExtension extensionObject;

  /// <summary>
  /// ppcTotal is a long while ppcCnt is an int, so totals may exceed the int range even when the
  /// count does not.
  /// </summary>
  private long _ppcTotal = default(long);
  [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name="ppcTotal", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  [global::System.ComponentModel.DefaultValue(default(long))]
  public long ppcTotal
  {
    get { return _ppcTotal; }
    set { _ppcTotal = value; }
  }
  private int _ppcCnt = default(int);
  [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name="ppcCnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  [global::System.ComponentModel.DefaultValue(default(int))]
  public int ppcCnt
  {
    get { return _ppcCnt; }
    set { _ppcCnt = value; }
  }
  private int _rank = default(int);
  [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name="rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  [global::System.ComponentModel.DefaultValue(default(int))]
  public int rank
  {
    get { return _rank; }
    set { _rank = value; }
  }
  private long _playerID = default(long);
  [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name="playerID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  [global::System.ComponentModel.DefaultValue(default(long))]
  public long playerID
  {
    get { return _playerID; }
    set { _playerID = value; }
  }
  private TPlayerBase _base = null;
  [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name="base", DataFormat = global::ProtoBuf.DataFormat.Default)]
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
