/*
 * Declares the Bet9JoinRoom protobuf message, which holds two 64-bit identifiers, id and
 * channelId, as optional varint fields 1 and 2.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace dravira
{
    [global::ProtoBuf.ProtoContract(Name=@"Bet9JoinRoom")]
    [global::System.Serializable]
    public class Bet9JoinRoom : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        private long _id = default(long);
        /// <summary>
        /// An id of 0 equals the DefaultValue and is left off the wire, so a reader cannot tell 0
        /// apart from a missing field.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long id
        {
            get { return _id; }
            set { _id = value; }
        }
        private long _channelId = default(long);
        /// <summary>
        /// Follows the same rule as id: a value of 0 is omitted and an absent field reads as 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"channelId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long channelId
        {
            get { return _channelId; }
            set { _channelId = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
