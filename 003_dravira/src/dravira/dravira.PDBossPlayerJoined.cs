/*
 * Converts PDBossPlayerJoined, which wraps one TPlayer, to and from protobuf. Write sends the
 * player as length-delimited field 1 by calling the TPlayer Write overload. Read restores it with
 * the TPlayer Read overload within the same sub-item bounds. Unknown fields are kept on read and
 * appended on write.
 */
using System;
using ProtoBuf;
using dravira;
using ProtoBuf.Meta;
    public partial class tprojectSerializer
    {
        private static void Write(dravira.PDBossPlayerJoined instance, ProtoBuf.ProtoWriter dest)
        {
            if(((object)instance).GetType() != typeof(dravira.PDBossPlayerJoined)) TypeModel.ThrowUnexpectedSubtype(typeof(dravira.PDBossPlayerJoined), instance.GetType());
            dravira.TPlayer val0 = instance.player;
            // A null player omits field 1, and the message reads back with player as constructed.
            if (val0 != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                // The nested content must go between StartSubItem and EndSubItem so that its
                // length prefix is correct.
                global::ProtoBuf.SubItemToken token0 = global::ProtoBuf.ProtoWriter.StartSubItem(val0, dest);
                Write(val0, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token0, dest);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData((IExtensible)instance, dest);
        }
        private static dravira.PDBossPlayerJoined Read(dravira.PDBossPlayerJoined instance, ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
                switch (fieldNumber)
                {
                    case 1:
                        if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new dravira.PDBossPlayerJoined(), source);
                        global::ProtoBuf.SubItemToken token11 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        // The existing player is passed in, so incoming fields are merged into it
                        // rather than replacing it wholesale.
                        dravira.TPlayer val11 = Read(instance.player, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token11, source);
                        // Only a non-null result is assigned, so this read cannot clear a player
                        // that is already set.
                        if(val11 is not null) instance.player = val11;
                        break;
                    default:
                        if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new dravira.PDBossPlayerJoined(), source);
                        source.AppendExtensionData((ProtoBuf.IExtensible)instance);
                        break;
                }
            if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new dravira.PDBossPlayerJoined(), source);
            return instance;
        }
    }
