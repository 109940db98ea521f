/*
 * Declares Bet9PlayerLeft, a protobuf message whose only member is a playerID, sent as a 64-bit
 * varint in field 1.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace dravira
{
    [global::ProtoBuf.ProtoContract(Name=@"Bet9PlayerLeft")]
    [global::System.Serializable]
    public class Bet9PlayerLeft : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// A playerID of 0 matches the DefaultValue and is skipped on write. A message naming
        /// player 0 therefore arrives with no field 1 and reads back as 0 anyway.
        /// </summary>
        private long _playerID = default(long);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"playerID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long playerID
        {
            get { return _playerID; }
            set { _playerID = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
