/*
 * Converts PDBossLeaveRoom, a message with no declared fields, to and from protobuf. Write only
 * emits stored extension data, and Read sends every field it meets into that store. Fields that
 * were received are therefore written again on the next Write.
 */
using ProtoBuf;
using dravira;
using ProtoBuf.Meta;
    public partial class tprojectSerializer
    {
        private static void Write(dravira.PDBossLeaveRoom instance, ProtoBuf.ProtoWriter dest)
        {
            // Only the exact type passes this check; any subclass throws.
            if(((object)instance).GetType() != typeof(dravira.PDBossLeaveRoom)) TypeModel.ThrowUnexpectedSubtype(typeof(dravira.PDBossLeaveRoom), instance.GetType());
            global::ProtoBuf.ProtoWriter.AppendExtensionData((IExtensible)instance, dest);
        }
        private static dravira.PDBossLeaveRoom Read(dravira.PDBossLeaveRoom instance, ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
                switch (fieldNumber)
                {
                    // Every field number lands here, since the type declares none.
                    default:
                        if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new dravira.PDBossLeaveRoom(), source);
                        source.AppendExtensionData((ProtoBuf.IExtensible)instance);
                        break;
                }
            if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new dravira.PDBossLeaveRoom(), source);
            return instance;
        }
    }
