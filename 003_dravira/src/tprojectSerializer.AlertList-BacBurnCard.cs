/*
 * Converts a set of dravira message types to and from the protobuf wire format through
 * protobuf-net's ProtoReader and ProtoWriter, with one Write and one Read overload per type,
 * picked by the static type of the instance argument. Nested messages such as Alert, BacBetType
 * and BacBetting are handled by calling the matching overload between StartSubItem and EndSubItem,
 * so each child is framed as a length-delimited field and read back only within that length.
 * Writes skip zero numbers and null or empty strings and end by appending any unknown fields kept
 * on the instance. Each message Read loops over field headers until its message ends, creates the
 * instance on the first field it needs, and keeps unrecognized fields as extension data. The
 * BetType enum is mapped member by member in both directions, and an unlisted value ends in an
 * enum exception.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

public sealed partial class tprojectSerializer : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Fills or creates an AlertList from the current message or sub-item. A non-null instance is
    /// updated in place and a null one is created only when needed. Field 1 holds repeated Alert
    /// entries, each decoded by the Alert overload inside its own length frame. Any other field
    /// number goes to extension data.
    /// </summary>
    private static global::dravira.AlertList Read(global::dravira.AlertList instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        // ReadFieldHeader returns the next field number, or 0 at the end of the message or the
        // enclosing sub-item, so this loop stops exactly at the message boundary.
        while ((num = source.ReadFieldHeader()) > 0)
            switch (num)
            {
                default:
                    // An unknown field still needs an object to hold it, so the instance is
                    // created here if no earlier field did so. NoteObject records the new object
                    // with the reader before anything is stored on it.
                    if (instance == null)
                    {
                        global::dravira.AlertList typedInstance = new global::dravira.AlertList();
                        global::ProtoBuf.ProtoReader.NoteObject(typedInstance, source);
                        instance = typedInstance;
                    }
                    // Keeps the raw field in the instance's extension data instead of dropping it,
                    // so a later Write can emit it again through AppendExtensionData.
                    source.AppendExtensionData(instance);
                    break;
                case 1:
                    // The same lazy creation appears in every case, because fields can arrive in
                    // any order and whichever comes first has to create the object.
                    if (instance == null)
                    {
                        global::dravira.AlertList typedInstance = new global::dravira.AlertList();
                        global::ProtoBuf.ProtoReader.NoteObject(typedInstance, source);
                        instance = typedInstance;
                    }
                    // On a reused instance the existing alerts are not cleared; entries decoded
                    // here are added after the ones already in the list.
                    global::System.Collections.Generic.List<global::dravira.Alert> list = instance.alerts;
                    if (list == null)
                    {
                        list = new global::System.Collections.Generic.List<global::dravira.Alert>();
                    }
                    // Saving the field number lets TryReadFieldHeader below consume a run of
                    // consecutive entries with that number in one pass. For three alerts in a row,
                    // the do-while runs three times, and then the outer loop resumes on the next
                    // header that differs.
                    int fieldNumber = source.FieldNumber;
                    do
                    {
                        global::System.Collections.Generic.List<global::dravira.Alert> target = list;
                        // StartSubItem reads the length prefix and limits the reader to it, so the
                        // nested Read sees its end as field number 0. EndSubItem then checks the
                        // position and lifts the limit, so the two calls must stay paired around
                        // the nested Read.
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        // Passing null makes the Alert overload build a fresh object for every
                        // entry instead of merging into an existing one.
                        global::dravira.Alert typedItem = Read((global::dravira.Alert)null, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                        target.Add(typedItem);
                    } while (source.TryReadFieldHeader(fieldNumber));
                    break;
            }
        // Reached with a null instance only when the message held no fields at all, so an empty
        // message still yields a new, empty AlertList and the method never returns null.
        if (instance == null)
        {
            global::dravira.AlertList typedInstance = new global::dravira.AlertList();
            global::ProtoBuf.ProtoReader.NoteObject(typedInstance, source);
            instance = typedInstance;
        }
        return instance;
    }
    /// <summary>
    /// Writes each entry of bets as field 1, each in its own length-delimited frame. A null list
    /// and an empty list both write nothing and read back the same way, as no entries.
    /// </summary>
    private static void Write(global::dravira.BacBet instance, global::ProtoBuf.ProtoWriter dest)
    {
        // Only the exact BacBet type is accepted. This method writes BacBet's own fields only, so
        // ThrowUnexpectedSubtype rejects any derived instance instead of writing it partially.
        if (instance.GetType() != typeof(global::dravira.BacBet))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dravira.BacBet), instance.GetType());
        }
        // Entries are written in list order, and the reader appends them in the order they arrive,
        // so order survives a round trip.
        global::System.Collections.Generic.List<global::dravira.BacBetType> items = instance.bets;
        if (items != null)
        {
            global::System.Collections.Generic.List<global::dravira.BacBetType>.Enumerator enumerator = items.GetEnumerator();
            while (enumerator.MoveNext())
            {
                global::dravira.BacBetType item = enumerator.Current;
                // Each item gets its own header, which makes this an unpacked repeated field. That
                // is why the matching Read loops on TryReadFieldHeader with the same number.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                // StartSubItem reserves the length prefix for this item, and EndSubItem fills it
                // in once the nested Write has produced the item's bytes.
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                Write(item, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        // Emits, after the known fields, any fields that an earlier Read stored as extension data
        // because it had no case for them.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads a BacBet by the same loop as the AlertList reader. Its one known field, 1, holds
    /// repeated BacBetType entries, each decoded by the BacBetType overload inside its own
    /// sub-item.
    /// </summary>
    private static global::dravira.BacBet Read(global::dravira.BacBet instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
            switch (num)
            {
                default:
                    // Created on demand so that a message made only of unknown fields still yields
                    // an object to hold them.
                    if (instance == null)
                    {
                        global::dravira.BacBet typedInstance = new global::dravira.BacBet();
                        global::ProtoBuf.ProtoReader.NoteObject(typedInstance, source);
                        instance = typedInstance;
                    }
                    source.AppendExtensionData(instance);
                    break;
                case 1:
                    if (instance == null)
                    {
                        global::dravira.BacBet typedInstance = new global::dravira.BacBet();
                        global::ProtoBuf.ProtoReader.NoteObject(typedInstance, source);
                        instance = typedInstance;
                    }
                    // On a reused instance the entries decoded below are added after any bets
                    // already present.
                    global::System.Collections.Generic.List<global::dravira.BacBetType> list = instance.bets;
                    if (list == null)
                    {
                        list = new global::System.Collections.Generic.List<global::dravira.BacBetType>();
                    }
                    // The field number is kept for the run-reading do-while, which stops as soon
                    // as the next header carries a different number or the message ends.
                    int fieldNumber = source.FieldNumber;
                    do
                    {
                        global::System.Collections.Generic.List<global::dravira.BacBetType> target = list;
                        // Limits the reader to this entry's length so the BacBetType reader cannot
                        // run into the next entry.
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        // A null argument gives each entry its own new BacBetType, holding the
                        // betType and amount decoded from the frame.
                        global::dravira.BacBetType typedItem = Read((global::dravira.BacBetType)null, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                        target.Add(typedItem);
                    } while (source.TryReadFieldHeader(fieldNumber));
                    break;
            }
        // Reached with a null instance only when no field was present, so the caller always gets
        // an object back.
        if (instance == null)
        {
            global::dravira.BacBet typedInstance = new global::dravira.BacBet();
            global::ProtoBuf.ProtoReader.NoteObject(typedInstance, source);
            instance = typedInstance;
        }
        return instance;
    }
    /// <summary>
    /// Writes status as field 1 and bets as repeated field 2, in field-number order, then any
    /// extension data. A derived instance is rejected like the other message writers do.
    /// </summary>
    private static void Write(global::dravira.BacBetResult instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(global::dravira.BacBetResult))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dravira.BacBetResult), instance.GetType());
        }
        string status = instance.status;
        if (status != null)
        {
            string statusValue = status;
            // Both null and empty status are left off the wire, so a reader cannot tell them
            // apart. In either case the field is simply absent and Read leaves status as it was.
            if (statusValue != "")
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(statusValue, dest);
            }
        }
        // Each BacBetType in bets becomes its own field 2 entry; a null or empty list writes no
        // field 2 at all.
        global::System.Collections.Generic.List<global::dravira.BacBetType> items = instance.bets;
        if (items != null)
        {
            global::System.Collections.Generic.List<global::dravira.BacBetType>.Enumerator enumerator = items.GetEnumerator();
            while (enumerator.MoveNext())
            {
                global::dravira.BacBetType item = enumerator.Current;
                // Field 2 entries are length-delimited, because each one is a nested BacBetType
                // message and not a scalar.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                // Recurses into the BacBetType writer, which always writes its betType, so every
                // frame here holds at least one field.
                Write(item, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Decodes field 1 into status and appends repeated field 2 entries to bets. Unknown fields are
    /// kept as extension data, and a message with no fields still yields a new BacBetResult.
    /// </summary>
    private static global::dravira.BacBetResult Read(global::dravira.BacBetResult instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
            switch (num)
            {
                default:
                    if (instance == null)
                    {
                        global::dravira.BacBetResult typedInstance = new global::dravira.BacBetResult();
                        global::ProtoBuf.ProtoReader.NoteObject(typedInstance, source);
                        instance = typedInstance;
                    }
                    source.AppendExtensionData(instance);
                    break;
                case 1:
                    if (instance == null)
                    {
                        global::dravira.BacBetResult typedInstance = new global::dravira.BacBetResult();
                        global::ProtoBuf.ProtoReader.NoteObject(typedInstance, source);
                        instance = typedInstance;
                    }
                    global::dravira.BacBetResult result = instance;
                    // ReadString consumes the length-prefixed text of field 1. If status appears
                    // twice in one message, the later value wins.
                    string status = source.ReadString();
                    // status is only overwritten when ReadString returns a non-null value, so a
                    // null result leaves the previous value in place.
                    if (status != null)
                    {
                        result.status = status;
                    }
                    break;
                case 2:
                    if (instance == null)
                    {
                        global::dravira.BacBetResult typedInstance = new global::dravira.BacBetResult();
                        global::ProtoBuf.ProtoReader.NoteObject(typedInstance, source);
                        instance = typedInstance;
                    }
                    // Decoded entries go after any bets already present on a reused instance;
                    // nothing is cleared first.
                    global::System.Collections.Generic.List<global::dravira.BacBetType> list = instance.bets;
                    if (list == null)
                    {
                        list = new global::System.Collections.Generic.List<global::dravira.BacBetType>();
                    }
                    // Consecutive field 2 headers are consumed by the do-while below. A field 2
                    // that arrives later, after another field, starts a new run through the outer
                    // loop.
                    int fieldNumber = source.FieldNumber;
                    do
                    {
                        global::System.Collections.Generic.List<global::dravira.BacBetType> targetList = list;
                        // Each BacBetType entry is read inside its own length frame, so its reader
                        // stops at the entry's end.
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        global::dravira.BacBetType typedItem = Read((global::dravira.BacBetType)null, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                        targetList.Add(typedItem);
                    } while (source.TryReadFieldHeader(fieldNumber));
                    break;
            }
        // No fields at all means no case ran, so the empty result is created here.
        if (instance == null)
        {
            global::dravira.BacBetResult typedInstance = new global::dravira.BacBetResult();
            global::ProtoBuf.ProtoReader.NoteObject(typedInstance, source);
            instance = typedInstance;
        }
        return instance;
    }
    /// <summary>
    /// Writes betType (field 1), rate (2), amount (3) and count (4) as varints, each omitted when
    /// it is NONE or zero, then any extension data.
    /// </summary>
    private static void Write(global::dravira.BacBetting instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(global::dravira.BacBetting))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dravira.BacBetting), instance.GetType());
        }
        global::dravira.BacBetType.BetType betType = instance.betType;
        // NONE counts as the default and is left off the wire. Read only assigns betType when
        // field 1 appears, so an object read from such a message keeps the betType it was
        // constructed with.
        if (betType != global::dravira.BacBetType.BetType.NONE)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            // Each listed member is written as its numeric value. A value outside the listed
            // members, such as one cast from an unlisted integer, reaches the default branch and
            // throws through ThrowEnumException, with nothing written after the header.
            switch (betType)
            {
                default:
                    global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, betType);
                    break;
                case global::dravira.BacBetType.BetType.NONE:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::dravira.BacBetType.BetType.NONE, dest);
                    break;
                case global::dravira.BacBetType.BetType.PLAYER:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::dravira.BacBetType.BetType.PLAYER, dest);
                    break;
                case global::dravira.BacBetType.BetType.BANKER:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::dravira.BacBetType.BetType.BANKER, dest);
                    break;
                case global::dravira.BacBetType.BetType.TIE:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::dravira.BacBetType.BetType.TIE, dest);
                    break;
                case global::dravira.BacBetType.BetType.PLAYER_PAIR:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::dravira.BacBetType.BetType.PLAYER_PAIR, dest);
                    break;
                case global::dravira.BacBetType.BetType.BANKER_PAIR:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::dravira.BacBetType.BetType.BANKER_PAIR, dest);
                    break;
                case global::dravira.BacBetType.BetType.PERPECT_PAIR:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::dravira.BacBetType.BetType.PERPECT_PAIR, dest);
                    break;
                case global::dravira.BacBetType.BetType.EITHER_PAIR:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::dravira.BacBetType.BetType.EITHER_PAIR, dest);
                    break;
                case global::dravira.BacBetType.BetType.PLAYER_BONUS:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::dravira.BacBetType.BetType.PLAYER_BONUS, dest);
                    break;
                case global::dravira.BacBetType.BetType.BANKER_BONUS:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::dravira.BacBetType.BetType.BANKER_BONUS, dest);
                    break;
                case global::dravira.BacBetType.BetType.PERFECT_PAIR_TWO:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::dravira.BacBetType.BetType.PERFECT_PAIR_TWO, dest);
                    break;
                case global::dravira.BacBetType.BetType.PERFECT_PAIR_ONE:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::dravira.BacBetType.BetType.PERFECT_PAIR_ONE, dest);
                    break;
            }
        }
        // rate and count are written as int32 varints and amount as an int64 varint. A zero value
        // is omitted, so on the wire it looks the same as a missing field.
        int rate = instance.rate;
        if (rate != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(rate, dest);
        }
        // amount is a long, so values beyond the int32 range keep their full width through
        // WriteInt64.
        long amount = instance.amount;
        if (amount != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt64(amount, dest);
        }
        // count follows the same zero-means-absent rule as rate.
        int count = instance.count;
        if (count != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(count, dest);
        }
        // Unknown fields kept from an earlier Read are written after the four known ones.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Decodes fields 1 to 4 into a BacBetting. Fields may arrive in any order, and a scalar field
    /// that appears twice ends with its later value. Unknown numbers go to extension data.
    /// </summary>
    private static global::dravira.BacBetting Read(global::dravira.BacBetting instance, global::ProtoBuf.ProtoReader source)
    {
        // Declared outside the loop. It changes only through a recognized wire value; an
        // unrecognized one throws before target.betType is assigned.
        global::dravira.BacBetType.BetType betType = default(global::dravira.BacBetType.BetType);
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
            switch (num)
            {
                default:
                    if (instance == null)
                    {
                        global::dravira.BacBetting typedInstance = new global::dravira.BacBetting();
                        global::ProtoBuf.ProtoReader.NoteObject(typedInstance, source);
                        instance = typedInstance;
                    }
                    source.AppendExtensionData(instance);
                    break;
                case 1:
                    {
                        if (instance == null)
                        {
                            global::dravira.BacBetting typedInstance = new global::dravira.BacBetting();
                            global::ProtoBuf.ProtoReader.NoteObject(typedInstance, source);
                            instance = typedInstance;
                        }
                        global::dravira.BacBetting target = instance;
                        // Maps wire integers to members one by one: -1 decodes to NONE and 1
                        // through 11 to the other eleven members in listed order, so 3 gives TIE
                        // and 11 gives PERFECT_PAIR_ONE. Any other number, including 0, goes to
                        // the default branch.
                        int value = source.ReadInt32();
                        switch (value)
                        {
                            default:
                                // Throws a protobuf exception that names the enum type and the
                                // unmapped number, so an unexpected bet type fails the whole read.
                                source.ThrowEnumException(typeof(global::dravira.BacBetType.BetType), value);
                                break;
                            case -1:
                                betType = global::dravira.BacBetType.BetType.NONE;
                                break;
                            case 1:
                                betType = global::dravira.BacBetType.BetType.PLAYER;
                                break;
                            case 2:
                                betType = global::dravira.BacBetType.BetType.BANKER;
                                break;
                            case 3:
                                betType = global::dravira.BacBetType.BetType.TIE;
                                break;
                            case 4:
                                betType = global::dravira.BacBetType.BetType.PLAYER_PAIR;
                                break;
                            case 5:
                                betType = global::dravira.BacBetType.BetType.BANKER_PAIR;
                                break;
                            case 6:
                                betType = global::dravira.BacBetType.BetType.PERPECT_PAIR;
                                break;
                            case 7:
                                betType = global::dravira.BacBetType.BetType.EITHER_PAIR;
                                break;
                            case 8:
                                betType = global::dravira.BacBetType.BetType.PLAYER_BONUS;
                                break;
                            case 9:
                                betType = global::dravira.BacBetType.BetType.BANKER_BONUS;
                                break;
                            case 10:
                                betType = global::dravira.BacBetType.BetType.PERFECT_PAIR_TWO;
                                break;
                            case 11:
                                betType = global::dravira.BacBetType.BetType.PERFECT_PAIR_ONE;
                                break;
                        }
                        // The member picked by the switch above is stored on the instance that was
                        // noted with the reader.
                        target.betType = betType;
                        break;
                    }
                case 2:
                    {
                        if (instance == null)
                        {
                            global::dravira.BacBetting typedInstance = new global::dravira.BacBetting();
                            global::ProtoBuf.ProtoReader.NoteObject(typedInstance, source);
                            instance = typedInstance;
                        }
                        // Reads the varint for rate; a later field 2 in the same message replaces
                        // it.
                        instance.rate = source.ReadInt32();
                        break;
                    }
                case 3:
                    {
                        if (instance == null)
                        {
                            global::dravira.BacBetting typedInstance = new global::dravira.BacBetting();
                            global::ProtoBuf.ProtoReader.NoteObject(typedInstance, source);
                            instance = typedInstance;
                        }
                        // amount is read as a 64-bit varint, which matches how the writer encodes
                        // it.
                        instance.amount = source.ReadInt64();
                        break;
                    }
                case 4:
                    {
                        if (instance == null)
                        {
                            global::dravira.BacBetting typedInstance = new global::dravira.BacBetting();
                            global::ProtoBuf.ProtoReader.NoteObject(typedInstance, source);
                            instance = typedInstance;
                        }
                        // count is read as an int32 varint; zero never arrives from this class's
                        // writer, which omits it.
                        instance.count = source.ReadInt32();
                        break;
                    }
            }
        // Reached with a null instance only for a message with no fields, which is also what this
        // class writes for an all-default BacBetting.
        if (instance == null)
        {
            global::dravira.BacBetting typedInstance = new global::dravira.BacBetting();
            global::ProtoBuf.ProtoReader.NoteObject(typedInstance, source);
            instance = typedInstance;
        }
        return instance;
    }
    /// <summary>
    /// Writes betInfo as repeated field 1 of nested BacBetting messages, then highestPlayerBetImg
    /// (2) and highestBankerBetImg (3) as strings when they are non-empty, then extension data.
    /// </summary>
    private static void Write(global::dravira.BacBettingSummary instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(global::dravira.BacBettingSummary))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dravira.BacBettingSummary), instance.GetType());
        }
        global::System.Collections.Generic.List<global::dravira.BacBetting> items = instance.betInfo;
        if (items != null)
        {
            global::System.Collections.Generic.List<global::dravira.BacBetting>.Enumerator enumerator = items.GetEnumerator();
            while (enumerator.MoveNext())
            {
                global::dravira.BacBetting item = enumerator.Current;
                // Each BacBetting entry gets its own header and length frame, in list order.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                // The nested writer skips its own default fields, so an entry with NONE and all
                // zeros becomes a zero-length frame. It still counts as one entry on read, where
                // an empty BacBetting is created for it.
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                Write(item, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        string playerImg = instance.highestPlayerBetImg;
        if (playerImg != null)
        {
            string playerImgValue = playerImg;
            // Null and empty strings are both omitted, so neither image field is present on the
            // wire in those cases.
            if (playerImgValue != "")
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(playerImgValue, dest);
            }
        }
        string bankerImg = instance.highestBankerBetImg;
        if (bankerImg != null)
        {
            string bankerImgValue = bankerImg;
            // Same rule for the banker image: only a non-empty value produces field 3.
            if (bankerImgValue != "")
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(bankerImgValue, dest);
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Decodes betInfo entries from repeated field 1 and the two image strings from fields 2 and 3.
    /// Unknown fields go to extension data, and a message with no fields still returns a new
    /// BacBettingSummary.
    /// </summary>
    private static global::dravira.BacBettingSummary Read(global::dravira.BacBettingSummary instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
            switch (num)
            {
                default:
                    if (instance == null)
                    {
                        global::dravira.BacBettingSummary typedInstance = new global::dravira.BacBettingSummary();
                        global::ProtoBuf.ProtoReader.NoteObject(typedInstance, source);
                        instance = typedInstance;
                    }
                    source.AppendExtensionData(instance);
                    break;
                case 1:
                    if (instance == null)
                    {
                        global::dravira.BacBettingSummary typedInstance = new global::dravira.BacBettingSummary();
                        global::ProtoBuf.ProtoReader.NoteObject(typedInstance, source);
                        instance = typedInstance;
                    }
                    // Entries decoded here are added after any betInfo items already on a reused
                    // instance.
                    global::System.Collections.Generic.List<global::dravira.BacBetting> list = instance.betInfo;
                    if (list == null)
                    {
                        list = new global::System.Collections.Generic.List<global::dravira.BacBetting>();
                    }
                    // The field number is kept so that consecutive field 1 entries are read in one
                    // do-while run.
                    int fieldNumber = source.FieldNumber;
                    do
                    {
                        global::System.Collections.Generic.List<global::dravira.BacBetting> target = list;
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        // Each entry is decoded by the BacBetting overload within its length
                        // frame. An empty frame yields a default BacBetting, not a missing entry.
                        global::dravira.BacBetting typedItem = Read((global::dravira.BacBetting)null, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                        target.Add(typedItem);
                    } while (source.TryReadFieldHeader(fieldNumber));
                    break;
                case 2:
                    if (instance == null)
                    {
                        global::dravira.BacBettingSummary typedInstance = new global::dravira.BacBettingSummary();
                        global::ProtoBuf.ProtoReader.NoteObject(typedInstance, source);
                        instance = typedInstance;
                    }
                    global::dravira.BacBettingSummary playerTarget = instance;
                    // A later field 2 in the same message replaces this value; a null result
                    // leaves the previous value in place.
                    string playerImg = source.ReadString();
                    if (playerImg != null)
                    {
                        playerTarget.highestPlayerBetImg = playerImg;
                    }
                    break;
                case 3:
                    if (instance == null)
                    {
                        global::dravira.BacBettingSummary typedInstance = new global::dravira.BacBettingSummary();
                        global::ProtoBuf.ProtoReader.NoteObject(typedInstance, source);
                        instance = typedInstance;
                    }
                    global::dravira.BacBettingSummary bankerTarget = instance;
                    // Handled the same way as the player image, but stored in highestBankerBetImg.
                    string bankerImg = source.ReadString();
                    if (bankerImg != null)
                    {
                        bankerTarget.highestBankerBetImg = bankerImg;
                    }
                    break;
            }
        // Only a message without any fields reaches here with a null instance.
        if (instance == null)
        {
            global::dravira.BacBettingSummary typedInstance = new global::dravira.BacBettingSummary();
            global::ProtoBuf.ProtoReader.NoteObject(typedInstance, source);
            instance = typedInstance;
        }
        return instance;
    }
    /// <summary>
    /// Writes betType as field 1 and amount as field 2. Unlike BacBetting, it writes field 1 even
    /// when betType is NONE, so the type is always on the wire; amount is still omitted at zero.
    /// </summary>
    private static void Write(global::dravira.BacBetType instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(global::dravira.BacBetType))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dravira.BacBetType), instance.GetType());
        }
        global::dravira.BacBetType.BetType betType = instance.betType;
        // The header goes out before the switch, so an unlisted value throws after the header is
        // already written.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        switch (betType)
        {
            default:
                // Throws for any value that is not one of the listed members.
                global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, betType);
                break;
            case global::dravira.BacBetType.BetType.NONE:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)global::dravira.BacBetType.BetType.NONE, dest);
                break;
            case global::dravira.BacBetType.BetType.PLAYER:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)global::dravira.BacBetType.BetType.PLAYER, dest);
                break;
            case global::dravira.BacBetType.BetType.BANKER:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)global::dravira.BacBetType.BetType.BANKER, dest);
                break;
            case global::dravira.BacBetType.BetType.TIE:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)global::dravira.BacBetType.BetType.TIE, dest);
                break;
            case global::dravira.BacBetType.BetType.PLAYER_PAIR:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)global::dravira.BacBetType.BetType.PLAYER_PAIR, dest);
                break;
            case global::dravira.BacBetType.BetType.BANKER_PAIR:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)global::dravira.BacBetType.BetType.BANKER_PAIR, dest);
                break;
            case global::dravira.BacBetType.BetType.PERPECT_PAIR:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)global::dravira.BacBetType.BetType.PERPECT_PAIR, dest);
                break;
            case global::dravira.BacBetType.BetType.EITHER_PAIR:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)global::dravira.BacBetType.BetType.EITHER_PAIR, dest);
                break;
            case global::dravira.BacBetType.BetType.PLAYER_BONUS:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)global::dravira.BacBetType.BetType.PLAYER_BONUS, dest);
                break;
            case global::dravira.BacBetType.BetType.BANKER_BONUS:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)global::dravira.BacBetType.BetType.BANKER_BONUS, dest);
                break;
            case global::dravira.BacBetType.BetType.PERFECT_PAIR_TWO:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)global::dravira.BacBetType.BetType.PERFECT_PAIR_TWO, dest);
                break;
            case global::dravira.BacBetType.BetType.PERFECT_PAIR_ONE:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)global::dravira.BacBetType.BetType.PERFECT_PAIR_ONE, dest);
                break;
        }
        // A zero amount is omitted, so the reader leaves amount at the value the new object starts
        // with.
        long amount = instance.amount;
        if (amount != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt64(amount, dest);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Decodes betType from field 1 and amount from field 2. Unknown fields go to extension data,
    /// and an empty message still returns a new BacBetType.
    /// </summary>
    private static global::dravira.BacBetType Read(global::dravira.BacBetType instance, global::ProtoBuf.ProtoReader source)
    {
        // Kept across loop iterations; it is only used to carry the decoded member into
        // target.betType.
        global::dravira.BacBetType.BetType betType = default(global::dravira.BacBetType.BetType);
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
            switch (num)
            {
                default:
                    if (instance == null)
                    {
                        global::dravira.BacBetType typedInstance = new global::dravira.BacBetType();
                        global::ProtoBuf.ProtoReader.NoteObject(typedInstance, source);
                        instance = typedInstance;
                    }
                    source.AppendExtensionData(instance);
                    break;
                case 1:
                    {
                        if (instance == null)
                        {
                            global::dravira.BacBetType typedInstance = new global::dravira.BacBetType();
                            global::ProtoBuf.ProtoReader.NoteObject(typedInstance, source);
                            instance = typedInstance;
                        }
                        global::dravira.BacBetType target = instance;
                        // Uses the same number-to-member mapping as BacBetting: -1 is NONE, 1
                        // through 11 are the other members, and anything else, including 0,
                        // throws.
                        int value = source.ReadInt32();
                        switch (value)
                        {
                            default:
                                // An unmapped number stops the read here, before target.betType is
                                // assigned.
                                source.ThrowEnumException(typeof(global::dravira.BacBetType.BetType), value);
                                break;
                            case -1:
                                betType = global::dravira.BacBetType.BetType.NONE;
                                break;
                            case 1:
                                betType = global::dravira.BacBetType.BetType.PLAYER;
                                break;
                            case 2:
                                betType = global::dravira.BacBetType.BetType.BANKER;
                                break;
                            case 3:
                                betType = global::dravira.BacBetType.BetType.TIE;
                                break;
                            case 4:
                                betType = global::dravira.BacBetType.BetType.PLAYER_PAIR;
                                break;
                            case 5:
                                betType = global::dravira.BacBetType.BetType.BANKER_PAIR;
                                break;
                            case 6:
                                betType = global::dravira.BacBetType.BetType.PERPECT_PAIR;
                                break;
                            case 7:
                                betType = global::dravira.BacBetType.BetType.EITHER_PAIR;
                                break;
                            case 8:
                                betType = global::dravira.BacBetType.BetType.PLAYER_BONUS;
                                break;
                            case 9:
                                betType = global::dravira.BacBetType.BetType.BANKER_BONUS;
                                break;
                            case 10:
                                betType = global::dravira.BacBetType.BetType.PERFECT_PAIR_TWO;
                                break;
                            case 11:
                                betType = global::dravira.BacBetType.BetType.PERFECT_PAIR_ONE;
                                break;
                        }
                        target.betType = betType;
                        break;
                    }
                case 2:
                    {
                        if (instance == null)
                        {
                            global::dravira.BacBetType typedInstance = new global::dravira.BacBetType();
                            global::ProtoBuf.ProtoReader.NoteObject(typedInstance, source);
                            instance = typedInstance;
                        }
                        // amount is read as an int64 varint; if field 2 appears twice, the later
                        // value stays.
                        instance.amount = source.ReadInt64();
                        break;
                    }
            }
        // Reached with a null instance only when the message held no fields.
        if (instance == null)
        {
            global::dravira.BacBetType typedInstance = new global::dravira.BacBetType();
            global::ProtoBuf.ProtoReader.NoteObject(typedInstance, source);
            instance = typedInstance;
        }
        return instance;
    }
    /// <summary>
    /// Writes a bare enum value as if it were field 1 of a message, a varint header followed by the
    /// value. NONE is not skipped here, unlike in the BacBetting writer.
    /// </summary>
    private static void Write(global::dravira.BacBetType.BetType e, global::ProtoBuf.ProtoWriter dest)
    {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        switch (e)
        {
            default:
                // Throws for any value not among the listed members, after the header has already
                // been written.
                global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, e);
                break;
            case global::dravira.BacBetType.BetType.NONE:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)global::dravira.BacBetType.BetType.NONE, dest);
                break;
            case global::dravira.BacBetType.BetType.PLAYER:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)global::dravira.BacBetType.BetType.PLAYER, dest);
                break;
            case global::dravira.BacBetType.BetType.BANKER:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)global::dravira.BacBetType.BetType.BANKER, dest);
                break;
            case global::dravira.BacBetType.BetType.TIE:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)global::dravira.BacBetType.BetType.TIE, dest);
                break;
            case global::dravira.BacBetType.BetType.PLAYER_PAIR:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)global::dravira.BacBetType.BetType.PLAYER_PAIR, dest);
                break;
            case global::dravira.BacBetType.BetType.BANKER_PAIR:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)global::dravira.BacBetType.BetType.BANKER_PAIR, dest);
                break;
            case global::dravira.BacBetType.BetType.PERPECT_PAIR:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)global::dravira.BacBetType.BetType.PERPECT_PAIR, dest);
                break;
            case global::dravira.BacBetType.BetType.EITHER_PAIR:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)global::dravira.BacBetType.BetType.EITHER_PAIR, dest);
                break;
            case global::dravira.BacBetType.BetType.PLAYER_BONUS:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)global::dravira.BacBetType.BetType.PLAYER_BONUS, dest);
                break;
            case global::dravira.BacBetType.BetType.BANKER_BONUS:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)global::dravira.BacBetType.BetType.BANKER_BONUS, dest);
                break;
            case global::dravira.BacBetType.BetType.PERFECT_PAIR_TWO:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)global::dravira.BacBetType.BetType.PERFECT_PAIR_TWO, dest);
                break;
            case global::dravira.BacBetType.BetType.PERFECT_PAIR_ONE:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)global::dravira.BacBetType.BetType.PERFECT_PAIR_ONE, dest);
                break;
        }
    }
    /// <summary>
    /// Reads only the varint payload, so the caller must already have consumed the field header.
    /// The value argument is not consulted; the result depends on the wire number alone, so 2 gives
    /// BANKER and -1 gives NONE.
    /// </summary>
    private static global::dravira.BacBetType.BetType Read(global::dravira.BacBetType.BetType value, global::ProtoBuf.ProtoReader source)
    {
        global::dravira.BacBetType.BetType result = default(global::dravira.BacBetType.BetType);
        // The raw number is read as int32, so a value written as a negative int arrives with its
        // sign and can match the -1 case.
        int raw = source.ReadInt32();
        switch (raw)
        {
            default:
                // Any number without a case, such as 0 or 12, throws here instead of returning a
                // default member.
                source.ThrowEnumException(typeof(global::dravira.BacBetType.BetType), raw);
                break;
            case -1:
                result = global::dravira.BacBetType.BetType.NONE;
                break;
            case 1:
                result = global::dravira.BacBetType.BetType.PLAYER;
                break;
            case 2:
                result = global::dravira.BacBetType.BetType.BANKER;
                break;
            case 3:
                result = global::dravira.BacBetType.BetType.TIE;
                break;
            case 4:
                result = global::dravira.BacBetType.BetType.PLAYER_PAIR;
                break;
            case 5:
                result = global::dravira.BacBetType.BetType.BANKER_PAIR;
                break;
            case 6:
                result = global::dravira.BacBetType.BetType.PERPECT_PAIR;
                break;
            case 7:
                result = global::dravira.BacBetType.BetType.EITHER_PAIR;
                break;
            case 8:
                result = global::dravira.BacBetType.BetType.PLAYER_BONUS;
                break;
            case 9:
                result = global::dravira.BacBetType.BetType.BANKER_BONUS;
                break;
            case 10:
                result = global::dravira.BacBetType.BetType.PERFECT_PAIR_TWO;
                break;
            case 11:
                result = global::dravira.BacBetType.BetType.PERFECT_PAIR_ONE;
                break;
        }
        return result;
    }
    /// <summary>
    /// Writes burnCard as field 1 when it is non-zero, and each discardCard entry as its own field
    /// 2 varint (unpacked), so a list of three cards produces three headers. Extension data
    /// follows.
    /// </summary>
    private static void Write(global::dravira.BacBurnCard instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(global::dravira.BacBurnCard))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dravira.BacBurnCard), instance.GetType());
        }
        int burnCard = instance.burnCard;
        // Zero is treated as absent, so a burnCard of 0 is not written and is not distinguishable
        // from a missing field.
        if (burnCard != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(burnCard, dest);
        }
        // A null or empty discardCard list writes no field 2 at all.
        global::System.Collections.Generic.List<int> cards = instance.discardCard;
        if (cards != null)
        {
            global::System.Collections.Generic.List<int>.Enumerator enumerator = cards.GetEnumerator();
            while (enumerator.MoveNext())
            {
                int card = enumerator.Current;
                // Every value, zero included, gets its own header and varint; the zero-skip
                // applies only to burnCard.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(card, dest);
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Decodes burnCard from field 1 and discardCard values from field 2. Unknown fields go to
    /// extension data, and a message with no fields still returns a new BacBurnCard.
    /// </summary>
    private static global::dravira.BacBurnCard Read(global::dravira.BacBurnCard instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
            switch (num)
            {
                default:
                    if (instance == null)
                    {
                        global::dravira.BacBurnCard typedInstance = new global::dravira.BacBurnCard();
                        global::ProtoBuf.ProtoReader.NoteObject(typedInstance, source);
                        instance = typedInstance;
                    }
                    source.AppendExtensionData(instance);
                    break;
                case 1:
                    {
                        if (instance == null)
                        {
                            global::dravira.BacBurnCard typedInstance = new global::dravira.BacBurnCard();
                            global::ProtoBuf.ProtoReader.NoteObject(typedInstance, source);
                            instance = typedInstance;
                        }
                        // A repeated field 1 overwrites the earlier burnCard, so the last value
                        // read wins.
                        instance.burnCard = source.ReadInt32();
                        break;
                    }
                case 2:
                    {
                        if (instance == null)
                        {
                            global::dravira.BacBurnCard typedInstance = new global::dravira.BacBurnCard();
                            global::ProtoBuf.ProtoReader.NoteObject(typedInstance, source);
                            instance = typedInstance;
                        }
                        // Values read below are added after any discardCard entries already on a
                        // reused instance.
                        global::System.Collections.Generic.List<int> list = instance.discardCard;
                        if (list == null)
                        {
                            list = new global::System.Collections.Generic.List<int>();
                        }
                        // Accepts both encodings of repeated field 2: a length-delimited (packed)
                        // block of consecutive varints, or separate varint fields like those this
                        // class's Write produces. A packed block of length 3 holding 5, 7 and 9
                        // adds three values through the loop below.
                        if (source.WireType == global::ProtoBuf.WireType.String)
                        {
                            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            // HasSubValue stays true while bytes remain inside the packed block
                            // and turns false at its end, so the loop reads exactly the block's
                            // values.
                            while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
                            {
                                list.Add(source.ReadInt32());
                            }
                            // Closes the packed block so the outer loop resumes reading headers
                            // after it.
                            global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                        }
                        else
                        {
                            // For unpacked input, the run of consecutive field 2 headers is
                            // consumed in the do-while; a field 2 that arrives later, after
                            // another field, is added through a new pass of the outer loop.
                            int fieldNumber = source.FieldNumber;
                            do
                            {
                                list.Add(source.ReadInt32());
                            } while (source.TryReadFieldHeader(fieldNumber));
                        }
                        break;
                    }
            }
        // Only an empty message reaches here with a null instance, so the caller still gets a
        // BacBurnCard.
        if (instance == null)
        {
            global::dravira.BacBurnCard typedInstance = new global::dravira.BacBurnCard();
            global::ProtoBuf.ProtoReader.NoteObject(typedInstance, source);
            instance = typedInstance;
        }
        return instance;
    }
}
