/*
 * Declares Bet9RoomStub, a smaller protobuf room record than Bet9Room. It holds an id, a name, a
 * nested Bet9RoomOptions, int counts for players and maxPlayers, and a channelID. It carries a
 * player count where Bet9Room carries a list of Bet9Player entries. All six fields are optional
 * and omitted at their defaults.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace dravira
{
    [global::ProtoBuf.ProtoContract(Name=@"Bet9RoomStub")]
    [global::System.Serializable]
    public class Bet9RoomStub : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        private long _id = default(long);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long id
        {
            get { return _id; }
            set { _id = value; }
        }
        private string _name = "";
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        /// <summary>
        /// Null by default and omitted while null, so a stub may arrive without options.
        /// </summary>
        private Bet9RoomOptions _options = null;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"options", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public Bet9RoomOptions options
        {
            get { return _options; }
            set { _options = value; }
        }
        /// <summary>
        /// A plain count, not a list of players; 0 is not written and reads back as 0 when absent.
        /// </summary>
        private int _players = default(int);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"players", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int players
        {
            get { return _players; }
            set { _players = value; }
        }
        /// <summary>
        /// This class does not relate players to maxPlayers; both are independent optional ints.
        /// </summary>
        private int _maxPlayers = default(int);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"maxPlayers", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int maxPlayers
        {
            get { return _maxPlayers; }
            set { _maxPlayers = value; }
        }
        /// <summary>
        /// A long varint in field 6, named channelID on the wire, while Bet9JoinRoom names its
        /// matching field channelId.
        /// </summary>
        private long _channelID = default(long);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"channelID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long channelID
        {
            get { return _channelID; }
            set { _channelID = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
