/*
 * Hand-written protobuf-net read and write routines for a group of message classes, each Write
 * emitting tagged fields and each Read rebuilding or merging an instance from a ProtoReader. Each
 * Write first rejects subclasses, skips fields holding zero, false, null or empty-string values,
 * nests sub-messages between StartSubItem and EndSubItem, and finally appends any captured unknown
 * fields. Each Read loops over field headers until ReadFieldHeader returns zero, creates the
 * target lazily and registers it with NoteObject, and sends unknown field numbers to extension
 * data. Nested messages reach the overload for the field's type, so one shown routine can call
 * another.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using dravira;

public sealed partial class tprojectSerializer : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Reads field 1 as a length-delimited sub-message into room and keeps every other field as
    /// extension data; obj may be null or an existing instance to merge into.
    /// </summary>
    private static global::dravira.HdRoomStateChanged Read(global::dravira.HdRoomStateChanged obj, ProtoReader reader)
    {
        int num;
        // ReadFieldHeader returns zero at the end of the current message or sub-item, so this loop
        // consumes exactly one message body.
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                {
                    // The instance is created only when the first field arrives and is registered
                    // with NoteObject right away, so the reader knows it before any nested message
                    // is read.
                    if (obj == null)
                    {
                        obj = new global::dravira.HdRoomStateChanged();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    var r0 = obj;
                    // The current room is passed to the nested Read so that a repeated field 1
                    // merges into the same instance rather than replacing it.
                    var r1 = obj.room;
                    // StartSubItem reads the length prefix and limits the reader to that span;
                    // EndSubItem then checks the span was consumed and restores the outer limit,
                    // so the two calls must stay paired around the nested Read.
                    var r2 = ProtoReader.StartSubItem(reader);
                    var r3 = Read(r1, reader);
                    ProtoReader.EndSubItem(r2, reader);
                    // The existing room is kept if the nested Read returns null.
                    if (r3 != null) r0.room = r3;
                    break;
                }
                // Unknown field numbers are stored on obj through AppendExtensionData, so a later
                // Write of the same object can emit them again.
                default:
                {
                    if (obj == null)
                    {
                        obj = new global::dravira.HdRoomStateChanged();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    reader.AppendExtensionData(obj);
                    break;
                }
            }
        }
        // An empty message body still yields a fresh, registered instance, so the caller never
        // receives null from this method.
        if (obj == null)
        {
            obj = new global::dravira.HdRoomStateChanged();
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }
    /// <summary>
    /// Writes the six known fields in ascending field-number order, omitting each one that holds
    /// its default value, then appends stored unknown fields.
    /// </summary>
    private static void Write(global::dravira.HdRoomStub obj, ProtoWriter writer)
    {
        // Only the exact type is accepted; a derived instance throws before any bytes are written,
        // because its extra members would otherwise be lost silently.
        if (obj.GetType() != typeof(global::dravira.HdRoomStub))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dravira.HdRoomStub), obj.GetType());
        long r0 = obj.id;
        // An id of 0 is not written at all, and a reader that merges into an existing object then
        // keeps the old id; for example, a stored id of 7 stays 7.
        if (r0 != 0L)
        {
            // The header encodes (field << 3) | wire type, so field 1 as a varint gives the tag
            // value 8.
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt64(r0, writer);
        }
        string r1 = obj.name;
        // Both null and empty names are skipped, so the two cannot be told apart after a round
        // trip.
        if (r1 != null && r1 != "")
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(r1, writer);
        }
        // The options sub-message is written with the length-delimited wire type, giving the tag
        // value (3 << 3) | 2 = 26, and is skipped entirely when null.
        var r2 = obj.options;
        if (r2 != null)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            var r3 = ProtoWriter.StartSubItem(r2, writer);
            // The overload chosen here depends on the declared type of options; StartSubItem and
            // EndSubItem around it supply the length prefix for whatever that overload writes.
            Write(r2, writer);
            ProtoWriter.EndSubItem(r3, writer);
        }
        int r4 = obj.players;
        if (r4 != 0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            // Under the protobuf varint encoding, a negative int32 is sign-extended, so a value
            // such as -1 takes ten bytes on the wire.
            ProtoWriter.WriteInt32(r4, writer);
        }
        int r5 = obj.maxPlayers;
        if (r5 != 0)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteInt32(r5, writer);
        }
        long r6 = obj.channelID;
        if (r6 != 0L)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
            ProtoWriter.WriteInt64(r6, writer);
        }
        // This must stay last so that fields kept from an earlier Read follow the known fields.
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads up to six known fields into obj, merging into an existing instance when one is passed;
    /// fields absent from the input keep their current values.
    /// </summary>
    private static global::dravira.HdRoomStub Read(global::dravira.HdRoomStub obj, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                {
                    if (obj == null)
                    {
                        obj = new global::dravira.HdRoomStub();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    // If field 1 appears more than once, each read overwrites the previous one, so
                    // the last value wins.
                    obj.id = reader.ReadInt64();
                    break;
                }
                case 2:
                {
                    if (obj == null)
                    {
                        obj = new global::dravira.HdRoomStub();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    var r4 = obj;
                    string r5 = reader.ReadString();
                    // A null string from the reader leaves the previous name unchanged.
                    if (r5 != null) r4.name = r5;
                    break;
                }
                case 3:
                {
                    if (obj == null)
                    {
                        obj = new global::dravira.HdRoomStub();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    var r7 = obj;
                    // Existing options are handed to the nested Read, so values already set on
                    // them survive unless the input overrides them.
                    var r8 = obj.options;
                    var r9 = ProtoReader.StartSubItem(reader);
                    var r10 = Read(r8, reader);
                    ProtoReader.EndSubItem(r9, reader);
                    if (r10 != null) r7.options = r10;
                    break;
                }
                case 4:
                {
                    if (obj == null)
                    {
                        obj = new global::dravira.HdRoomStub();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    // Zero is never written by the matching Write, so a fresh instance shows 0
                    // here only because the field was absent or explicitly encoded.
                    obj.players = reader.ReadInt32();
                    break;
                }
                case 5:
                {
                    if (obj == null)
                    {
                        obj = new global::dravira.HdRoomStub();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    obj.maxPlayers = reader.ReadInt32();
                    break;
                }
                case 6:
                {
                    if (obj == null)
                    {
                        obj = new global::dravira.HdRoomStub();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    // Read as a plain int64 varint, which matches the WriteInt64 call in the
                    // matching Write.
                    obj.channelID = reader.ReadInt64();
                    break;
                }
                default:
                {
                    if (obj == null)
                    {
                        obj = new global::dravira.HdRoomStub();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    // Field numbers above 6, or any not listed, end up here and are kept for
                    // re-emission.
                    reader.AppendExtensionData(obj);
                    break;
                }
            }
        }
        // As in the other readers, an empty body returns a new registered instance rather than
        // null.
        if (obj == null)
        {
            obj = new global::dravira.HdRoomStub();
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }
    /// <summary>
    /// Has no declared fields, so only the subtype check and the stored extension data produce
    /// output; an instance with no stored fields writes zero bytes.
    /// </summary>
    private static void Write(global::dravira.HdStartGame obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::dravira.HdStartGame))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dravira.HdStartGame), obj.GetType());
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// There is no switch here, because every field header, whatever its number, is treated as
    /// unknown and stored as extension data.
    /// </summary>
    private static global::dravira.HdStartGame Read(global::dravira.HdStartGame obj, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (obj == null)
            {
                obj = new global::dravira.HdStartGame();
                ProtoReader.NoteObject(obj, reader);
            }
            // AppendExtensionData also consumes the field's payload, which is what lets the loop
            // advance to the next header.
            reader.AppendExtensionData(obj);
        }
        if (obj == null)
        {
            obj = new global::dravira.HdStartGame();
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }
    /// <summary>
    /// Writes the optional room sub-message as field 1 and nothing else besides stored unknown
    /// fields.
    /// </summary>
    private static void Write(global::dravira.HdUpdatedDecks obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::dravira.HdUpdatedDecks))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dravira.HdUpdatedDecks), obj.GetType());
        // When room is null the field is left out, and a merging reader keeps whatever room it
        // already had.
        var r0 = obj.room;
        if (r0 != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            var r1 = ProtoWriter.StartSubItem(r0, writer);
            Write(r0, writer);
            ProtoWriter.EndSubItem(r1, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Mirrors the HdRoomStateChanged reader: field 1 is merged into room and every other field is
    /// kept as extension data.
    /// </summary>
    private static global::dravira.HdUpdatedDecks Read(global::dravira.HdUpdatedDecks obj, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                {
                    if (obj == null)
                    {
                        obj = new global::dravira.HdUpdatedDecks();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    var r0 = obj;
                    // Passing the current room lets several field-1 occurrences build up one
                    // combined room.
                    var r1 = obj.room;
                    var r2 = ProtoReader.StartSubItem(reader);
                    var r3 = Read(r1, reader);
                    ProtoReader.EndSubItem(r2, reader);
                    if (r3 != null) r0.room = r3;
                    break;
                }
                default:
                {
                    if (obj == null)
                    {
                        obj = new global::dravira.HdUpdatedDecks();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    reader.AppendExtensionData(obj);
                    break;
                }
            }
        }
        if (obj == null)
        {
            obj = new global::dravira.HdUpdatedDecks();
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }
    /// <summary>
    /// Writes a single boolean flag as field 1.
    /// </summary>
    private static void Write(global::dravira.HitOrStay obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::dravira.HitOrStay))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dravira.HitOrStay), obj.GetType());
        bool r0 = obj.isHit;
        // Only true is written; false is the default and is omitted, so a message with isHit false
        // and no extension data encodes to zero bytes.
        if (r0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(r0, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads the single boolean field; when field 1 is absent, a newly created instance is left
    /// with isHit false.
    /// </summary>
    private static global::dravira.HitOrStay Read(global::dravira.HitOrStay obj, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                {
                    if (obj == null)
                    {
                        obj = new global::dravira.HitOrStay();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    // When field 1 repeats, the last boolean read wins.
                    obj.isHit = reader.ReadBoolean();
                    break;
                }
                default:
                {
                    if (obj == null)
                    {
                        obj = new global::dravira.HitOrStay();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    reader.AppendExtensionData(obj);
                    break;
                }
            }
        }
        if (obj == null)
        {
            obj = new global::dravira.HitOrStay();
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }
    /// <summary>
    /// Writes the status string as field 1, skipping it when null or empty.
    /// </summary>
    private static void Write(global::dravira.HitOrStayResult obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::dravira.HitOrStayResult))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dravira.HitOrStayResult), obj.GetType());
        string r0 = obj.status;
        // An empty status is dropped, so after reading it comes back as whatever the target held,
        // null on a fresh instance if the class sets no initial value.
        if (r0 != null && r0 != "")
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(r0, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads the status string and keeps any other field as extension data.
    /// </summary>
    private static global::dravira.HitOrStayResult Read(global::dravira.HitOrStayResult obj, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                {
                    if (obj == null)
                    {
                        obj = new global::dravira.HitOrStayResult();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    var r2 = obj;
                    string r3 = reader.ReadString();
                    // A null result leaves the existing status in place.
                    if (r3 != null) r2.status = r3;
                    break;
                }
                default:
                {
                    if (obj == null)
                    {
                        obj = new global::dravira.HitOrStayResult();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    reader.AppendExtensionData(obj);
                    break;
                }
            }
        }
        if (obj == null)
        {
            obj = new global::dravira.HitOrStayResult();
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }
    /// <summary>
    /// Writes deviceUID as field 1 with the length-delimited wire type, tag value 10.
    /// </summary>
    private static void Write(global::dravira.Init obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::dravira.Init))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dravira.Init), obj.GetType());
        string r0 = obj.deviceUID;
        if (r0 != null && r0 != "")
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(r0, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads deviceUID from field 1; other field numbers go to extension data.
    /// </summary>
    private static global::dravira.Init Read(global::dravira.Init obj, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                {
                    if (obj == null)
                    {
                        obj = new global::dravira.Init();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    var r2 = obj;
                    string r3 = reader.ReadString();
                    // A null string does not overwrite a deviceUID already set on a merged
                    // instance.
                    if (r3 != null) r2.deviceUID = r3;
                    break;
                }
                default:
                {
                    if (obj == null)
                    {
                        obj = new global::dravira.Init();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    reader.AppendExtensionData(obj);
                    break;
                }
            }
        }
        if (obj == null)
        {
            obj = new global::dravira.Init();
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }
    /// <summary>
    /// Writes the common sub-message as field 1 and userID as field 2, in that order, each only
    /// when set.
    /// </summary>
    private static void Write(global::dravira.InitResult obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::dravira.InitResult))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dravira.InitResult), obj.GetType());
        // The nested Write overload is chosen by the declared type of common, wrapped in a
        // length-prefixed sub-item.
        var r0 = obj.common;
        if (r0 != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            var r1 = ProtoWriter.StartSubItem(r0, writer);
            Write(r0, writer);
            ProtoWriter.EndSubItem(r1, writer);
        }
        string r2 = obj.userID;
        if (r2 != null && r2 != "")
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(r2, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads the common sub-message and the userID string, merging into obj when one is given.
    /// </summary>
    private static global::dravira.InitResult Read(global::dravira.InitResult obj, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                {
                    if (obj == null)
                    {
                        obj = new global::dravira.InitResult();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    var r0 = obj;
                    // The current common value is passed down, so the nested reader merges into it
                    // rather than building a new one.
                    var r1 = obj.common;
                    var r2 = ProtoReader.StartSubItem(reader);
                    var r3 = Read(r1, reader);
                    ProtoReader.EndSubItem(r2, reader);
                    if (r3 != null) r0.common = r3;
                    break;
                }
                case 2:
                {
                    if (obj == null)
                    {
                        obj = new global::dravira.InitResult();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    var r5 = obj;
                    string r6 = reader.ReadString();
                    // The userID is replaced only when the reader returns a non-null string.
                    if (r6 != null) r5.userID = r6;
                    break;
                }
                default:
                {
                    if (obj == null)
                    {
                        obj = new global::dravira.InitResult();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    reader.AppendExtensionData(obj);
                    break;
                }
            }
        }
        if (obj == null)
        {
            obj = new global::dravira.InitResult();
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }
    /// <summary>
    /// Writes id as an int64, couponNum as an int32 and deviceUID as a string, in field order 1 to
    /// 3, each skipped at its default.
    /// </summary>
    private static void Write(global::dravira.InputCoupon obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::dravira.InputCoupon))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dravira.InputCoupon), obj.GetType());
        // An id of 0 is omitted; together with a couponNum of 0 and an empty deviceUID, this gives
        // a zero-byte body.
        long r0 = obj.id;
        if (r0 != 0L)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt64(r0, writer);
        }
        int r1 = obj.couponNum;
        if (r1 != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(r1, writer);
        }
        string r2 = obj.deviceUID;
        if (r2 != null && r2 != "")
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(r2, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads the three coupon fields by number and keeps unknown fields.
    /// </summary>
    private static global::dravira.InputCoupon Read(global::dravira.InputCoupon obj, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                {
                    if (obj == null)
                    {
                        obj = new global::dravira.InputCoupon();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    obj.id = reader.ReadInt64();
                    break;
                }
                case 2:
                {
                    if (obj == null)
                    {
                        obj = new global::dravira.InputCoupon();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    // couponNum is read as a 32-bit varint, matching the WriteInt32 call in the
                    // writer.
                    obj.couponNum = reader.ReadInt32();
                    break;
                }
                case 3:
                {
                    if (obj == null)
                    {
                        obj = new global::dravira.InputCoupon();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    var r4 = obj;
                    string r5 = reader.ReadString();
                    if (r5 != null) r4.deviceUID = r5;
                    break;
                }
                default:
                {
                    if (obj == null)
                    {
                        obj = new global::dravira.InputCoupon();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    reader.AppendExtensionData(obj);
                    break;
                }
            }
        }
        if (obj == null)
        {
            obj = new global::dravira.InputCoupon();
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }
    /// <summary>
    /// Writes status, couponNum and couponName as fields 1, 2 and 3, omitting null or empty strings
    /// and a zero couponNum.
    /// </summary>
    private static void Write(global::dravira.InputCouponResult obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::dravira.InputCouponResult))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dravira.InputCouponResult), obj.GetType());
        string r0 = obj.status;
        if (r0 != null && r0 != "")
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(r0, writer);
        }
        int r1 = obj.couponNum;
        if (r1 != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(r1, writer);
        }
        string r2 = obj.couponName;
        if (r2 != null && r2 != "")
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(r2, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads the three result fields; any field left absent keeps the value already on obj.
    /// </summary>
    private static global::dravira.InputCouponResult Read(global::dravira.InputCouponResult obj, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                {
                    if (obj == null)
                    {
                        obj = new global::dravira.InputCouponResult();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    var r4 = obj;
                    string r5 = reader.ReadString();
                    if (r5 != null) r4.status = r5;
                    break;
                }
                case 2:
                {
                    if (obj == null)
                    {
                        obj = new global::dravira.InputCouponResult();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    obj.couponNum = reader.ReadInt32();
                    break;
                }
                case 3:
                {
                    if (obj == null)
                    {
                        obj = new global::dravira.InputCouponResult();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    var r8 = obj;
                    string r9 = reader.ReadString();
                    // Like the other string fields, a null value leaves the existing couponName
                    // alone.
                    if (r9 != null) r8.couponName = r9;
                    break;
                }
                default:
                {
                    if (obj == null)
                    {
                        obj = new global::dravira.InputCouponResult();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    reader.AppendExtensionData(obj);
                    break;
                }
            }
        }
        if (obj == null)
        {
            obj = new global::dravira.InputCouponResult();
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }
    /// <summary>
    /// Here id is an int32 written with WriteInt32, unlike the int64 id fields above, so a reader
    /// must use ReadInt32 for field 1 of this message.
    /// </summary>
    private static void Write(global::dravira.InvitePrivateRoom obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::dravira.InvitePrivateRoom))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dravira.InvitePrivateRoom), obj.GetType());
        // A zero id is not written; playerID follows the same rule for 0L.
        int r0 = obj.id;
        if (r0 != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(r0, writer);
        }
        long r1 = obj.playerID;
        if (r1 != 0L)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt64(r1, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads the int32 id and the int64 playerID; other fields go to extension data.
    /// </summary>
    private static global::dravira.InvitePrivateRoom Read(global::dravira.InvitePrivateRoom obj, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                {
                    if (obj == null)
                    {
                        obj = new global::dravira.InvitePrivateRoom();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    // ReadInt32 matches the 32-bit id written above.
                    obj.id = reader.ReadInt32();
                    break;
                }
                case 2:
                {
                    if (obj == null)
                    {
                        obj = new global::dravira.InvitePrivateRoom();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    obj.playerID = reader.ReadInt64();
                    break;
                }
                default:
                {
                    if (obj == null)
                    {
                        obj = new global::dravira.InvitePrivateRoom();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    reader.AppendExtensionData(obj);
                    break;
                }
            }
        }
        if (obj == null)
        {
            obj = new global::dravira.InvitePrivateRoom();
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }
    /// <summary>
    /// Writes status and server as string fields 1 and 2, and privateRoom as a nested
    /// length-delimited field 3.
    /// </summary>
    private static void Write(global::dravira.InvitePrivateRoomResult obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::dravira.InvitePrivateRoomResult))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dravira.InvitePrivateRoomResult), obj.GetType());
        string r0 = obj.status;
        if (r0 != null && r0 != "")
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(r0, writer);
        }
        string r1 = obj.server;
        if (r1 != null && r1 != "")
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(r1, writer);
        }
        // privateRoom is omitted when null; its contents are written by the overload for its
        // declared type.
        var r2 = obj.privateRoom;
        if (r2 != null)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            var r3 = ProtoWriter.StartSubItem(r2, writer);
            Write(r2, writer);
            ProtoWriter.EndSubItem(r3, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads the two strings and merges field 3 into privateRoom.
    /// </summary>
    private static global::dravira.InvitePrivateRoomResult Read(global::dravira.InvitePrivateRoomResult obj, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                {
                    if (obj == null)
                    {
                        obj = new global::dravira.InvitePrivateRoomResult();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    var r0 = obj;
                    string r1 = reader.ReadString();
                    if (r1 != null) r0.status = r1;
                    break;
                }
                case 2:
                {
                    if (obj == null)
                    {
                        obj = new global::dravira.InvitePrivateRoomResult();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    var r3 = obj;
                    string r4 = reader.ReadString();
                    if (r4 != null) r3.server = r4;
                    break;
                }
                case 3:
                {
                    if (obj == null)
                    {
                        obj = new global::dravira.InvitePrivateRoomResult();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    var r6 = obj;
                    // The existing privateRoom goes to the nested Read, so partial data in a later
                    // field-3 occurrence merges into it.
                    var r7 = obj.privateRoom;
                    var r8 = ProtoReader.StartSubItem(reader);
                    var r9 = Read(r7, reader);
                    ProtoReader.EndSubItem(r8, reader);
                    // A null result from the nested Read keeps the previous privateRoom.
                    if (r9 != null) r6.privateRoom = r9;
                    break;
                }
                default:
                {
                    if (obj == null)
                    {
                        obj = new global::dravira.InvitePrivateRoomResult();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    reader.AppendExtensionData(obj);
                    break;
                }
            }
        }
        if (obj == null)
        {
            obj = new global::dravira.InvitePrivateRoomResult();
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }
    /// <summary>
    /// Has no declared fields, so the output consists only of extension data captured by an earlier
    /// Read.
    /// </summary>
    private static void Write(global::dravira.JackpotInfo obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::dravira.JackpotInfo))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dravira.JackpotInfo), obj.GetType());
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Every incoming field is unknown to this reader and is stored on obj, so a read followed by
    /// Write reproduces those fields.
    /// </summary>
    private static global::dravira.JackpotInfo Read(global::dravira.JackpotInfo obj, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (obj == null)
            {
                obj = new global::dravira.JackpotInfo();
                ProtoReader.NoteObject(obj, reader);
            }
            reader.AppendExtensionData(obj);
        }
        if (obj == null)
        {
            obj = new global::dravira.JackpotInfo();
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }
    /// <summary>
    /// Writes jackpotMoney as an int64 varint in field 1, followed by stored unknown fields.
    /// </summary>
    private static void Write(global::dravira.JackpotUpdated obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::dravira.JackpotUpdated))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dravira.JackpotUpdated), obj.GetType());
        long r0 = obj.jackpotMoney;
        // A jackpotMoney of 0 is omitted; for example, 1000 is written as tag 8 followed by the
        // two varint bytes of 1000.
        if (r0 != 0L)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt64(r0, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }
}
