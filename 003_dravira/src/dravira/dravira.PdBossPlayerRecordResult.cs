/*
 * Converts PdBossPlayerRecordResult to and from protobuf: a repeated list of TPdPlayerRecord
 * messages in field 1 and a Friend_Status enum in field 2. Each record is written as its own
 * length-delimited field-1 entry through the TPdPlayerRecord Write overload, and read back one at
 * a time through its Read overload. The enum travels as a 32-bit varint. In both directions, only
 * the numeric values 0 to 3 are accepted and any other value throws. Unknown fields are kept on
 * read and appended on write.
 */
using System;
using ProtoBuf;
using dravira;
using ProtoBuf.Meta;
using System.Collections.Generic;
    public partial class tprojectSerializer
    {
        private static void Write(dravira.PdBossPlayerRecordResult instance, ProtoBuf.ProtoWriter dest)
        {
            if(((object)instance).GetType() != typeof(dravira.PdBossPlayerRecordResult)) TypeModel.ThrowUnexpectedSubtype(typeof(dravira.PdBossPlayerRecordResult), instance.GetType());
            List<dravira.TPdPlayerRecord> val0 = instance.playerRecord;
            // A null list and an empty list both produce no field 1.
            if (val0 != null)
            {
                foreach (dravira.TPdPlayerRecord subItem in val0)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                    // Each record gets its own header and length prefix, so two records give two
                    // field-1 entries back to back.
                    global::ProtoBuf.SubItemToken token0 = global::ProtoBuf.ProtoWriter.StartSubItem(subItem, dest);
                    Write(subItem, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token0, dest);
                }
            }
            dravira.Friend_Status val1 = instance.friendStatus;
            // The default status, numeric value 0, is not written, and the reader leaves
            // friendStatus as constructed.
            if (val1 != default(dravira.Friend_Status))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                // The enum is mapped value by value rather than cast, so only the values 0 to 3
                // reach the stream.
                switch (val1)
                {
                    case (dravira.Friend_Status)0:
                        global::ProtoBuf.ProtoWriter.WriteInt32(0, dest);
                        break;
                    case (dravira.Friend_Status)1:
                        global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                        break;
                    case (dravira.Friend_Status)2:
                        global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                        break;
                    case (dravira.Friend_Status)3:
                        global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
                        break;
                    default:
                        // Any other numeric value, for example (Friend_Status)7, makes the write
                        // throw rather than send a value the reader would reject.
                        global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, val1);
                        break;
                }

            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData((IExtensible)instance, dest);
        }
        private static dravira.PdBossPlayerRecordResult Read(dravira.PdBossPlayerRecordResult instance, ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
                switch (fieldNumber)
                {
                    case 1:
                        if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new dravira.PdBossPlayerRecordResult(), source);
                        // An existing list is reused, so entries from separate runs of field 1
                        // accumulate.
                        List<dravira.TPdPlayerRecord> playerRecord = (List<dravira.TPdPlayerRecord>)instance.playerRecord;
                        if(playerRecord is null) playerRecord = new List<dravira.TPdPlayerRecord>();
                        int num0 = source.FieldNumber;
                        do
                        {
                            global::ProtoBuf.SubItemToken token1 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            // Each entry is read into a new record by passing null, so records are
                            // never merged into one another.
                            dravira.TPdPlayerRecord record = Read((dravira.TPdPlayerRecord)null, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(token1, source);
                            // Records are added in wire order, and the list keeps that order.
                            playerRecord.Add(record);
                        }
                        while (source.TryReadFieldHeader(num0));
                        break;
                    case 2:
                        if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new dravira.PdBossPlayerRecordResult(), source);
                        // The raw number is read first and mapped through the switch below, so
                        // friendStatus is set only for a known value.
                        int num1 = source.ReadInt32();
                        switch (num1)
                        {
                            case 0:
                                instance.friendStatus = (dravira.Friend_Status)0;
                                break;
                            case 1:
                                instance.friendStatus = (dravira.Friend_Status)1;
                                break;
                            case 2:
                                instance.friendStatus = (dravira.Friend_Status)2;
                                break;
                            case 3:
                                instance.friendStatus = (dravira.Friend_Status)3;
                                break;
                            default:
                                // A value outside 0 to 3, for example 4, throws instead of storing
                                // an undefined enum value.
                                source.ThrowEnumException(typeof(dravira.Friend_Status), num1);
                                break;
                        }

                        break;
                    default:
                        if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new dravira.PdBossPlayerRecordResult(), source);
                        source.AppendExtensionData((ProtoBuf.IExtensible)instance);
                        break;
                }
            // A message with no fields still yields a new instance.
            if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new dravira.PdBossPlayerRecordResult(), source);
            return instance;
        }
    }
