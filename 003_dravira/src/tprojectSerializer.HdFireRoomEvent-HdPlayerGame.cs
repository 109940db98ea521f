public sealed partial class tprojectSerializer : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Reads an HdFireRoomEvent from the reader's current position. If the caller passes an
    /// instance, the fields are filled into it; otherwise a new one is built. Each loop pass reads
    /// one field header, and ReadFieldHeader returns 0 at the end of the enclosing message or
    /// stream, which ends the loop. Fields may come in any order. A scalar field that appears twice
    /// is simply assigned again, so the last occurrence wins.
    /// </summary>
    private static global::dravira.HdFireRoomEvent Read(global::dravira.HdFireRoomEvent obj, ProtoBuf.ProtoReader reader)
    {
        // Holds the number of the header just read. The case labels must match the field numbers
        // the write side uses for the same members, or values land in the wrong member.
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    // The instance is created only when the first field arrives, so a
                    // caller-supplied obj is kept and filled in place. NoteObject registers a new
                    // instance with the reader at once, before any of its fields or nested
                    // messages are read.
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.HdFireRoomEvent(), reader);
                    {
                        // Reads a varint into a 64-bit value. If field 1 is absent from the data,
                        // playerID keeps whatever value the object already held.
                        obj.playerID = reader.ReadInt64();
                    }
                    break;
                case 2:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.HdFireRoomEvent(), reader);
                    {
                        // type is read as a 32-bit varint, unlike the 64-bit playerID, param1 and
                        // param2. Data written with a wider value for field 2 does not fit here.
                        obj.type = reader.ReadInt32();
                    }
                    break;
                case 3:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.HdFireRoomEvent(), reader);
                    {
                        // param1 and param2 are plain 64-bit varints read the same way as
                        // playerID. Each is assigned only when its field number appears.
                        obj.param1 = reader.ReadInt64();
                    }
                    break;
                case 4:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.HdFireRoomEvent(), reader);
                    {
                        obj.param2 = reader.ReadInt64();
                    }
                    break;
                case 5:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.HdFireRoomEvent(), reader);
                    {
                        // Field 5 is a length-delimited nested message. StartSubItem limits the
                        // reader to its bytes, so the inner Read loop stops at its end. EndSubItem
                        // must follow to restore the outer limit; leaving it out would misalign
                        // every later field.
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        // Passing the current obj.room means a second occurrence of field 5 merges
                        // into the room read earlier instead of replacing it.
                        global::dravira.HdRoom val = Read(obj.room, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        // The null check keeps any room the object already had if the nested read
                        // yields nothing.
                        if (val != null)
                            obj.room = val;
                    }
                    break;
                case 6:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.HdFireRoomEvent(), reader);
                    {
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        // Same bracketing and merge as field 5, here with the HdPlayer overload,
                        // which fills obj.player in place when it is already set.
                        global::dravira.HdPlayer val = Read(obj.player, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        if (val != null)
                            obj.player = val;
                    }
                    break;
                case 7:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.HdFireRoomEvent(), reader);
                    {
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        // dealerPlayer goes through the same HdPlayer reader as player, so the two
                        // decode identically and only the field number (6 or 7) tells them apart.
                        global::dravira.HdPlayer val = Read(obj.dealerPlayer, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        if (val != null)
                            obj.dealerPlayer = val;
                    }
                    break;
                // Unknown field numbers are not dropped. They are stored on the object as
                // extension data, so a later Write of the same object emits them again.
                default:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.HdFireRoomEvent(), reader);
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        // A message with no fields at all, such as a zero-length sub-item, still produces a new
        // instance, so this method never returns null.
        if (obj == null)
            ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.HdFireRoomEvent(), reader);
        return obj;
    }

    /// <summary>
    /// HdGetRooms declares no fields. Its output is only the extension data captured when the
    /// object was read, which is nothing for a freshly constructed instance.
    /// </summary>
    private static void Write(global::dravira.HdGetRooms obj, ProtoBuf.ProtoWriter writer)
    {
        // Only the exact type is accepted. A subclass instance throws, because this writer knows
        // only this type's members and would otherwise drop the subclass's extra state without
        // notice.
        if (obj.GetType() != typeof(global::dravira.HdGetRooms))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dravira.HdGetRooms), obj.GetType());
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Every header falls to the default case, so all incoming content is kept as extension data.
    /// Input with no fields yields a new, empty instance.
    /// </summary>
    private static global::dravira.HdGetRooms Read(global::dravira.HdGetRooms obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                default:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.HdGetRooms(), reader);
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null)
            ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.HdGetRooms(), reader);
        return obj;
    }

    /// <summary>
    /// Writes HdGetRoomsResult fields in ascending number order, leaving out any field that holds
    /// its default. Together with the reader leaving absent fields untouched, a default value is
    /// simply not on the wire.
    /// </summary>
    private static void Write(global::dravira.HdGetRoomsResult obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::dravira.HdGetRoomsResult))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dravira.HdGetRoomsResult), obj.GetType());
        {
            string val = obj.status;
            // Both null and empty status are skipped, so the reader cannot tell them apart. An
            // empty status comes back as whatever the receiving object already holds.
            if (val != null && val != "")
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(val, writer);
            }
        }
        {
            // Rooms are written as repeated field 2, with one header plus a length-delimited
            // sub-message per element. A list of three stubs gives three field-2 entries; a null
            // or empty list writes nothing.
            global::System.Collections.Generic.List<global::dravira.HdRoomStub> list = obj.rooms;
            if (list != null)
            {
                foreach (global::dravira.HdRoomStub item in list)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                    // StartSubItem and EndSubItem bracket the nested stub so its length prefix
                    // matches the bytes written for it. Write(item) between them produces the
                    // body.
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                    Write(item, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
        }
        {
            long val = obj.jackpotMoney;
            // Only zero is omitted. A negative jackpotMoney is still written, as a 64-bit varint
            // that takes ten bytes.
            if (val != 0L)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt64(val, writer);
            }
        }
        // Extension data goes last, after all known fields, so unknown fields read earlier into
        // this object are written back unchanged.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads HdGetRoomsResult. Scalars overwrite the current values, while room stubs are appended
    /// to the existing list, so reading into a populated object adds to it rather than replacing
    /// it.
    /// </summary>
    private static global::dravira.HdGetRoomsResult Read(global::dravira.HdGetRoomsResult obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.HdGetRoomsResult(), reader);
                    {
                        string val = reader.ReadString();
                        // status is replaced only by a non-null string; an absent field 1 leaves
                        // the current status in place.
                        if (val != null)
                            obj.status = val;
                    }
                    break;
                case 2:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.HdGetRoomsResult(), reader);
                    {
                        // The list is taken from the object as is and only appended to. Nothing
                        // here creates or clears it, so obj.rooms must already hold a list when
                        // field 2 arrives.
                        global::System.Collections.Generic.List<global::dravira.HdRoomStub> list = obj.rooms;
                        // Saves the current field number so the do/while can consume a run of
                        // consecutive field-2 entries in one pass. TryReadFieldHeader advances
                        // only when the next header has that same number.
                        int fieldNumber = reader.FieldNumber;
                        do
                        {
                            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                            // Each stub is read with null, so every entry becomes a new instance
                            // instead of merging into the previous one.
                            global::dravira.HdRoomStub item = Read((global::dravira.HdRoomStub)null, reader);
                            ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            // Entries are added in wire order. Field-2 entries that are not
                            // adjacent re-enter this case later and keep appending to the same
                            // list.
                            list.Add(item);
                        }
                        while (reader.TryReadFieldHeader(fieldNumber));
                    }
                    break;
                case 3:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.HdGetRoomsResult(), reader);
                    {
                        // The last field-3 value read wins; absent data leaves jackpotMoney
                        // untouched.
                        obj.jackpotMoney = reader.ReadInt64();
                    }
                    break;
                default:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.HdGetRoomsResult(), reader);
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null)
            ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.HdGetRoomsResult(), reader);
        return obj;
    }

    /// <summary>
    /// Writes HdJoinRoom with id as field 1 and channelId as field 2, both 64-bit varints written
    /// only when non-zero. An id of 0 therefore looks the same on the wire as an id never set.
    /// </summary>
    private static void Write(global::dravira.HdJoinRoom obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::dravira.HdJoinRoom))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dravira.HdJoinRoom), obj.GetType());
        {
            long val = obj.id;
            if (val != 0L)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt64(val, writer);
            }
        }
        {
            long val = obj.channelId;
            if (val != 0L)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt64(val, writer);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads HdJoinRoom's two 64-bit fields. Anything else is kept as extension data, and an empty
    /// message still returns a new instance.
    /// </summary>
    private static global::dravira.HdJoinRoom Read(global::dravira.HdJoinRoom obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.HdJoinRoom(), reader);
                    {
                        obj.id = reader.ReadInt64();
                    }
                    break;
                case 2:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.HdJoinRoom(), reader);
                    {
                        obj.channelId = reader.ReadInt64();
                    }
                    break;
                default:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.HdJoinRoom(), reader);
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null)
            ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.HdJoinRoom(), reader);
        return obj;
    }

    /// <summary>
    /// Writes HdJoinRoomResult: status as a string, room and options as nested messages, and
    /// shopIds as repeated strings, in field order 1 to 4.
    /// </summary>
    private static void Write(global::dravira.HdJoinRoomResult obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::dravira.HdJoinRoomResult))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dravira.HdJoinRoomResult), obj.GetType());
        {
            string val = obj.status;
            if (val != null && val != "")
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(val, writer);
            }
        }
        {
            // A null room writes nothing for field 2. A non-null room, even one whose members are
            // all defaults, writes a header and a possibly zero-length body, so the reader still
            // gets a room instance.
            global::dravira.HdRoom val = obj.room;
            if (val != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, writer);
                Write(val, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        {
            // options follows the same rule as room: it is written only when non-null, and
            // delegated to the HdRoomOptions overload inside its own length-delimited block.
            global::dravira.HdRoomOptions val = obj.options;
            if (val != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, writer);
                Write(val, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        {
            // Each shop id gets its own field-4 header, and list order is kept. Unlike status, an
            // empty-string element is not skipped and is written as a zero-length string.
            global::System.Collections.Generic.List<string> list = obj.shopIds;
            if (list != null)
            {
                foreach (string item in list)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
                    ProtoBuf.ProtoWriter.WriteString(item, writer);
                }
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads HdJoinRoomResult. Nested room and options merge into existing instances, and shop ids
    /// are appended to the existing list.
    /// </summary>
    private static global::dravira.HdJoinRoomResult Read(global::dravira.HdJoinRoomResult obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.HdJoinRoomResult(), reader);
                    {
                        string val = reader.ReadString();
                        if (val != null)
                            obj.status = val;
                    }
                    break;
                case 2:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.HdJoinRoomResult(), reader);
                    {
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        // Passing obj.room lets repeated field-2 occurrences merge into one room.
                        // The result replaces the field only when non-null.
                        global::dravira.HdRoom val = Read(obj.room, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        if (val != null)
                            obj.room = val;
                    }
                    break;
                case 3:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.HdJoinRoomResult(), reader);
                    {
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        global::dravira.HdRoomOptions val = Read(obj.options, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        if (val != null)
                            obj.options = val;
                    }
                    break;
                case 4:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.HdJoinRoomResult(), reader);
                    {
                        // As with rooms in HdGetRoomsResult, the list is used without being
                        // created here, so obj.shopIds must already be non-null for field 4 to be
                        // read.
                        global::System.Collections.Generic.List<string> list = obj.shopIds;
                        int fieldNumber = reader.FieldNumber;
                        do
                        {
                            // Each string is appended as read. The loop's TryReadFieldHeader pulls
                            // in consecutive field-4 entries without going back through the outer
                            // switch.
                            list.Add(reader.ReadString());
                        }
                        while (reader.TryReadFieldHeader(fieldNumber));
                    }
                    break;
                default:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.HdJoinRoomResult(), reader);
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null)
            ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.HdJoinRoomResult(), reader);
        return obj;
    }

    /// <summary>
    /// HdLeaveRoom has no declared members, so only previously captured extension data is written.
    /// </summary>
    private static void Write(global::dravira.HdLeaveRoom obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::dravira.HdLeaveRoom))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dravira.HdLeaveRoom), obj.GetType());
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Any input is kept entirely as extension data on the returned instance; zero fields still
    /// yield a new object.
    /// </summary>
    private static global::dravira.HdLeaveRoom Read(global::dravira.HdLeaveRoom obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                default:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.HdLeaveRoom(), reader);
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null)
            ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.HdLeaveRoom(), reader);
        return obj;
    }

    /// <summary>
    /// HdLeaveRoomResult carries only status, omitted when null or empty, followed by any extension
    /// data.
    /// </summary>
    private static void Write(global::dravira.HdLeaveRoomResult obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::dravira.HdLeaveRoomResult))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dravira.HdLeaveRoomResult), obj.GetType());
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
    /// Reads only field 1 into status and keeps every other field as extension data. The last
    /// field-1 value read wins.
    /// </summary>
    private static global::dravira.HdLeaveRoomResult Read(global::dravira.HdLeaveRoomResult obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.HdLeaveRoomResult(), reader);
                    {
                        string val = reader.ReadString();
                        if (val != null)
                            obj.status = val;
                    }
                    break;
                default:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.HdLeaveRoomResult(), reader);
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null)
            ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.HdLeaveRoomResult(), reader);
        return obj;
    }

    /// <summary>
    /// Writes HdPlayer: id as a varint, then four nested parts in fields 2 to 5, each only when
    /// present. Each part is written by the Write overload matching its declared type.
    /// </summary>
    private static void Write(global::dravira.HdPlayer obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::dravira.HdPlayer))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dravira.HdPlayer), obj.GetType());
        {
            long val = obj.id;
            if (val != 0L)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt64(val, writer);
            }
        }
        {
            // @base is the member named base, escaped because base is a C# keyword; @private in
            // field 5 is escaped the same way.
            global::dravira.TPlayerBase val = obj.@base;
            if (val != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, writer);
                Write(val, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        {
            global::dravira.HdPlayerGame val = obj.game;
            if (val != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, writer);
                // The game part is written by the HdPlayerGame overload at the end of this class,
                // inside its own length-delimited block.
                Write(val, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        {
            global::dravira.TPlayerOptions val = obj.options;
            if (val != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, writer);
                Write(val, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        {
            global::dravira.TPlayerPrivate val = obj.@private;
            if (val != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, writer);
                Write(val, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads HdPlayer. Each nested part is read into the instance the object already holds, so
    /// repeated or partial data merges rather than replacing a whole part.
    /// </summary>
    private static global::dravira.HdPlayer Read(global::dravira.HdPlayer obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.HdPlayer(), reader);
                    {
                        obj.id = reader.ReadInt64();
                    }
                    break;
                case 2:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.HdPlayer(), reader);
                    {
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        // Passing obj.@base lets the TPlayerBase reader fill the existing
                        // instance. A null result leaves the field unchanged.
                        global::dravira.TPlayerBase val = Read(obj.@base, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        if (val != null)
                            obj.@base = val;
                    }
                    break;
                case 3:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.HdPlayer(), reader);
                    {
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        // The game part is merged through the HdPlayerGame reader. Its fields
                        // follow the numbering in the Write overload below, which must stay in
                        // step with it.
                        global::dravira.HdPlayerGame val = Read(obj.game, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        if (val != null)
                            obj.game = val;
                    }
                    break;
                case 4:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.HdPlayer(), reader);
                    {
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        global::dravira.TPlayerOptions val = Read(obj.options, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        if (val != null)
                            obj.options = val;
                    }
                    break;
                case 5:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.HdPlayer(), reader);
                    {
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        // The @private part is read with the same bracket-and-merge steps as the
                        // other nested parts.
                        global::dravira.TPlayerPrivate val = Read(obj.@private, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        if (val != null)
                            obj.@private = val;
                    }
                    break;
                default:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.HdPlayer(), reader);
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null)
            ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.HdPlayer(), reader);
        return obj;
    }

    /// <summary>
    /// Writes HdPlayerGame's seventeen fields in ascending order. It skips each default value: zero
    /// numbers, empty or null strings, false flags, null lists, and the NONE bet type.
    /// </summary>
    private static void Write(global::dravira.HdPlayerGame obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::dravira.HdPlayerGame))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dravira.HdPlayerGame), obj.GetType());
        {
            // decks is written unpacked, with one field-1 header per element, so [12, 40] becomes
            // two field-1 varints. A null list writes nothing.
            global::System.Collections.Generic.List<int> list = obj.decks;
            if (list != null)
            {
                foreach (int item in list)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                    ProtoBuf.ProtoWriter.WriteInt32(item, writer);
                }
            }
        }
        {
            // bet, gotMoney, tableMoney and totalBet are separate 64-bit amounts, each omitted
            // when zero.
            long val = obj.bet;
            if (val != 0L)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt64(val, writer);
            }
        }
        {
            global::dravira.HdBet.BetType val = obj.betType;
            // NONE is the default and is skipped entirely, so only the other members reach the
            // switch below.
            if (val != global::dravira.HdBet.BetType.NONE)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
                // Each member is written as the fixed number in its case, for example RAISE as 4.
                // The reader for this type has to map the same numbers back for the value to
                // round-trip.
                switch (val)
                {
                    case global::dravira.HdBet.BetType.NONE:
                        ProtoBuf.ProtoWriter.WriteInt32(-1, writer);
                        break;
                    case global::dravira.HdBet.BetType.FOLD:
                        ProtoBuf.ProtoWriter.WriteInt32(2, writer);
                        break;
                    case global::dravira.HdBet.BetType.CALL:
                        ProtoBuf.ProtoWriter.WriteInt32(3, writer);
                        break;
                    case global::dravira.HdBet.BetType.RAISE:
                        ProtoBuf.ProtoWriter.WriteInt32(4, writer);
                        break;
                    case global::dravira.HdBet.BetType.CHECK:
                        ProtoBuf.ProtoWriter.WriteInt32(5, writer);
                        break;
                    default:
                        // A value matching none of the listed members, such as an integer cast to
                        // BetType, throws instead of writing a number the reader could not map.
                        ProtoBuf.ProtoWriter.ThrowEnumException(writer, val);
                        break;
                }
            }
        }
        {
            // jokboName follows the same rule as the status strings: null and empty are both left
            // out.
            string val = obj.jokboName;
            if (val != null && val != "")
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(val, writer);
            }
        }
        {
            // Booleans are written only when true, as varint 1. False is the default and produces
            // no bytes.
            bool val = obj.inGame;
            if (val)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteBoolean(val, writer);
            }
        }
        {
            bool val = obj.showDeck;
            if (val)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteBoolean(val, writer);
            }
        }
        {
            long val = obj.gotMoney;
            if (val != 0L)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt64(val, writer);
            }
        }
        {
            bool val = obj.disconnected;
            if (val)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteBoolean(val, writer);
            }
        }
        {
            // The three jackpot flags are independent fields 9, 10 and 11. Any combination of them
            // can be true, and each true flag is written separately.
            bool val = obj.jackpotRoyalStraightFlush;
            if (val)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteBoolean(val, writer);
            }
        }
        {
            bool val = obj.jackpotStraightFlush;
            if (val)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteBoolean(val, writer);
            }
        }
        {
            bool val = obj.jackpotFourCard;
            if (val)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteBoolean(val, writer);
            }
        }
        {
            long val = obj.tableMoney;
            if (val != 0L)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt64(val, writer);
            }
        }
        {
            // isAi uses field 13; like the other flags it is present on the wire only when true.
            bool val = obj.isAi;
            if (val)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteBoolean(val, writer);
            }
        }
        {
            long val = obj.totalBet;
            if (val != 0L)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt64(val, writer);
            }
        }
        {
            // jokboDecks uses the same unpacked layout as decks, one field-15 header per element,
            // and an empty list writes nothing.
            global::System.Collections.Generic.List<int> list = obj.jokboDecks;
            if (list != null)
            {
                foreach (int item in list)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(15, ProtoBuf.WireType.Variant, writer);
                    ProtoBuf.ProtoWriter.WriteInt32(item, writer);
                }
            }
        }
        {
            // score and keyCount are 32-bit and written only when non-zero. A negative value still
            // takes a ten-byte varint.
            int val = obj.score;
            if (val != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(16, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(val, writer);
            }
        }
        {
            int val = obj.keyCount;
            if (val != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(17, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(val, writer);
            }
        }
        // Unknown fields captured when the object was read are appended after field 17, so they
        // survive a read-then-write of the same object.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
}
