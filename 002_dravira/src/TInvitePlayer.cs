/*
 * Defines a protobuf-net message for one player as shown in an invitation: an id, display name,
 * image, money and a status. Each property wraps a private field whose initializer equals its
 * DefaultValue. Because of that, protobuf-net skips writing a value still at its default, and a
 * reader that finds the field absent keeps that same value. Fields with unknown tags are kept
 * through the extension object.
 */
using ProtoBuf;
using System;
namespace dravira
{
    [global::ProtoBuf.ProtoContract(Name="TInvitePlayer")]
    [global::System.Serializable]
    public class TInvitePlayer : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Holds fields whose tags this class doesn't know, so a message that is read and written
        /// again keeps them; GetExtensionObject creates it when createIfMissing asks for it.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        
        /// <summary>
        /// TwosComplement writes the long as a plain varint: 300 takes two bytes, while any
        /// negative id takes ten.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"playerID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long playerID
        {
            get { return _playerID; }
            set { _playerID = value; }
        }
        private long _playerID = default(long);
        
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        private string _name = "";
        
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"profileImg", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string profileImg
        {
            get { return _profileImg; }
            set { _profileImg = value; }
        }
        private string _profileImg = "";
        
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"money", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long money
        {
            get { return _money; }
            set { _money = value; }
        }
        private long _money = default(long);
        
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(PlayerStatus.InGame)]
        public PlayerStatus status
        {
            get { return _status; }
            set { _status = value; }
        }
        /// <summary>
        /// The default is InGame rather than the enum's zero, since no member has the value 0. A
        /// status of InGame is not written, so readers see InGame whenever field 5 is missing.
        /// </summary>
        private PlayerStatus _status = PlayerStatus.InGame;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
            
        [global::ProtoBuf.ProtoContract(Name="PlayerStatus")]
        public enum PlayerStatus
        {
            [global::ProtoBuf.ProtoEnum(Name="InGame", Value=1)]
            InGame = 1,
            
            [global::ProtoBuf.ProtoEnum(Name="Lobby", Value=2)]
            Lobby = 2,

            [global::ProtoBuf.ProtoEnum(Name="LogOut", Value=3)]
            LogOut = 3
        }
    }
    
}
