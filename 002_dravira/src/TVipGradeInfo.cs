/*
 * Carries a grade, a point count and a reward as three int fields at tags 1 to 3 of a protobuf-net
 * message.
 */
using System;
using ProtoBuf;

namespace dravira
{
[Serializable, ProtoContractAttribute(Name="TVipGradeInfo")]
public class TVipGradeInfo : global::ProtoBuf.IExtensible
{
  private global::ProtoBuf.IExtension extensionObject;
    
  /// <summary>
  /// No relation between grade and point is computed here; all three values are stored as given and
  /// a 0 in any of them is omitted from the encoded bytes.
  /// </summary>
  private int _grade = default(int);
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="grade", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  [global::System.ComponentModel.DefaultValue(default(int))]
  public int grade
  {
    get { return _grade; }
    set { _grade = value; }
  }
  private int _point = default(int);
  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="point", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  [global::System.ComponentModel.DefaultValue(default(int))]
  public int point
  {
    get { return _point; }
    set { _point = value; }
  }
  private int _reward = default(int);
  [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="reward", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  [global::System.ComponentModel.DefaultValue(default(int))]
  public int reward
  {
    get { return _reward; }
    set { _reward = value; }
  }
#region IExtensible Members
/// <summary>
/// The explicit implementation keeps GetExtensionObject off the public surface of the class while
/// protobuf-net still reaches it through IExtensible.
/// </summary>
ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
#endregion
}
}
