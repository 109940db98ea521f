/*
 * Writes PDBossStartGame, which has no declared fields, as protobuf. Only the exact type is
 * accepted, and only its stored extension data reaches the stream.
 */
using ProtoBuf;
using dravira;
using ProtoBuf.Meta;
    public partial class tprojectSerializer
    {
        private static void Write(dravira.PDBossStartGame instance, ProtoBuf.ProtoWriter dest)
        {
            if(((object)instance).GetType() != typeof(dravira.PDBossStartGame)) TypeModel.ThrowUnexpectedSubtype(typeof(dravira.PDBossStartGame), instance.GetType());
            global::ProtoBuf.ProtoWriter.AppendExtensionData((IExtensible)instance, dest);
        }
    }
