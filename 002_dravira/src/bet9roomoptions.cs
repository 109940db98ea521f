/*
 * Declares Bet9RoomOptions, a protobuf message with three long fields, smallBat, bigBat and
 * entryMin; both Bet9JoinRoomResult and Bet9RoomStub embed it.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace dravira
{

    [global::ProtoBuf.ProtoContract(Name=@"Bet9RoomOptions")]
    [global::System.Serializable]
    public class Bet9RoomOptions : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Each of the three longs is sent as a varint only when it is non-zero, so options that
        /// are all zero serialize to an empty message.
        /// </summary>
        private long _smallBat = default(long);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"smallBat", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long smallBat
        {
            get { return _smallBat; }
            set { _smallBat = value; }
        }
        private long _bigBat = default(long);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"bigBat", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long bigBat
        {
            get { return _bigBat; }
            set { _bigBat = value; }
        }
        /// <summary>
        /// Nothing here ties entryMin to smallBat or bigBat; any ordering between them is up to the
        /// code that fills this message.
        /// </summary>
        private long _entryMin = default(long);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"entryMin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long entryMin
        {
            get { return _entryMin; }
            set { _entryMin = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
