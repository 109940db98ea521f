/*
 * Declares the Bet9BetResult protobuf message, made of an optional status string (field 1) and an
 * optional long tableMoney (field 2). protobuf-net omits each one when it holds its default.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace dravira
{

    [global::ProtoBuf.ProtoContract(Name=@"Bet9BetResult")]
    [global::System.Serializable]
    public class Bet9BetResult : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Starts as the empty string, matching DefaultValue(""), so an unset status is never
        /// written. A message without field 1 reads back as "".
        /// </summary>
        private string _status = "";
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string status
        {
            get { return _status; }
            set { _status = value; }
        }
        private long _tableMoney = default(long);
        /// <summary>
        /// Sent as a plain varint and skipped on write when it is 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"tableMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long tableMoney
        {
            get { return _tableMoney; }
            set { _tableMoney = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
