/*
 * Converts PDBossRoomStateChanged, which carries one TPDBossRoom, to and from protobuf. Write
 * hands the room to the TPDBossRoom Write overload inside length-prefixed field 1. Read does the
 * reverse with the TPDBossRoom Read overload, bounded by StartSubItem and EndSubItem. Other field
 * numbers are kept on read and written back after the room.
 */
using System;
using ProtoBuf;
using dravira;
using ProtoBuf.Meta;
    public partial class tprojectSerializer
    {
        private static void Write(dravira.PDBossRoomStateChanged instance, ProtoBuf.ProtoWriter dest)
        {
            if(((object)instance).GetType() != typeof(dravira.PDBossRoomStateChanged)) TypeModel.ThrowUnexpectedSubtype(typeof(dravira.PDBossRoomStateChanged), instance.GetType());
            dravira.TPDBossRoom val0 = instance.room;
            // A null room writes no field 1, leaving only any extension data.
            if (val0 != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                // The token from StartSubItem must be handed to EndSubItem after the nested Write,
                // so the length prefix covers exactly the room's bytes.
                global::ProtoBuf.SubItemToken token0 = global::ProtoBuf.ProtoWriter.StartSubItem(val0, dest);
                Write(val0, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token0, dest);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData((IExtensible)instance, dest);
        }
        private static dravira.PDBossRoomStateChanged Read(dravira.PDBossRoomStateChanged instance, ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
                switch (fieldNumber)
                {
                    case 1:
                        if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new dravira.PDBossRoomStateChanged(), source);
                        global::ProtoBuf.SubItemToken token11 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        // Reusing instance.room merges the fields of a partial room into the
                        // object already held.
                        dravira.TPDBossRoom val11 = Read(instance.room, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token11, source);
                        // Only a non-null result is assigned, so the nested read cannot clear an
                        // existing room.
                        if(val11 is not null) instance.room = val11;
                        break;
                    default:
                        if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new dravira.PDBossRoomStateChanged(), source);
                        source.AppendExtensionData((ProtoBuf.IExtensible)instance);
                        break;
                }
            // A message with no fields still returns a new instance.
            if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new dravira.PDBossRoomStateChanged(), source);
            return instance;
        }
    }
