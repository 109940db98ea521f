/*
 * Request and reply message contracts for private rooms, serialized with protobuf-net by field
 * number. Each request (list, create, search, join, invite, invite list, change host, leave) has a
 * matching ...Result type, and most replies open with a status string in field 1. Every class
 * keeps an extensionObject, so fields this build does not declare survive a decode and re-encode.
 * A field left at its declared default is not written, so the receiver reads that default back
 * whenever the sender left it unset. Repeated fields are get-only lists that the deserializer
 * fills in place.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace dravira
{
    /// <summary>
    /// Asks for the room list of one game; its single field is the filter.
    /// </summary>
    [Serializable, ProtoContract(Name = @"PrivateRoomList")]
    public class PrivateRoomList : IExtensible
    {
        /// <summary>
        /// Created lazily by Extensible.GetExtensionObject only when the deserializer meets a field
        /// number this class does not declare; it stays null for messages with only known fields.
        /// </summary>
        private IExtension extensionObject;

        /// <summary>
        /// Because the initializer and DefaultValue are both Game.ALL, a request for ALL puts no
        /// bytes on the wire and still decodes as ALL. TwosComplement writes the enum's numeric
        /// value as a plain varint under key 0x08.
        /// </summary>
        private Game _game = Game.ALL;
        [ProtoMember(1, IsRequired = false, Name = @"game", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(Game.ALL)]
        public Game game
        {
            get { return _game; }
            set { _game = value; }
        }

        /// <summary>
        /// This is an explicit interface implementation, so it is reachable only through an
        /// IExtensible reference; protobuf-net calls it with createIfMissing true when it must
        /// store an unknown field.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [Serializable, ProtoContract(Name = @"PrivateRoomListResult")]
    public class PrivateRoomListResult : IExtensible
    {
        private IExtension extensionObject;

        /// <summary>
        /// The list has no setter, so decoding adds each repeated field 1 entry to this instance.
        /// An empty list writes nothing, so "no rooms" and "field absent" decode the same way, as
        /// an empty list and never as null.
        /// </summary>
        private readonly List<TPrivateRoom> _privateRoom = new List<TPrivateRoom>();
        [ProtoMember(1, Name = @"privateRoom", DataFormat = DataFormat.Default)]
        public List<TPrivateRoom> privateRoom
        {
            get { return _privateRoom; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [Serializable, ProtoContract(Name = @"CreatePrivateRoom")]
    public class CreatePrivateRoom : IExtensible
    {
        private IExtension extensionObject;

        /// <summary>
        /// A null room is skipped when writing. When the field is absent, decoding leaves it null,
        /// so readers must check for null before using it.
        /// </summary>
        private TPrivateRoom _privateRoom = null;
        [ProtoMember(1, IsRequired = false, Name = @"privateRoom", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue(null)]
        public TPrivateRoom privateRoom
        {
            get { return _privateRoom; }
            set { _privateRoom = value; }
        }

        /// <summary>
        /// False equals the default and is not written. A sender that sets false and one that never
        /// touches the field produce identical bytes. True is encoded as 0x10 0x01.
        /// </summary>
        private bool _isCreate = default(bool);
        [ProtoMember(2, IsRequired = false, Name = @"isCreate", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue(default(bool))]
        public bool isCreate
        {
            get { return _isCreate; }
            set { _isCreate = value; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [Serializable, ProtoContract(Name = @"CreatePrivateRoomResult")]
    public class CreatePrivateRoomResult : IExtensible
    {
        private IExtension extensionObject;

        /// <summary>
        /// Empty string is the default, so an empty status is sent as nothing, and a reply with no
        /// status field reads back as "" rather than null.
        /// </summary>
        private string _status = "";
        [ProtoMember(1, IsRequired = false, Name = @"status", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string status
        {
            get { return _status; }
            set { _status = value; }
        }

        /// <summary>
        /// Field 2 is a nested message written as key 0x12, then its byte length, then its own
        /// encoded fields. It is omitted entirely while null.
        /// </summary>
        private TPrivateRoom _privateRoom = null;
        [ProtoMember(2, IsRequired = false, Name = @"privateRoom", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue(null)]
        public TPrivateRoom privateRoom
        {
            get { return _privateRoom; }
            set { _privateRoom = value; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [Serializable, ProtoContract(Name = @"SearchPrivateRoom")]
    public class SearchPrivateRoom : IExtensible
    {
        private IExtension extensionObject;

        /// <summary>
        /// Zero is the default and is never written, so a search for id 0 cannot be told apart from
        /// a search with no id. For example, id 5 encodes as 0x08 0x05.
        /// </summary>
        private int _id = default(int);
        [ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [Serializable, ProtoContract(Name = @"SearchPrivateRoomResult")]
    public class SearchPrivateRoomResult : IExtensible
    {
        private IExtension extensionObject;

        private string _status = "";
        [ProtoMember(1, IsRequired = false, Name = @"status", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string status
        {
            get { return _status; }
            set { _status = value; }
        }

        private TPrivateRoom _privateRoom = null;
        [ProtoMember(2, IsRequired = false, Name = @"privateRoom", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue(null)]
        public TPrivateRoom privateRoom
        {
            get { return _privateRoom; }
            set { _privateRoom = value; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [Serializable, ProtoContract(Name = @"JoinPrivateRoom")]
    public class JoinPrivateRoom : IExtensible
    {
        private IExtension extensionObject;

        private int _id = default(int);
        [ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// This is a length-delimited string under key 0x12. It is sent in the same message as the
        /// id, and an empty password is omitted rather than sent as a zero-length string.
        /// </summary>
        private string _password = "";
        [ProtoMember(2, IsRequired = false, Name = @"password", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string password
        {
            get { return _password; }
            set { _password = value; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [Serializable, ProtoContract(Name = @"JoinPrivateRoomResult")]
    public class JoinPrivateRoomResult : IExtensible
    {
        private IExtension extensionObject;

        private string _status = "";
        [ProtoMember(1, IsRequired = false, Name = @"status", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string status
        {
            get { return _status; }
            set { _status = value; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [Serializable, ProtoContract(Name = @"InvitePrivateRoom")]
    public class InvitePrivateRoom : IExtensible
    {
        private IExtension extensionObject;

        private int _id = default(int);
        [ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// The long uses the same plain varint format under key 0x10. A negative player id would
        /// take ten bytes, because TwosComplement does not zigzag-encode.
        /// </summary>
        private long _playerID = default(long);
        [ProtoMember(2, IsRequired = false, Name = @"playerID", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(long))]
        public long playerID
        {
            get { return _playerID; }
            set { _playerID = value; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [Serializable, ProtoContract(Name = @"InvitePrivateRoomResult")]
    public class InvitePrivateRoomResult : IExtensible
    {
        private IExtension extensionObject;

        private string _status = "";
        [ProtoMember(1, IsRequired = false, Name = @"status", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string status
        {
            get { return _status; }
            set { _status = value; }
        }

        /// <summary>
        /// This string sits between status and the room at field 2, so field numbers 1 to 3 must
        /// stay in this order for peers that read by number.
        /// </summary>
        private string _server = "";
        [ProtoMember(2, IsRequired = false, Name = @"server", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string server
        {
            get { return _server; }
            set { _server = value; }
        }

        private TPrivateRoom _privateRoom = null;
        [ProtoMember(3, IsRequired = false, Name = @"privateRoom", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue(null)]
        public TPrivateRoom privateRoom
        {
            get { return _privateRoom; }
            set { _privateRoom = value; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Carries only the room id. The reply splits candidates into two separate lists.
    /// </summary>
    [Serializable, ProtoContract(Name = @"PrivateRoomInviteList")]
    public class PrivateRoomInviteList : IExtensible
    {
        private IExtension extensionObject;

        private int _id = default(int);
        [ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [Serializable, ProtoContract(Name = @"PrivateRoomInviteListResult")]
    public class PrivateRoomInviteListResult : IExtensible
    {
        private IExtension extensionObject;

        private string _status = "";
        [ProtoMember(1, IsRequired = false, Name = @"status", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string status
        {
            get { return _status; }
            set { _status = value; }
        }

        /// <summary>
        /// Friends use field 2 and lobby players use field 3. Both lists share the element type
        /// TInvitePlayer, so only the field number tells a receiver which list an entry belongs to.
        /// </summary>
        private readonly List<TInvitePlayer> _friends = new List<TInvitePlayer>();
        [ProtoMember(2, Name = @"friends", DataFormat = DataFormat.Default)]
        public List<TInvitePlayer> friends
        {
            get { return _friends; }
        }

        /// <summary>
        /// Filled independently of friends. The same player can appear in both lists, because
        /// nothing here removes duplicates.
        /// </summary>
        private readonly List<TInvitePlayer> _lobbyPlayers = new List<TInvitePlayer>();
        [ProtoMember(3, Name = @"lobbyPlayers", DataFormat = DataFormat.Default)]
        public List<TInvitePlayer> lobbyPlayers
        {
            get { return _lobbyPlayers; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [Serializable, ProtoContract(Name = @"ChangeHostPrivateRoom")]
    public class ChangeHostPrivateRoom : IExtensible
    {
        private IExtension extensionObject;

        /// <summary>
        /// The room id and the target playerID travel together. If either is left at zero it is
        /// omitted and decodes as zero.
        /// </summary>
        private int _id = default(int);
        [ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }

        private long _playerID = default(long);
        [ProtoMember(2, IsRequired = false, Name = @"playerID", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(long))]
        public long playerID
        {
            get { return _playerID; }
            set { _playerID = value; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [Serializable, ProtoContract(Name = @"ChangeHostPrivateRoomResult")]
    public class ChangeHostPrivateRoomResult : IExtensible
    {
        private IExtension extensionObject;

        private string _status = "";
        [ProtoMember(1, IsRequired = false, Name = @"status", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string status
        {
            get { return _status; }
            set { _status = value; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [Serializable, ProtoContract(Name = @"LeavePrivateRoom")]
    public class LeavePrivateRoom : IExtensible
    {
        private IExtension extensionObject;

        private int _id = default(int);
        [ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// Repeated longs are not packed here: every element gets its own 0x10 key. For example,
        /// [7, 9] encodes as 0x10 0x07 0x10 0x09. Order is kept, and duplicate ids are sent as
        /// given.
        /// </summary>
        private readonly List<long> _playerIDs = new List<long>();
        [ProtoMember(2, Name = @"playerIDs", DataFormat = DataFormat.TwosComplement)]
        public List<long> playerIDs
        {
            get { return _playerIDs; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Declares no fields, so a fresh instance serializes to zero bytes. Anything a peer adds lands
    /// in extensionObject.
    /// </summary>
    [Serializable, ProtoContract(Name = @"LeavePrivateRoomResult")]
    public class LeavePrivateRoomResult : IExtensible
    {
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
