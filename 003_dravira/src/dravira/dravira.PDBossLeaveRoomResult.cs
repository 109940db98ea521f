/*
 * Converts PDBossLeaveRoomResult, which holds one status string, to and from protobuf. Write sends
 * status as field 1 only when it is non-empty, then appends stored unknown fields. Read loops over
 * headers until the message ends, sets status from field 1 and keeps all other fields.
 */
using System;
using ProtoBuf;
using dravira;
using ProtoBuf.Meta;
    public partial class tprojectSerializer
    {
        private static void Write(dravira.PDBossLeaveRoomResult instance, ProtoBuf.ProtoWriter dest)
        {
            if(((object)instance).GetType() != typeof(dravira.PDBossLeaveRoomResult)) TypeModel.ThrowUnexpectedSubtype(typeof(dravira.PDBossLeaveRoomResult), instance.GetType());
            string val0 = instance.status;
            // An empty or null status produces no field at all, so a message holding only
            // extension data, or nothing, is valid.
            if (val0 != null && val0 != "")
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(val0, dest);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData((IExtensible)instance, dest);
        }
        private static dravira.PDBossLeaveRoomResult Read(dravira.PDBossLeaveRoomResult instance, ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
                switch (fieldNumber)
                {
                    case 1:
                        if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new dravira.PDBossLeaveRoomResult(), source);
                        string val21 = (string)source.ReadString()!;
                        // A second field 1 in the same message overwrites the first, so the last
                        // value wins.
                        if(val21 is not null) instance.status = val21;
                        break;
                    default:
                        if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new dravira.PDBossLeaveRoomResult(), source);
                        // Unknown fields are stored on the instance for the Write above to emit
                        // again.
                        source.AppendExtensionData((ProtoBuf.IExtensible)instance);
                        break;
                }
            if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new dravira.PDBossLeaveRoomResult(), source);
            return instance;
        }
    }
