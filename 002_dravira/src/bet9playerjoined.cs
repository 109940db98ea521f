/*
 * Declares Bet9PlayerJoined, a protobuf message that wraps a single Bet9Player as field 1.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace dravira
{
    [global::ProtoBuf.ProtoContract(Name=@"Bet9PlayerJoined")]
    [global::System.Serializable]
    public class Bet9PlayerJoined : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Null until set and not written while null. A message that lacks field 1 deserializes
        /// with player still null.
        /// </summary>
        private Bet9Player _player = null;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"player", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public Bet9Player player
        {
            get { return _player; }
            set { _player = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
