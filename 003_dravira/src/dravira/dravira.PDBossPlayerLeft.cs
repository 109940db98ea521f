/*
 * Converts PDBossPlayerLeft, whose single field is a 64-bit playerID, to and from protobuf. Write
 * emits it as varint field 1 unless it is zero. Read restores it and keeps every other field
 * number as extension data, which Write then appends after field 1.
 */
using ProtoBuf;
using dravira;
using ProtoBuf.Meta;
    public partial class tprojectSerializer
    {
        private static void Write(dravira.PDBossPlayerLeft instance, ProtoBuf.ProtoWriter dest)
        {
            if(((object)instance).GetType() != typeof(dravira.PDBossPlayerLeft)) TypeModel.ThrowUnexpectedSubtype(typeof(dravira.PDBossPlayerLeft), instance.GetType());
            long val0 = instance.playerID;
            // Zero is the default and is not sent, so a reader never sees field 1 for a playerID
            // of 0.
            if (val0 != default(long))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt64(val0, dest);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData((IExtensible)instance, dest);
        }
        private static dravira.PDBossPlayerLeft Read(dravira.PDBossPlayerLeft instance, ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
                switch (fieldNumber)
                {
                    case 1:
                        if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new dravira.PDBossPlayerLeft(), source);
                        // This reads the varint written by WriteInt64. If field 1 appears more
                        // than once, the last value is kept.
                        instance.playerID = source.ReadInt64();
                        break;
                    default:
                        if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new dravira.PDBossPlayerLeft(), source);
                        source.AppendExtensionData((ProtoBuf.IExtensible)instance);
                        break;
                }
            if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new dravira.PDBossPlayerLeft(), source);
            return instance;
        }
    }
