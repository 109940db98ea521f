/*
 * Converts PDBossJoinRoom, which holds two 64-bit ids, to and from protobuf. Write puts id in
 * field 1 and channelId in field 2 as varints, skipping either when it is zero, then appends
 * stored unknown fields. Read takes the same field numbers back and sends anything else to
 * extension data.
 */
using ProtoBuf;
using dravira;
using ProtoBuf.Meta;
    public partial class tprojectSerializer
    {
        private static void Write(dravira.PDBossJoinRoom instance, ProtoBuf.ProtoWriter dest)
        {
            if(((object)instance).GetType() != typeof(dravira.PDBossJoinRoom)) TypeModel.ThrowUnexpectedSubtype(typeof(dravira.PDBossJoinRoom), instance.GetType());
            long val0 = instance.id;
            // A zero id is omitted. A reader that sees no field 1 leaves id as constructed, so
            // zero and unset look the same on the wire.
            if (val0 != default(long))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt64(val0, dest);
            }
            long val1 = instance.channelId;
            if (val1 != default(long))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt64(val1, dest);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData((IExtensible)instance, dest);
        }
        private static dravira.PDBossJoinRoom Read(dravira.PDBossJoinRoom instance, ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
                switch (fieldNumber)
                {
                    case 1:
                        if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new dravira.PDBossJoinRoom(), source);
                        // ReadInt64 accepts the varint written by WriteInt64. A negative id such
                        // as -1 still round-trips, but takes ten bytes on the wire.
                        instance.id = source.ReadInt64();
                        break;
                    case 2:
                        if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new dravira.PDBossJoinRoom(), source);
                        instance.channelId = source.ReadInt64();
                        break;
                    default:
                        // Any field number other than 1 or 2 is kept as extension data.
                        if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new dravira.PDBossJoinRoom(), source);
                        source.AppendExtensionData((ProtoBuf.IExtensible)instance);
                        break;
                }
            if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new dravira.PDBossJoinRoom(), source);
            return instance;
        }
    }
