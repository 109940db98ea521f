/*
 * Declares the Bet9Player protobuf message, which pairs a 64-bit id with four nested messages:
 * TPlayerBase, Bet9PlayerGame, TPlayerOptions and TPlayerPrivate. Each nested member starts null
 * and is written only when set, so a receiver may get a player with any of them missing. The wire
 * names stay plain even where the C# property names need an @ escape.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace dravira
{

    [global::ProtoBuf.ProtoContract(Name=@"Bet9Player")]
    [global::System.Serializable]
    public class Bet9Player : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        private long _id = default(long);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long id
        {
            get { return _id; }
            set { _id = value; }
        }
        private TPlayerBase _base = null;
        /// <summary>
        /// This is field 2, named "base" on the wire. The C# property needs the @ prefix because
        /// base is a keyword.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"base", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public TPlayerBase @base
        {
            get { return _base; }
            set { _base = value; }
        }
        private Bet9PlayerGame _game = null;
        /// <summary>
        /// Holds the Bet9PlayerGame state for this player; it stays null until assigned or read
        /// from field 3.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"game", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public Bet9PlayerGame game
        {
            get { return _game; }
            set { _game = value; }
        }
        private TPlayerOptions _options = null;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"options", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public TPlayerOptions options
        {
            get { return _options; }
            set { _options = value; }
        }
        private TPlayerPrivate _private = null;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"private", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public TPlayerPrivate @private
        {
            get { return _private; }
            set { _private = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
