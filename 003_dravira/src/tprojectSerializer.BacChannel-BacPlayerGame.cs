public sealed partial class tprojectSerializer : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Serialises a BacChannel as protobuf fields 1 to 7, in ascending field order, into the
    /// writer's current message. Every field is optional on the wire: a field holding its default
    /// value is left out, so a freshly constructed channel with all zero values produces no bytes
    /// apart from any retained extension data.
    /// </summary>
    private static void Write(global::dravira.BacChannel obj, ProtoBuf.ProtoWriter writer)
    {
        // The hand-written field layout only covers BacChannel itself, so a derived instance would
        // silently lose its extra members; the check throws instead of writing a partial object.
        if (obj.GetType() != typeof(global::dravira.BacChannel))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dravira.BacChannel), obj.GetType());
        {
            // Zero is treated as "not set" and skipped, which is why a reader can never tell an
            // explicit id of 0 from a missing one; both leave the reader's instance at its
            // starting value.
            long val = obj.id;
            if (val != 0L)
            {
                // The header packs the field number and wire type as (number << 3) | type, so
                // field 1 as Variant is the single byte 8; an id of 300 then follows as the varint
                // bytes 0xAC 0x02. A negative long is written as a ten-byte varint.
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt64(val, writer);
            }
        }
        {
            string val = obj.name;
            // Both null and the empty string are skipped, so neither round-trips as such: on
            // reading, name keeps whatever value a new BacChannel starts with.
            if (val != null && val != "")
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(val, writer);
            }
        }
        {
            int val = obj.order;
            if (val != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(val, writer);
            }
        }
        {
            long val = obj.entryMinMoney;
            if (val != 0L)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt64(val, writer);
            }
        }
        {
            long val = obj.entryMaxMoney;
            if (val != 0L)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt64(val, writer);
            }
        }
        {
            long val = obj.minBet;
            if (val != 0L)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt64(val, writer);
            }
        }
        {
            long val = obj.subAllinMoney;
            if (val != 0L)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt64(val, writer);
            }
        }
        // Unknown fields captured when this object was read are re-emitted after the known ones,
        // so a message passed through this code keeps fields this model does not declare.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a BacChannel from the reader's current message, filling obj if one is passed in or
    /// creating one otherwise, and returns it. Fields may arrive in any order; if a scalar field
    /// appears twice, the later value overwrites the earlier one.
    /// </summary>
    private static global::dravira.BacChannel Read(global::dravira.BacChannel obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        // ReadFieldHeader returns 0 at the end of the message or of the enclosing sub-item, so
        // this loop consumes exactly one message.
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    // The instance is created lazily on the first field and registered with the
                    // reader through NoteObject before any field is assigned; each case repeats
                    // the check because any field number may come first.
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.BacChannel(), reader);
                    {
                        obj.id = reader.ReadInt64();
                    }
                    break;
                case 2:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.BacChannel(), reader);
                    {
                        // A null result leaves the existing name in place rather than clearing it,
                        // so merging into an existing object cannot null out the name.
                        string val = reader.ReadString();
                        if (val != null)
                            obj.name = val;
                    }
                    break;
                case 3:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.BacChannel(), reader);
                    {
                        obj.order = reader.ReadInt32();
                    }
                    break;
                case 4:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.BacChannel(), reader);
                    {
                        obj.entryMinMoney = reader.ReadInt64();
                    }
                    break;
                case 5:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.BacChannel(), reader);
                    {
                        obj.entryMaxMoney = reader.ReadInt64();
                    }
                    break;
                case 6:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.BacChannel(), reader);
                    {
                        obj.minBet = reader.ReadInt64();
                    }
                    break;
                case 7:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.BacChannel(), reader);
                    {
                        obj.subAllinMoney = reader.ReadInt64();
                    }
                    break;
                // Field numbers outside 1 to 7 are not skipped and lost; they are stored as
                // extension data on obj, which the matching Write later appends back.
                default:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.BacChannel(), reader);
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        // When the message has no fields at all, the loop never runs, and this still creates an
        // instance, so the method never returns null.
        if (obj == null)
            ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.BacChannel(), reader);
        return obj;
    }

    /// <summary>
    /// Serialises a BacFireRoomEvent: four scalar fields followed by two optional nested messages,
    /// the room and the player, each written length-prefixed as its own sub-message.
    /// </summary>
    private static void Write(global::dravira.BacFireRoomEvent obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::dravira.BacFireRoomEvent))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dravira.BacFireRoomEvent), obj.GetType());
        {
            long val = obj.playerID;
            if (val != 0L)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt64(val, writer);
            }
        }
        {
            // type is an int but is written through the same Variant encoding as the longs; 0 is
            // omitted like the other defaults.
            int val = obj.type;
            if (val != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(val, writer);
            }
        }
        {
            long val = obj.param1;
            if (val != 0L)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt64(val, writer);
            }
        }
        {
            long val = obj.param2;
            if (val != 0L)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt64(val, writer);
            }
        }
        {
            // A null room simply omits field 5; there is no marker for "no room", so the reader
            // keeps whatever room its target instance already holds.
            global::dravira.BacRoom val = obj.room;
            if (val != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
                // StartSubItem and EndSubItem must bracket the nested write so the writer can emit
                // the length prefix of the embedded message; the token must be passed back
                // unchanged and the calls must not be interleaved with other sub-items.
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, writer);
                // Overload resolution on the static type BacRoom picks the room serialiser, so the
                // nested object must also be exactly that type or that overload's own subtype
                // check applies.
                Write(val, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        {
            global::dravira.BacPlayer val = obj.player;
            if (val != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, writer);
                // Uses the BacPlayer Write in this file, which in turn nests BacPlayerGame and
                // further sub-messages, so one event can carry a whole player tree.
                Write(val, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a BacFireRoomEvent, merging into obj if given. Nested messages are read within their
    /// own sub-item bounds so their fields cannot run into the outer message.
    /// </summary>
    private static global::dravira.BacFireRoomEvent Read(global::dravira.BacFireRoomEvent obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.BacFireRoomEvent(), reader);
                    {
                        obj.playerID = reader.ReadInt64();
                    }
                    break;
                case 2:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.BacFireRoomEvent(), reader);
                    {
                        obj.type = reader.ReadInt32();
                    }
                    break;
                case 3:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.BacFireRoomEvent(), reader);
                    {
                        obj.param1 = reader.ReadInt64();
                    }
                    break;
                case 4:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.BacFireRoomEvent(), reader);
                    {
                        obj.param2 = reader.ReadInt64();
                    }
                    break;
                case 5:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.BacFireRoomEvent(), reader);
                    {
                        // The existing obj.room is passed in, so a second occurrence of field 5,
                        // or a caller-supplied event that already has a room, is merged field by
                        // field instead of being replaced wholesale.
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        global::dravira.BacRoom val = Read(obj.room, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        // Only a non-null result replaces the room; when a merge happens, val is
                        // the same instance that was passed in, so the assignment is harmless.
                        if (val != null)
                            obj.room = val;
                    }
                    break;
                case 6:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.BacFireRoomEvent(), reader);
                    {
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        // Same merge pattern as the room: BacPlayer's Read fills the existing
                        // player if present, and it always returns an instance, even for an empty
                        // sub-message.
                        global::dravira.BacPlayer val = Read(obj.player, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        if (val != null)
                            obj.player = val;
                    }
                    break;
                default:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.BacFireRoomEvent(), reader);
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null)
            ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.BacFireRoomEvent(), reader);
        return obj;
    }

    /// <summary>
    /// Serialises a BacIndicateCard, whose only declared field is idx; an idx of 0 writes nothing,
    /// so such a card occupies zero bytes apart from extension data.
    /// </summary>
    private static void Write(global::dravira.BacIndicateCard obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::dravira.BacIndicateCard))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dravira.BacIndicateCard), obj.GetType());
        {
            int val = obj.idx;
            if (val != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(val, writer);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a BacIndicateCard; any field other than 1 goes to extension data, and an empty message
    /// still yields a new card with idx at its starting value.
    /// </summary>
    private static global::dravira.BacIndicateCard Read(global::dravira.BacIndicateCard obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.BacIndicateCard(), reader);
                    {
                        obj.idx = reader.ReadInt32();
                    }
                    break;
                default:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.BacIndicateCard(), reader);
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null)
            ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.BacIndicateCard(), reader);
        return obj;
    }

    /// <summary>
    /// Serialises a BacJoinRoom request as two optional long fields, id then channelId, each
    /// omitted when zero.
    /// </summary>
    private static void Write(global::dravira.BacJoinRoom obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::dravira.BacJoinRoom))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dravira.BacJoinRoom), obj.GetType());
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
    /// Reads a BacJoinRoom; for example, the bytes 0x10 0x05 are header (2 &lt;&lt; 3) | 0, that is
    /// field 2, followed by the value 5, so they set channelId to 5 and leave id untouched.
    /// </summary>
    private static global::dravira.BacJoinRoom Read(global::dravira.BacJoinRoom obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.BacJoinRoom(), reader);
                    {
                        obj.id = reader.ReadInt64();
                    }
                    break;
                case 2:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.BacJoinRoom(), reader);
                    {
                        obj.channelId = reader.ReadInt64();
                    }
                    break;
                default:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.BacJoinRoom(), reader);
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null)
            ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.BacJoinRoom(), reader);
        return obj;
    }

    /// <summary>
    /// Serialises a BacJoinRoomResult: a status string, optional room and options sub-messages, and
    /// a repeated list of shop id strings.
    /// </summary>
    private static void Write(global::dravira.BacJoinRoomResult obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::dravira.BacJoinRoomResult))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dravira.BacJoinRoomResult), obj.GetType());
        {
            string val = obj.status;
            if (val != null && val != "")
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(val, writer);
            }
        }
        {
            global::dravira.BacRoom val = obj.room;
            if (val != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, writer);
                Write(val, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        {
            // BacRoomOptions is written with its own overload between the same sub-item bracketing
            // as the room.
            global::dravira.BacRoomOptions val = obj.options;
            if (val != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, writer);
                Write(val, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        {
            // A null list writes nothing, and so does an empty list, so the two cannot be told
            // apart after a round trip.
            global::System.Collections.Generic.List<string> list = obj.shopIds;
            if (list != null)
            {
                // Each element gets its own field-4 header, the unpacked repeated form; three ids
                // produce three header-plus-string records in list order.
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
    /// Reads a BacJoinRoomResult, merging into obj when given. Scalar fields overwrite, nested
    /// messages merge into their existing instances, and the repeated shopIds appends.
    /// </summary>
    private static global::dravira.BacJoinRoomResult Read(global::dravira.BacJoinRoomResult obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.BacJoinRoomResult(), reader);
                    {
                        string val = reader.ReadString();
                        if (val != null)
                            obj.status = val;
                    }
                    break;
                case 2:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.BacJoinRoomResult(), reader);
                    {
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        global::dravira.BacRoom val = Read(obj.room, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        if (val != null)
                            obj.room = val;
                    }
                    break;
                case 3:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.BacJoinRoomResult(), reader);
                    {
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        global::dravira.BacRoomOptions val = Read(obj.options, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        if (val != null)
                            obj.options = val;
                    }
                    break;
                case 4:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.BacJoinRoomResult(), reader);
                    {
                        // Items are added to the list already held by obj rather than to a new
                        // list, so reading into an existing result appends to its current ids
                        // instead of replacing them.
                        global::System.Collections.Generic.List<string> list = obj.shopIds;
                        // The current field number is saved so that the do-while below can consume
                        // a run of consecutive field-4 records in one pass; the first item has
                        // already had its header read by the outer loop.
                        int fieldNumber = reader.FieldNumber;
                        do
                        {
                            // TryReadFieldHeader consumes the next header only when it matches
                            // fieldNumber; otherwise it leaves it for the outer loop, so
                            // non-adjacent field-4 records are still appended on a later pass
                            // through case 4.
                            list.Add(reader.ReadString());
                        }
                        while (reader.TryReadFieldHeader(fieldNumber));
                    }
                    break;
                default:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.BacJoinRoomResult(), reader);
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null)
            ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.BacJoinRoomResult(), reader);
        return obj;
    }

    /// <summary>
    /// BacLeaveRoom declares no fields, so after the subtype check only retained extension data is
    /// written; a plain instance serialises to an empty message.
    /// </summary>
    private static void Write(global::dravira.BacLeaveRoom obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::dravira.BacLeaveRoom))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dravira.BacLeaveRoom), obj.GetType());
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Every field in a BacLeaveRoom message is unknown to this model, so all of them land in
    /// extension data, and an empty message returns a new instance.
    /// </summary>
    private static global::dravira.BacLeaveRoom Read(global::dravira.BacLeaveRoom obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                default:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.BacLeaveRoom(), reader);
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null)
            ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.BacLeaveRoom(), reader);
        return obj;
    }

    /// <summary>
    /// Serialises a BacLeaveRoomResult, whose only declared field is the status string; a null or
    /// empty status is omitted.
    /// </summary>
    private static void Write(global::dravira.BacLeaveRoomResult obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::dravira.BacLeaveRoomResult))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dravira.BacLeaveRoomResult), obj.GetType());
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
    /// Reads a BacLeaveRoomResult; a status read as null keeps the current value instead of
    /// clearing it.
    /// </summary>
    private static global::dravira.BacLeaveRoomResult Read(global::dravira.BacLeaveRoomResult obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.BacLeaveRoomResult(), reader);
                    {
                        string val = reader.ReadString();
                        if (val != null)
                            obj.status = val;
                    }
                    break;
                default:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.BacLeaveRoomResult(), reader);
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null)
            ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.BacLeaveRoomResult(), reader);
        return obj;
    }

    /// <summary>
    /// Serialises a BacPlayer as an id followed by four optional nested sub-messages, each with its
    /// own length-prefixed sub-item and its own type-specific Write overload.
    /// </summary>
    private static void Write(global::dravira.BacPlayer obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::dravira.BacPlayer))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dravira.BacPlayer), obj.GetType());
        {
            long val = obj.id;
            if (val != 0L)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt64(val, writer);
            }
        }
        {
            // The @ prefix only lets the C# keywords base and private be used as member names; the
            // fields themselves are named base and private.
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
            global::dravira.BacPlayerGame val = obj.game;
            if (val != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, writer);
                // Nests the BacPlayerGame serialiser from this file inside field 3, so its fields
                // are framed by this player's sub-item.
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
    /// Reads a BacPlayer, merging each nested message into the instance obj already holds, so
    /// partial updates sent across several sub-items accumulate instead of resetting.
    /// </summary>
    private static global::dravira.BacPlayer Read(global::dravira.BacPlayer obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.BacPlayer(), reader);
                    {
                        obj.id = reader.ReadInt64();
                    }
                    break;
                case 2:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.BacPlayer(), reader);
                    {
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        // As with the other nested reads, the current @base is passed in to be
                        // filled; the result replaces the field only when it is not null.
                        global::dravira.TPlayerBase val = Read(obj.@base, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        if (val != null)
                            obj.@base = val;
                    }
                    break;
                case 3:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.BacPlayer(), reader);
                    {
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        global::dravira.BacPlayerGame val = Read(obj.game, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        if (val != null)
                            obj.game = val;
                    }
                    break;
                case 4:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.BacPlayer(), reader);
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
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.BacPlayer(), reader);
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
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.BacPlayer(), reader);
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null)
            ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.BacPlayer(), reader);
        return obj;
    }

    /// <summary>
    /// Serialises a BacPlayerGame: money amounts and counters as varints and a disconnected flag,
    /// each omitted at its default value.
    /// </summary>
    private static void Write(global::dravira.BacPlayerGame obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::dravira.BacPlayerGame))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dravira.BacPlayerGame), obj.GetType());
        {
            long val = obj.gotMoney;
            if (val != 0L)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt64(val, writer);
            }
        }
        {
            // The flag is written only when true, as the header byte 16 ((2 << 3) | 0) followed by
            // 1; false never reaches the wire and reads back as the instance's starting value.
            bool val = obj.disconnected;
            if (val)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteBoolean(val, writer);
            }
        }
        {
            long val = obj.totalBet;
            if (val != 0L)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt64(val, writer);
            }
        }
        {
            int val = obj.keyCount;
            if (val != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(val, writer);
            }
        }
        {
            // resultMoney is skipped when 0 like the other amounts; a negative result is still
            // written, taking the ten-byte varint form.
            long val = obj.resultMoney;
            if (val != 0L)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt64(val, writer);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a BacPlayerGame, merging into obj when given; it is also the target of BacPlayer's
    /// field 3 and is read within that sub-item's bounds.
    /// </summary>
    private static global::dravira.BacPlayerGame Read(global::dravira.BacPlayerGame obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.BacPlayerGame(), reader);
                    {
                        obj.gotMoney = reader.ReadInt64();
                    }
                    break;
                case 2:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.BacPlayerGame(), reader);
                    {
                        // ReadBoolean treats any non-zero varint as true, so the flag only becomes
                        // true when field 2 is present.
                        obj.disconnected = reader.ReadBoolean();
                    }
                    break;
                case 3:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.BacPlayerGame(), reader);
                    {
                        obj.totalBet = reader.ReadInt64();
                    }
                    break;
                case 4:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.BacPlayerGame(), reader);
                    {
                        obj.keyCount = reader.ReadInt32();
                    }
                    break;
                case 5:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.BacPlayerGame(), reader);
                    {
                        obj.resultMoney = reader.ReadInt64();
                    }
                    break;
                default:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.BacPlayerGame(), reader);
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        // Guarantees a non-null result even for an empty sub-message, which is why the caller in
        // BacPlayer's Read always receives an instance to store.
        if (obj == null)
            ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.BacPlayerGame(), reader);
        return obj;
    }
}
