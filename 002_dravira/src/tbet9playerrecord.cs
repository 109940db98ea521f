/*
 * Declares TBet9PlayerRecord, a protobuf message that pairs a nested PlayRecord with five int
 * fields named after jokbo kinds: tong, straight flush, straight, 3 lueang and flush. Each int is
 * an optional varint left off the wire when 0, so a record whose ints are all zero encodes only
 * field 1.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace dravira
{
    [global::ProtoBuf.ProtoContract(Name=@"TBet9PlayerRecord")]
    [global::System.Serializable]
    public class TBet9PlayerRecord : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Null until assigned; while null, field 1 is not written, and a missing field reads back
        /// as null.
        /// </summary>
        private PlayRecord _playRecord = null;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"playRecord", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public PlayRecord playRecord
        {
            get { return _playRecord; }
            set { _playRecord = value; }
        }
        /// <summary>
        /// These ints match the jackpot flags in Bet9PlayerGame by name, but nothing in this class
        /// links the two; each int is set on its own.
        /// </summary>
        private int _jokboTong = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"jokboTong", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int jokboTong
        {
            get { return _jokboTong; }
            set { _jokboTong = value; }
        }
        private int _jokboStraightFlush = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"jokboStraightFlush", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int jokboStraightFlush
        {
            get { return _jokboStraightFlush; }
            set { _jokboStraightFlush = value; }
        }
        private int _jokboStraight = default(int);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"jokboStraight", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int jokboStraight
        {
            get { return _jokboStraight; }
            set { _jokboStraight = value; }
        }
        /// <summary>
        /// Named jokbo3Lueang here, while Bet9PlayerGame spells its flag jackpotLueang3. Binary
        /// encoding uses only the field number, 5, so the spelling does not affect the wire format.
        /// </summary>
        private int _jokbo3Lueang = default(int);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"jokbo3Lueang", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int jokbo3Lueang
        {
            get { return _jokbo3Lueang; }
            set { _jokbo3Lueang = value; }
        }
        private int _jokboFlush = default(int);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"jokboFlush", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int jokboFlush
        {
            get { return _jokboFlush; }
            set { _jokboFlush = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
