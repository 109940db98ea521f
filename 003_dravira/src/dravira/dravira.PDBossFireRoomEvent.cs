/*
 * Rebuilds a PDBossFireRoomEvent from a protobuf stream; this file handles only reading. Read
 * loops over field headers until the reader reports the end of the current message. It sets
 * playerID, param1 and param2 as 64-bit values and type as a 32-bit value. It hands fields 5 to 7
 * to the TPDBossRoom and TPlayer Read overloads, each inside a sub-item bracket. Field numbers it
 * does not know are kept as extension data rather than dropped.
 */
using ProtoBuf;
using dravira;
using ProtoBuf.Meta;
    public partial class tprojectSerializer
    {
        private static dravira.PDBossFireRoomEvent Read(dravira.PDBossFireRoomEvent instance, ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            // ReadFieldHeader returns 0 at the end of the message or of the enclosing sub-item,
            // which ends the loop. Fields may arrive in any order, and a repeated scalar field
            // overwrites the earlier value.
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
                switch (fieldNumber)
                {
                    case 1:
                        // The instance is created on the first field and registered with the
                        // reader through NoteObject. A caller that passes an existing instance has
                        // the incoming fields merged into it instead.
                        if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new dravira.PDBossFireRoomEvent(), source);
                        instance.playerID = source.ReadInt64();
                        break;
                    case 2:
                        if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new dravira.PDBossFireRoomEvent(), source);
                        instance.type = source.ReadInt32();
                        break;
                    case 3:
                        if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new dravira.PDBossFireRoomEvent(), source);
                        instance.param1 = source.ReadInt64();
                        break;
                    case 4:
                        if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new dravira.PDBossFireRoomEvent(), source);
                        instance.param2 = source.ReadInt64();
                        break;
                    case 5:
                        if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new dravira.PDBossFireRoomEvent(), source);
                        // StartSubItem reads the length prefix and limits the nested Read to those
                        // bytes. EndSubItem must follow to close that limit and restore the outer
                        // position, so the two calls stay paired around the nested Read.
                        global::ProtoBuf.SubItemToken token5 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        // The current room is passed in, so repeated occurrences of field 5 merge
                        // into one object. When it is null, the nested Read creates a fresh one.
                        dravira.TPDBossRoom val5 = Read(instance.@room, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token5, source);
                        if (val5 is not null) instance.@room = val5;
                        break;
                    case 6:
                        if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new dravira.PDBossFireRoomEvent(), source);
                        global::ProtoBuf.SubItemToken token6 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        dravira.TPlayer val6 = Read(instance.@player, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token6, source);
                        if (val6 is not null) instance.@player = val6;
                        break;
                    case 7:
                        if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new dravira.PDBossFireRoomEvent(), source);
                        global::ProtoBuf.SubItemToken token7 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        dravira.TPlayer val7 = Read(instance.@dealerPlayer, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token7, source);
                        if (val7 is not null) instance.@dealerPlayer = val7;
                        break;
                    default:
                        if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new dravira.PDBossFireRoomEvent(), source);
                        // Unrecognised fields are copied into the instance's extension data
                        // through IExtensible, so a later write can emit them again.
                        source.AppendExtensionData((ProtoBuf.IExtensible)instance);
                        break;
                }
            // An empty message still yields a new instance, so Read never returns null.
            if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new dravira.PDBossFireRoomEvent(), source);
            return instance;
        }
    }
