/*
 * Holds a player's additional personal details as a protobuf-net message: given and last name, a
 * gender code, email, phone number and a postal address split into address line, sub-district,
 * district, province and postal code. All ten fields are optional with tags 1 to 10; nine are
 * strings defaulting to "" and gender is an int defaulting to 0. No field is validated or
 * normalised here, so the formats of email, phone and postal code are whatever the sender
 * supplied.
 */
using System;
using ProtoBuf;

namespace dravira
{
[Serializable, ProtoContractAttribute(Name="TPlayerAddInfo")]
public class TPlayerAddInfo : global::ProtoBuf.IExtensible
{
  /// <summary>
  /// Extension storage for fields with tags outside 1 to 10, created only when GetExtensionObject
  /// is asked to create it, so unknown data read in is written back out.
  /// </summary>
  private global::ProtoBuf.IExtension extensionObject;

  private string _name = "";
  [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name="name", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue("")]
  public string name
  {
    get { return _name; }
    set { _name = value; }
  }
  private string _lastName = "";
  [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name="lastName", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue("")]
  public string lastName
  {
    get { return _lastName; }
    set { _lastName = value; }
  }
  /// <summary>
  /// gender is an uninterpreted int; 0 is the default and is omitted, so an explicit 0 and an unset
  /// value look the same to a reader.
  /// </summary>
  private int _gender = default(int);
  [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name="gender", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  [global::System.ComponentModel.DefaultValue(default(int))]
  public int gender
  {
    get { return _gender; }
    set { _gender = value; }
  }
  private string _email = "";
  [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name="email", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue("")]
  public string email
  {
    get { return _email; }
    set { _email = value; }
  }
  /// <summary>
  /// phoneNumber and postalCode are strings rather than numbers, which keeps any leading zeros
  /// intact.
  /// </summary>
  private string _phoneNumber = "";
  [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name="phoneNumber", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue("")]
  public string phoneNumber
  {
    get { return _phoneNumber; }
    set { _phoneNumber = value; }
  }
  private string _address = "";
  [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name="address", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue("")]
  public string address
  {
    get { return _address; }
    set { _address = value; }
  }
  private string _subDistrict = "";
  [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = false, Name="subDistrict", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue("")]
  public string subDistrict
  {
    get { return _subDistrict; }
    set { _subDistrict = value; }
  }
  private string _district = "";
  [global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = false, Name="district", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue("")]
  public string district
  {
    get { return _district; }
    set { _district = value; }
  }
  private string _province = "";
  [global::ProtoBuf.ProtoMemberAttribute(9, IsRequired = false, Name="province", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue("")]
  public string province
  {
    get { return _province; }
    set { _province = value; }
  }
  private string _postalCode = "";
  [global::ProtoBuf.ProtoMemberAttribute(10, IsRequired = false, Name="postalCode", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue("")]
  public string postalCode
  {
    get { return _postalCode; }
    set { _postalCode = value; }
  }

#region IExtensible Members
/// <summary>
/// The return type and the explicit interface name are split over two lines but form one method
/// declaration that hands protobuf-net the extension storage.
/// </summary>
ProtoBuf.IExtension
ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
#endregion
}
}
