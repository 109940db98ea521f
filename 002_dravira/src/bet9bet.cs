/*
 * Defines the Bet9Bet protobuf message, which holds a bet type, a long amount and a timeout flag,
 * and its nested BetType enum, whose wire values are fixed by ProtoEnum. protobuf-net maps the
 * three properties to field numbers 1 to 3 and keeps any field numbers it does not recognise in
 * the extension object.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace dravira
{

    [global::ProtoBuf.ProtoContract(Name=@"Bet9Bet")]
    [global::System.Serializable]
    public class Bet9Bet : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        private Bet9Bet.BetType _betType = default(Bet9Bet.BetType);
        /// <summary>
        /// Marked required, so betType is written on every serialize, even when it still holds its
        /// initial value. The optional fields below are skipped when they hold their defaults.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"betType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public Bet9Bet.BetType betType
        {
            get { return _betType; }
            set { _betType = value; }
        }
        private long _amount = default(long);
        /// <summary>
        /// Optional with DefaultValue 0, so an amount of 0 is left off the wire. A missing field
        /// reads back as 0, which means 0 and absent look the same.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"amount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long amount
        {
            get { return _amount; }
            set { _amount = value; }
        }
        private bool _isTimeout = default(bool);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"isTimeout", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool isTimeout
        {
            get { return _isTimeout; }
            set { _isTimeout = value; }
        }
        /// <summary>
        /// When createIfMissing is true, protobuf-net lazily creates storage for unrecognised
        /// fields, so those fields survive a read and write round trip.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

        [global::ProtoBuf.ProtoContract(Name=@"BetType")]
        public enum BetType
        {
            /// <summary>
            /// A negative value with TwosComplement goes out as a 10-byte varint. The explicit
            /// Value keeps each member's wire number fixed even if the members are reordered.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name=@"NONE", Value=-1)]
            NONE = -1,
            
            [global::ProtoBuf.ProtoEnum(Name=@"FOLD", Value=2)]
            FOLD = 2,
            
            [global::ProtoBuf.ProtoEnum(Name=@"CALL", Value=3)]
            CALL = 3,
            
            [global::ProtoBuf.ProtoEnum(Name=@"RAISE", Value=4)]
            RAISE = 4,
            
            [global::ProtoBuf.ProtoEnum(Name=@"CHECK", Value=5)]
            CHECK = 5,
        }
    }
}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
