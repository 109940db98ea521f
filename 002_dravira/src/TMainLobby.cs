/*
 * Holds two Game values, the last played and the top played game, as a protobuf-net message at
 * tags 1 and 2.
 */
using System;
using ProtoBuf;

namespace dravira
{
[Serializable, ProtoContractAttribute(Name="TMainLobby")]
public class TMainLobby : global::ProtoBuf.IExtensible
{
  private global::ProtoBuf.IExtension extensionObject;

  /// <summary>
  /// Game.ALL is both the initializer and the DefaultValue, so a field equal to Game.ALL is not
  /// written and a missing field reads back as Game.ALL; the enum travels as its integer value in a
  /// varint.
  /// </summary>
  private Game _lastPlayGame = Game.ALL;
  [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name="lastPlayGame", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  [global::System.ComponentModel.DefaultValue(Game.ALL)]
  public Game lastPlayGame
  {
    get { return _lastPlayGame; }
    set { _lastPlayGame = value; }
  }
  private Game _topPlayGame = Game.ALL;
  [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name="topPlayGame", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  [global::System.ComponentModel.DefaultValue(Game.ALL)]
  public Game topPlayGame
  {
    get { return _topPlayGame; }
    set { _topPlayGame = value; }
  }

#region IExtensible Members
ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
#endregion
}
}
