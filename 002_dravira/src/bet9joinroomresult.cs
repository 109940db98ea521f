/*
 * Declares Bet9JoinRoomResult, a protobuf message that bundles a status string, a nested Bet9Room,
 * a nested Bet9RoomOptions and a repeated list of shop id strings. Both nested messages stay null
 * until they are set or read from the wire.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace dravira
{

    [global::ProtoBuf.ProtoContract(Name=@"Bet9JoinRoomResult")]
    [global::System.Serializable]
    public class Bet9JoinRoomResult : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        private string _status = "";
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string status
        {
            get { return _status; }
            set { _status = value; }
        }
        private Bet9Room _room = null;
        /// <summary>
        /// Null by default and not written while null. After deserialization it is still null if
        /// field 2 was absent, so callers need to check it before use.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"room", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public Bet9Room room
        {
            get { return _room; }
            set { _room = value; }
        }
       
        /// <summary>
        /// Handled the same way as room, under field number 3.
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
        /// Getter-only and created once, so it is never null, and protobuf-net fills it by adding
        /// items. Strings cannot be packed, so each entry is written with its own field-4 tag in
        /// list order.
        /// </summary>
        private readonly global::System.Collections.Generic.List<string> _shopIds = new global::System.Collections.Generic.List<string>();
        [global::ProtoBuf.ProtoMember(4, Name=@"shopIds", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<string> shopIds
        {
            get { return _shopIds; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
