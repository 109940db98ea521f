/*
 * Converts PDBossJoinRoomResult to and from protobuf. It carries a status string in field 1, a
 * nested TPDBossRoom in field 2, a nested TPDBossRoomOptions in field 3 and a repeated string list
 * in field 4. Nested objects are written and read by the matching overloads inside sub-item
 * brackets that carry their length. Each list entry gets its own field-4 header. Read merges into
 * an existing instance when one is given and keeps unknown fields as extension data for the next
 * Write.
 */
using System;
using ProtoBuf;
using dravira;
using ProtoBuf.Meta;
using System.Collections.Generic;
    public partial class tprojectSerializer
    {
        private static void Write(dravira.PDBossJoinRoomResult instance, ProtoBuf.ProtoWriter dest)
        {
            // A subclass is rejected with an exception, so only the declared fields of this exact
            // type reach the stream.
            if(((object)instance).GetType() != typeof(dravira.PDBossJoinRoomResult)) TypeModel.ThrowUnexpectedSubtype(typeof(dravira.PDBossJoinRoomResult), instance.GetType());
            string val0 = instance.status;
            if (val0 != null && val0 != "")
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(val0, dest);
            }
            dravira.TPDBossRoom val1 = instance.room;
            // A null room is left off entirely, and the reader then keeps whatever room the
            // instance already holds.
            if (val1 != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                // StartSubItem sets up the length prefix for the nested message and EndSubItem
                // completes it. The Write between them must stay inside the pair, or the prefix
                // will not match the bytes.
                global::ProtoBuf.SubItemToken token1 = global::ProtoBuf.ProtoWriter.StartSubItem(val1, dest);
                Write(val1, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token1, dest);
            }
            dravira.TPDBossRoomOptions val2 = instance.options;
            if (val2 != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.SubItemToken token2 = global::ProtoBuf.ProtoWriter.StartSubItem(val2, dest);
                Write(val2, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token2, dest);
            }
            // A null list writes nothing, and so does an empty one, so the reader cannot
            // distinguish them.
            List<string> val3 = instance.shopIds;
            if (val3 != null)
            {
                foreach (string item in val3)
                {
                    // Each string is written with its own header rather than packed, so three shop
                    // ids produce three field-4 entries.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(item, dest);
                }
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData((IExtensible)instance, dest);
        }
        private static dravira.PDBossJoinRoomResult Read(dravira.PDBossJoinRoomResult instance, ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
                switch (fieldNumber)
                {
                    case 1:
                        if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new dravira.PDBossJoinRoomResult(), source);
                        string val31 = (string)source.ReadString()!;
                        if(val31 is not null) instance.status = val31;
                        break;
                    case 2:
                        if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new dravira.PDBossJoinRoomResult(), source);
                        global::ProtoBuf.SubItemToken token32 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        // Passing the current room lets a later field-2 occurrence merge into the
                        // same object instead of replacing it.
                        dravira.TPDBossRoom val32 = Read(instance.room, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token32, source);
                        if(val32 is not null) instance.room = val32;
                        break;
                    case 3:
                        if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new dravira.PDBossJoinRoomResult(), source);
                        global::ProtoBuf.SubItemToken token33 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        dravira.TPDBossRoomOptions val33 = Read(instance.options, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token33, source);
                        if(val33 is not null) instance.options = val33;
                        break;
                    case 4:
                        if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new dravira.PDBossJoinRoomResult(), source);
                        // The existing list, if there is one, is reused, so entries accumulate
                        // across separate runs of field 4.
                        List<string> shopIds = (List<string>)instance.shopIds;
                        if(shopIds is null) shopIds = new List<string>();
                        // FieldNumber holds the number of the header just read, here 4, for the
                        // loop condition below.
                        int num = source.FieldNumber;
                        do
                        {
                            shopIds.Add((string)source.ReadString()!);
                        }
                        while (source.TryReadFieldHeader(num));
                        break;
                    default:
                        if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new dravira.PDBossJoinRoomResult(), source);
                        source.AppendExtensionData((ProtoBuf.IExtensible)instance);
                        break;
                }
            // This gives a non-null result even for a message with no fields.
            if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new dravira.PDBossJoinRoomResult(), source);
            return instance;
        }
    }
