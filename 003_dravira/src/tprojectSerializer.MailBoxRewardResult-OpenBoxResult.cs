public sealed partial class tprojectSerializer : ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Builds a MailBoxRewardResult from the reader, or fills the instance passed in, and returns
    /// it. Fields absent from the stream keep whatever value that instance already holds, or its
    /// constructor default if a new one is made.
    /// </summary>
    private static dravira.MailBoxRewardResult Read(dravira.MailBoxRewardResult value, ProtoBuf.ProtoReader reader) {
        int field;
        // ReadFieldHeader yields the next field number and returns zero or less once the current
        // message ends, so the loop consumes exactly one message's fields.
        while ((field = reader.ReadFieldHeader()) > 0) {
            // The object is created lazily, on the first field, so a caller-supplied instance is
            // reused and only a null one is replaced.
            if (value == null) {
                value = new dravira.MailBoxRewardResult();
                // NoteObject registers the new instance with the reader straight after
                // construction, before any field is read into it.
                ProtoBuf.ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1:
                    string status = reader.ReadString();
                    // A null string is not assigned, so an existing status is left untouched
                    // rather than overwritten with null.
                    if (status != null) {
                        value.status = status;
                    }
                    break;
                case 2:
                    value.id = reader.ReadInt64();
                    break;
                case 3:
                    value.gameMoney = reader.ReadInt64();
                    break;
                case 4:
                    // Jewel is read as a 32-bit integer here while id and gameMoney are 64-bit, so
                    // the read width must match what the writer emitted for field 4.
                    value.jewel = reader.ReadInt32();
                    break;
                default:
                    // Unrecognised field numbers are kept as extension data on the object instead
                    // of being dropped, so a later Write can emit them again.
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        // An empty message never enters the loop body, so this fallback ensures the method returns
        // a fresh default instance rather than null.
        if (value == null) {
            value = new dravira.MailBoxRewardResult();
            ProtoBuf.ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    private static void Write(dravira.MissionReward value, ProtoBuf.ProtoWriter writer) {
        // Only the exact type is serialized this way; a derived instance is rejected with an
        // exception rather than silently losing its extra members.
        if (value.GetType() != typeof(dravira.MissionReward)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(dravira.MissionReward), value.GetType());
        }
        long id = value.id;
        // Zero is the default and is skipped on the wire. A reader therefore cannot tell an
        // explicit zero from an absent field, and reading into an existing instance will not reset
        // a nonzero id to zero.
        if (id != 0L) {
            // The header encodes (field << 3) | wire type. For field 1 with Variant (type 0) that
            // is the single byte 0x08.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(id, writer);
        }
        // Extension data collected by the matching Read is written back after the known fields,
        // keeping unknown fields round-tripping through this type.
        ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
    }
    private static dravira.MissionReward Read(dravira.MissionReward value, ProtoBuf.ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new dravira.MissionReward();
                ProtoBuf.ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1:
                    // Field 1 here must stay in step with the field number used by the
                    // MissionReward Write method; changing either alone misroutes the value into
                    // extension data.
                    value.id = reader.ReadInt64();
                    break;
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new dravira.MissionReward();
            ProtoBuf.ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    private static void Write(dravira.MissionRewardResult value, ProtoBuf.ProtoWriter writer) {
        if (value.GetType() != typeof(dravira.MissionRewardResult)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(dravira.MissionRewardResult), value.GetType());
        }
        string status = value.status;
        // Both null and empty strings are omitted, so an empty status written here reads back as
        // whatever the target object already held, not as an empty string.
        if (!string.IsNullOrEmpty(status)) {
            // Strings use the length-delimited wire type. For field 1 the header byte is (1 << 3)
            // | 2 = 0x0A, followed by the UTF-8 byte length and then the bytes.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(status, writer);
        }
        long id = value.id;
        if (id != 0L) {
            // Field 2 with Variant gives header byte (2 << 3) | 0 = 0x10. An id of 300 then
            // follows as the varint bytes 0xAC 0x02.
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(id, writer);
        }
        long gameMoney = value.gameMoney;
        if (gameMoney != 0L) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(gameMoney, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
    }
    private static dravira.MissionRewardResult Read(dravira.MissionRewardResult value, ProtoBuf.ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new dravira.MissionRewardResult();
                ProtoBuf.ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1:
                    string status = reader.ReadString();
                    if (status != null) {
                        value.status = status;
                    }
                    break;
                case 2:
                    value.id = reader.ReadInt64();
                    break;
                case 3:
                    // Field 3 carries gameMoney as a 64-bit value, matching the Int64 write in the
                    // MissionRewardResult Write method.
                    value.gameMoney = reader.ReadInt64();
                    break;
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new dravira.MissionRewardResult();
            ProtoBuf.ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    private static void Write(dravira.MyRank value, ProtoBuf.ProtoWriter writer) {
        if (value.GetType() != typeof(dravira.MyRank)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(dravira.MyRank), value.GetType());
        }
        // MyRank declares no fields of its own, so its output consists solely of any extension
        // data captured when it was read.
        ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
    }
    private static dravira.MyRank Read(dravira.MyRank value, ProtoBuf.ProtoReader reader) {
        // With no known field numbers, every field in the message is routed to extension data,
        // including the ones numbered 1 and up.
        while (reader.ReadFieldHeader() > 0) {
            if (value == null) {
                value = new dravira.MyRank();
                ProtoBuf.ProtoReader.NoteObject(value, reader);
            }
            // AppendExtensionData consumes the field's payload as well, which is what lets the
            // loop advance to the next header.
            reader.AppendExtensionData(value);
        }
        if (value == null) {
            value = new dravira.MyRank();
            ProtoBuf.ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    private static void Write(dravira.MyRankResult value, ProtoBuf.ProtoWriter writer) {
        if (value.GetType() != typeof(dravira.MyRankResult)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(dravira.MyRankResult), value.GetType());
        }
        long ppcTotal = value.ppcTotal;
        // All four ranking values follow the same skip-if-zero rule, so a result whose values are
        // all zero serializes to an empty message apart from extension data.
        if (ppcTotal != 0L) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(ppcTotal, writer);
        }
        int ppcCnt = value.ppcCnt;
        if (ppcCnt != 0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            // WriteInt32 uses plain varint encoding, so a negative count would take the full
            // ten-byte form rather than a zigzag encoding.
            ProtoBuf.ProtoWriter.WriteInt32(ppcCnt, writer);
        }
        int ppcTotalRank = value.ppcTotalRank;
        if (ppcTotalRank != 0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(ppcTotalRank, writer);
        }
        int ppcCntRank = value.ppcCntRank;
        if (ppcCntRank != 0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(ppcCntRank, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
    }
    private static dravira.MyRankResult Read(dravira.MyRankResult value, ProtoBuf.ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new dravira.MyRankResult();
                ProtoBuf.ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1:
                    // Field 1 is read as Int64 and fields 2 to 4 as Int32, mirroring the widths
                    // used by the MyRankResult Write method.
                    value.ppcTotal = reader.ReadInt64();
                    break;
                case 2:
                    value.ppcCnt = reader.ReadInt32();
                    break;
                case 3:
                    value.ppcTotalRank = reader.ReadInt32();
                    break;
                case 4:
                    value.ppcCntRank = reader.ReadInt32();
                    break;
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new dravira.MyRankResult();
            ProtoBuf.ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    private static void Write(dravira.OpenBox value, ProtoBuf.ProtoWriter writer) {
        if (value.GetType() != typeof(dravira.OpenBox)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(dravira.OpenBox), value.GetType());
        }
        int eventType = value.eventType;
        // eventType and itemType are both omitted when zero, so an OpenBox with both at zero
        // writes nothing of its own.
        if (eventType != 0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(eventType, writer);
        }
        int itemType = value.itemType;
        if (itemType != 0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(itemType, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
    }
    private static dravira.OpenBox Read(dravira.OpenBox value, ProtoBuf.ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new dravira.OpenBox();
                ProtoBuf.ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1:
                    // Fields 1 and 2 map to eventType and itemType in the same order the OpenBox
                    // Write method emits them.
                    value.eventType = reader.ReadInt32();
                    break;
                case 2:
                    value.itemType = reader.ReadInt32();
                    break;
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new dravira.OpenBox();
            ProtoBuf.ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    private static void Write(dravira.OpenBoxResult value, ProtoBuf.ProtoWriter writer) {
        if (value.GetType() != typeof(dravira.OpenBoxResult)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(dravira.OpenBoxResult), value.GetType());
        }
        string status = value.status;
        if (!string.IsNullOrEmpty(status)) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(status, writer);
        }
        // Money is the only 64-bit numeric field in OpenBoxResult; the remaining numeric fields
        // use 32-bit varints.
        long money = value.money;
        if (money != 0L) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(money, writer);
        }
        int key = value.key;
        if (key != 0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(key, writer);
        }
        int jewel = value.jewel;
        if (jewel != 0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(jewel, writer);
        }
        int ppoint = value.ppoint;
        if (ppoint != 0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(ppoint, writer);
        }
        int rewardType = value.rewardType;
        if (rewardType != 0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(rewardType, writer);
        }
        int rewardAmount = value.rewardAmount;
        if (rewardAmount != 0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(rewardAmount, writer);
        }
        int itemType = value.itemType;
        if (itemType != 0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(itemType, writer);
        }
        // A bool is written only when true, as the varint 1 under header byte (9 << 3) | 0 = 0x48.
        // False is the skipped default.
        bool canGetPpc = value.bCanGetPPC;
        if (canGetPpc) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteBoolean(canGetPpc, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
    }
    private static dravira.OpenBoxResult Read(dravira.OpenBoxResult value, ProtoBuf.ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new dravira.OpenBoxResult();
                ProtoBuf.ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1:
                    // Field numbers 1 to 9 here must match the Write method field for field.
                    // Reordering the cases is harmless, but renumbering one side breaks decoding.
                    string status = reader.ReadString();
                    if (status != null) {
                        value.status = status;
                    }
                    break;
                case 2:
                    value.money = reader.ReadInt64();
                    break;
                case 3:
                    value.key = reader.ReadInt32();
                    break;
                case 4:
                    value.jewel = reader.ReadInt32();
                    break;
                case 5:
                    value.ppoint = reader.ReadInt32();
                    break;
                case 6:
                    value.rewardType = reader.ReadInt32();
                    break;
                case 7:
                    value.rewardAmount = reader.ReadInt32();
                    break;
                case 8:
                    value.itemType = reader.ReadInt32();
                    break;
                case 9:
                    // ReadBoolean treats the varint as a flag. A stream that omits field 9 leaves
                    // bCanGetPPC at its prior or default value.
                    value.bCanGetPPC = reader.ReadBoolean();
                    break;
                default:
                    // Any field number above 9, or one added by a newer sender, lands here and is
                    // preserved for re-serialization.
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        // This fallback guarantees a non-null OpenBoxResult even when the message body is empty.
        if (value == null) {
            value = new dravira.OpenBoxResult();
            ProtoBuf.ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
}
