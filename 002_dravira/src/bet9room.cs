/*
 * Declares the Bet9Room protobuf message, the room snapshot that Bet9JoinRoomResult and
 * Bet9RoomStateChanged embed. It holds an id and name, an int state, turn and dealer player ids, a
 * list of Bet9Player entries, two float timers, a bettingCount and an optional TPrivateRoom.
 * protobuf-net writes each scalar or nested field in 1 to 10 only when it differs from its
 * default. The players list is written as one entry per element.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace dravira
{

    [global::ProtoBuf.ProtoContract(Name=@"Bet9Room")]
    [global::System.Serializable]
    public class Bet9Room : global::ProtoBuf.IExtensible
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
        /// A raw int rather than an enum, so this class enforces no set of legal values; 0 is the
        /// default and is omitted.
        /// </summary>
        private int _state = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"state", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int state
        {
            get { return _state; }
            set { _state = value; }
        }
        /// <summary>
        /// A turnPlayerID of 0 is never sent and reads back as 0 when absent. dealerPlayerID below
        /// follows the same rule.
        /// </summary>
        private long _turnPlayerID = default(long);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"turnPlayerID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long turnPlayerID
        {
            get { return _turnPlayerID; }
            set { _turnPlayerID = value; }
        }
        private long _dealerPlayerID = default(long);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"dealerPlayerID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long dealerPlayerID
        {
            get { return _dealerPlayerID; }
            set { _dealerPlayerID = value; }
        }
        /// <summary>
        /// Created once with no setter, so it is never null, and readers add each decoded
        /// Bet9Player to it. Each player is written as its own length-delimited field-6 entry, in
        /// list order.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Bet9Player> _players = new global::System.Collections.Generic.List<Bet9Player>();
        [global::ProtoBuf.ProtoMember(6, Name=@"players", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Bet9Player> players
        {
            get { return _players; }
        }
 
        /// <summary>
        /// FixedSize sends the float as a 4-byte fixed32; a value of 0.0 equals the default and is
        /// skipped.
        /// </summary>
        private float _turnTimer = default(float);
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"turnTimer", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float turnTimer
        {
            get { return _turnTimer; }
            set { _turnTimer = value; }
        }
        /// <summary>
        /// Uses the same encoding as turnTimer under field 8; this class does not relate the two
        /// timers.
        /// </summary>
        private float _turnMinTimer = default(float);
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"turnMinTimer", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float turnMinTimer
        {
            get { return _turnMinTimer; }
            set { _turnMinTimer = value; }
        }
        /// <summary>
        /// An int varint that is omitted when 0.
        /// </summary>
        private int _bettingCount = default(int);
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"bettingCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int bettingCount
        {
            get { return _bettingCount; }
            set { _bettingCount = value; }
        }
        /// <summary>
        /// Stays null for rooms that never set it and is then left off the wire.
        /// </summary>
        private TPrivateRoom _privateRoom = null;
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"privateRoom", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public TPrivateRoom privateRoom
        {
            get { return _privateRoom; }
            set { _privateRoom = value; }
        }
        /// <summary>
        /// Keeps unrecognised fields so that forwarding a room does not drop them.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
