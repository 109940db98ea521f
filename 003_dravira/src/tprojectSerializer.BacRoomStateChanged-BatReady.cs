public sealed partial class tprojectSerializer : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Writes a BacRoomStateChanged as its single nested room field, then any unknown fields kept
    /// from an earlier read. Those unknown fields therefore survive a read followed by a write.
    /// </summary>
    private static void Write(global::dravira.BacRoomStateChanged obj, ProtoBuf.ProtoWriter writer)
    {
        // Only the exact type is accepted. A subclass could carry fields this method has no way to
        // write, so ThrowUnexpectedSubtype throws rather than dropping them without notice.
        if (obj.GetType() != typeof(global::dravira.BacRoomStateChanged))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dravira.BacRoomStateChanged), obj.GetType());
        {
            global::dravira.BacRoom val = obj.room;
            // A null room writes nothing, and the reader then leaves room as it was. A non-null
            // room whose fields all hold defaults still writes a header and a zero-length body,
            // and that makes the reader create a room instance.
            if (val != null)
            {
                // Field 1 with the length-delimited wire type produces the key byte (1 << 3) | 2 =
                // 0x0A ahead of the nested bytes.
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                // The nested length is unknown until the room has been written. StartSubItem
                // reserves room for the prefix and returns a token, and that same token must be
                // handed to EndSubItem, which fills in the length once the body is done.
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, writer);
                // Resolves to the BacRoom overload of Write in this class, which writes the room's
                // fields inside the sub-item opened above.
                Write(val, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        // Runs after every known field, so kept unknown fields always follow the known ones in the
        // output.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Fills obj from the current message or sub-item and returns it. When obj is null, a new
    /// instance is created on the first field or at the end, so the result is never null. Passing
    /// an existing instance merges the incoming fields into it.
    /// </summary>
    private static global::dravira.BacRoomStateChanged Read(global::dravira.BacRoomStateChanged obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        // ReadFieldHeader returns 0 at the end of the stream or of the current sub-item, which
        // ends the loop. Each positive value is the number of the field that follows.
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    // NoteObject registers the new instance with the reader before any of its
                    // fields are set. This order matters if the reader tracks objects by
                    // reference.
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.BacRoomStateChanged(), reader);
                    {
                        // Limits the reader to the nested message's length prefix. EndSubItem,
                        // given the same token, checks that the end was reached and restores the
                        // outer limit.
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        // Passes the current room so the nested read can fill it in place. A
                        // repeated field 1 therefore merges into the same room instead of
                        // replacing it.
                        global::dravira.BacRoom val = Read(obj.room, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        // Only a non-null result replaces room, so reading never clears a room
                        // that is already set.
                        if (val != null)
                            obj.room = val;
                    }
                    break;
                // Unknown field numbers are buffered on obj as extension data rather than
                // discarded, so the matching Write can emit them again unchanged.
                default:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.BacRoomStateChanged(), reader);
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        // Covers a body with no fields at all, such as a zero-length sub-item, so callers always
        // get an instance back.
        if (obj == null)
            ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.BacRoomStateChanged(), reader);
        return obj;
    }

    /// <summary>
    /// Writes a BacRoomStub in field-number order: 1 id, 2 name, 3 options, 4 players, 5
    /// maxPlayers, 6 channelID. Fields holding their default value are left out, and any kept
    /// unknown fields come last.
    /// </summary>
    private static void Write(global::dravira.BacRoomStub obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::dravira.BacRoomStub))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dravira.BacRoomStub), obj.GetType());
        {
            long val = obj.id;
            // Zero counts as the default and is not written, so a reader leaves id at the new
            // object's initial value. For id = 5 the output is key 0x08 followed by the varint
            // byte 0x05.
            if (val != 0L)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt64(val, writer);
            }
        }
        {
            string val = obj.name;
            // A null name and an empty name are both skipped, so after a round trip the reader
            // cannot tell them apart.
            if (val != null && val != "")
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(val, writer);
            }
        }
        {
            global::dravira.BacRoomOptions val = obj.options;
            // A null options writes nothing. A non-null one becomes a length-prefixed sub-item
            // using the same start, write and end sequence as a nested room, with key (3 << 3) | 2
            // = 0x1A.
            if (val != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, writer);
                Write(val, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        {
            int val = obj.players;
            // Negative counts are written as well. As a plain varint, a negative Int32 is
            // sign-extended to 64 bits and takes ten bytes. For players = 3 the bytes are key (4
            // << 3) | 0 = 0x20, then 0x03.
            if (val != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(val, writer);
            }
        }
        {
            int val = obj.maxPlayers;
            if (val != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(val, writer);
            }
        }
        {
            long val = obj.channelID;
            // channelID follows the same rule as id: it is skipped when 0, and otherwise written
            // as a signed varint Int64, with key 0x30.
            if (val != 0L)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt64(val, writer);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads BacRoomStub fields in whatever order the stream supplies them. A later copy of a
    /// scalar field overwrites an earlier one, while a repeated field 3 merges into the options
    /// already present.
    /// </summary>
    private static global::dravira.BacRoomStub Read(global::dravira.BacRoomStub obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.BacRoomStub(), reader);
                    {
                        // The value is assigned even when it is zero. An explicit 0 on the wire
                        // therefore overwrites a previous id, even though Write never emits one.
                        obj.id = reader.ReadInt64();
                    }
                    break;
                case 2:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.BacRoomStub(), reader);
                    {
                        string val = reader.ReadString();
                        // A null result keeps the existing name, so reading can only set name,
                        // never clear it.
                        if (val != null)
                            obj.name = val;
                    }
                    break;
                case 3:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.BacRoomStub(), reader);
                    {
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        // Calls the BacRoomOptions overload with the current options, so the
                        // nested read can fill them in place. It runs between StartSubItem and
                        // EndSubItem, so it cannot read past the nested length.
                        global::dravira.BacRoomOptions val = Read(obj.options, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        if (val != null)
                            obj.options = val;
                    }
                    break;
                case 4:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.BacRoomStub(), reader);
                    {
                        // ReadInt32 accepts the ten-byte sign-extended form, so negative counts
                        // written above read back unchanged.
                        obj.players = reader.ReadInt32();
                    }
                    break;
                case 5:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.BacRoomStub(), reader);
                    {
                        obj.maxPlayers = reader.ReadInt32();
                    }
                    break;
                case 6:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.BacRoomStub(), reader);
                    {
                        obj.channelID = reader.ReadInt64();
                    }
                    break;
                // Any field numbered above 6, or otherwise unknown, is kept as extension data and
                // written back after field 6 by Write.
                default:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.BacRoomStub(), reader);
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null)
            ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.BacRoomStub(), reader);
        return obj;
    }

    /// <summary>
    /// Writes a BacScoreBoard as two Int32 fields, score (1) and deckNumber (2), each only when
    /// non-zero. For score = 150 and deckNumber = 0 the output is 0x08, then the varint 0x96 0x01,
    /// and no field 2.
    /// </summary>
    private static void Write(global::dravira.BacScoreBoard obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::dravira.BacScoreBoard))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dravira.BacScoreBoard), obj.GetType());
        {
            int val = obj.score;
            // A score of 0 is indistinguishable on the wire from a missing score. A reader then
            // keeps the new object's initial score.
            if (val != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(val, writer);
            }
        }
        {
            int val = obj.deckNumber;
            if (val != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(val, writer);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reverses the BacScoreBoard write. A field missing from the stream leaves that member at the
    /// value obj already had, or at the new instance's initial value.
    /// </summary>
    private static global::dravira.BacScoreBoard Read(global::dravira.BacScoreBoard obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.BacScoreBoard(), reader);
                    {
                        // A value that does not fit in 32 bits makes ReadInt32 fail rather than
                        // silently truncating to an int.
                        obj.score = reader.ReadInt32();
                    }
                    break;
                case 2:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.BacScoreBoard(), reader);
                    {
                        obj.deckNumber = reader.ReadInt32();
                    }
                    break;
                default:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.BacScoreBoard(), reader);
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null)
            ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.BacScoreBoard(), reader);
        return obj;
    }

    /// <summary>
    /// Writes a BacUpdatedDecks with the same shape as the state-changed message: one nested room
    /// at field 1, skipped when null, followed by any kept unknown fields.
    /// </summary>
    private static void Write(global::dravira.BacUpdatedDecks obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::dravira.BacUpdatedDecks))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dravira.BacUpdatedDecks), obj.GetType());
        {
            global::dravira.BacRoom val = obj.room;
            // Same null rule as the other room writer: a null room is absent on the wire, and an
            // empty but non-null room is sent as a zero-length body.
            if (val != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, writer);
                Write(val, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads BacUpdatedDecks by delegating field 1 to the BacRoom reader inside a bounded sub-item.
    /// Every other field goes to extension data.
    /// </summary>
    private static global::dravira.BacUpdatedDecks Read(global::dravira.BacUpdatedDecks obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.BacUpdatedDecks(), reader);
                    {
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        // The existing room is passed in, so successive field 1 entries merge into
                        // one room instead of replacing one another.
                        global::dravira.BacRoom val = Read(obj.room, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        if (val != null)
                            obj.room = val;
                    }
                    break;
                default:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.BacUpdatedDecks(), reader);
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null)
            ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.BacUpdatedDecks(), reader);
        return obj;
    }

    /// <summary>
    /// Writes a BankMoneyTransfer as the task enum at field 1 and transferMoney as an Int64 at
    /// field 2, then any kept unknown fields.
    /// </summary>
    private static void Write(global::dravira.BankMoneyTransfer obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::dravira.BankMoneyTransfer))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dravira.BankMoneyTransfer), obj.GetType());
        {
            global::dravira.BankMoneyTransfer.TransferTask val = obj.task;
            // DEPOSIT counts as the default and is not written, so only WITHDRAW puts field 1 on
            // the wire. A reader that sees no field 1 leaves task at the new object's initial
            // value.
            if (val != global::dravira.BankMoneyTransfer.TransferTask.DEPOSIT)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                // Enum members map to fixed wire numbers, not to their numeric values: DEPOSIT
                // becomes 1 and WITHDRAW becomes 2. Any other value, such as one produced by
                // casting an int, throws through ThrowEnumException.
                switch (val)
                {
                    case global::dravira.BankMoneyTransfer.TransferTask.DEPOSIT:
                        ProtoBuf.ProtoWriter.WriteInt32(1, writer);
                        break;
                    case global::dravira.BankMoneyTransfer.TransferTask.WITHDRAW:
                        ProtoBuf.ProtoWriter.WriteInt32(2, writer);
                        break;
                    default:
                        ProtoBuf.ProtoWriter.ThrowEnumException(writer, val);
                        break;
                }
            }
        }
        {
            long val = obj.transferMoney;
            // A signed varint with no zigzag step is used, so a negative amount takes ten bytes.
            // For transferMoney = 1000 the bytes are key 0x10, then 0xE8 0x07.
            if (val != 0L)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt64(val, writer);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a BankMoneyTransfer. Fields may arrive in any order, and the last value seen for each
    /// field wins.
    /// </summary>
    private static global::dravira.BankMoneyTransfer Read(global::dravira.BankMoneyTransfer obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.BankMoneyTransfer(), reader);
                    {
                        // Maps wire numbers back to members: 1 gives DEPOSIT and 2 gives WITHDRAW.
                        // Any other number throws, so an unrecognised task value fails the whole
                        // read instead of being kept as extension data.
                        int num = reader.ReadInt32();
                        switch (num)
                        {
                            case 1:
                                obj.task = global::dravira.BankMoneyTransfer.TransferTask.DEPOSIT;
                                break;
                            case 2:
                                obj.task = global::dravira.BankMoneyTransfer.TransferTask.WITHDRAW;
                                break;
                            default:
                                reader.ThrowEnumException(typeof(global::dravira.BankMoneyTransfer.TransferTask), num);
                                break;
                        }
                    }
                    break;
                case 2:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.BankMoneyTransfer(), reader);
                    {
                        // The amount is stored as read, with no check on sign or range beyond what
                        // fits in an Int64.
                        obj.transferMoney = reader.ReadInt64();
                    }
                    break;
                default:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.BankMoneyTransfer(), reader);
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null)
            ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.BankMoneyTransfer(), reader);
        return obj;
    }

    /// <summary>
    /// Writes a bare TransferTask as field 1. Unlike the member write above, DEPOSIT is always
    /// written here, as value 1, because there is no default check.
    /// </summary>
    private static void Write(global::dravira.BankMoneyTransfer.TransferTask value, ProtoBuf.ProtoWriter writer)
    {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        // Uses the same explicit mapping as the member write: DEPOSIT is 1, WITHDRAW is 2, and
        // anything else throws.
        switch (value)
        {
            case global::dravira.BankMoneyTransfer.TransferTask.DEPOSIT:
                ProtoBuf.ProtoWriter.WriteInt32(1, writer);
                break;
            case global::dravira.BankMoneyTransfer.TransferTask.WITHDRAW:
                ProtoBuf.ProtoWriter.WriteInt32(2, writer);
                break;
            default:
                ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
                break;
        }
    }

    /// <summary>
    /// Reads only the enum value. The caller must already have consumed the field header that the
    /// paired Write emits.
    /// </summary>
    private static global::dravira.BankMoneyTransfer.TransferTask Read(global::dravira.BankMoneyTransfer.TransferTask value, ProtoBuf.ProtoReader reader)
    {
        // The starting default is returned only if the switch assigns nothing. Because the default
        // case throws, the method returns only for wire values 1 and 2.
        global::dravira.BankMoneyTransfer.TransferTask result = default(global::dravira.BankMoneyTransfer.TransferTask);
        int num = reader.ReadInt32();
        switch (num)
        {
            case 1:
                result = global::dravira.BankMoneyTransfer.TransferTask.DEPOSIT;
                break;
            case 2:
                result = global::dravira.BankMoneyTransfer.TransferTask.WITHDRAW;
                break;
            default:
                reader.ThrowEnumException(typeof(global::dravira.BankMoneyTransfer.TransferTask), num);
                break;
        }
        return result;
    }

    /// <summary>
    /// Writes a BankMoneyTransferResult: status as a string at field 1, and gameMoney and bankMoney
    /// as Int64 at fields 2 and 3. Each is skipped when null, empty or zero.
    /// </summary>
    private static void Write(global::dravira.BankMoneyTransferResult obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::dravira.BankMoneyTransferResult))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dravira.BankMoneyTransferResult), obj.GetType());
        {
            string val = obj.status;
            if (val != null && val != "")
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                // WriteString writes a length prefix followed by the UTF-8 bytes, so a status of
                // "ok" becomes 0x0A 0x02 and then the two characters.
                ProtoBuf.ProtoWriter.WriteString(val, writer);
            }
        }
        {
            long val = obj.gameMoney;
            if (val != 0L)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt64(val, writer);
            }
        }
        {
            long val = obj.bankMoney;
            if (val != 0L)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt64(val, writer);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads BankMoneyTransferResult fields. Balances absent from the stream keep their previous
    /// values rather than being reset to zero.
    /// </summary>
    private static global::dravira.BankMoneyTransferResult Read(global::dravira.BankMoneyTransferResult obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.BankMoneyTransferResult(), reader);
                    {
                        string val = reader.ReadString();
                        // A null result keeps the current status, matching the writer, which never
                        // sends null.
                        if (val != null)
                            obj.status = val;
                    }
                    break;
                case 2:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.BankMoneyTransferResult(), reader);
                    {
                        // Both balances are assigned straight from ReadInt64, so an explicit zero
                        // on the wire overwrites an existing balance.
                        obj.gameMoney = reader.ReadInt64();
                    }
                    break;
                case 3:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.BankMoneyTransferResult(), reader);
                    {
                        obj.bankMoney = reader.ReadInt64();
                    }
                    break;
                default:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.BankMoneyTransferResult(), reader);
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null)
            ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.BankMoneyTransferResult(), reader);
        return obj;
    }

    /// <summary>
    /// Writes a BankMoneyUpgrade as one Int32, upgradeLevel, at field 1. A level of 0 is not
    /// written, which leaves the message body empty apart from any kept unknown fields.
    /// </summary>
    private static void Write(global::dravira.BankMoneyUpgrade obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::dravira.BankMoneyUpgrade))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dravira.BankMoneyUpgrade), obj.GetType());
        {
            int val = obj.upgradeLevel;
            if (val != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(val, writer);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads BankMoneyUpgrade. An empty body still yields a new instance with its initial
    /// upgradeLevel.
    /// </summary>
    private static global::dravira.BankMoneyUpgrade Read(global::dravira.BankMoneyUpgrade obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.BankMoneyUpgrade(), reader);
                    {
                        obj.upgradeLevel = reader.ReadInt32();
                    }
                    break;
                default:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.BankMoneyUpgrade(), reader);
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null)
            ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.BankMoneyUpgrade(), reader);
        return obj;
    }

    /// <summary>
    /// Writes a BankMoneyUpgradeResult as status (string, field 1) and upgradeLevel (Int32, field
    /// 2), skipping an empty status and a zero level.
    /// </summary>
    private static void Write(global::dravira.BankMoneyUpgradeResult obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::dravira.BankMoneyUpgradeResult))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dravira.BankMoneyUpgradeResult), obj.GetType());
        {
            string val = obj.status;
            if (val != null && val != "")
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(val, writer);
            }
        }
        {
            int val = obj.upgradeLevel;
            if (val != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(val, writer);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads BankMoneyUpgradeResult. The null check on status and the unconditional level
    /// assignment follow the same rules as the transfer result reader.
    /// </summary>
    private static global::dravira.BankMoneyUpgradeResult Read(global::dravira.BankMoneyUpgradeResult obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.BankMoneyUpgradeResult(), reader);
                    {
                        string val = reader.ReadString();
                        if (val != null)
                            obj.status = val;
                    }
                    break;
                case 2:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.BankMoneyUpgradeResult(), reader);
                    {
                        obj.upgradeLevel = reader.ReadInt32();
                    }
                    break;
                default:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.BankMoneyUpgradeResult(), reader);
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null)
            ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.BankMoneyUpgradeResult(), reader);
        return obj;
    }

    /// <summary>
    /// Writes a BatComplete as one Int32, transferId, at field 1, skipped when 0. For transferId =
    /// 7 the output is 0x08 0x07.
    /// </summary>
    private static void Write(global::dravira.BatComplete obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::dravira.BatComplete))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dravira.BatComplete), obj.GetType());
        {
            int val = obj.transferId;
            if (val != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(val, writer);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads BatComplete. A missing field 1 leaves transferId at its current or initial value, and
    /// unknown fields are kept for rewriting.
    /// </summary>
    private static global::dravira.BatComplete Read(global::dravira.BatComplete obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.BatComplete(), reader);
                    {
                        obj.transferId = reader.ReadInt32();
                    }
                    break;
                default:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.BatComplete(), reader);
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null)
            ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.BatComplete(), reader);
        return obj;
    }

    /// <summary>
    /// Writes a BatCompleteResult as a single status string at field 1, left out when null or
    /// empty.
    /// </summary>
    private static void Write(global::dravira.BatCompleteResult obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::dravira.BatCompleteResult))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dravira.BatCompleteResult), obj.GetType());
        {
            string val = obj.status;
            if (val != null && val != "")
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(val, writer);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads BatCompleteResult. A status is set only when the reader returns a non-null string.
    /// </summary>
    private static global::dravira.BatCompleteResult Read(global::dravira.BatCompleteResult obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.BatCompleteResult(), reader);
                    {
                        string val = reader.ReadString();
                        if (val != null)
                            obj.status = val;
                    }
                    break;
                default:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.BatCompleteResult(), reader);
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null)
            ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.BatCompleteResult(), reader);
        return obj;
    }

    /// <summary>
    /// Writes a BatReady whose id is a string, unlike the numeric ids elsewhere in this class. It
    /// goes out as length-delimited field 1, key 0x0A, and only when non-empty.
    /// </summary>
    private static void Write(global::dravira.BatReady obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::dravira.BatReady))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dravira.BatReady), obj.GetType());
        {
            string val = obj.id;
            if (val != null && val != "")
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(val, writer);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads BatReady. A null read leaves the current id in place, and an empty body still yields a
    /// new instance.
    /// </summary>
    private static global::dravira.BatReady Read(global::dravira.BatReady obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.BatReady(), reader);
                    {
                        string val = reader.ReadString();
                        if (val != null)
                            obj.id = val;
                    }
                    break;
                default:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.BatReady(), reader);
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null)
            ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.BatReady(), reader);
        return obj;
    }
}
