/*
 * Declares Bet9GetRooms, a protobuf message with no fields of its own; it serializes to an empty
 * payload unless unrecognised fields were kept in its extension object.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace dravira
{

    [global::ProtoBuf.ProtoContract(Name=@"Bet9GetRooms")]
    [global::System.Serializable]
    public class Bet9GetRooms : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
