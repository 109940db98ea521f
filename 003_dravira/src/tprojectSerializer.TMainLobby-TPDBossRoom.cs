public sealed partial class tprojectSerializer : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Serializes a TMainLobby as two optional enum fields: lastPlayGame as field 1 and topPlayGame
    /// as field 2. Unknown fields kept from an earlier read follow them. A Game value equal to ALL
    /// counts as the default, and nothing is emitted for it.
    /// </summary>
    private static void Write(dravira.TMainLobby instance, global::ProtoBuf.ProtoWriter writer)
    {
        // The check compares exact runtime types. An instance of any subclass is rejected with an
        // exception instead of being written with only the base members. Every Write method in
        // this class opens with the same guard.
        if ((object)instance.GetType() != typeof(dravira.TMainLobby))
            ThrowUnexpectedSubtype(typeof(dravira.TMainLobby), instance.GetType());
        dravira.Game val = instance.lastPlayGame;
        // Skipping ALL keeps the message short. On the reading side an absent field 1 means Read
        // never assigns lastPlayGame, so the receiving instance keeps whatever value it already
        // held.
        if(val != dravira.Game.ALL)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            dravira.Game value = val;
            // The wire number comes from this table, not from the enum's underlying value. POKDENG
            // goes out as 2 and BACCARAT as 6. The switches in Read must map the same numbers
            // back, or values would shift between writer and reader.
            switch (value)
            {
                case dravira.Game.ALL: global::ProtoBuf.ProtoWriter.WriteInt32(1, writer); break;
                case dravira.Game.POKDENG: global::ProtoBuf.ProtoWriter.WriteInt32(2, writer); break;
                case dravira.Game.SYRIBEX: global::ProtoBuf.ProtoWriter.WriteInt32(3, writer); break;
                case dravira.Game.HOLDEM: global::ProtoBuf.ProtoWriter.WriteInt32(4, writer); break;
                case dravira.Game.POKDENG_BOSS: global::ProtoBuf.ProtoWriter.WriteInt32(5, writer); break;
                case dravira.Game.BACCARAT: global::ProtoBuf.ProtoWriter.WriteInt32(6, writer); break;
                // The -1 member is written as a negative varint. Protobuf sign-extends negative
                // 32-bit values to 64 bits, so this takes ten bytes on the wire.
                case unchecked((dravira.Game)(-1)): global::ProtoBuf.ProtoWriter.WriteInt32(-1, writer); break;
                // A Game value missing from the table, such as an arbitrary number cast to the
                // enum, stops serialization here instead of writing an undefined wire number.
                default: global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, value); break;
            }
        }
        // topPlayGame uses the same table and the same default rule as lastPlayGame. Its own
        // header number keeps the two values apart on the wire.
        dravira.Game val2 = instance.topPlayGame;
        if(val2 != dravira.Game.ALL)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            dravira.Game value = val2;
            switch (value)
            {
                case dravira.Game.ALL: global::ProtoBuf.ProtoWriter.WriteInt32(1, writer); break;
                case dravira.Game.POKDENG: global::ProtoBuf.ProtoWriter.WriteInt32(2, writer); break;
                case dravira.Game.SYRIBEX: global::ProtoBuf.ProtoWriter.WriteInt32(3, writer); break;
                case dravira.Game.HOLDEM: global::ProtoBuf.ProtoWriter.WriteInt32(4, writer); break;
                case dravira.Game.POKDENG_BOSS: global::ProtoBuf.ProtoWriter.WriteInt32(5, writer); break;
                case dravira.Game.BACCARAT: global::ProtoBuf.ProtoWriter.WriteInt32(6, writer); break;
                case unchecked((dravira.Game)(-1)): global::ProtoBuf.ProtoWriter.WriteInt32(-1, writer); break;
                default: global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, value); break;
            }
        }
        // Re-emits the fields that Read stored through AppendExtensionData. A message carrying
        // field numbers this code does not know therefore survives a read-then-write round trip.
        // Every Write method here ends with this call.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
    }
    
    /// <summary>
    /// Reads TMainLobby fields until ReadFieldHeader returns 0, which marks the end of the message
    /// or sub-message. Fields may arrive in any order. A field number seen twice simply overwrites
    /// the value stored for its first occurrence.
    /// </summary>
    private static dravira.TMainLobby Read(dravira.TMainLobby instance, global::ProtoBuf.ProtoReader reader)
    {
        // One temporary holds the decoded Game for both fields. Every listed case in either switch
        // sets it before it is stored, so the two fields do not leak into each other.
        dravira.Game val = default(dravira.Game);
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {   
            if(num != 1)
            {
                if(num != 2)
                {
                    // The instance is created lazily on the first field when the caller passed
                    // null, and NoteObject registers it with the reader right after construction.
                    // Every branch repeats this, so whichever field arrives first produces the
                    // object.
                    if (instance == null)
                    {
                        instance = new dravira.TMainLobby();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
                    }
                    // Unknown field numbers are not discarded. They are kept on the instance as
                    // extension data, and Write appends them back when the object is serialized
                    // again.
                    reader.AppendExtensionData(instance);
                }
                else
                {
                    if (instance == null)
                    {
                        instance = new dravira.TMainLobby();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
                    }
                    dravira.TMainLobby obj = instance;
                    // The number read here is the wire code from Write's table. For example, 5
                    // becomes POKDENG_BOSS and -1 becomes the -1 member. Any other number, such as
                    // 7, goes to ThrowEnumException.
                    int num2 = reader.ReadInt32();
					switch (num2)
					{
						case 1: val = dravira.Game.ALL; break;
						case 2: val = dravira.Game.POKDENG; break;
						case 3: val = dravira.Game.SYRIBEX; break;
						case 4: val = dravira.Game.HOLDEM; break;
						case 5: val = dravira.Game.POKDENG_BOSS; break;
						case 6: val = dravira.Game.BACCARAT; break;
						case -1: val = unchecked((dravira.Game)(-1)); break;
						default: reader.ThrowEnumException(typeof(dravira.Game), num2); break;
					}
                    // Field 2 feeds topPlayGame, while the else branch below handles field 1 and
                    // feeds lastPlayGame.
                    obj.topPlayGame = val;
                }
            }
            else
            {
                if (instance == null)
                {
                    instance = new dravira.TMainLobby();
                    global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
                }
                dravira.TMainLobby obj2 = instance;
                // Field 1 is decoded with the same table as field 2. A stream that carries 1 here
                // yields ALL, even though Write never emits ALL for this field.
                int num3 = reader.ReadInt32();
				switch (num3)
				{
					case 1: val = dravira.Game.ALL; break;
					case 2: val = dravira.Game.POKDENG; break;
					case 3: val = dravira.Game.SYRIBEX; break;
					case 4: val = dravira.Game.HOLDEM; break;
					case 5: val = dravira.Game.POKDENG_BOSS; break;
					case 6: val = dravira.Game.BACCARAT; break;
					case -1: val = unchecked((dravira.Game)(-1)); break;
					default: reader.ThrowEnumException(typeof(dravira.Game), num3); break;
				}
                obj2.lastPlayGame = val;
            }
        }
        // An empty message, where ReadFieldHeader returns 0 at once, still yields a fresh object
        // rather than null. Every Read method here closes with this check.
        if (instance == null)
        {
            instance = new dravira.TMainLobby();
            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
        }
        return instance;
    }
    
    /// <summary>
    /// Serializes a TNotice as up to four fields. id (1) and createdAt (4) are varint longs; text
    /// (2) and imageURL (3) are length-delimited strings. Each field is omitted when it holds its
    /// default.
    /// </summary>
    private static void Write(dravira.TNotice instance, global::ProtoBuf.ProtoWriter writer)
    {
        if ((object)instance.GetType() != typeof(dravira.TNotice))
            ThrowUnexpectedSubtype(typeof(dravira.TNotice), instance.GetType());
        long val = instance.id;
        // A zero id is left out, so on reading it cannot be told apart from a message without an
        // id. A negative id is still written and takes the full ten-byte varint.
        if(val != 0L)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt64(val, writer);
        }
        string val2 = instance.text;
        // Null and empty strings are both skipped. After a round trip, the receiver's text keeps
        // whatever it started with, whether null or empty.
        if((object)val2 != null && val2 != "")
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(val2, writer);
        }
        string val3 = instance.imageURL;
        if((object)val3 != null && val3 != "")
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(val3, writer);
        }
        // createdAt follows the same zero-skipping rule as id. It is copied as a plain 64-bit
        // integer and not interpreted here.
        long val4 = instance.createdAt;
        if(val4 != 0L)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt64(val4, writer);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
    }
    
    /// <summary>
    /// Reads TNotice fields in any order. Each number from 1 to 4 maps to one member, and every
    /// other number is kept as extension data for a later Write.
    /// </summary>
    private static dravira.TNotice Read(dravira.TNotice instance, global::ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if(num != 1)
            {
                if(num != 2)
                {
                    if(num != 3)
                    {
                        if(num != 4)
                        {
                            if (instance == null)
                            {
                                instance = new dravira.TNotice();
                                global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
                            }
                            reader.AppendExtensionData(instance);
                        }
                        else
                        {
                            if (instance == null)
                            {
                                instance = new dravira.TNotice();
                                global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
                            }
                            // ReadInt64 pairs with WriteInt64, so a negative createdAt written as
                            // ten bytes reads back as the same value.
                            instance.createdAt = reader.ReadInt64();
                        }
                    }
                    else
                    {
                        if (instance == null)
                        {
                            instance = new dravira.TNotice();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
                        }
                        dravira.TNotice obj = instance;
                        string str = reader.ReadString();
                        // The non-null check guards the assignment. A string the reader returns as
                        // null leaves imageURL unchanged instead of clearing it.
                        if(str != null)
                            obj.imageURL = str;
                    }
                }
                else
                {
                    if (instance == null)
                    {
                        instance = new dravira.TNotice();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
                    }
                    dravira.TNotice obj = instance;
                    string str = reader.ReadString();
                    // Same guard as for imageURL. When field 2 appears twice in one stream, the
                    // later text replaces the earlier one.
                    if(str != null)
                        obj.text = str;
                }
            }
            else
            {
                if (instance == null)
                {
                    instance = new dravira.TNotice();
                    global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
                }
                // A zero id only arrives here when some other writer emits the default explicitly,
                // because this class's Write drops it. It is stored as given.
                instance.id = reader.ReadInt64();
            }
        }
        if (instance == null)
        {
            instance = new dravira.TNotice();
            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
        }
        return instance;
    }
    
    /// <summary>
    /// Serializes a TotalPPC with one optional varint field, page, numbered 1. With a page of 0 and
    /// no extension data, the message body is empty.
    /// </summary>
    private static void Write(dravira.TotalPPC instance, global::ProtoBuf.ProtoWriter writer)
    {
        if ((object)instance.GetType() != typeof(dravira.TotalPPC))
            ThrowUnexpectedSubtype(typeof(dravira.TotalPPC), instance.GetType());
        int val = instance.page;
        // Only an exact zero is skipped. A negative page is still written, as a ten-byte varint.
        if(val != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
    }
    
    /// <summary>
    /// Reads the single page field. Because Write leaves out 0, an empty body returns an object
    /// whose page this method never assigned.
    /// </summary>
    private static dravira.TotalPPC Read(dravira.TotalPPC instance, global::ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if(num != 1)
            {
                if (instance == null)
                {
                    instance = new dravira.TotalPPC();
                    global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
                }
                reader.AppendExtensionData(instance);
            }
            else
            {
                if (instance == null)
                {
                    instance = new dravira.TotalPPC();
                    global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
                }
                // If field 1 repeats, each ReadInt32 overwrites page, so the last value in the
                // stream wins.
                instance.page = reader.ReadInt32();
            }
        }
        if (instance == null)
        {
            instance = new dravira.TotalPPC();
            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
        }
        return instance;
    }
    
    /// <summary>
    /// Serializes a TotalPPCResult as ppcInfos, a repeated sub-message in field 1, followed by
    /// newCount as a varint in field 2.
    /// </summary>
    private static void Write(dravira.TotalPPCResult instance, global::ProtoBuf.ProtoWriter writer)
    {
        if ((object)instance.GetType() != typeof(dravira.TotalPPCResult))
            ThrowUnexpectedSubtype(typeof(dravira.TotalPPCResult), instance.GetType());
        System.Collections.Generic.List<dravira.TPPCInfo> list = instance.ppcInfos;
        // A null list writes nothing, and an empty list writes nothing either because the loop
        // never runs. Both read back the same way.
        if(list != null)
        {
            // Each element gets its own field header, so the list goes out as one length-delimited
            // entry per item, not as a packed block. For three items, field 1 appears three times
            // in a row.
            foreach (var subItem in list)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                // StartSubItem and EndSubItem bracket the nested Write so the element is framed as
                // a length-prefixed block. The token returned here must be the one handed to
                // EndSubItem, and nested brackets must close in reverse order of opening.
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(subItem, writer);
                Write(subItem, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        int val2 = instance.newCount;
        if(val2 != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(val2, writer);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
    }
    
    /// <summary>
    /// Reads the ppcInfos elements and newCount. Elements may arrive in several runs if other
    /// fields sit between them, and the do loop below consumes each run.
    /// </summary>
    private static dravira.TotalPPCResult Read(dravira.TotalPPCResult instance, global::ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {   
            if(num != 1)
            {
                if(num != 2)
                {
                    if (instance == null)
                    {
                        instance = new dravira.TotalPPCResult();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
                    }
                    reader.AppendExtensionData(instance);
                }
                else
                {
                    if (instance == null)
                    {
                        instance = new dravira.TotalPPCResult();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
                    }
                    // newCount is stored as sent, negatives included. A zero value never comes
                    // from this class's Write, because the default is skipped.
                    instance.newCount = reader.ReadInt32();
                }
            }
            else
            {
                if (instance == null)
                {
                    instance = new dravira.TotalPPCResult();
                    global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
                }
                System.Collections.Generic.List<dravira.TPPCInfo> list = instance.ppcInfos;
                if(list == null)
                    list = new System.Collections.Generic.List<dravira.TPPCInfo>(); int fieldNumber = reader.FieldNumber;
                // The do loop reads the first element, whose header ReadFieldHeader already
                // consumed. TryReadFieldHeader then consumes the next header only if it is field 1
                // again. A run of N adjacent elements is read in one pass, and the next differing
                // header is left for the outer loop.
                do
                {
                    // StartSubItem limits the reader to the element's length prefix, so the nested
                    // Read stops at the element boundary when its own ReadFieldHeader returns 0.
                    // EndSubItem then returns the reader to the enclosing message.
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    // Passing null makes the nested Read build a new element for every entry
                    // instead of merging into an existing object.
                    dravira.TPPCInfo item = Read((dravira.TPPCInfo)null, reader);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    list.Add(item);
                }
                while (reader.TryReadFieldHeader(fieldNumber));
            }
        }
        if (instance == null)
        {
            instance = new dravira.TotalPPCResult();
            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
        }
        return instance;
    }
    
    /// <summary>
    /// TotalRankByPPC uses the same layout as TotalPPC: page in field 1 as a varint. A body written
    /// by either Write method decodes the same way in either Read method.
    /// </summary>
    private static void Write(dravira.TotalRankByPPC instance, global::ProtoBuf.ProtoWriter writer)
    {
        if ((object)instance.GetType() != typeof(dravira.TotalRankByPPC))
            ThrowUnexpectedSubtype(typeof(dravira.TotalRankByPPC), instance.GetType());
        int val = instance.page;
        // Only an exact zero is suppressed; any other value, including negatives, is written.
        if(val != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
    }
    
    /// <summary>
    /// Reads page from field 1 and keeps every other field number as extension data. An empty body
    /// returns a new instance whose page this method never assigned.
    /// </summary>
    private static dravira.TotalRankByPPC Read(dravira.TotalRankByPPC instance, global::ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if(num != 1)
            {
                if (instance == null)
                {
                    instance = new dravira.TotalRankByPPC();
                    global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
                }
                reader.AppendExtensionData(instance);
            }
            else
            {
                if (instance == null)
                {
                    instance = new dravira.TotalRankByPPC();
                    global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
                }
                // When the stream repeats field 1, later occurrences overwrite earlier ones.
                instance.page = reader.ReadInt32();
            }
        }
        if (instance == null)
        {
            instance = new dravira.TotalRankByPPC();
            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
        }
        return instance;
    }
    
    /// <summary>
    /// Same layout as TotalRankByPPC: page in field 1 as a varint, emitted only when non-zero, then
    /// any retained unknown fields.
    /// </summary>
    private static void Write(dravira.TotalRankByPPCCount instance, global::ProtoBuf.ProtoWriter writer)
    {
        if ((object)instance.GetType() != typeof(dravira.TotalRankByPPCCount))
            ThrowUnexpectedSubtype(typeof(dravira.TotalRankByPPCCount), instance.GetType());
        int val = instance.page;
        if(val != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
    }
    
    /// <summary>
    /// Mirrors the page reader of TotalRankByPPC and differs only in the type it constructs on
    /// first use.
    /// </summary>
    private static dravira.TotalRankByPPCCount Read(dravira.TotalRankByPPCCount instance, global::ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if(num != 1)
            {
                if (instance == null)
                {
                    instance = new dravira.TotalRankByPPCCount();
                    global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
                }
                reader.AppendExtensionData(instance);
            }
            else
            {
                if (instance == null)
                {
                    instance = new dravira.TotalRankByPPCCount();
                    global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
                }
                // ReadInt32 pairs with WriteInt32, so a page of -1 sent as ten bytes comes back as
                // -1.
                instance.page = reader.ReadInt32();
            }
        }
        if (instance == null)
        {
            instance = new dravira.TotalRankByPPCCount();
            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
        }
        return instance;
    }
    
    /// <summary>
    /// Serializes a TotalRankByPPCCountResult as an optional status string in field 1, then the
    /// plyerInfo list as repeated TPPCRankInfo sub-messages in field 2.
    /// </summary>
    private static void Write(dravira.TotalRankByPPCCountResult instance, global::ProtoBuf.ProtoWriter writer)
    {
        if ((object)instance.GetType() != typeof(dravira.TotalRankByPPCCountResult))
            ThrowUnexpectedSubtype(typeof(dravira.TotalRankByPPCCountResult), instance.GetType());
        string val = instance.status;
        // An empty status is treated like null and leaves field 1 out.
        if((object)val != null && val != "")
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(val, writer);
        }
        System.Collections.Generic.List<dravira.TPPCRankInfo> list = instance.plyerInfo;
        if(list != null)
        {
            // One header per element, with each element framed as its own length-delimited block.
            // Two ranked entries produce field 2 twice.
            foreach (var subItem in list)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                // The token ties this StartSubItem to the EndSubItem two lines below. Closing
                // brackets out of order would break the framing of the outer message.
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(subItem, writer);
                Write(subItem, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
    }
    
    /// <summary>
    /// Reads status and plyerInfo entries in any order. Entries arrive in runs gathered by the do
    /// loop, and unknown numbers become extension data.
    /// </summary>
    private static dravira.TotalRankByPPCCountResult Read(dravira.TotalRankByPPCCountResult instance, global::ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {   
            if(num != 1)
            {
                if(num != 2)
                {
                    if (instance == null)
                    {
                        instance = new dravira.TotalRankByPPCCountResult();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
                    }
                    reader.AppendExtensionData(instance);
                }
                else
                {
                    if (instance == null)
                    {
                        instance = new dravira.TotalRankByPPCCountResult();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
                    }
                    System.Collections.Generic.List<dravira.TPPCRankInfo> list = instance.plyerInfo;
                    if(list == null)
                        list = new System.Collections.Generic.List<dravira.TPPCRankInfo>(); int fieldNumber = reader.FieldNumber;
                    // As in the other list readers, the first entry's header is already consumed
                    // when the loop starts. TryReadFieldHeader continues only while the next
                    // header is field 2 again, so an interleaved status ends the run and the outer
                    // loop resumes.
                    do
                    {
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        // Each entry is built fresh by the TPPCRankInfo reader, inside the bounds
                        // set by StartSubItem.
                        dravira.TPPCRankInfo item = Read((dravira.TPPCRankInfo)null, reader);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        list.Add(item);
                    }
                    while (reader.TryReadFieldHeader(fieldNumber));
                }
            }
            else
            {
                if (instance == null)
                {
                    instance = new dravira.TotalRankByPPCCountResult();
                    global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
                }
                dravira.TotalRankByPPCCountResult obj = instance;
                string str = reader.ReadString();
                // Only a non-null result replaces status; otherwise the previous value stays.
                if(str != null)
                    obj.status = str;
            }
        }
        if (instance == null)
        {
            instance = new dravira.TotalRankByPPCCountResult();
            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
        }
        return instance;
    }
    
    /// <summary>
    /// TotalRankByPPCResult has the same wire layout as TotalRankByPPCCountResult: status in field
    /// 1, plyerInfo entries in field 2.
    /// </summary>
    private static void Write(dravira.TotalRankByPPCResult instance, global::ProtoBuf.ProtoWriter writer)
    {
        if ((object)instance.GetType() != typeof(dravira.TotalRankByPPCResult))
            ThrowUnexpectedSubtype(typeof(dravira.TotalRankByPPCResult), instance.GetType());
        string val = instance.status;
        // Same null-or-empty rule as the other status writers: either leaves field 1 out.
        if((object)val != null && val != "")
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(val, writer);
        }
        System.Collections.Generic.List<dravira.TPPCRankInfo> list = instance.plyerInfo;
        if(list != null)
        {
            // Every entry is written under field 2 with its own length prefix. A null or empty
            // list emits no field 2 at all.
            foreach (var subItem in list)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(subItem, writer);
                Write(subItem, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
    }
    
    /// <summary>
    /// Same field mapping as the count variant's reader. status comes from field 1, plyerInfo
    /// entries come from runs of field 2, and any other number is kept as extension data.
    /// </summary>
    private static dravira.TotalRankByPPCResult Read(dravira.TotalRankByPPCResult instance, global::ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {   
            if(num != 1)
            {
                if(num != 2)
                {
                    if (instance == null)
                    {
                        instance = new dravira.TotalRankByPPCResult();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
                    }
                    reader.AppendExtensionData(instance);
                }
                else
                {
                    if (instance == null)
                    {
                        instance = new dravira.TotalRankByPPCResult();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
                    }
                    System.Collections.Generic.List<dravira.TPPCRankInfo> list = instance.plyerInfo;
                    if(list == null)
                        list = new System.Collections.Generic.List<dravira.TPPCRankInfo>(); int fieldNumber = reader.FieldNumber;
                    // Consumes one run of adjacent field-2 entries. A later run, after some other
                    // field, re-enters this branch through the outer loop.
                    do
                    {
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        dravira.TPPCRankInfo item = Read((dravira.TPPCRankInfo)null, reader);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        list.Add(item);
                    }
                    while (reader.TryReadFieldHeader(fieldNumber));
                }
            }
            else
            {
                if (instance == null)
                {
                    instance = new dravira.TotalRankByPPCResult();
                    global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
                }
                dravira.TotalRankByPPCResult obj = instance;
                string str = reader.ReadString();
                // A repeated status field leaves the last non-null string in place.
                if(str != null)
                    obj.status = str;
            }
        }
        if (instance == null)
        {
            instance = new dravira.TotalRankByPPCResult();
            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
        }
        return instance;
    }
    
    /// <summary>
    /// Serializes a TPDBossRoom in eight fields. id, turnPlayerID and dealerPlayerID are varint
    /// longs (1, 4, 5); name is a string (2); state is a varint int (3). players are repeated
    /// sub-messages (6), and turnTimer and turnMinTimer are four-byte floats (7, 8).
    /// </summary>
    private static void Write(dravira.TPDBossRoom instance, global::ProtoBuf.ProtoWriter writer)
    {
        if ((object)instance.GetType() != typeof(dravira.TPDBossRoom))
            ThrowUnexpectedSubtype(typeof(dravira.TPDBossRoom), instance.GetType());
        long val = instance.id;
        // A zero id is omitted, as are every other default-valued member below.
        if(val != 0L)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt64(val, writer);
        }
        string val2 = instance.name;
        if((object)val2 != null && val2 != "")
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(val2, writer);
        }
        // state is written as a raw int, not through an enum table. Any value, negatives included,
        // passes unchecked; only 0 is left out.
        int val3 = instance.state;
        if(val3 != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(val3, writer);
        }
        // A zero turnPlayerID or dealerPlayerID is left out. The reader then sees no field and
        // leaves that member as it was.
        long val4 = instance.turnPlayerID;
        if(val4 != 0L)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt64(val4, writer);
        }
        long val5 = instance.dealerPlayerID;
        if(val5 != 0L)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt64(val5, writer);
        }
        System.Collections.Generic.List<dravira.TPlayer> list = instance.players;
        if(list != null)
        {
            // Each player is written under field 6 as its own length-delimited sub-message. A null
            // or empty players list emits nothing.
            foreach (var subItem in list)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(subItem, writer);
                Write(subItem, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        float val6 = instance.turnTimer;
        // The test uses float equality. Both 0f and -0f compare equal to zero and are skipped,
        // while NaN compares unequal and is written. Under Fixed32 each written value takes
        // exactly four bytes.
        if(val6 != 0f)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Fixed32, writer);
            global::ProtoBuf.ProtoWriter.WriteSingle(val6, writer);
        }
        float val7 = instance.turnMinTimer;
        // turnMinTimer follows the same zero-skipping float rule as turnTimer, under field 8.
        if(val7 != 0f)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Fixed32, writer);
            global::ProtoBuf.ProtoWriter.WriteSingle(val7, writer);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
    }
    
    /// <summary>
    /// Reads all eight TPDBossRoom fields through a nested chain of number tests from 1 to 8. Any
    /// other number, including numbers above 8, ends in the extension-data branch.
    /// </summary>
    private static dravira.TPDBossRoom Read(dravira.TPDBossRoom instance, global::ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {   
            if(num != 1)
            {
                if(num != 2)
                {
                    if(num != 3)
                    {
                        if(num != 4)
                        {
                            if(num != 5)
                            {
                                if(num != 6)
                                {
                                    if(num != 7)
                                    {
                                        if(num != 8)
                                        {
                                            if (instance == null)
                                            {
                                                instance = new dravira.TPDBossRoom();
                                                global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
                                            }
                                            reader.AppendExtensionData(instance);
                                        }
                                        else
                                        {
                                            if (instance == null)
                                            {
                                                instance = new dravira.TPDBossRoom();
                                                global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
                                            }
                                            // ReadSingle consumes the four Fixed32 bytes that
                                            // Write produced and returns the same float.
                                            instance.turnMinTimer = reader.ReadSingle();
                                        }
                                    }
                                    else
                                    {
                                        if (instance == null)
                                        {
                                            instance = new dravira.TPDBossRoom();
                                            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
                                        }
                                        instance.turnTimer = reader.ReadSingle();
                                    }
                                }
                                else
                                {
                                    if (instance == null)
                                    {
                                        instance = new dravira.TPDBossRoom();
                                        global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
                                    }
                                    System.Collections.Generic.List<dravira.TPlayer> list = instance.players;
                                    if(list == null)
                                        list = new System.Collections.Generic.List<dravira.TPlayer>(); int fieldNumber = reader.FieldNumber;
                                    // Consumes one run of adjacent field-6 players. Each player is
                                    // framed by StartSubItem and EndSubItem and built fresh by the
                                    // player reader, before any differing header returns control
                                    // to the outer loop.
                                    do
                                    {
                                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                                        dravira.TPlayer item = Read((dravira.TPlayer)null, reader);
                                        global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                                        list.Add(item);
                                    }
                                    while (reader.TryReadFieldHeader(fieldNumber));
                                }
                            }
                            else
                            {
                                if (instance == null)
                                {
                                    instance = new dravira.TPDBossRoom();
                                    global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
                                }
                                instance.dealerPlayerID = reader.ReadInt64();
                            }
                        }
                        else
                        {
                            if (instance == null)
                            {
                                instance = new dravira.TPDBossRoom();
                                global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
                            }
                            instance.turnPlayerID = reader.ReadInt64();
                        }
                    }
                    else
                    {
                        if (instance == null)
                        {
                            instance = new dravira.TPDBossRoom();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
                        }
                        // state is stored exactly as read, with no range check or enum mapping.
                        instance.state = reader.ReadInt32();
                    }
                }
                else
                {
                    if (instance == null)
                    {
                        instance = new dravira.TPDBossRoom();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
                    }
                    dravira.TPDBossRoom obj = instance;
                    string str = reader.ReadString();
                    if(str != null)
                        obj.name = str;
                }
            }
            else
            {
                if (instance == null)
                {
                    instance = new dravira.TPDBossRoom();
                    global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
                }
                // The last id in the stream wins if field 1 appears more than once.
                instance.id = reader.ReadInt64();
            }
        }
        if (instance == null)
        {
            instance = new dravira.TPDBossRoom();
            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
        }
        return instance;
    }
    
}
