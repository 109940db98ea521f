public sealed partial class tprojectSerializer : ProtoBuf.Meta.TypeModel
{
    private static void Write(global::dravira.UpdateAvatarResult obj, ProtoBuf.ProtoWriter writer)
    {
        // The check is for the exact type, not assignability: an instance of a derived class would
        // otherwise be written as this message and silently lose its extra members, so it throws
        // instead.
        if (obj.GetType() != typeof(global::dravira.UpdateAvatarResult))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dravira.UpdateAvatarResult), obj.GetType());
        // UpdateAvatarResult has no fields in this model, so the only output is the extension data
        // the instance carries (fields an earlier Read did not recognise); a freshly constructed
        // instance writes zero bytes.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// obj is null when a new message is wanted, or an existing instance that the read merges into;
    /// the loop runs until ReadFieldHeader returns 0, which marks the end of the message or of the
    /// enclosing sub-item.
    /// </summary>
    private static global::dravira.UpdateAvatarResult Read(global::dravira.UpdateAvatarResult obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                default:
                    // The instance is created lazily on the first field. NoteObject registers it
                    // with the reader before any data goes into it.
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.UpdateAvatarResult(), reader);
                    // With no known fields, every field number lands here and is kept as extension
                    // data rather than dropped, so a later Write reproduces it.
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        // An empty message yields no field headers, so this makes sure a null obj still comes back
        // as a new instance; the method never returns null.
        if (obj == null)
            ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.UpdateAvatarResult(), reader);
        return obj;
    }

    /// <summary>
    /// room is field 1, a nested TRoom message. A null room is left out entirely, and a reader then
    /// sees field 1 as absent.
    /// </summary>
    private static void Write(global::dravira.UpdatedDecks obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::dravira.UpdatedDecks))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dravira.UpdatedDecks), obj.GetType());
        {
            global::dravira.TRoom val = obj.room;
            if (val != null)
            {
                // WireType.String is the length-delimited wire type, used for nested messages as
                // well as strings; the header byte here is (1 << 3) | 2 = 0x0A.
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                // StartSubItem and EndSubItem bracket the nested write so the writer can put the
                // room's byte length ahead of its body. The token returned here must be handed
                // back to EndSubItem after the inner write finishes.
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, writer);
                // Overload resolution on the static type TRoom picks the TRoom Write, not this
                // method.
                Write(val, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    private static global::dravira.UpdatedDecks Read(global::dravira.UpdatedDecks obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        // Field numbers are always positive, so the > 0 test stops the loop only at the end
        // marker.
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.UpdatedDecks(), reader);
                    {
                        // StartSubItem limits the reader to the length prefix of this field, so
                        // the TRoom read stops at the room's end instead of running on into the
                        // rest of UpdatedDecks.
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        // Passing the current room, rather than null, lets a repeated field 1
                        // merge into the room already read, as protobuf merges repeated nested
                        // messages.
                        global::dravira.TRoom val = Read(obj.room, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        // A null result leaves any existing room untouched.
                        if (val != null)
                            obj.room = val;
                    }
                    break;
                // Field numbers this model does not know are kept as extension data, so writing
                // the object again keeps them.
                default:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.UpdatedDecks(), reader);
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null)
            ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.UpdatedDecks(), reader);
        return obj;
    }

    /// <summary>
    /// language is field 1 as a varint and is skipped when 0, so 0 and absent read back the same.
    /// For example, language 3 is written as 0x08 (field 1, varint) followed by 0x03.
    /// </summary>
    private static void Write(global::dravira.UpdateLocalize obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::dravira.UpdateLocalize))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dravira.UpdateLocalize), obj.GetType());
        {
            int val = obj.language;
            if (val != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                // Negative values are varint-encoded as 64-bit two's complement and so take ten
                // bytes each.
                ProtoBuf.ProtoWriter.WriteInt32(val, writer);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Each field header is read and dispatched by number until the end marker; an empty body gives
    /// a new instance with language left at 0.
    /// </summary>
    private static global::dravira.UpdateLocalize Read(global::dravira.UpdateLocalize obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.UpdateLocalize(), reader);
                    {
                        // Each occurrence overwrites the previous one, so if field 1 repeats, the
                        // last value wins.
                        obj.language = reader.ReadInt32();
                    }
                    break;
                default:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.UpdateLocalize(), reader);
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null)
            ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.UpdateLocalize(), reader);
        return obj;
    }

    /// <summary>
    /// UpdateLocalizeResult has no fields, so only the exact-type check and any stored extension
    /// data apply.
    /// </summary>
    private static void Write(global::dravira.UpdateLocalizeResult obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::dravira.UpdateLocalizeResult))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dravira.UpdateLocalizeResult), obj.GetType());
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Any field present is unknown here and goes to extension data; an empty body still returns a
    /// new instance.
    /// </summary>
    private static global::dravira.UpdateLocalizeResult Read(global::dravira.UpdateLocalizeResult obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                default:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.UpdateLocalizeResult(), reader);
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null)
            ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.UpdateLocalizeResult(), reader);
        return obj;
    }

    /// <summary>
    /// ViewPPC has two scalar fields, id (1) and isShared (2); each is omitted when it holds its
    /// default.
    /// </summary>
    private static void Write(global::dravira.ViewPPC obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::dravira.ViewPPC))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dravira.ViewPPC), obj.GetType());
        {
            int val = obj.id;
            if (val != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(val, writer);
            }
        }
        {
            bool val = obj.isShared;
            // Only true is written, as 0x10 0x01 (field 2, varint, value 1). False writes no bytes
            // and reads back as the default false.
            if (val)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteBoolean(val, writer);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Fields may arrive in any order. Each case creates the instance if needed and sets only its
    /// own member, so a field missing from the input keeps whatever value obj already held.
    /// </summary>
    private static global::dravira.ViewPPC Read(global::dravira.ViewPPC obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.ViewPPC(), reader);
                    {
                        // id 0 is never written, so it is only set here when a non-zero value, or
                        // another writer's explicit 0, was sent.
                        obj.id = reader.ReadInt32();
                    }
                    break;
                case 2:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.ViewPPC(), reader);
                    {
                        obj.isShared = reader.ReadBoolean();
                    }
                    break;
                default:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.ViewPPC(), reader);
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null)
            ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.ViewPPC(), reader);
        return obj;
    }

    /// <summary>
    /// type is field 1 as a varint and is left out when 0. For example, type 2 becomes 0x08 0x02.
    /// </summary>
    private static void Write(global::dravira.VipBenefitCheck obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::dravira.VipBenefitCheck))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dravira.VipBenefitCheck), obj.GetType());
        {
            int val = obj.type;
            if (val != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(val, writer);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// When merging into an existing obj without field 1 in the input, obj.type keeps its previous
    /// value rather than resetting to 0.
    /// </summary>
    private static global::dravira.VipBenefitCheck Read(global::dravira.VipBenefitCheck obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.VipBenefitCheck(), reader);
                    {
                        obj.type = reader.ReadInt32();
                    }
                    break;
                default:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.VipBenefitCheck(), reader);
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null)
            ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.VipBenefitCheck(), reader);
        return obj;
    }

    /// <summary>
    /// isEnable is an int, not a bool, so any value is written as given; only 0 is left out, and it
    /// then reads back as 0.
    /// </summary>
    private static void Write(global::dravira.VipBenefitCheckResult obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::dravira.VipBenefitCheckResult))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dravira.VipBenefitCheckResult), obj.GetType());
        {
            int val = obj.isEnable;
            if (val != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(val, writer);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    private static global::dravira.VipBenefitCheckResult Read(global::dravira.VipBenefitCheckResult obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.VipBenefitCheckResult(), reader);
                    {
                        // Values other than 0 and 1 are stored unchanged, because ReadInt32
                        // applies no range check.
                        obj.isEnable = reader.ReadInt32();
                    }
                    break;
                default:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.VipBenefitCheckResult(), reader);
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null)
            ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.VipBenefitCheckResult(), reader);
        return obj;
    }

    /// <summary>
    /// VipReward has no fields. Apart from the exact-type check, the output is just its extension
    /// data.
    /// </summary>
    private static void Write(global::dravira.VipReward obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::dravira.VipReward))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dravira.VipReward), obj.GetType());
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Every field read goes to extension data; an empty message still returns an instance.
    /// </summary>
    private static global::dravira.VipReward Read(global::dravira.VipReward obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                default:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.VipReward(), reader);
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null)
            ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.VipReward(), reader);
        return obj;
    }

    /// <summary>
    /// VipRewardResult also has no fields, so it is the same no-field pattern: type check, then
    /// extension data.
    /// </summary>
    private static void Write(global::dravira.VipRewardResult obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::dravira.VipRewardResult))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dravira.VipRewardResult), obj.GetType());
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Unknown fields are preserved as extension data, and a missing obj is created even when the
    /// body is empty.
    /// </summary>
    private static global::dravira.VipRewardResult Read(global::dravira.VipRewardResult obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                default:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.VipRewardResult(), reader);
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null)
            ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.VipRewardResult(), reader);
        return obj;
    }

    /// <summary>
    /// WaitPingPongTimer has no fields. The message itself is the content, and its body is normally
    /// empty unless extension data was read into it.
    /// </summary>
    private static void Write(global::dravira.WaitPingPongTimer obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::dravira.WaitPingPongTimer))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dravira.WaitPingPongTimer), obj.GetType());
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// An empty body reaches the code after the loop directly, which supplies a new instance when
    /// obj is null.
    /// </summary>
    private static global::dravira.WaitPingPongTimer Read(global::dravira.WaitPingPongTimer obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                default:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.WaitPingPongTimer(), reader);
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        // This guarantees a non-null result for a zero-length message, the usual case for this
        // type.
        if (obj == null)
            ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.WaitPingPongTimer(), reader);
        return obj;
    }
}
