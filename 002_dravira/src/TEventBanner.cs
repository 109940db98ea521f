/*
 * Carries an event banner as a protobuf-net message: an int id at tag 1 and two strings at tags 2
 * and 3 holding the banner image location and the link location.
 */
using System;
using ProtoBuf;

namespace dravira
{
[Serializable, ProtoContractAttribute(Name="TEventBanner")]
public class TEventBanner : global::ProtoBuf.IExtensible
{
  private global::ProtoBuf.IExtension extensionObject;

  private int _id = default(int);
  [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name="id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  [global::System.ComponentModel.DefaultValue(default(int))]
  public int id
  {
    get { return _id; }
    set { _id = value; }
  }
  /// <summary>
  /// The URL strings are stored as given with no format checks; an empty value matches the default
  /// and is not written, so readers see "" for it.
  /// </summary>
  private string _bannerImgUrl = "";
  [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name="bannerImgUrl", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue("")]
  public string bannerImgUrl
  {
    get { return _bannerImgUrl; }
    set { _bannerImgUrl = value; }
  }
  private string _linkUrl = "";
  [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name="linkUrl", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue("")]
  public string linkUrl
  {
    get { return _linkUrl; }
    set { _linkUrl = value; }
  }
#region IExtensible Members
ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
#endregion
}
}
