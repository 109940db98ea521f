/*
 * Declares Bet9RoomStateChanged, a protobuf message that wraps one Bet9Room snapshot as field 1.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace dravira
{

    [global::ProtoBuf.ProtoContract(Name=@"Bet9RoomStateChanged")]
    [global::System.Serializable]
    public class Bet9RoomStateChanged : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Null unless set, and a null room is not written, so a receiver can get a message whose
        /// room is null.
        /// </summary>
        private Bet9Room _room = null;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"room", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public Bet9Room room
        {
            get { return _room; }
            set { _room = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
