/*
 * Declares Bet9LeaveRoomResult, a protobuf message whose only member is an optional status string
 * in field 1.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace dravira
{
    [global::ProtoBuf.ProtoContract(Name=@"Bet9LeaveRoomResult")]
    [global::System.Serializable]
    public class Bet9LeaveRoomResult : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// The empty string is the default, so an empty status is not serialized and a missing one
        /// reads back as empty.
        /// </summary>
        private string _status = "";
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string status
        {
            get { return _status; }
            set { _status = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
