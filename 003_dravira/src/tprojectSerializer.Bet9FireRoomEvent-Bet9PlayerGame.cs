public sealed partial class tprojectSerializer : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Fills a Bet9FireRoomEvent from the reader one field header at a time, stopping when
    /// ReadFieldHeader returns 0 at the end of the current message or sub-item. If obj is passed
    /// in, each field read is assigned onto it, so this merges into an existing instance. If obj is
    /// null, an instance is created on the first field and registered with NoteObject. Fields
    /// absent from the stream keep whatever value obj already held.
    /// </summary>
    private static global::dravira.Bet9FireRoomEvent Read(global::dravira.Bet9FireRoomEvent obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        // The loop reads headers in stream order, not field-number order, so fields may arrive in
        // any order and a repeated scalar field simply overwrites the earlier value; the last
        // occurrence wins.
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    // The null check is repeated in every case because the instance must exist
                    // before any member is assigned, and NoteObject must see it before a nested
                    // read.
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.Bet9FireRoomEvent(), reader);
                    {
                        // Fields 1 to 4 are plain varints assigned directly, with no check on
                        // range or sign.
                        obj.playerID = reader.ReadInt64();
                    }
                    break;
                case 2:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.Bet9FireRoomEvent(), reader);
                    {
                        obj.type = reader.ReadInt32();
                    }
                    break;
                case 3:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.Bet9FireRoomEvent(), reader);
                    {
                        obj.param1 = reader.ReadInt64();
                    }
                    break;
                case 4:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.Bet9FireRoomEvent(), reader);
                    {
                        obj.param2 = reader.ReadInt64();
                    }
                    break;
                case 5:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.Bet9FireRoomEvent(), reader);
                    {
                        // Field 5 is a length-delimited nested message. StartSubItem limits the
                        // reader to its bytes, so the recursive Read sees end-of-message exactly
                        // at the sub-item's end. The matching EndSubItem then moves the reader
                        // past it; skipping that call would leave the outer loop reading inside
                        // the room's bytes.
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        // The current obj.room is passed in, so a second occurrence of field 5
                        // merges into the first room instead of replacing it.
                        global::dravira.Bet9Room val = Read(obj.room, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        // Only a non-null result is assigned. A null result leaves the current
                        // room in place.
                        if (val != null)
                            obj.room = val;
                    }
                    break;
                case 6:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.Bet9FireRoomEvent(), reader);
                    {
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        // player (field 6) and dealerPlayer (field 7) both go through the
                        // Bet9Player Read further down, each merged into its own current value.
                        global::dravira.Bet9Player val = Read(obj.player, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        if (val != null)
                            obj.player = val;
                    }
                    break;
                case 7:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.Bet9FireRoomEvent(), reader);
                    {
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        global::dravira.Bet9Player val = Read(obj.dealerPlayer, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        if (val != null)
                            obj.dealerPlayer = val;
                    }
                    break;
                // Any field number not handled above is stored as extension data on obj rather
                // than dropped, so the matching Write can emit it again unchanged.
                default:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.Bet9FireRoomEvent(), reader);
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        // An empty stream or empty sub-item never enters the loop. This creation guarantees the
        // caller always gets a non-null default instance.
        if (obj == null)
            ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.Bet9FireRoomEvent(), reader);
        return obj;
    }

    /// <summary>
    /// Bet9GetRooms has no mapped fields, so writing it emits only extension data captured when it
    /// was read. A freshly constructed instance writes zero bytes.
    /// </summary>
    private static void Write(global::dravira.Bet9GetRooms obj, ProtoBuf.ProtoWriter writer)
    {
        // This is an exact type check. A subclass instance would lose its extra members under this
        // writer, so ThrowUnexpectedSubtype rejects it before anything is written.
        if (obj.GetType() != typeof(global::dravira.Bet9GetRooms))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dravira.Bet9GetRooms), obj.GetType());
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Every header falls into the default case, so all content of the message is kept as extension
    /// data. The result is never null.
    /// </summary>
    private static global::dravira.Bet9GetRooms Read(global::dravira.Bet9GetRooms obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                default:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.Bet9GetRooms(), reader);
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null)
            ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.Bet9GetRooms(), reader);
        return obj;
    }

    /// <summary>
    /// Writes status as field 1, each room stub as field 2 and jackpotMoney as field 3, in
    /// field-number order. Values equal to their default are omitted, so a reader sees them as
    /// absent and keeps its own value.
    /// </summary>
    private static void Write(global::dravira.Bet9GetRoomsResult obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::dravira.Bet9GetRoomsResult))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dravira.Bet9GetRoomsResult), obj.GetType());
        {
            string val = obj.status;
            // Null and empty strings are both skipped. The receiver cannot tell either from a
            // missing field, and its status stays at whatever value its instance already had.
            if (val != null && val != "")
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(val, writer);
            }
        }
        {
            global::System.Collections.Generic.List<global::dravira.Bet9RoomStub> list = obj.rooms;
            if (list != null)
            {
                // The repeated message field writes each stub with its own field-2 header and its
                // own length-prefixed sub-item, not as one packed block. A null or empty list
                // writes nothing at all.
                foreach (global::dravira.Bet9RoomStub item in list)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                    Write(item, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
        }
        {
            long val = obj.jackpotMoney;
            // A jackpotMoney of 0 produces no bytes. Any other value, such as 500, becomes a
            // field-3 header followed by a varint.
            if (val != 0L)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt64(val, writer);
            }
        }
        // Unknown fields captured on read are appended after the known ones, so a read followed by
        // a write keeps them.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Merges a Bet9GetRoomsResult from the stream with the same loop as the other Read overloads.
    /// Repeated field 2 is the only case that handles several entries per visit.
    /// </summary>
    private static global::dravira.Bet9GetRoomsResult Read(global::dravira.Bet9GetRoomsResult obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.Bet9GetRoomsResult(), reader);
                    {
                        string val = reader.ReadString();
                        // A null from ReadString leaves status unchanged. Otherwise the last
                        // field-1 entry in the stream wins.
                        if (val != null)
                            obj.status = val;
                    }
                    break;
                case 2:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.Bet9GetRoomsResult(), reader);
                    {
                        // Stubs are appended to the list already held in obj.rooms. Reading into
                        // an instance that already has stubs adds to them, and this code relies on
                        // obj.rooms referring to a list.
                        global::System.Collections.Generic.List<global::dravira.Bet9RoomStub> list = obj.rooms;
                        // The do/while takes a run of consecutive field-2 entries in one pass.
                        // TryReadFieldHeader consumes the next header only if it has the same
                        // field number. For example, three stubs in a row are read here before
                        // control returns to the switch, and a different field number ends the
                        // inner loop.
                        int fieldNumber = reader.FieldNumber;
                        do
                        {
                            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                            // Passing null makes each stub a new object rather than a merge into
                            // an earlier element.
                            global::dravira.Bet9RoomStub item = Read((global::dravira.Bet9RoomStub)null, reader);
                            ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            list.Add(item);
                        }
                        while (reader.TryReadFieldHeader(fieldNumber));
                    }
                    break;
                case 3:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.Bet9GetRoomsResult(), reader);
                    {
                        obj.jackpotMoney = reader.ReadInt64();
                    }
                    break;
                default:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.Bet9GetRoomsResult(), reader);
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null)
            ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.Bet9GetRoomsResult(), reader);
        return obj;
    }

    /// <summary>
    /// Writes the join request's id as field 1 and channelId as field 2, both as varints. Zero
    /// values are skipped.
    /// </summary>
    private static void Write(global::dravira.Bet9JoinRoom obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::dravira.Bet9JoinRoom))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dravira.Bet9JoinRoom), obj.GetType());
        {
            long val = obj.id;
            // An id of 0 is not written, so on the wire it looks the same as an id that was never
            // set.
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
    /// Reads id and channelId back as int64 varints, keeps unknown fields as extension data, and
    /// returns a new instance when the stream is empty.
    /// </summary>
    private static global::dravira.Bet9JoinRoom Read(global::dravira.Bet9JoinRoom obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.Bet9JoinRoom(), reader);
                    {
                        obj.id = reader.ReadInt64();
                    }
                    break;
                case 2:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.Bet9JoinRoom(), reader);
                    {
                        obj.channelId = reader.ReadInt64();
                    }
                    break;
                default:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.Bet9JoinRoom(), reader);
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null)
            ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.Bet9JoinRoom(), reader);
        return obj;
    }

    /// <summary>
    /// Writes status as a string, room and options as nested messages, and shopIds as repeated
    /// strings, each only when it has content.
    /// </summary>
    private static void Write(global::dravira.Bet9JoinRoomResult obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::dravira.Bet9JoinRoomResult))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dravira.Bet9JoinRoomResult), obj.GetType());
        {
            string val = obj.status;
            if (val != null && val != "")
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(val, writer);
            }
        }
        {
            global::dravira.Bet9Room val = obj.room;
            // A nested message is written only when non-null. StartSubItem begins the
            // length-prefixed body, Write(val) fills it, and EndSubItem closes it. The token must
            // reach EndSubItem for the prefix to match the body.
            if (val != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, writer);
                Write(val, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        {
            global::dravira.Bet9RoomOptions val = obj.options;
            if (val != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, writer);
                // options uses the Bet9RoomOptions writer through overload resolution on the
                // declared type.
                Write(val, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        {
            global::System.Collections.Generic.List<string> list = obj.shopIds;
            if (list != null)
            {
                // Each shop id becomes its own field-4 entry, in list order. Unlike status, list
                // entries are not filtered, so an empty entry is written and read back as an
                // entry.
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
    /// Merges a Bet9JoinRoomResult. The room and options fields merge into their current values,
    /// and shopIds entries are appended.
    /// </summary>
    private static global::dravira.Bet9JoinRoomResult Read(global::dravira.Bet9JoinRoomResult obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.Bet9JoinRoomResult(), reader);
                    {
                        string val = reader.ReadString();
                        if (val != null)
                            obj.status = val;
                    }
                    break;
                case 2:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.Bet9JoinRoomResult(), reader);
                    {
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        // The existing room is passed in, so a repeated field 2 merges its fields
                        // into the earlier room.
                        global::dravira.Bet9Room val = Read(obj.room, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        if (val != null)
                            obj.room = val;
                    }
                    break;
                case 3:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.Bet9JoinRoomResult(), reader);
                    {
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        // options follows the same merge rule, using the Bet9RoomOptions reader.
                        global::dravira.Bet9RoomOptions val = Read(obj.options, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        if (val != null)
                            obj.options = val;
                    }
                    break;
                case 4:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.Bet9JoinRoomResult(), reader);
                    {
                        // Shop ids are appended to the list already held by obj.shopIds, reading a
                        // run of consecutive field-4 entries in one pass. An instance that already
                        // holds two ids and reads three ends with five.
                        global::System.Collections.Generic.List<string> list = obj.shopIds;
                        int fieldNumber = reader.FieldNumber;
                        do
                        {
                            list.Add(reader.ReadString());
                        }
                        while (reader.TryReadFieldHeader(fieldNumber));
                    }
                    break;
                default:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.Bet9JoinRoomResult(), reader);
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null)
            ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.Bet9JoinRoomResult(), reader);
        return obj;
    }

    /// <summary>
    /// Bet9LeaveRoom has no mapped fields and writes only extension data, after the same exact-type
    /// check.
    /// </summary>
    private static void Write(global::dravira.Bet9LeaveRoom obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::dravira.Bet9LeaveRoom))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dravira.Bet9LeaveRoom), obj.GetType());
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// All content ends up as extension data, and the method always returns an instance.
    /// </summary>
    private static global::dravira.Bet9LeaveRoom Read(global::dravira.Bet9LeaveRoom obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                default:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.Bet9LeaveRoom(), reader);
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null)
            ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.Bet9LeaveRoom(), reader);
        return obj;
    }

    /// <summary>
    /// Writes only status as field 1, skipped when null or empty, followed by extension data.
    /// </summary>
    private static void Write(global::dravira.Bet9LeaveRoomResult obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::dravira.Bet9LeaveRoomResult))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dravira.Bet9LeaveRoomResult), obj.GetType());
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
    /// Reads status back. Any other field is kept as extension data.
    /// </summary>
    private static global::dravira.Bet9LeaveRoomResult Read(global::dravira.Bet9LeaveRoomResult obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.Bet9LeaveRoomResult(), reader);
                    {
                        string val = reader.ReadString();
                        if (val != null)
                            obj.status = val;
                    }
                    break;
                default:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.Bet9LeaveRoomResult(), reader);
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null)
            ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.Bet9LeaveRoomResult(), reader);
        return obj;
    }

    /// <summary>
    /// Writes a player as its id varint (field 1) followed by four optional nested messages: base
    /// (2), game (3), options (4) and private (5). Each nested message is written by the overload
    /// for its declared type; game uses the Bet9PlayerGame writer below.
    /// </summary>
    private static void Write(global::dravira.Bet9Player obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::dravira.Bet9Player))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dravira.Bet9Player), obj.GetType());
        {
            long val = obj.id;
            if (val != 0L)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt64(val, writer);
            }
        }
        {
            // The @ prefix lets the C# keywords base and private be used as member names.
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
            global::dravira.Bet9PlayerGame val = obj.game;
            if (val != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, writer);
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
    /// Merges a Bet9Player. Each nested part is read into its current value, so a partial update in
    /// the stream changes only the fields it carries.
    /// </summary>
    private static global::dravira.Bet9Player Read(global::dravira.Bet9Player obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.Bet9Player(), reader);
                    {
                        obj.id = reader.ReadInt64();
                    }
                    break;
                case 2:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.Bet9Player(), reader);
                    {
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        // The base, options and private parts go through their own Read overloads
                        // with the same sub-item bracketing. A null result leaves the existing
                        // part untouched.
                        global::dravira.TPlayerBase val = Read(obj.@base, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        if (val != null)
                            obj.@base = val;
                    }
                    break;
                case 3:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.Bet9Player(), reader);
                    {
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        // The game state is merged into obj.game, so a second field-3 entry
                        // updates the same Bet9PlayerGame object.
                        global::dravira.Bet9PlayerGame val = Read(obj.game, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        if (val != null)
                            obj.game = val;
                    }
                    break;
                case 4:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.Bet9Player(), reader);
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
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.Bet9Player(), reader);
                    {
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        global::dravira.TPlayerPrivate val = Read(obj.@private, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        if (val != null)
                            obj.@private = val;
                    }
                    break;
                default:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.Bet9Player(), reader);
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null)
            ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.Bet9Player(), reader);
        return obj;
    }

    /// <summary>
    /// Writes a player's per-game state: the deck list, money amounts, the bet type mapped to
    /// explicit wire numbers, the hand name, and a set of flags. Each scalar is written only when
    /// it differs from its default, so false, 0, NONE and empty or null strings produce no bytes.
    /// </summary>
    private static void Write(global::dravira.Bet9PlayerGame obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::dravira.Bet9PlayerGame))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dravira.Bet9PlayerGame), obj.GetType());
        {
            global::System.Collections.Generic.List<int> list = obj.decks;
            if (list != null)
            {
                // decks is not packed. Each card value gets its own field-1 header and varint, so
                // [3, 7] becomes two field-1 entries in list order.
                foreach (int item in list)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                    ProtoBuf.ProtoWriter.WriteInt32(item, writer);
                }
            }
        }
        {
            long val = obj.bet;
            if (val != 0L)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt64(val, writer);
            }
        }
        {
            global::dravira.Bet9Bet.BetType val = obj.betType;
            // NONE is the default bet type, and it is omitted from the output.
            if (val != global::dravira.Bet9Bet.BetType.NONE)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
                // Each enum member is mapped to a fixed wire number instead of being cast, so the
                // C# enum values need not match the wire. FOLD is sent as 2, CALL as 3, RAISE as 4
                // and CHECK as 5. Any other value, such as an out-of-range cast, reaches
                // ThrowEnumException and stops the write.
                switch (val)
                {
                    case global::dravira.Bet9Bet.BetType.NONE:
                        ProtoBuf.ProtoWriter.WriteInt32(-1, writer);
                        break;
                    case global::dravira.Bet9Bet.BetType.FOLD:
                        ProtoBuf.ProtoWriter.WriteInt32(2, writer);
                        break;
                    case global::dravira.Bet9Bet.BetType.CALL:
                        ProtoBuf.ProtoWriter.WriteInt32(3, writer);
                        break;
                    case global::dravira.Bet9Bet.BetType.RAISE:
                        ProtoBuf.ProtoWriter.WriteInt32(4, writer);
                        break;
                    case global::dravira.Bet9Bet.BetType.CHECK:
                        ProtoBuf.ProtoWriter.WriteInt32(5, writer);
                        break;
                    default:
                        ProtoBuf.ProtoWriter.ThrowEnumException(writer, val);
                        break;
                }
            }
        }
        {
            string val = obj.jokboName;
            // jokboName follows the string rule used elsewhere: null and empty are both left out.
            if (val != null && val != "")
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(val, writer);
            }
        }
        {
            bool val = obj.inGame;
            // All the boolean fields (5, 6, 8 to 13, 15 and 16) follow one rule: only true is
            // written, as a header plus a one-byte varint. A reader therefore sees false as
            // absent.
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
            // gotMoney, tableMoney (14) and totalBet (17) are int64 varints skipped at 0. A
            // negative amount is still written and sign-extends to ten bytes on the wire.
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
            bool val = obj.jackpotTong;
            if (val)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteBoolean(val, writer);
            }
        }
        {
            bool val = obj.jackpotLueang3;
            if (val)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteBoolean(val, writer);
            }
        }
        {
            bool val = obj.jackpotStraightFlush;
            if (val)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteBoolean(val, writer);
            }
        }
        {
            bool val = obj.jackpotStraight;
            if (val)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteBoolean(val, writer);
            }
        }
        {
            bool val = obj.jackpotFlush;
            if (val)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteBoolean(val, writer);
            }
        }
        {
            long val = obj.tableMoney;
            if (val != 0L)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt64(val, writer);
            }
        }
        {
            bool val = obj.isAi;
            if (val)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(15, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteBoolean(val, writer);
            }
        }
        {
            bool val = obj.isChangeCard;
            if (val)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(16, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteBoolean(val, writer);
            }
        }
        {
            long val = obj.totalBet;
            if (val != 0L)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(17, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt64(val, writer);
            }
        }
        {
            // score and keyCount are int32 fields written as varints when non-zero. Negative
            // values are sign-extended to 64 bits, so they take ten bytes rather than four.
            int val = obj.score;
            if (val != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(18, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(val, writer);
            }
        }
        {
            int val = obj.keyCount;
            if (val != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(19, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(val, writer);
            }
        }
        // Extension data kept from an earlier read follows the mapped fields, so a read-then-write
        // keeps fields this writer does not know.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
}
