/*
 * Converts the game's dravira message objects to and from the protobuf wire format with
 * protobuf-net's ProtoWriter and ProtoReader. Each message type gets a static Write that emits its
 * fields in ascending field-number order, skipping a field whose value is null, empty, zero or
 * false. A matching Read loops over field headers until the reader reports none left, assigns each
 * recognised field and keeps unrecognised ones as extension data. Read creates the target object
 * lazily, on the first field or at the end when the input had no fields, and registers it with
 * NoteObject. Nested messages, as in Bet9FireRoomEvent, are written inside length-prefixed
 * sub-items opened with StartSubItem and closed with EndSubItem on the same writer.
 */
using System;
public sealed partial class tprojectSerializer : ProtoBuf.Meta.TypeModel
{
    #region Read/Write methods
    /// <summary>
    /// Writes only the fields of a BatReadyResult that differ from their defaults, so an object
    /// with no values set produces an empty message apart from any stored extension data. Fields go
    /// out in order 1 to 6, but the matching Read accepts them in any order.
    /// </summary>
    private static void Write(dravira.BatReadyResult instance, ProtoBuf.ProtoWriter dest)
    {
        // Requires the exact type. A subclass instance throws here instead of being written with
        // only the base fields, because this method writes no members that a subtype might add.
        if (instance.GetType() != typeof(dravira.BatReadyResult))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(dravira.BatReadyResult), instance.GetType());
        string tmp0_0 = instance.status;
        // Null and empty strings are both skipped, so a reader cannot tell them apart. A status of
        // "" reads back as whatever value the receiving object already holds.
        if (tmp0_0 != null && tmp0_0 != "")
        {
            // WireType.String marks a length-delimited field, so the tag byte is (1 << 3) | 2 =
            // 10, followed by the UTF-8 byte count and then the bytes.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(tmp0_0, dest);
        }
        string tmp1_0 = instance.id;
        if (tmp1_0 != null && tmp1_0 != "")
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(tmp1_0, dest);
        }
        // Zero is omitted like any other default. A negative transferId such as -1 is still
        // written, and as a plain int32 varint it is sign-extended to ten bytes on the wire.
        int tmp2_0 = instance.transferId;
        if (tmp2_0 != default(int))
        {
            // Field 3 with wire type Variant gives the tag (3 << 3) | 0 = 24.
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(tmp2_0, dest);
        }
        string tmp3_0 = instance.bankAccount;
        if (tmp3_0 != null && tmp3_0 != "")
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(tmp3_0, dest);
        }
        string tmp4_0 = instance.transferAmount;
        if (tmp4_0 != null && tmp4_0 != "")
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(tmp4_0, dest);
        }
        // transferTime is a 64-bit varint. A value of 0 is dropped, so the receiver sees no field
        // 6 and keeps its own current value.
        long tmp5_0 = instance.transferTime;
        if (tmp5_0 != default(long))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt64(tmp5_0, dest);
        }
        // Re-emits the unknown fields that Read stored on this object, after the known ones.
        // Fields this code does not recognise therefore survive a read-then-write round trip.
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads fields until ReadFieldHeader returns 0, which marks the end of the message or the
    /// current sub-item. When instance is non-null the fields are merged into it: a field absent
    /// from the input keeps the value the object already had, and a field repeated in the input
    /// ends with its last value.
    /// </summary>
    private static dravira.BatReadyResult Read(dravira.BatReadyResult instance, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        // A header with an unrecognised number falls through to default instead of failing, so
        // messages that carry extra fields still load.
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    {
                        // The object is created on the first field actually read, and NoteObject
                        // registers it with the reader. This check repeats in every case because
                        // any field may arrive first.
                        if (instance == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject(instance = new dravira.BatReadyResult(), source);
                        }
                        string tmp0_0 = source.ReadString();
                        // The null guard means an existing status is never overwritten with null.
                        // An empty string from the wire is still assigned.
                        if (tmp0_0 != null) instance.status = tmp0_0;
                    }
                    break;
                case 2:
                    {
                        if (instance == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject(instance = new dravira.BatReadyResult(), source);
                        }
                        string tmp1_0 = source.ReadString();
                        if (tmp1_0 != null) instance.id = tmp1_0;
                    }
                    break;
                case 3:
                    {
                        if (instance == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject(instance = new dravira.BatReadyResult(), source);
                        }
                        // No default check here, so an explicit 0 on the wire is stored and
                        // overwrites the prior value, even though Write never emits one.
                        instance.transferId = source.ReadInt32();
                    }
                    break;
                case 4:
                    {
                        if (instance == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject(instance = new dravira.BatReadyResult(), source);
                        }
                        string tmp2_0 = source.ReadString();
                        if (tmp2_0 != null) instance.bankAccount = tmp2_0;
                    }
                    break;
                case 5:
                    {
                        if (instance == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject(instance = new dravira.BatReadyResult(), source);
                        }
                        string tmp3_0 = source.ReadString();
                        if (tmp3_0 != null) instance.transferAmount = tmp3_0;
                    }
                    break;
                case 6:
                    {
                        if (instance == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject(instance = new dravira.BatReadyResult(), source);
                        }
                        instance.transferTime = source.ReadInt64();
                    }
                    break;
                default:
                    {
                        if (instance == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject(instance = new dravira.BatReadyResult(), source);
                        }
                        // Consumes the unknown field's payload and stores it on the instance so
                        // that Write can append it again later.
                        source.AppendExtensionData(instance);
                    }
                    break;
            }
        }
        // An empty input never enters the loop. In that case, when no instance was passed in, this
        // still returns a new, registered object with default values instead of null.
        if (instance == null)
        {
            ProtoBuf.ProtoReader.NoteObject(instance = new dravira.BatReadyResult(), source);
        }
        return instance;
    }

    /// <summary>
    /// Bet carries a single field, amount. An amount of 0 makes the written message empty apart
    /// from extension data.
    /// </summary>
    private static void Write(dravira.Bet instance, ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(dravira.Bet))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(dravira.Bet), instance.GetType());
        long tmp0_0 = instance.amount;
        if (tmp0_0 != default(long))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt64(tmp0_0, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Uses the same loop as the other Reads: field 1 sets amount, any other field is kept as
    /// extension data, and an empty message yields a default Bet.
    /// </summary>
    private static dravira.Bet Read(dravira.Bet instance, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    {
                        if (instance == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject(instance = new dravira.Bet(), source);
                        }
                        instance.amount = source.ReadInt64();
                    }
                    break;
                default:
                    {
                        if (instance == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject(instance = new dravira.Bet(), source);
                        }
                        source.AppendExtensionData(instance);
                    }
                    break;
            }
        }
        if (instance == null)
        {
            ProtoBuf.ProtoReader.NoteObject(instance = new dravira.Bet(), source);
        }
        return instance;
    }

    /// <summary>
    /// Unlike the other fields, betType is written every time, even at its default, because its
    /// field header is emitted with no default check.
    /// </summary>
    private static void Write(dravira.Bet9Bet instance, ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(dravira.Bet9Bet))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(dravira.Bet9Bet), instance.GetType());
        dravira.Bet9Bet.BetType tmp0_0 = instance.betType;
        // The header goes out before the value is checked. When the default branch throws, dest
        // already holds field 1's tag without its value.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        switch (tmp0_0)
        {
            // Each defined member is written as its underlying integer. A value cast from an
            // integer outside the five members reaches default.
            case dravira.Bet9Bet.BetType.FOLD:
                ProtoBuf.ProtoWriter.WriteInt32((int)dravira.Bet9Bet.BetType.FOLD, dest);
                break;
            case dravira.Bet9Bet.BetType.CALL:
                ProtoBuf.ProtoWriter.WriteInt32((int)dravira.Bet9Bet.BetType.CALL, dest);
                break;
            case dravira.Bet9Bet.BetType.RAISE:
                ProtoBuf.ProtoWriter.WriteInt32((int)dravira.Bet9Bet.BetType.RAISE, dest);
                break;
            case dravira.Bet9Bet.BetType.CHECK:
                ProtoBuf.ProtoWriter.WriteInt32((int)dravira.Bet9Bet.BetType.CHECK, dest);
                break;
            case dravira.Bet9Bet.BetType.NONE:
                ProtoBuf.ProtoWriter.WriteInt32((int)dravira.Bet9Bet.BetType.NONE, dest);
                break;
            default:
                // ThrowEnumException raises an error for a BetType that matches none of the listed
                // members, so only the five defined values reach the wire.
                ProtoBuf.ProtoWriter.ThrowEnumException(dest, tmp0_0);
                break;
        }
        long tmp1_0 = instance.amount;
        if (tmp1_0 != default(long))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt64(tmp1_0, dest);
        }
        // false is the default for isTimeout and is omitted. true is written as the varint 1 under
        // tag (3 << 3) | 0 = 24.
        bool tmp2_0 = instance.isTimeout;
        if (tmp2_0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteBoolean(tmp2_0, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads a Bet9Bet and maps field 1 back to BetType through an explicit switch, so an integer
    /// with no matching member is rejected instead of being cast as it is.
    /// </summary>
    private static dravira.Bet9Bet Read(dravira.Bet9Bet instance, ProtoBuf.ProtoReader source)
    {
        // Declared outside the loop and copied into betType after each field-1 read, so when field
        // 1 appears twice the later value wins. If field 1 never appears, betType keeps the
        // instance's existing value, not this default.
        dravira.Bet9Bet.BetType tmp0_0 = default(dravira.Bet9Bet.BetType);
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    {
                        if (instance == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject(instance = new dravira.Bet9Bet(), source);
                        }
                        // The enum travels as a signed 32-bit varint. For example, the wire value
                        // equal to (int)BetType.CALL becomes CALL, and any number that matches no
                        // member goes to default.
                        int value = source.ReadInt32();
                        switch (value)
                        {
                            case (int)dravira.Bet9Bet.BetType.FOLD:
                                tmp0_0 = dravira.Bet9Bet.BetType.FOLD;
                                break;
                            case (int)dravira.Bet9Bet.BetType.CALL:
                                tmp0_0 = dravira.Bet9Bet.BetType.CALL;
                                break;
                            case (int)dravira.Bet9Bet.BetType.RAISE:
                                tmp0_0 = dravira.Bet9Bet.BetType.RAISE;
                                break;
                            case (int)dravira.Bet9Bet.BetType.CHECK:
                                tmp0_0 = dravira.Bet9Bet.BetType.CHECK;
                                break;
                            case (int)dravira.Bet9Bet.BetType.NONE:
                                tmp0_0 = dravira.Bet9Bet.BetType.NONE;
                                break;
                            default:
                                // Throws for an unknown number. One unexpected bet type therefore
                                // aborts reading the whole message instead of being kept as
                                // extension data.
                                source.ThrowEnumException(typeof(dravira.Bet9Bet.BetType), value);
                                break;
                        }
                        instance.betType = tmp0_0;
                    }
                    break;
                case 2:
                    {
                        if (instance == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject(instance = new dravira.Bet9Bet(), source);
                        }
                        instance.amount = source.ReadInt64();
                    }
                    break;
                case 3:
                    {
                        if (instance == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject(instance = new dravira.Bet9Bet(), source);
                        }
                        // Reads the varint as a bool. It only appears on the wire when the sender
                        // set isTimeout to true.
                        instance.isTimeout = source.ReadBoolean();
                    }
                    break;
                default:
                    {
                        if (instance == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject(instance = new dravira.Bet9Bet(), source);
                        }
                        source.AppendExtensionData(instance);
                    }
                    break;
            }
        }
        if (instance == null)
        {
            ProtoBuf.ProtoReader.NoteObject(instance = new dravira.Bet9Bet(), source);
        }
        return instance;
    }


    /// <summary>
    /// Writes a bare BetType as field 1, for when the enum itself is the value being serialized. It
    /// accepts the same five members as the field inside Bet9Bet and throws on anything else. An
    /// enum holds no extension data, so nothing is appended afterwards.
    /// </summary>
    private static void Write(dravira.Bet9Bet.BetType instance, ProtoBuf.ProtoWriter dest)
    {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        switch (instance)
        {
            case dravira.Bet9Bet.BetType.FOLD:
                ProtoBuf.ProtoWriter.WriteInt32((int)dravira.Bet9Bet.BetType.FOLD, dest);
                break;
            case dravira.Bet9Bet.BetType.CALL:
                ProtoBuf.ProtoWriter.WriteInt32((int)dravira.Bet9Bet.BetType.CALL, dest);
                break;
            case dravira.Bet9Bet.BetType.RAISE:
                ProtoBuf.ProtoWriter.WriteInt32((int)dravira.Bet9Bet.BetType.RAISE, dest);
                break;
            case dravira.Bet9Bet.BetType.CHECK:
                ProtoBuf.ProtoWriter.WriteInt32((int)dravira.Bet9Bet.BetType.CHECK, dest);
                break;
            case dravira.Bet9Bet.BetType.NONE:
                ProtoBuf.ProtoWriter.WriteInt32((int)dravira.Bet9Bet.BetType.NONE, dest);
                break;
            default:
                ProtoBuf.ProtoWriter.ThrowEnumException(dest, instance);
                break;
        }
    }
    /// <summary>
    /// Reads one int32 and returns the matching BetType, throwing for any number outside the five
    /// members.
    /// </summary>
    private static dravira.Bet9Bet.BetType Read(dravira.Bet9Bet.BetType instance, ProtoBuf.ProtoReader source)
    {
        dravira.Bet9Bet.BetType result = default(dravira.Bet9Bet.BetType);
        int value = source.ReadInt32();
        switch (value)
        {
            case (int)dravira.Bet9Bet.BetType.FOLD:
                result = dravira.Bet9Bet.BetType.FOLD;
                break;
            case (int)dravira.Bet9Bet.BetType.CALL:
                result = dravira.Bet9Bet.BetType.CALL;
                break;
            case (int)dravira.Bet9Bet.BetType.RAISE:
                result = dravira.Bet9Bet.BetType.RAISE;
                break;
            case (int)dravira.Bet9Bet.BetType.CHECK:
                result = dravira.Bet9Bet.BetType.CHECK;
                break;
            case (int)dravira.Bet9Bet.BetType.NONE:
                result = dravira.Bet9Bet.BetType.NONE;
                break;
            default:
                source.ThrowEnumException(typeof(dravira.Bet9Bet.BetType), value);
                break;
        }
        // Whenever this line is reached, result holds a value set by the switch, because the
        // default branch throws.
        return result;
    }
    /// <summary>
    /// Writes status as field 1 and tableMoney as field 2, each skipped when null, empty or zero.
    /// For example, a tableMoney of 1500 becomes tag 16 followed by the varint bytes 0xDC 0x0B.
    /// </summary>
    private static void Write(dravira.Bet9BetResult instance, ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(dravira.Bet9BetResult))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(dravira.Bet9BetResult), instance.GetType());
        string tmp0_0 = instance.status;
        if (tmp0_0 != null && tmp0_0 != "")
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(tmp0_0, dest);
        }
        long tmp1_0 = instance.tableMoney;
        if (tmp1_0 != default(long))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt64(tmp1_0, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Merges status and tableMoney into the instance, creating the instance on the first field.
    /// Any other field number becomes extension data.
    /// </summary>
    private static dravira.Bet9BetResult Read(dravira.Bet9BetResult instance, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    {
                        if (instance == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject(instance = new dravira.Bet9BetResult(), source);
                        }
                        string tmp0_0 = source.ReadString();
                        if (tmp0_0 != null) instance.status = tmp0_0;
                    }
                    break;
                case 2:
                    {
                        if (instance == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject(instance = new dravira.Bet9BetResult(), source);
                        }
                        // A negative tableMoney arrives as a ten-byte varint, and ReadInt64 reads
                        // it back unchanged.
                        instance.tableMoney = source.ReadInt64();
                    }
                    break;
                default:
                    {
                        if (instance == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject(instance = new dravira.Bet9BetResult(), source);
                        }
                        source.AppendExtensionData(instance);
                    }
                    break;
            }
        }
        if (instance == null)
        {
            ProtoBuf.ProtoReader.NoteObject(instance = new dravira.Bet9BetResult(), source);
        }
        return instance;
    }

    /// <summary>
    /// A cardIdx of 0 is not written, so on reading, an index of 0 and a missing field look the
    /// same.
    /// </summary>
    private static void Write(dravira.Bet9ChangeCard instance, ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(dravira.Bet9ChangeCard))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(dravira.Bet9ChangeCard), instance.GetType());
        int tmp0_0 = instance.cardIdx;
        if (tmp0_0 != default(int))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(tmp0_0, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads cardIdx from field 1. An explicit 0 on the wire is assigned even though Write never
    /// produces one.
    /// </summary>
    private static dravira.Bet9ChangeCard Read(dravira.Bet9ChangeCard instance, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    {
                        if (instance == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject(instance = new dravira.Bet9ChangeCard(), source);
                        }
                        instance.cardIdx = source.ReadInt32();
                    }
                    break;
                default:
                    {
                        if (instance == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject(instance = new dravira.Bet9ChangeCard(), source);
                        }
                        source.AppendExtensionData(instance);
                    }
                    break;
            }
        }
        if (instance == null)
        {
            ProtoBuf.ProtoReader.NoteObject(instance = new dravira.Bet9ChangeCard(), source);
        }
        return instance;
    }

    /// <summary>
    /// Has the same single-int shape as Bet9ChangeCard, with changeCardDeck as field 1 and the same
    /// skip on zero.
    /// </summary>
    private static void Write(dravira.Bet9ChangeCardResult instance, ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(dravira.Bet9ChangeCardResult))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(dravira.Bet9ChangeCardResult), instance.GetType());
        int tmp0_0 = instance.changeCardDeck;
        if (tmp0_0 != default(int))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(tmp0_0, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads changeCardDeck and keeps unknown fields. An empty payload gives a new
    /// Bet9ChangeCardResult with default values.
    /// </summary>
    private static dravira.Bet9ChangeCardResult Read(dravira.Bet9ChangeCardResult instance, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    {
                        if (instance == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject(instance = new dravira.Bet9ChangeCardResult(), source);
                        }
                        instance.changeCardDeck = source.ReadInt32();
                    }
                    break;
                default:
                    {
                        if (instance == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject(instance = new dravira.Bet9ChangeCardResult(), source);
                        }
                        source.AppendExtensionData(instance);
                    }
                    break;
            }
        }
        if (instance == null)
        {
            ProtoBuf.ProtoReader.NoteObject(instance = new dravira.Bet9ChangeCardResult(), source);
        }
        return instance;
    }

    /// <summary>
    /// Writes the ten channel fields in order 1 to 10, mixing 64-bit values, a string, 32-bit
    /// values and a bool. Each one is skipped at its default, so a channel with all defaults
    /// serializes to nothing but its extension data.
    /// </summary>
    private static void Write(dravira.Bet9Channel instance, ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(dravira.Bet9Channel))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(dravira.Bet9Channel), instance.GetType());
        long tmp0_0 = instance.id;
        if (tmp0_0 != default(long))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt64(tmp0_0, dest);
        }
        string tmp1_0 = instance.name;
        if (tmp1_0 != null && tmp1_0 != "")
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(tmp1_0, dest);
        }
        long tmp2_0 = instance.jackpotMoney;
        if (tmp2_0 != default(long))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt64(tmp2_0, dest);
        }
        // Here status is an int rather than the string used by the result messages, so it goes out
        // as a varint under tag (4 << 3) | 0 = 32.
        int tmp3_0 = instance.status;
        if (tmp3_0 != default(int))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(tmp3_0, dest);
        }
        int tmp4_0 = instance.order;
        if (tmp4_0 != default(int))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(tmp4_0, dest);
        }
        long tmp5_0 = instance.entryMinMoney;
        if (tmp5_0 != default(long))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt64(tmp5_0, dest);
        }
        long tmp6_0 = instance.entryMaxMoney;
        if (tmp6_0 != default(long))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt64(tmp6_0, dest);
        }
        long tmp7_0 = instance.smallBet;
        if (tmp7_0 != default(long))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt64(tmp7_0, dest);
        }
        long tmp8_0 = instance.bigBet;
        if (tmp8_0 != default(long))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt64(tmp8_0, dest);
        }
        // isPrivate is field 10, and its tag (10 << 3) | 0 = 80 still fits in one varint byte.
        // Field numbers up to 15 keep a one-byte tag.
        bool tmp9_0 = instance.isPrivate;
        if (tmp9_0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteBoolean(tmp9_0, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads a Bet9Channel by field number. The cases follow the order used in Write but accept
    /// fields in any order, and a repeated field keeps its last value.
    /// </summary>
    private static dravira.Bet9Channel Read(dravira.Bet9Channel instance, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    {
                        if (instance == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject(instance = new dravira.Bet9Channel(), source);
                        }
                        instance.id = source.ReadInt64();
                    }
                    break;
                case 2:
                    {
                        if (instance == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject(instance = new dravira.Bet9Channel(), source);
                        }
                        // As with the other strings, only a non-null name overwrites the existing
                        // one.
                        string tmp0_0 = source.ReadString();
                        if (tmp0_0 != null) instance.name = tmp0_0;
                    }
                    break;
                case 3:
                    {
                        if (instance == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject(instance = new dravira.Bet9Channel(), source);
                        }
                        instance.jackpotMoney = source.ReadInt64();
                    }
                    break;
                case 4:
                    {
                        if (instance == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject(instance = new dravira.Bet9Channel(), source);
                        }
                        instance.status = source.ReadInt32();
                    }
                    break;
                case 5:
                    {
                        if (instance == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject(instance = new dravira.Bet9Channel(), source);
                        }
                        instance.order = source.ReadInt32();
                    }
                    break;
                case 6:
                    {
                        if (instance == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject(instance = new dravira.Bet9Channel(), source);
                        }
                        instance.entryMinMoney = source.ReadInt64();
                    }
                    break;
                case 7:
                    {
                        if (instance == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject(instance = new dravira.Bet9Channel(), source);
                        }
                        instance.entryMaxMoney = source.ReadInt64();
                    }
                    break;
                case 8:
                    {
                        if (instance == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject(instance = new dravira.Bet9Channel(), source);
                        }
                        instance.smallBet = source.ReadInt64();
                    }
                    break;
                case 9:
                    {
                        if (instance == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject(instance = new dravira.Bet9Channel(), source);
                        }
                        instance.bigBet = source.ReadInt64();
                    }
                    break;
                case 10:
                    {
                        if (instance == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject(instance = new dravira.Bet9Channel(), source);
                        }
                        instance.isPrivate = source.ReadBoolean();
                    }
                    break;
                default:
                    {
                        if (instance == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject(instance = new dravira.Bet9Channel(), source);
                        }
                        source.AppendExtensionData(instance);
                    }
                    break;
            }
        }
        if (instance == null)
        {
            ProtoBuf.ProtoReader.NoteObject(instance = new dravira.Bet9Channel(), source);
        }
        return instance;
    }

    /// <summary>
    /// Writes the event's four scalar fields, then the room, player and dealer as nested messages.
    /// A null nested object simply omits its field.
    /// </summary>
    private static void Write(dravira.Bet9FireRoomEvent instance, ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(dravira.Bet9FireRoomEvent))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(dravira.Bet9FireRoomEvent), instance.GetType());
        long tmp0_0 = instance.playerID;
        if (tmp0_0 != default(long))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt64(tmp0_0, dest);
        }
        // type is a plain int, so any number is written as it is, with no check against a set of
        // known values, unlike BetType.
        int tmp1_0 = instance.type;
        if (tmp1_0 != default(int))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(tmp1_0, dest);
        }
        long tmp2_0 = instance.param1;
        if (tmp2_0 != default(long))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt64(tmp2_0, dest);
        }
        long tmp3_0 = instance.param2;
        if (tmp3_0 != default(long))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt64(tmp3_0, dest);
        }
        dravira.Bet9Room tmp4_0 = instance.room;
        // A nested message has no default value to compare against, so only null is skipped. A
        // non-null room still writes field 5 even when its contents are empty.
        if (tmp4_0 != null)
        {
            // Nested messages also use the length-delimited type, so field 5 gives the tag (5 <<
            // 3) | 2 = 42.
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, dest);
            // StartSubItem records where the nested payload begins so that EndSubItem can fill in
            // its byte length. The token ties the two calls together and must be passed back to
            // the same writer before another field is written at this level.
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(tmp4_0, dest);
            // Overload resolution on the static type picks the Write for Bet9Room, which writes
            // inside the open sub-item.
            Write(tmp4_0, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        dravira.Bet9Player tmp5_0 = instance.player;
        if (tmp5_0 != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, dest);
            // player and dealerPlayer share the Bet9Player type and the same nested write,
            // differing only in field number, 6 versus 7. Swapping those numbers would swap the
            // two players for any reader.
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(tmp5_0, dest);
            Write(tmp5_0, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        dravira.Bet9Player tmp6_0 = instance.dealerPlayer;
        if (tmp6_0 != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(tmp6_0, dest);
            Write(tmp6_0, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        // Unknown fields kept from an earlier read are appended after the nested messages, so they
        // follow field 7 on the wire.
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    #endregion
}
