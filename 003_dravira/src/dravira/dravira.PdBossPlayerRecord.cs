/*
 * Converts PdBossPlayerRecord, which holds one 64-bit playerID, to and from protobuf. Write emits
 * field 1 as a varint only when the id is non-zero, followed by any stored unknown fields. Read
 * fills playerID from field 1 and stores every other field for the next Write.
 */
using ProtoBuf;
using dravira;
using ProtoBuf.Meta;
    public partial class tprojectSerializer
    {
        private static void Write(dravira.PdBossPlayerRecord instance, ProtoBuf.ProtoWriter dest)
        {
            if(((object)instance).GetType() != typeof(dravira.PdBossPlayerRecord)) TypeModel.ThrowUnexpectedSubtype(typeof(dravira.PdBossPlayerRecord), instance.GetType());
            long val0 = instance.playerID;
            // A playerID of 0 is omitted and reads back as the constructed value.
            if (val0 != default(long))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt64(val0, dest);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData((IExtensible)instance, dest);
        }
        private static dravira.PdBossPlayerRecord Read(dravira.PdBossPlayerRecord instance, ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
                switch (fieldNumber)
                {
                    case 1:
                        if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new dravira.PdBossPlayerRecord(), source);
                        // If field 1 appears more than once, the last value wins.
                        instance.playerID = source.ReadInt64();
                        break;
                    default:
                        if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new dravira.PdBossPlayerRecord(), source);
                        source.AppendExtensionData((ProtoBuf.IExtensible)instance);
                        break;
                }
            // Even without any fields, the method returns a fresh instance rather than null.
            if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new dravira.PdBossPlayerRecord(), source);
            return instance;
        }
    }
