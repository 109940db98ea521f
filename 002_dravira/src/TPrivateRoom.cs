/*
 * Defines a protobuf-net message for a private room: its id, game, title, password, entry and bet
 * limits, host details, player counts and channel. Each property wraps a field whose initializer
 * matches its DefaultValue. Values left at that default are not written, and an absent field reads
 * back as the same default. Numbers are encoded as TwosComplement varints and strings are
 * length-prefixed. Fields with unrecognized tags survive a read and rewrite through the extension
 * object. The class checks no relation among its fields.
 */
using ProtoBuf;
using System;
namespace dravira
{
    [global::ProtoBuf.ProtoContract(Name="TPrivateRoom")]
    [global::System.Serializable]
    public class TPrivateRoom : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Stores fields with tags this class doesn't know, so they are written back out unchanged;
        /// GetExtensionObject creates it on demand.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        
        /// <summary>
        /// An id of 0 equals the default and is left out of the wire data, so a reader cannot tell
        /// a room with id 0 from one whose id was never set.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        private int _id = default(int);
        
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"game", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(Game.ALL)]
        public Game game
        {
            get { return _game; }
            set { _game = value; }
        }
        /// <summary>
        /// The initializer must stay equal to the DefaultValue above: protobuf-net skips writing
        /// Game.ALL, and a reader relies on this initializer to restore it.
        /// </summary>
        private Game _game = Game.ALL;
        
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"title", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string title
        {
            get { return _title; }
            set { _title = value; }
        }
        private string _title = "";
        
        /// <summary>
        /// An empty password is the default and is not written; a reader sees it as an empty
        /// string.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"password", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string password
        {
            get { return _password; }
            set { _password = value; }
        }
        private string _password = "";
        
        /// <summary>
        /// This is a long, matching money in TInvitePlayer, while minBet below is an int. A value
        /// such as 3,000,000,000 fits here but not in minBet.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"entryMinMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long entryMinMoney
        {
            get { return _entryMinMoney; }
            set { _entryMinMoney = value; }
        }
        private long _entryMinMoney = default(long);
        
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"minBet", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int minBet
        {
            get { return _minBet; }
            set { _minBet = value; }
        }
        private int _minBet = default(int);
        
        /// <summary>
        /// hostPlayer is a long like TInvitePlayer.playerID, so a player's id can be stored here
        /// without narrowing.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"hostPlayer", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long hostPlayer
        {
            get { return _hostPlayer; }
            set { _hostPlayer = value; }
        }
        private long _hostPlayer = default(long);
        
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"hostProfileImg", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string hostProfileImg
        {
            get { return _hostProfileImg; }
            set { _hostProfileImg = value; }
        }
        private string _hostProfileImg = "";
        
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"hostName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string hostName
        {
            get { return _hostName; }
            set { _hostName = value; }
        }
        private string _hostName = "";
        
        /// <summary>
        /// Nothing here keeps curPlayCount at or below maxPlayCount; both default to 0 and are left
        /// out of the wire data while 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"curPlayCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int curPlayCount
        {
            get { return _curPlayCount; }
            set { _curPlayCount = value; }
        }
        private int _curPlayCount = default(int);
        
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"maxPlayCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int maxPlayCount
        {
            get { return _maxPlayCount; }
            set { _maxPlayCount = value; }
        }
        private int _maxPlayCount = default(int);
        
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"channel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int channel
        {
            get { return _channel; }
            set { _channel = value; }
        }
        private int _channel = default(int);
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    
}
