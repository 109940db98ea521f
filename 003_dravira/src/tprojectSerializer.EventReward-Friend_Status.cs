/*
 * Reads and writes a group of message classes and one enum in the protobuf wire format, using
 * protobuf-net's ProtoReader and ProtoWriter. Each Write checks the exact runtime type. It then
 * emits only non-default members in ascending field-number order, nests child objects by calling
 * the matching Write overload between StartSubItem and EndSubItem, and ends by re-emitting stored
 * unknown fields. Each Read loops over field headers until the current message or sub-item ends,
 * and creates its target only when first needed. It merges into any object passed in and stores
 * unrecognised fields as extension data. Nested TPlayer, TRoom, TAchievementInfo and
 * TFriendInviteInfo values go through their own overloads, chosen by static type.
 */
using System;

public sealed partial class tprojectSerializer : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Merges wire fields into obj, or into a new EventReward when obj is null. Field 1 is an int
    /// and field 2 a repeated string; any other number becomes extension data.
    /// </summary>
    static dravira.EventReward Read(dravira.EventReward obj, ProtoBuf.ProtoReader reader)
    {
        // ReadFieldHeader returns 0 once the message, or the enclosing sub-item, has no more
        // fields, and that ends the loop.
        while (reader.ReadFieldHeader() > 0)
        {
            switch (reader.FieldNumber)
            {
                case 1:
                    // The instance is created on first need and handed to NoteObject before any
                    // member is set, so the reader has it registered while its fields are filled.
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new dravira.EventReward(), reader);

                    // A repeated field 1 overwrites the earlier value, so the last occurrence on
                    // the wire wins.
                    obj.type = reader.ReadInt32();

                    continue;

                case 2:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new dravira.EventReward(), reader);

                    var __typeVal = obj.args ?? new System.Collections.Generic.List<string> ();

                    // The field number is kept so the loop below can recognise further consecutive
                    // occurrences of the same field.
                    int num1 = reader.FieldNumber;

                    // TryReadFieldHeader consumes the next header only when its number equals
                    // num1; any other header is left for the outer while loop. Example: fields 2,
                    // 2, 2, 1 give three ReadString calls here, then case 1 reads the int.
                    do
                    {
                        __typeVal.Add(reader.ReadString());
                    }
                    while (reader.TryReadFieldHeader(num1));

                    continue;
            }
            // Reached only for field numbers with no case. The raw field is stored on obj, so that
            // a later Write of the same object can append it again instead of dropping it.
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new dravira.EventReward(), reader);

            reader.AppendExtensionData(obj);

        }
        // A message with no fields at all still yields a new instance, never null.
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new dravira.EventReward(), reader);

        return obj;
    }

    /// <summary>
    /// Writes status as field 1, type as field 2 and player as nested field 3. Null or empty
    /// strings, a zero type and a null player are left off the wire, so a reader sees those members
    /// as absent.
    /// </summary>
    static void Write(dravira.EventRewardResult obj, ProtoBuf.ProtoWriter writer)
    {
        // Only the exact class is written; an instance of a subclass is passed to
        // ThrowUnexpectedSubtype instead of being written as its base type.
        if (obj.GetType() != typeof(dravira.EventRewardResult)) ThrowUnexpectedSubtype(typeof(dravira.EventRewardResult), obj.GetType());

        string __typeVal = obj.status;
        if (__typeVal != null)
        {
            if (__typeVal != @"")
            {
                // The header for field 1 with wire type String is the single byte (1 << 3) | 2 =
                // 0x0A. A length prefix and the UTF-8 bytes follow it.
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);

                ProtoBuf.ProtoWriter.WriteString(__typeVal, writer);
            }
        }
        int val = obj.type;

        // Zero is skipped because it is the protobuf default. A negative type is still written, as
        // a ten-byte varint.
        if (val != (Int32)0)
        {
            val = obj.type;

            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);

                ProtoBuf.ProtoWriter.WriteInt32(val, writer);
            }
        }
        object __typeVal2 = obj.player;
        if (__typeVal2 != null)
        {
            val = 3;

            // The header for field 3 as a length-delimited sub-message is the byte (3 << 3) | 2 =
            // 0x1A.
            ProtoBuf.ProtoWriter.WriteFieldHeader(val, ProtoBuf.WireType.String, writer);

            {
                // StartSubItem opens the length-delimited block for the nested message, and
                // EndSubItem closes it after the nested Write. The three calls must stay paired
                // and in this order, or the length will not match the bytes in between.
                ProtoBuf.SubItemToken writeToken = ProtoBuf.ProtoWriter.StartSubItem(__typeVal2, writer);

                Write((dravira.TPlayer)__typeVal2, writer);

                ProtoBuf.ProtoWriter.EndSubItem(writeToken, writer);
            }
        }
        // Unknown fields kept from an earlier Read are appended after the known ones, so data this
        // class does not model is passed on.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);

    }

    /// <summary>
    /// Reverses the Write above. Field 1 fills status, field 2 fills type and field 3 fills player,
    /// and any other number goes to extension data.
    /// </summary>
    static dravira.EventRewardResult Read(dravira.EventRewardResult obj, ProtoBuf.ProtoReader reader)
    {
        while (reader.ReadFieldHeader() > 0)
        {
            switch (reader.FieldNumber)
            {
                case 1:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new dravira.EventRewardResult(), reader);

                    string __typeVal2 = obj.status;

                    string val = reader.ReadString();

                    // A null read leaves the current status in place, so merging into an object
                    // that already holds a value keeps that value.
                    if (val != null) obj.status = val;

                    continue;

                case 2:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new dravira.EventRewardResult(), reader);

                    obj.type = reader.ReadInt32();

                    continue;

                case 3:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new dravira.EventRewardResult(), reader);

                    object __typeVal = obj.player;

                    // StartSubItem limits the reader to the nested message's length. The recursive
                    // Read then stops at that boundary instead of running into the parent's later
                    // fields.
                    var writeToken = ProtoBuf.ProtoReader.StartSubItem(reader);

                    // The current player, possibly null, is passed in so nested fields merge into
                    // it; a new TPlayer is created only when none exists.
                    dravira.TPlayer newVal = Read((dravira.TPlayer)__typeVal, reader);

                    ProtoBuf.ProtoReader.EndSubItem(writeToken, reader);

                    // Only a non-null result replaces obj.player.
                    if (newVal != null) obj.player = newVal;

                    continue;
            }
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new dravira.EventRewardResult(), reader);

            reader.AppendExtensionData(obj);

        }
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new dravira.EventRewardResult(), reader);

        return obj;
    }

    /// <summary>
    /// Writes id as string field 1 and type as varint field 2. Example: id "a" and type 5 encode as
    /// 0A 01 61 10 05.
    /// </summary>
    static void Write(dravira.FacebookBilling obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(dravira.FacebookBilling)) ThrowUnexpectedSubtype(typeof(dravira.FacebookBilling), obj.GetType());

        string val = obj.id;

        // Null and empty both produce no field, so after a round trip the two cannot be told
        // apart.
        if (val != null && val != @"")
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);

            ProtoBuf.ProtoWriter.WriteString(val, writer);
        }
        Int32 __typeVal = obj.type;

        if (__typeVal != (Int32)0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);

            ProtoBuf.ProtoWriter.WriteInt32(__typeVal, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);

    }

    /// <summary>
    /// Field 1 sets id and field 2 sets type; other numbers go to extension data. When a field
    /// repeats, the last value wins.
    /// </summary>
    static dravira.FacebookBilling Read(dravira.FacebookBilling obj, ProtoBuf.ProtoReader reader)
    {
        while (reader.ReadFieldHeader() > 0)
        {
            switch (reader.FieldNumber)
            {
                case 1:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new dravira.FacebookBilling(), reader);

                    string __typeVal = obj.id;

                    string val = reader.ReadString();

                    if (val != null) obj.id = val;

                    continue;

                case 2:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new dravira.FacebookBilling(), reader);

                    obj.type = reader.ReadInt32();

                    continue;
            }
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new dravira.FacebookBilling(), reader);

            reader.AppendExtensionData(obj);

        }
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new dravira.FacebookBilling(), reader);

        return obj;
    }

    /// <summary>
    /// Writes status (1), id (2), player as a nested message (3) and playerID (4) as a 64-bit
    /// varint. Null or empty strings, a null player and a zero playerID are omitted.
    /// </summary>
    static void Write(dravira.FacebookBillingCallBack obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(dravira.FacebookBillingCallBack)) ThrowUnexpectedSubtype(typeof(dravira.FacebookBillingCallBack), obj.GetType());

        string __typeVal2 = obj.status;

        if (__typeVal2 != null)
        {
            if (__typeVal2 != @"")
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);

                ProtoBuf.ProtoWriter.WriteString(__typeVal2, writer);
            }
        }
        string __typeVal3 = obj.id;

        if (__typeVal3 != null)
        {
            if (__typeVal3 != @"")
            {
                int val = 2;

                ProtoBuf.ProtoWriter.WriteFieldHeader(val, ProtoBuf.WireType.String, writer);

                ProtoBuf.ProtoWriter.WriteString(__typeVal3, writer);
            }
        }
        object __typeVal = obj.player;

        if (__typeVal != null)
        {
            int val2 = 3;

            ProtoBuf.ProtoWriter.WriteFieldHeader(val2, ProtoBuf.WireType.String, writer);

            {
                ProtoBuf.SubItemToken writeToken = ProtoBuf.ProtoWriter.StartSubItem(__typeVal, writer);

                Write((dravira.TPlayer)__typeVal, writer);

                ProtoBuf.ProtoWriter.EndSubItem(writeToken, writer);
            }
        }
        Int64 val3 = obj.playerID;

        // Any nonzero playerID is written, negatives included. Example: 300 encodes as header
        // 0x20, which is (4 << 3) | 0, followed by the varint bytes AC 02.
        if (val3 != (Int64)0)
        {
            val3 = obj.playerID;

            if (val3 != 0)
            {
                int val4 = 4;

                ProtoBuf.ProtoWriter.WriteFieldHeader(val4, ProtoBuf.WireType.Variant, writer);

                ProtoBuf.ProtoWriter.WriteInt64(val3, writer);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);

    }

    /// <summary>
    /// Case numbers match the Write above. Field 3 is merged into the existing player through a
    /// bounded sub-item, and field 4 is read as Int64.
    /// </summary>
    static dravira.FacebookBillingCallBack Read(dravira.FacebookBillingCallBack obj, ProtoBuf.ProtoReader reader)
    {
        while (reader.ReadFieldHeader() > 0)
        {
            switch (reader.FieldNumber)
            {
                case 1:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new dravira.FacebookBillingCallBack(), reader);

                    string __typeVal3 = obj.status;

                    string val = reader.ReadString();

                    if (val != null) obj.status = val;

                    continue;

                case 2:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new dravira.FacebookBillingCallBack(), reader);

                    string __typeVal = obj.id;

                    string val2 = reader.ReadString();

                    if (val2 != null) obj.id = val2;

                    continue;

                case 3:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new dravira.FacebookBillingCallBack(), reader);

                    object __typeVal2 = obj.player;

                    var writeToken = ProtoBuf.ProtoReader.StartSubItem(reader);

                    dravira.TPlayer newVal = Read((dravira.TPlayer)__typeVal2, reader);

                    ProtoBuf.ProtoReader.EndSubItem(writeToken, reader);

                    // Only a non-null result of the nested Read replaces the current player.
                    if (newVal != null) obj.player = newVal;

                    continue;

                case 4:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new dravira.FacebookBillingCallBack(), reader);
                    // The full 64-bit value is kept, so a negative playerID written as a ten-byte
                    // varint comes back unchanged.
                    obj.playerID = reader.ReadInt64();

                    continue;
            }
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new dravira.FacebookBillingCallBack(), reader);

            reader.AppendExtensionData(obj);

        }
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new dravira.FacebookBillingCallBack(), reader);

        return obj;

    }

    /// <summary>
    /// Writes three optional strings, id, requestID and product, as fields 1 to 3. Each is written
    /// only when it is neither null nor empty.
    /// </summary>
    static void Write(dravira.FacebookBillingResult obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(dravira.FacebookBillingResult)) ThrowUnexpectedSubtype(typeof(dravira.FacebookBillingResult), obj.GetType());

        string val = obj.id;

        if (val != null && val != @"")
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);

            ProtoBuf.ProtoWriter.WriteString(val, writer);
        }
        string __typeVal = obj.requestID;

        if (__typeVal != null)
        {
            if (__typeVal != @"")
            {
                int val2 = 2;

                ProtoBuf.ProtoWriter.WriteFieldHeader(val2, ProtoBuf.WireType.String, writer);

                ProtoBuf.ProtoWriter.WriteString(__typeVal, writer);
            }
        }
        string __typeVal2 = obj.product;

        if (__typeVal2 != null)
        {
            int val3 = 3;

            if (__typeVal2 != @"")
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(val3, ProtoBuf.WireType.String, writer);

                ProtoBuf.ProtoWriter.WriteString(__typeVal2, writer);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);

    }

    /// <summary>
    /// Restores the three strings by field number. A string absent from the wire keeps the value
    /// obj already held, or the new object's default.
    /// </summary>
    static dravira.FacebookBillingResult Read(dravira.FacebookBillingResult obj, ProtoBuf.ProtoReader reader)
    {
        while (reader.ReadFieldHeader() > 0)
        {
            switch (reader.FieldNumber)
            {
                case 1:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new dravira.FacebookBillingResult(), reader);

                    string __typeVal3 = obj.id;

                    string val = reader.ReadString();

                    if (val != null) obj.id = val;

                    continue;

                case 2:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new dravira.FacebookBillingResult(), reader);

                    string __typeVal2 = obj.requestID;

                    string val2 = reader.ReadString();

                    if (val2 != null) obj.requestID = val2;

                    continue;

                case 3:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new dravira.FacebookBillingResult(), reader);

                    string __typeVal = obj.product;

                    string val3 = reader.ReadString();

                    if (val3 != null) obj.product = val3;

                    continue;
            }
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new dravira.FacebookBillingResult(), reader);

            reader.AppendExtensionData(obj);

        }
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new dravira.FacebookBillingResult(), reader);

        return obj;
    }

    /// <summary>
    /// Has a single member: facebookFeed, written as a nested TAchievementInfo under field 1. When
    /// it is null, only stored extension data is written, which may be nothing.
    /// </summary>
    static void Write(dravira.FacebookFeedNotice obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(dravira.FacebookFeedNotice)) ThrowUnexpectedSubtype(typeof(dravira.FacebookFeedNotice), obj.GetType());

        object __typeVal = obj.facebookFeed;

        if (__typeVal != null)
        {
            int val = 1;

            ProtoBuf.ProtoWriter.WriteFieldHeader(val, ProtoBuf.WireType.String, writer);

            {
                ProtoBuf.SubItemToken writeToken = ProtoBuf.ProtoWriter.StartSubItem(__typeVal, writer);

                Write((dravira.TAchievementInfo)__typeVal, writer);

                ProtoBuf.ProtoWriter.EndSubItem(writeToken, writer);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);

    }

    /// <summary>
    /// Field 1 is merged into the current facebookFeed through a bounded sub-item read; any other
    /// number becomes extension data.
    /// </summary>
    static dravira.FacebookFeedNotice Read(dravira.FacebookFeedNotice obj, ProtoBuf.ProtoReader reader)
    {
        while (reader.ReadFieldHeader() > 0)
        {
            switch (reader.FieldNumber)
            {
                case 1:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new dravira.FacebookFeedNotice(), reader);

                    object __typeVal = obj.facebookFeed;

                    var writeToken = ProtoBuf.ProtoReader.StartSubItem(reader);

                    dravira.TAchievementInfo newVal = Read((dravira.TAchievementInfo)__typeVal, reader);

                    ProtoBuf.ProtoReader.EndSubItem(writeToken, reader);

                    if (newVal != null) obj.facebookFeed = newVal;

                    continue;
            }
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new dravira.FacebookFeedNotice(), reader);

            reader.AppendExtensionData(obj);

        }
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new dravira.FacebookFeedNotice(), reader);

        return obj;
    }

    /// <summary>
    /// facebookIds is one string in field 1, not a repeated field, so the whole string is written
    /// in a single field.
    /// </summary>
    static void Write(dravira.FacebookFriendAdd obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(dravira.FacebookFriendAdd)) ThrowUnexpectedSubtype(typeof(dravira.FacebookFriendAdd), obj.GetType());

        string val = obj.facebookIds;

        if (val != null && val != @"")
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer); ProtoBuf.ProtoWriter.WriteString(val, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);

    }

    /// <summary>
    /// The default branch is listed first, but C# matches by value, so order does not matter. Every
    /// number except 1 is stored as extension data, and continue goes back to the header loop.
    /// </summary>
    static dravira.FacebookFriendAdd Read(dravira.FacebookFriendAdd obj, ProtoBuf.ProtoReader reader)
    {
        while (reader.ReadFieldHeader() > 0)
        {
            switch (reader.FieldNumber)
            {
                default:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new dravira.FacebookFriendAdd(), reader);

                    reader.AppendExtensionData(obj);

                    continue;

                case 1:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new dravira.FacebookFriendAdd(), reader);

                    string __typeVal = obj.facebookIds;

                    string val = reader.ReadString();

                    if (val != null) obj.facebookIds = val;

                    continue;
            }
        }
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new dravira.FacebookFriendAdd(), reader);

        return obj;
    }

    /// <summary>
    /// Writes one string, facebookIds, as field 1; it is skipped when null or empty.
    /// </summary>
    static void Write(dravira.FacebookFriendInvite obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(dravira.FacebookFriendInvite)) ThrowUnexpectedSubtype(typeof(dravira.FacebookFriendInvite), obj.GetType());

        string val = obj.facebookIds;

        if (val != null)
        {
            if (val != @"")
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);

                ProtoBuf.ProtoWriter.WriteString(val, writer);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);

    }

    /// <summary>
    /// Field 1 sets facebookIds. Any other field number is kept as extension data through the
    /// default branch.
    /// </summary>
    static dravira.FacebookFriendInvite Read(dravira.FacebookFriendInvite obj, ProtoBuf.ProtoReader reader)
    {
        while (reader.ReadFieldHeader() > 0)
        {
            switch (reader.FieldNumber)
            {
                default:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new dravira.FacebookFriendInvite(), reader);

                    reader.AppendExtensionData(obj);

                    continue;

                case 1:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new dravira.FacebookFriendInvite(), reader);

                    string __typeVal = obj.facebookIds;

                    string val = reader.ReadString();

                    if (val != null) obj.facebookIds = val;

                    continue;
            }
        }
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new dravira.FacebookFriendInvite(), reader);

        return obj;
    }

    /// <summary>
    /// Writes status as string field 1 and inviteInfo as a nested TFriendInviteInfo under field 2,
    /// each only when present.
    /// </summary>
    static void Write(dravira.FacebookFriendInviteResult obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(dravira.FacebookFriendInviteResult)) ThrowUnexpectedSubtype(typeof(dravira.FacebookFriendInviteResult), obj.GetType());

        string val = obj.status;

        if (val != null)
        {
            if (val != @"")
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);

                ProtoBuf.ProtoWriter.WriteString(val, writer);
            }
        }
        object __typeVal = obj.inviteInfo;

        if (__typeVal != null)
        {
            int val2 = 2;

            ProtoBuf.ProtoWriter.WriteFieldHeader(val2, ProtoBuf.WireType.String, writer);

            {
                ProtoBuf.SubItemToken writeToken = ProtoBuf.ProtoWriter.StartSubItem(__typeVal, writer);

                Write((dravira.TFriendInviteInfo)__typeVal, writer);

                ProtoBuf.ProtoWriter.EndSubItem(writeToken, writer);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);

    }

    /// <summary>
    /// Field 1 fills status and field 2 merges into the current inviteInfo through a sub-item.
    /// Other numbers become extension data.
    /// </summary>
    static dravira.FacebookFriendInviteResult Read(dravira.FacebookFriendInviteResult obj, ProtoBuf.ProtoReader reader)
    {
        while (reader.ReadFieldHeader() > 0)
        {
            switch (reader.FieldNumber)
            {
                case 1:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new dravira.FacebookFriendInviteResult(), reader);

                    string __typeVal2 = obj.status;

                    string val = reader.ReadString();

                    if (val != null) obj.status = val;

                    continue;

                case 2:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new dravira.FacebookFriendInviteResult(), reader);

                    object __typeVal = obj.inviteInfo;

                    var writeToken = ProtoBuf.ProtoReader.StartSubItem(reader);

                    dravira.TFriendInviteInfo newVal = Read((dravira.TFriendInviteInfo)__typeVal, reader);

                    ProtoBuf.ProtoReader.EndSubItem(writeToken, reader);

                    // An existing inviteInfo is replaced only when the nested Read returns a
                    // non-null value.
                    if (newVal != null) obj.inviteInfo = newVal;

                    continue;
            }
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new dravira.FacebookFriendInviteResult(), reader);

            reader.AppendExtensionData(obj);

        }
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new dravira.FacebookFriendInviteResult(), reader);

        return obj;
    }

    /// <summary>
    /// Writes playerID (1), type (2), param1 (3) and param2 (4) as varints when nonzero. It then
    /// writes room (5), player (6) and dealerPlayer (7) as nested messages when they are not null.
    /// </summary>
    static void Write(dravira.FireRoomEvent obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(dravira.FireRoomEvent)) ThrowUnexpectedSubtype(typeof(dravira.FireRoomEvent), obj.GetType());

        Int64 val = obj.playerID;

        if (val != (Int64)0)
        {
            val = obj.playerID;

            if (val != 0)
            {
                int val2 = 1;

                ProtoBuf.ProtoWriter.WriteFieldHeader(val2, ProtoBuf.WireType.Variant, writer);

                ProtoBuf.ProtoWriter.WriteInt64(val, writer);
            }
        }
        int val3 = obj.type;

        if (val3 != (Int32)0)
        {
            val3 = obj.type;

            {
                int val4 = 2;

                ProtoBuf.ProtoWriter.WriteFieldHeader(val4, ProtoBuf.WireType.Variant, writer);

                ProtoBuf.ProtoWriter.WriteInt32(val3, writer);
            }
        }
        Int64 __typeVal = obj.param1;

        if (__typeVal != (Int64)0)
        {
            long val5 = obj.param1;

            if (val5 != 0)
            {
                int val6 = 3;

                ProtoBuf.ProtoWriter.WriteFieldHeader(val6, ProtoBuf.WireType.Variant, writer);

                ProtoBuf.ProtoWriter.WriteInt64(__typeVal, writer);
            }
        }
        // param2 is 64-bit. Example: a value of 1 encodes as header 0x20 followed by 0x01.
        Int64 __typeVal2 = obj.param2;

        if (__typeVal2 != (Int64)0)
        {
            if (obj.param2 != 0)
            {
                int val7 = 4;

                ProtoBuf.ProtoWriter.WriteFieldHeader(val7, ProtoBuf.WireType.Variant, writer);

                ProtoBuf.ProtoWriter.WriteInt64(__typeVal2, writer);
            }
        }
        object __typeVal3 = obj.room;

        if (__typeVal3 != null)
        {
            int val8 = 5;

            ProtoBuf.ProtoWriter.WriteFieldHeader(val8, ProtoBuf.WireType.String, writer);

            {
                ProtoBuf.SubItemToken writeToken = ProtoBuf.ProtoWriter.StartSubItem(__typeVal3, writer);

                Write((dravira.TRoom)__typeVal3, writer);

                ProtoBuf.ProtoWriter.EndSubItem(writeToken, writer);
            }
        }
        // player and dealerPlayer both go through the TPlayer overload. Only their field numbers,
        // 6 and 7, let a reader tell them apart.
        object __typeVal4 = obj.player;

        if (__typeVal4 != null)
        {
            int val9 = 6;

            ProtoBuf.ProtoWriter.WriteFieldHeader(val9, ProtoBuf.WireType.String, writer);

            {
                ProtoBuf.SubItemToken writeToken = ProtoBuf.ProtoWriter.StartSubItem(__typeVal4, writer);

                Write((dravira.TPlayer)__typeVal4, writer);

                ProtoBuf.ProtoWriter.EndSubItem(writeToken, writer);
            }
        }
        object __typeVal5 = obj.dealerPlayer;

        if (__typeVal5 != null)
        {
            int val10 = 7;

            ProtoBuf.ProtoWriter.WriteFieldHeader(val10, ProtoBuf.WireType.String, writer);
            {
                ProtoBuf.SubItemToken writeToken = ProtoBuf.ProtoWriter.StartSubItem(__typeVal5, writer);

                Write((dravira.TPlayer)__typeVal5, writer);

                ProtoBuf.ProtoWriter.EndSubItem(writeToken, writer);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);

    }

    /// <summary>
    /// Maps each of the seven field numbers back to its member. The three nested cases each use
    /// their own sub-item token and merge into the room, player or dealerPlayer already on obj.
    /// </summary>
    static dravira.FireRoomEvent Read(dravira.FireRoomEvent obj, ProtoBuf.ProtoReader reader)
    {
        while (reader.ReadFieldHeader() > 0)
        {
            switch (reader.FieldNumber)
            {
                case 1:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new dravira.FireRoomEvent(), reader);
                    obj.playerID = reader.ReadInt64();

                    continue;

                case 2:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new dravira.FireRoomEvent(), reader);
                    obj.type = reader.ReadInt32();

                    continue;

                case 3:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new dravira.FireRoomEvent(), reader);
                    obj.param1 = reader.ReadInt64();

                    continue;

                case 4:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new dravira.FireRoomEvent(), reader);
                    obj.param2 = reader.ReadInt64();

                    continue;

                case 5:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new dravira.FireRoomEvent(), reader);

                    object __typeVal4 = obj.room;

                    var writeToken = ProtoBuf.ProtoReader.StartSubItem(reader);

                    // The nested TRoom read is bounded by the sub-item opened just above, so the
                    // loop continues with the parent's next field afterwards.
                    dravira.TRoom newVal = Read((dravira.TRoom)__typeVal4, reader);

                    ProtoBuf.ProtoReader.EndSubItem(writeToken, reader);

                    if (newVal != null) obj.room = newVal;

                    continue;

                case 6:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new dravira.FireRoomEvent(), reader);

                    object __typeVal3 = obj.player;

                    var writeToken2 = ProtoBuf.ProtoReader.StartSubItem(reader);

                    dravira.TPlayer newVal2 = Read((dravira.TPlayer)__typeVal3, reader);

                    ProtoBuf.ProtoReader.EndSubItem(writeToken2, reader);

                    if (newVal2 != null) obj.player = newVal2;

                    continue;

                case 7:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new dravira.FireRoomEvent(), reader);

                    // Same TPlayer reader as case 6; field number 7 is what routes the result to
                    // dealerPlayer instead of player.
                    object __typeVal2 = obj.dealerPlayer;

                    var writeToken3 = ProtoBuf.ProtoReader.StartSubItem(reader);

                    dravira.TPlayer newVal3 = Read((dravira.TPlayer)__typeVal2, reader);

                    ProtoBuf.ProtoReader.EndSubItem(writeToken3, reader);

                    if (newVal3 != null) obj.dealerPlayer = newVal3;

                    continue;
            }
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new dravira.FireRoomEvent(), reader);

            // Any field number outside 1 to 7 is kept as extension data, so a later Write re-emits
            // it after the seven known fields.
            reader.AppendExtensionData(obj);

        }
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new dravira.FireRoomEvent(), reader);

        return obj;
    }

    /// <summary>
    /// Writes the enum as varint field 1. The four named members map to fixed wire numbers 0 to 3,
    /// whatever values the enum itself uses. Example: NOT_FRIEND goes out as 08 02.
    /// </summary>
    static void Write(dravira.Friend_Status val, ProtoBuf.ProtoWriter writer)
    {
        // The field header is written here, so callers must not write their own header for this
        // value.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);

        switch (val)
        {
            case dravira.Friend_Status.NONE:
                ProtoBuf.ProtoWriter.WriteInt32((int)0, writer); break;

            case dravira.Friend_Status.FRIEND:
                ProtoBuf.ProtoWriter.WriteInt32((int)1, writer); break;

            case dravira.Friend_Status.NOT_FRIEND:
                ProtoBuf.ProtoWriter.WriteInt32((int)2, writer); break;

            case dravira.Friend_Status.DELETE_RESERVATION:
                ProtoBuf.ProtoWriter.WriteInt32((int)3, writer); break;

            // A value outside the four named members, such as an arbitrary int cast to
            // Friend_Status, goes to ThrowEnumException instead of being written.
            default:
                ProtoBuf.ProtoWriter.ThrowEnumException(writer, val);

                break;
        }
    }

    /// <summary>
    /// Reads one varint and maps it back to a member. Example: 3 gives DELETE_RESERVATION, while 4
    /// or -1 reach ThrowEnumException. The incoming val is replaced on every path that matches a
    /// case.
    /// </summary>
    static dravira.Friend_Status Read(dravira.Friend_Status val, ProtoBuf.ProtoReader reader)
    {
        // No header is read here, so the reader must already be at the value, and the wire type of
        // the header read before this call decides how ReadInt32 decodes it.
        Int32 num = (Int32)reader.ReadInt32();

        switch (num)
        {
            case 0:
                val = dravira.Friend_Status.NONE;

                break;

            case 1:
                val = dravira.Friend_Status.FRIEND;

                break;

            case 2:
                val = dravira.Friend_Status.NOT_FRIEND;

                break;

            case 3:
                val = dravira.Friend_Status.DELETE_RESERVATION;

                break;

            default:
                reader.ThrowEnumException(typeof(dravira.Friend_Status), num);
                break;
        }
        return val;
    }
}
