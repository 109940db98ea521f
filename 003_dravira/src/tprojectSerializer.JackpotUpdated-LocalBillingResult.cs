public sealed partial class tprojectSerializer : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Fills obj from the current message and returns it, or builds a new JackpotUpdated when obj
    /// is null. If the caller passes an existing instance, incoming fields are merged into it
    /// rather than reset, so any field absent from the stream keeps its prior value.
    /// </summary>
    private static global::dravira.JackpotUpdated Read(global::dravira.JackpotUpdated obj, ProtoBuf.ProtoReader reader)
    {
        // Holds the field number of the entry being decoded; it is reassigned on every pass of the
        // loop below.
        int field;
        // ReadFieldHeader returns 0 once the message, or the enclosing sub-item, is used up, and
        // that ends the loop. Each positive value is the field number of the next entry, which the
        // switch dispatches on.
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    // The instance is only created when first needed, and NoteObject registers it
                    // with the reader before any of its fields are set.
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.JackpotUpdated(), reader);
                    {
                        // Field 1 is a varint. If field 1 appears twice, the later value
                        // overwrites the earlier one, so the last value wins.
                        obj.jackpotMoney = reader.ReadInt64();
                    }
                    break;
                default:
                    // Unknown field numbers still need a target object, so the same lazy creation
                    // happens here as for known fields.
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.JackpotUpdated(), reader);
                    // Unknown entries are not dropped. AppendExtensionData keeps their raw bytes
                    // on obj, and the matching Write call emits them again, so a read followed by
                    // a write keeps data this type does not model.
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        // Reached when the message had no fields at all. An empty payload therefore yields a
        // default instance rather than null.
        if (obj == null)
            ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.JackpotUpdated(), reader);
        return obj;
    }

    /// <summary>
    /// Writes the known fields in ascending field-number order, then any retained unknown fields.
    /// The Read overload for the same type reverses this.
    /// </summary>
    private static void Write(global::dravira.JoinPrivateRoom obj, ProtoBuf.ProtoWriter writer)
    {
        // Only the exact type is accepted. A subclass could carry members this method never
        // writes, so the call throws instead of quietly dropping them.
        if (obj.GetType() != typeof(global::dravira.JoinPrivateRoom))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dravira.JoinPrivateRoom), obj.GetType());
        {
            int val = obj.id;
            // Zero is treated as the default and omitted from the stream. On read, id then keeps
            // whatever the target instance holds, which for a fresh instance is 0.
            if (val != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                // WriteInt32 sign-extends a negative value into a ten-byte varint instead of using
                // zigzag, so id -1 costs ten bytes on the wire.
                ProtoBuf.ProtoWriter.WriteInt32(val, writer);
            }
        }
        {
            string val = obj.password;
            // Null and empty strings are both skipped, so the reader cannot tell them apart. A
            // fresh instance keeps whatever password its own initialisation gives it.
            if (val != null && val != "")
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(val, writer);
            }
        }
        // Extension data goes last, after the known fields, so unknown entries captured on read
        // are written back unchanged.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Field 1 maps to id and field 2 to password. Every other number is kept as extension data so
    /// it can be written back later.
    /// </summary>
    private static global::dravira.JoinPrivateRoom Read(global::dravira.JoinPrivateRoom obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.JoinPrivateRoom(), reader);
                    {
                        obj.id = reader.ReadInt32();
                    }
                    break;
                case 2:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.JoinPrivateRoom(), reader);
                    {
                        // A field-2 entry is read as a length-prefixed string.
                        string val = reader.ReadString();
                        // The value is assigned only when the result is not null; otherwise the
                        // field keeps its current value.
                        if (val != null)
                            obj.password = val;
                    }
                    break;
                default:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.JoinPrivateRoom(), reader);
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        // An empty message still produces an instance, so callers never get null back from this
        // method.
        if (obj == null)
            ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.JoinPrivateRoom(), reader);
        return obj;
    }

    /// <summary>
    /// status is the only modelled field. It is written as field 1 only when it is neither null nor
    /// empty.
    /// </summary>
    private static void Write(global::dravira.JoinPrivateRoomResult obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::dravira.JoinPrivateRoomResult))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dravira.JoinPrivateRoomResult), obj.GetType());
        {
            string val = obj.status;
            if (val != null && val != "")
            {
                // Strings use the length-delimited wire type, which the library names String.
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(val, writer);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    private static global::dravira.JoinPrivateRoomResult Read(global::dravira.JoinPrivateRoomResult obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.JoinPrivateRoomResult(), reader);
                    {
                        // A status that was never written (null or empty on the sending side)
                        // never arrives here, so the target keeps its existing status.
                        string val = reader.ReadString();
                        if (val != null)
                            obj.status = val;
                    }
                    break;
                default:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.JoinPrivateRoomResult(), reader);
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null)
            ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.JoinPrivateRoomResult(), reader);
        return obj;
    }

    /// <summary>
    /// Writes id and channelId as 64-bit varints under fields 1 and 2. For example, id 12 with
    /// channelId 0 emits only the field-1 header and the value 12.
    /// </summary>
    private static void Write(global::dravira.JoinRoom obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::dravira.JoinRoom))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dravira.JoinRoom), obj.GetType());
        {
            long val = obj.id;
            // 0L is the default and is skipped, exactly as for the int fields.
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
    /// Field 1 maps to id and field 2 to channelId. The fields may arrive in any order, and a
    /// repeated number overwrites the earlier value.
    /// </summary>
    private static global::dravira.JoinRoom Read(global::dravira.JoinRoom obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.JoinRoom(), reader);
                    {
                        obj.id = reader.ReadInt64();
                    }
                    break;
                case 2:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.JoinRoom(), reader);
                    {
                        // A ReadInt64 here matches the WriteInt64 used for field 2 on the write
                        // side, so negative ids round-trip.
                        obj.channelId = reader.ReadInt64();
                    }
                    break;
                default:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.JoinRoom(), reader);
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null)
            ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.JoinRoom(), reader);
        return obj;
    }

    /// <summary>
    /// Writes status, the nested room and options messages, and the repeated shopIds strings under
    /// fields 1 to 4.
    /// </summary>
    private static void Write(global::dravira.JoinRoomResult obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::dravira.JoinRoomResult))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dravira.JoinRoomResult), obj.GetType());
        {
            string val = obj.status;
            if (val != null && val != "")
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(val, writer);
            }
        }
        {
            global::dravira.TRoom val = obj.room;
            if (val != null)
            {
                // Nested messages use the length-delimited wire type. StartSubItem reserves the
                // length prefix, and EndSubItem fills it in after the nested Write has run. Each
                // token must be closed by the same writer in nesting order.
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, writer);
                // Overload resolution on the static type TRoom picks the matching Write method,
                // which applies its own exact-type check.
                Write(val, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        {
            global::dravira.TRoomOptions val = obj.options;
            if (val != null)
            {
                // options follows the same nested-message pattern as room, under field 3.
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, writer);
                Write(val, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        {
            // A null list writes nothing. So does an empty list, so on read the two cases look the
            // same.
            global::System.Collections.Generic.List<string> list = obj.shopIds;
            if (list != null)
            {
                // Repeated strings are not packed: every element gets its own field-4 header. For
                // example, ["a","b"] becomes two separate field-4 entries.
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
    /// Field 1 maps to status, fields 2 and 3 to the nested room and options, and field 4 to
    /// shopIds elements. Unknown numbers go to extension data.
    /// </summary>
    private static global::dravira.JoinRoomResult Read(global::dravira.JoinRoomResult obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.JoinRoomResult(), reader);
                    {
                        string val = reader.ReadString();
                        if (val != null)
                            obj.status = val;
                    }
                    break;
                case 2:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.JoinRoomResult(), reader);
                    {
                        // StartSubItem bounds the reader to the nested message's length. The
                        // nested Read therefore stops at its end instead of consuming the outer
                        // message.
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        // Passing the current obj.room lets a second field-2 entry merge into the
                        // room built by the first one, rather than replace it.
                        global::dravira.TRoom val = Read(obj.room, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        // The result is assigned back only when it is not null; otherwise the
                        // existing room stays.
                        if (val != null)
                            obj.room = val;
                    }
                    break;
                case 3:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.JoinRoomResult(), reader);
                    {
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        // options is merged the same way as room, using the existing instance as
                        // the target.
                        global::dravira.TRoomOptions val = Read(obj.options, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        if (val != null)
                            obj.options = val;
                    }
                    break;
                case 4:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.JoinRoomResult(), reader);
                    {
                        // Elements are appended to the list already on obj. Reading into a
                        // populated instance therefore adds to its shopIds instead of replacing
                        // them.
                        global::System.Collections.Generic.List<string> list = obj.shopIds;
                        int fieldNumber = reader.FieldNumber;
                        // The outer loop has already consumed the first element's header.
                        // TryReadFieldHeader then takes each following header only while it
                        // carries the same field number, so a run of adjacent entries is read in
                        // one pass. A later non-adjacent field-4 entry comes back through this
                        // case and appends as well.
                        do
                        {
                            list.Add(reader.ReadString());
                        }
                        while (reader.TryReadFieldHeader(fieldNumber));
                    }
                    break;
                default:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.JoinRoomResult(), reader);
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null)
            ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.JoinRoomResult(), reader);
        return obj;
    }

    /// <summary>
    /// Writes id as field 1 and each entry of playerIDs as a separate field-2 varint.
    /// </summary>
    private static void Write(global::dravira.LeavePrivateRoom obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::dravira.LeavePrivateRoom))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dravira.LeavePrivateRoom), obj.GetType());
        {
            int val = obj.id;
            if (val != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(val, writer);
            }
        }
        {
            global::System.Collections.Generic.List<long> list = obj.playerIDs;
            if (list != null)
            {
                foreach (long item in list)
                {
                    // Each long gets its own header. For example, the list [5,7] becomes two
                    // field-2 entries.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
                    ProtoBuf.ProtoWriter.WriteInt64(item, writer);
                }
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Field 1 maps to id and field 2 to playerIDs elements. Other numbers are kept as extension
    /// data.
    /// </summary>
    private static global::dravira.LeavePrivateRoom Read(global::dravira.LeavePrivateRoom obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.LeavePrivateRoom(), reader);
                    {
                        obj.id = reader.ReadInt32();
                    }
                    break;
                case 2:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.LeavePrivateRoom(), reader);
                    {
                        global::System.Collections.Generic.List<long> list = obj.playerIDs;
                        // The reader accepts both encodings of a repeated varint. With a
                        // length-delimited wire type, one field-2 entry holds a packed block of
                        // values. For example, the packed form of [5,7] is one entry whose body
                        // contains two varints.
                        if (reader.WireType == ProtoBuf.WireType.String)
                        {
                            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                            // HasSubValue stays true until the packed body is used up, so every
                            // varint in the block is appended to the list.
                            while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader))
                                list.Add(reader.ReadInt64());
                            ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        }
                        else
                        {
                            // In the unpacked form, each value has its own header. Adjacent
                            // field-2 headers are consumed here in the same way as the shopIds
                            // loop.
                            int fieldNumber = reader.FieldNumber;
                            do
                            {
                                list.Add(reader.ReadInt64());
                            }
                            while (reader.TryReadFieldHeader(fieldNumber));
                        }
                    }
                    break;
                default:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.LeavePrivateRoom(), reader);
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null)
            ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.LeavePrivateRoom(), reader);
        return obj;
    }

    /// <summary>
    /// There are no modelled fields, so only retained extension data is written. A fresh instance
    /// produces an empty message.
    /// </summary>
    private static void Write(global::dravira.LeavePrivateRoomResult obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::dravira.LeavePrivateRoomResult))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dravira.LeavePrivateRoomResult), obj.GetType());
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Every field number falls to the default branch, so all content is kept as extension data on
    /// the returned instance.
    /// </summary>
    private static global::dravira.LeavePrivateRoomResult Read(global::dravira.LeavePrivateRoomResult obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                default:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.LeavePrivateRoomResult(), reader);
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null)
            ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.LeavePrivateRoomResult(), reader);
        return obj;
    }

    /// <summary>
    /// LeaveRoom carries no modelled fields either, so only its extension data is written.
    /// </summary>
    private static void Write(global::dravira.LeaveRoom obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::dravira.LeaveRoom))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dravira.LeaveRoom), obj.GetType());
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// This reads the same way as the other field-less types: everything goes to extension data,
    /// and an empty body still yields an instance.
    /// </summary>
    private static global::dravira.LeaveRoom Read(global::dravira.LeaveRoom obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                default:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.LeaveRoom(), reader);
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null)
            ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.LeaveRoom(), reader);
        return obj;
    }

    /// <summary>
    /// Writes status as field 1 when it is neither null nor empty, followed by any extension data.
    /// </summary>
    private static void Write(global::dravira.LeaveRoomResult obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::dravira.LeaveRoomResult))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dravira.LeaveRoomResult), obj.GetType());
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
    /// Field 1 maps to status, and all other numbers are kept as extension data.
    /// </summary>
    private static global::dravira.LeaveRoomResult Read(global::dravira.LeaveRoomResult obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.LeaveRoomResult(), reader);
                    {
                        string val = reader.ReadString();
                        if (val != null)
                            obj.status = val;
                    }
                    break;
                default:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.LeaveRoomResult(), reader);
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null)
            ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.LeaveRoomResult(), reader);
        return obj;
    }

    /// <summary>
    /// LoadMailBox has no modelled fields, so the written message contains only retained unknown
    /// entries.
    /// </summary>
    private static void Write(global::dravira.LoadMailBox obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::dravira.LoadMailBox))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dravira.LoadMailBox), obj.GetType());
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Any field present is stored as extension data, and the method always returns an instance.
    /// </summary>
    private static global::dravira.LoadMailBox Read(global::dravira.LoadMailBox obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                default:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.LoadMailBox(), reader);
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null)
            ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.LoadMailBox(), reader);
        return obj;
    }

    /// <summary>
    /// Each mailbox is written as its own nested field-1 message, in list order.
    /// </summary>
    private static void Write(global::dravira.LoadMailBoxResult obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::dravira.LoadMailBoxResult))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dravira.LoadMailBoxResult), obj.GetType());
        {
            global::System.Collections.Generic.List<global::dravira.TMailBox> list = obj.mailboxes;
            if (list != null)
            {
                foreach (global::dravira.TMailBox item in list)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                    // Each element gets its own length prefix, opened here and closed after its
                    // nested Write returns.
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                    Write(item, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    private static global::dravira.LoadMailBoxResult Read(global::dravira.LoadMailBoxResult obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.LoadMailBoxResult(), reader);
                    {
                        // Mailboxes are appended to the existing mailboxes list, after anything it
                        // already holds.
                        global::System.Collections.Generic.List<global::dravira.TMailBox> list = obj.mailboxes;
                        int fieldNumber = reader.FieldNumber;
                        do
                        {
                            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                            // Passing null makes each element a new TMailBox. Consecutive entries
                            // therefore never merge into one another; each entry becomes its own
                            // list element.
                            global::dravira.TMailBox item = Read((global::dravira.TMailBox)null, reader);
                            // The sub-item is closed before the item is added, so the reader is
                            // back at the outer message when TryReadFieldHeader looks for the next
                            // field-1 entry.
                            ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            list.Add(item);
                        }
                        while (reader.TryReadFieldHeader(fieldNumber));
                    }
                    break;
                default:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.LoadMailBoxResult(), reader);
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null)
            ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.LoadMailBoxResult(), reader);
        return obj;
    }

    /// <summary>
    /// Writes id as a string under field 1 and type as an int varint under field 2. Each is skipped
    /// when it holds its default value.
    /// </summary>
    private static void Write(global::dravira.LocalBilling obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::dravira.LocalBilling))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dravira.LocalBilling), obj.GetType());
        {
            string val = obj.id;
            if (val != null && val != "")
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(val, writer);
            }
        }
        {
            // A type of 0 is omitted, so on read it keeps the target instance's current value.
            int val = obj.type;
            if (val != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(val, writer);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Field 1 maps to id and field 2 to type. Unknown numbers are kept as extension data.
    /// </summary>
    private static global::dravira.LocalBilling Read(global::dravira.LocalBilling obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.LocalBilling(), reader);
                    {
                        string val = reader.ReadString();
                        if (val != null)
                            obj.id = val;
                    }
                    break;
                case 2:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.LocalBilling(), reader);
                    {
                        // The value is read as Int32, matching the WriteInt32 used on the write
                        // side for field 2.
                        obj.type = reader.ReadInt32();
                    }
                    break;
                default:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.LocalBilling(), reader);
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null)
            ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.LocalBilling(), reader);
        return obj;
    }

    /// <summary>
    /// Writes status as field 1 and the nested player message as field 2, then any extension data.
    /// </summary>
    private static void Write(global::dravira.LocalBillingCallBack obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::dravira.LocalBillingCallBack))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dravira.LocalBillingCallBack), obj.GetType());
        {
            string val = obj.status;
            if (val != null && val != "")
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(val, writer);
            }
        }
        {
            global::dravira.TPlayer val = obj.player;
            if (val != null)
            {
                // player is length-delimited and written through the TPlayer Write overload
                // between StartSubItem and EndSubItem.
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, writer);
                Write(val, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Field 1 maps to status and field 2 to the nested player. Other numbers are kept as extension
    /// data.
    /// </summary>
    private static global::dravira.LocalBillingCallBack Read(global::dravira.LocalBillingCallBack obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.LocalBillingCallBack(), reader);
                    {
                        string val = reader.ReadString();
                        if (val != null)
                            obj.status = val;
                    }
                    break;
                case 2:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.LocalBillingCallBack(), reader);
                    {
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        // The existing obj.player is passed as the merge target, so repeated
                        // field-2 entries build up a single player.
                        global::dravira.TPlayer val = Read(obj.player, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        // The value is assigned only when it is not null; otherwise the current
                        // player stays.
                        if (val != null)
                            obj.player = val;
                    }
                    break;
                default:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.LocalBillingCallBack(), reader);
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null)
            ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.LocalBillingCallBack(), reader);
        return obj;
    }

    /// <summary>
    /// Writes id and requestUrl as strings under fields 1 and 2. Each is omitted when null or
    /// empty.
    /// </summary>
    private static void Write(global::dravira.LocalBillingResult obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::dravira.LocalBillingResult))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dravira.LocalBillingResult), obj.GetType());
        {
            string val = obj.id;
            if (val != null && val != "")
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(val, writer);
            }
        }
        {
            // requestUrl follows the same rule as id: only a non-empty value reaches the stream.
            string val = obj.requestUrl;
            if (val != null && val != "")
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(val, writer);
            }
        }
        // Unknown entries captured on an earlier read are written after both known fields.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
}
