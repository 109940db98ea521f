/*
 * Converts several room and player message types to and from the protocol-buffers wire format
 * using protobuf-net's ProtoReader and ProtoWriter. Each Read loops over field headers until the
 * reader reports 0. It creates the target instance lazily, on the first field or after an empty
 * loop, registers it with NoteObject, and keeps any unrecognised field as extension data on the
 * object. Each Write first rejects subclasses of its exact type and skips fields that hold their
 * default (0, null, empty string or NONE). It writes nested messages by calling the overload for
 * the inner type between StartSubItem and EndSubItem, and ends by re-emitting stored extension
 * data. Reads of a single nested message pass the parent's current child to the inner Read, so
 * repeated occurrences merge into it instead of replacing it.
 */
using System.Collections.Generic;

public sealed partial class tprojectSerializer : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Fills an HdPlayerGame from fields 1 to 17. obj may be null; the instance is then made when
    /// the first field header arrives, or after the loop for an empty message, so the caller always
    /// gets a non-null result. Fields may arrive in any order, and a scalar field that occurs twice
    /// keeps the later value, as protobuf merging expects.
    /// </summary>
    private static dravira.HdPlayerGame Read(dravira.HdPlayerGame obj, ProtoBuf.ProtoReader reader)
    {
        // Scratch value for field 3. Each occurrence maps its wire number into this local and then
        // copies it into betType, so if field 3 appears twice the later one wins.
        dravira.HdBet.BetType betType = default(dravira.HdBet.BetType);
        int field;
        // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
        // loop. A positive result is the field number of the next entry, and reader.WireType then
        // describes how that entry is encoded.
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (field == 1)
            {
                // Every branch repeats this null check because whichever field arrives first must
                // create and register the instance before its value can be stored.
                if (obj == null)
                {
                    dravira.HdPlayerGame tHdPlayerGame = new dravira.HdPlayerGame();
                    ProtoBuf.ProtoReader.NoteObject(tHdPlayerGame, reader);
                    obj = tHdPlayerGame;
                }
                List<int> list = obj.decks;
                if (list == null)
                {
                    list = new List<int>();
                }
                // WireType.String means the sender used packed encoding: one length-delimited
                // block of back-to-back varints, read until HasSubValue reports the block is used
                // up. For example, decks [3, 7] packed arrive as tag 0x0A, length 2, then bytes 03
                // 07.
                if (reader.WireType == ProtoBuf.WireType.String)
                {
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                    while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader))
                    {
                        list.Add(reader.ReadInt32());
                    }
                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                }
                else
                {
                    // Unpacked form: each value carries its own header. TryReadFieldHeader
                    // consumes the next header only if it has the same field number, so a run of
                    // consecutive entries is read here in one pass; [3, 7] unpacked is 08 03 08
                    // 07. Entries for this field that come after other fields reach this branch
                    // again through the outer loop.
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        list.Add(reader.ReadInt32());
                    }
                    while (reader.TryReadFieldHeader(fieldNumber));
                }
                continue;
            }
            if (field == 2)
            {
                if (obj == null)
                {
                    dravira.HdPlayerGame tHdPlayerGame2 = new dravira.HdPlayerGame();
                    ProtoBuf.ProtoReader.NoteObject(tHdPlayerGame2, reader);
                    obj = tHdPlayerGame2;
                }
                // bet, and gotMoney, tableMoney and totalBet below, are int64 varints. A negative
                // value is sign-extended and takes ten bytes on the wire.
                obj.bet = reader.ReadInt64();
                continue;
            }
            if (field == 3)
            {
                if (obj == null)
                {
                    dravira.HdPlayerGame tHdPlayerGame3 = new dravira.HdPlayerGame();
                    ProtoBuf.ProtoReader.NoteObject(tHdPlayerGame3, reader);
                    obj = tHdPlayerGame3;
                }
                dravira.HdPlayerGame target = obj;
                // The wire value for NONE is -1, not 0 or 1. Only -1, 2, 3, 4 and 5 are accepted,
                // and any other number, 0 and 1 included, throws through ThrowEnumException. As a
                // plain int32 varint, -1 takes ten bytes on the wire.
                int num = reader.ReadInt32();
                if (num == -1)
                {
                    betType = dravira.HdBet.BetType.NONE;
                }
                else if (num == 2)
                {
                    betType = dravira.HdBet.BetType.FOLD;
                }
                else if (num == 3)
                {
                    betType = dravira.HdBet.BetType.CALL;
                }
                else if (num == 4)
                {
                    betType = dravira.HdBet.BetType.RAISE;
                }
                else if (num == 5)
                {
                    betType = dravira.HdBet.BetType.CHECK;
                }
                else
                {
                    reader.ThrowEnumException(typeof(dravira.HdBet.BetType), num);
                }
                target.betType = betType;
                continue;
            }
            if (field == 4)
            {
                if (obj == null)
                {
                    dravira.HdPlayerGame tHdPlayerGame4 = new dravira.HdPlayerGame();
                    ProtoBuf.ProtoReader.NoteObject(tHdPlayerGame4, reader);
                    obj = tHdPlayerGame4;
                }
                dravira.HdPlayerGame target2 = obj;
                // A null result leaves jokboName as it was instead of clearing it. HdRoom.name is
                // read with the same guard.
                string text = reader.ReadString();
                if (text != null)
                {
                    target2.jokboName = text;
                }
                continue;
            }
            if (field == 5)
            {
                if (obj == null)
                {
                    dravira.HdPlayerGame tHdPlayerGame5 = new dravira.HdPlayerGame();
                    ProtoBuf.ProtoReader.NoteObject(tHdPlayerGame5, reader);
                    obj = tHdPlayerGame5;
                }
                // The bool fields (5, 6, 8, 9, 10, 11 and 13) each arrive as a single varint under
                // their own header and are stored directly, with no merging.
                obj.inGame = reader.ReadBoolean();
                continue;
            }
            if (field == 6)
            {
                if (obj == null)
                {
                    dravira.HdPlayerGame tHdPlayerGame6 = new dravira.HdPlayerGame();
                    ProtoBuf.ProtoReader.NoteObject(tHdPlayerGame6, reader);
                    obj = tHdPlayerGame6;
                }
                obj.showDeck = reader.ReadBoolean();
                continue;
            }
            if (field == 7)
            {
                if (obj == null)
                {
                    dravira.HdPlayerGame tHdPlayerGame7 = new dravira.HdPlayerGame();
                    ProtoBuf.ProtoReader.NoteObject(tHdPlayerGame7, reader);
                    obj = tHdPlayerGame7;
                }
                obj.gotMoney = reader.ReadInt64();
                continue;
            }
            if (field == 8)
            {
                if (obj == null)
                {
                    dravira.HdPlayerGame tHdPlayerGame8 = new dravira.HdPlayerGame();
                    ProtoBuf.ProtoReader.NoteObject(tHdPlayerGame8, reader);
                    obj = tHdPlayerGame8;
                }
                obj.disconnected = reader.ReadBoolean();
                continue;
            }
            if (field == 9)
            {
                if (obj == null)
                {
                    dravira.HdPlayerGame tHdPlayerGame9 = new dravira.HdPlayerGame();
                    ProtoBuf.ProtoReader.NoteObject(tHdPlayerGame9, reader);
                    obj = tHdPlayerGame9;
                }
                obj.jackpotRoyalStraightFlush = reader.ReadBoolean();
                continue;
            }
            if (field == 10)
            {
                if (obj == null)
                {
                    dravira.HdPlayerGame tHdPlayerGame10 = new dravira.HdPlayerGame();
                    ProtoBuf.ProtoReader.NoteObject(tHdPlayerGame10, reader);
                    obj = tHdPlayerGame10;
                }
                obj.jackpotStraightFlush = reader.ReadBoolean();
                continue;
            }
            if (field == 11)
            {
                if (obj == null)
                {
                    dravira.HdPlayerGame tHdPlayerGame11 = new dravira.HdPlayerGame();
                    ProtoBuf.ProtoReader.NoteObject(tHdPlayerGame11, reader);
                    obj = tHdPlayerGame11;
                }
                obj.jackpotFourCard = reader.ReadBoolean();
                continue;
            }
            if (field == 12)
            {
                if (obj == null)
                {
                    dravira.HdPlayerGame tHdPlayerGame12 = new dravira.HdPlayerGame();
                    ProtoBuf.ProtoReader.NoteObject(tHdPlayerGame12, reader);
                    obj = tHdPlayerGame12;
                }
                obj.tableMoney = reader.ReadInt64();
                continue;
            }
            if (field == 13)
            {
                if (obj == null)
                {
                    dravira.HdPlayerGame tHdPlayerGame13 = new dravira.HdPlayerGame();
                    ProtoBuf.ProtoReader.NoteObject(tHdPlayerGame13, reader);
                    obj = tHdPlayerGame13;
                }
                obj.isAi = reader.ReadBoolean();
                continue;
            }
            if (field == 14)
            {
                if (obj == null)
                {
                    dravira.HdPlayerGame tHdPlayerGame14 = new dravira.HdPlayerGame();
                    ProtoBuf.ProtoReader.NoteObject(tHdPlayerGame14, reader);
                    obj = tHdPlayerGame14;
                }
                obj.totalBet = reader.ReadInt64();
                continue;
            }
            if (field == 15)
            {
                if (obj == null)
                {
                    dravira.HdPlayerGame tHdPlayerGame15 = new dravira.HdPlayerGame();
                    ProtoBuf.ProtoReader.NoteObject(tHdPlayerGame15, reader);
                    obj = tHdPlayerGame15;
                }
                // jokboDecks, field 15, accepts both the packed block and the unpacked run,
                // exactly as decks does in field 1.
                List<int> list2 = obj.jokboDecks;
                if (list2 == null)
                {
                    list2 = new List<int>();
                }
                if (reader.WireType == ProtoBuf.WireType.String)
                {
                    ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoReader.StartSubItem(reader);
                    while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader))
                    {
                        list2.Add(reader.ReadInt32());
                    }
                    ProtoBuf.ProtoReader.EndSubItem(token2, reader);
                }
                else
                {
                    int fieldNumber2 = reader.FieldNumber;
                    do
                    {
                        list2.Add(reader.ReadInt32());
                    }
                    while (reader.TryReadFieldHeader(fieldNumber2));
                }
                continue;
            }
            if (field == 16)
            {
                if (obj == null)
                {
                    dravira.HdPlayerGame tHdPlayerGame16 = new dravira.HdPlayerGame();
                    ProtoBuf.ProtoReader.NoteObject(tHdPlayerGame16, reader);
                    obj = tHdPlayerGame16;
                }
                // score and keyCount, fields 16 and 17, are int32 varints. Like the -1 used for
                // BetType.NONE, a negative value is sign-extended to ten bytes.
                obj.score = reader.ReadInt32();
                continue;
            }
            if (field == 17)
            {
                if (obj == null)
                {
                    dravira.HdPlayerGame tHdPlayerGame17 = new dravira.HdPlayerGame();
                    ProtoBuf.ProtoReader.NoteObject(tHdPlayerGame17, reader);
                    obj = tHdPlayerGame17;
                }
                obj.keyCount = reader.ReadInt32();
                continue;
            }
            // Any other field number lands here, including anything above 17. AppendExtensionData
            // consumes the entry and keeps it on obj, so a Write that calls
            // ProtoWriter.AppendExtensionData can emit it again without knowing its meaning.
            if (obj == null)
            {
                dravira.HdPlayerGame tHdPlayerGame18 = new dravira.HdPlayerGame();
                ProtoBuf.ProtoReader.NoteObject(tHdPlayerGame18, reader);
                obj = tHdPlayerGame18;
            }
            reader.AppendExtensionData(obj);
        }
        // An empty message, or one made only of unknown fields that already created obj, still
        // ends with a non-null instance; the caller never has to handle null.
        if (obj == null)
        {
            dravira.HdPlayerGame tHdPlayerGame19 = new dravira.HdPlayerGame();
            ProtoBuf.ProtoReader.NoteObject(tHdPlayerGame19, reader);
            obj = tHdPlayerGame19;
        }
        return obj;
    }

    /// <summary>
    /// Writes an HdPlayerJoined as one optional field: the player as a nested message under field
    /// 1. A null player produces a message that holds only extension data.
    /// </summary>
    private static void Write(dravira.HdPlayerJoined obj, ProtoBuf.ProtoWriter writer)
    {
        // Exact type check shared by every Write here. An instance of a subclass throws through
        // ThrowUnexpectedSubtype instead of being written with only the base type's fields.
        if (obj.GetType() != typeof(dravira.HdPlayerJoined))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(dravira.HdPlayerJoined), obj.GetType());
        }
        dravira.HdPlayer player = obj.player;
        if (player != null)
        {
            // Field 1 is length-delimited. StartSubItem and EndSubItem bracket the nested Write so
            // the writer can put the byte length of the player's encoding in front of it. The
            // token from StartSubItem has to go back to the matching EndSubItem.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(player, writer);
            Write(player, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        // Stored unknown fields go out after all known fields, so a message read and written again
        // keeps entries this code does not understand.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads an HdPlayerJoined. Its only known field is the nested player under field 1; other
    /// fields become extension data.
    /// </summary>
    private static dravira.HdPlayerJoined Read(dravira.HdPlayerJoined obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (field == 1)
            {
                if (obj == null)
                {
                    dravira.HdPlayerJoined tHdPlayerJoined = new dravira.HdPlayerJoined();
                    ProtoBuf.ProtoReader.NoteObject(tHdPlayerJoined, reader);
                    obj = tHdPlayerJoined;
                }
                dravira.HdPlayerJoined tHdPlayerJoined2 = obj;
                // The current player, possibly null, is handed to the inner Read inside its own
                // sub-item. A second field 1 therefore merges its values into the player already
                // read.
                dravira.HdPlayer player = obj.player;
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                dravira.HdPlayer tHdPlayer = Read(player, reader);
                ProtoBuf.ProtoReader.EndSubItem(token, reader);
                // Only a non-null result is stored, so a failed or empty inner read never clears
                // an existing player reference.
                if (tHdPlayer != null)
                {
                    tHdPlayerJoined2.player = tHdPlayer;
                }
                continue;
            }
            if (obj == null)
            {
                dravira.HdPlayerJoined tHdPlayerJoined3 = new dravira.HdPlayerJoined();
                ProtoBuf.ProtoReader.NoteObject(tHdPlayerJoined3, reader);
                obj = tHdPlayerJoined3;
            }
            reader.AppendExtensionData(obj);
        }
        if (obj == null)
        {
            dravira.HdPlayerJoined tHdPlayerJoined4 = new dravira.HdPlayerJoined();
            ProtoBuf.ProtoReader.NoteObject(tHdPlayerJoined4, reader);
            obj = tHdPlayerJoined4;
        }
        return obj;
    }

    /// <summary>
    /// Writes an HdPlayerLeft as playerID in field 1.
    /// </summary>
    private static void Write(dravira.HdPlayerLeft obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(dravira.HdPlayerLeft))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(dravira.HdPlayerLeft), obj.GetType());
        }
        long num = obj.playerID;
        // Zero is the default and is omitted, so a playerID of 0 produces no bytes except
        // extension data. A playerID of 5 produces 08 05: the tag for field 1 as a varint, then
        // the value.
        if (num != 0L)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(num, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads an HdPlayerLeft. A message without field 1 leaves playerID at its value in obj, or at
    /// the initial value of a freshly created instance.
    /// </summary>
    private static dravira.HdPlayerLeft Read(dravira.HdPlayerLeft obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (field == 1)
            {
                if (obj == null)
                {
                    dravira.HdPlayerLeft tHdPlayerLeft = new dravira.HdPlayerLeft();
                    ProtoBuf.ProtoReader.NoteObject(tHdPlayerLeft, reader);
                    obj = tHdPlayerLeft;
                }
                obj.playerID = reader.ReadInt64();
                continue;
            }
            if (obj == null)
            {
                dravira.HdPlayerLeft tHdPlayerLeft2 = new dravira.HdPlayerLeft();
                ProtoBuf.ProtoReader.NoteObject(tHdPlayerLeft2, reader);
                obj = tHdPlayerLeft2;
            }
            reader.AppendExtensionData(obj);
        }
        if (obj == null)
        {
            dravira.HdPlayerLeft tHdPlayerLeft3 = new dravira.HdPlayerLeft();
            ProtoBuf.ProtoReader.NoteObject(tHdPlayerLeft3, reader);
            obj = tHdPlayerLeft3;
        }
        return obj;
    }

    /// <summary>
    /// Same one-field layout as HdPlayerLeft: playerID as an int64 varint in field 1, omitted when
    /// zero.
    /// </summary>
    private static void Write(dravira.HdPlayerRecord obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(dravira.HdPlayerRecord))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(dravira.HdPlayerRecord), obj.GetType());
        }
        long num = obj.playerID;
        if (num != 0L)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(num, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads an HdPlayerRecord the same way HdPlayerLeft is read. Only field 1 is recognised; any
    /// other field is kept as extension data.
    /// </summary>
    private static dravira.HdPlayerRecord Read(dravira.HdPlayerRecord obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (field == 1)
            {
                if (obj == null)
                {
                    dravira.HdPlayerRecord tHdPlayerRecord = new dravira.HdPlayerRecord();
                    ProtoBuf.ProtoReader.NoteObject(tHdPlayerRecord, reader);
                    obj = tHdPlayerRecord;
                }
                obj.playerID = reader.ReadInt64();
                continue;
            }
            if (obj == null)
            {
                dravira.HdPlayerRecord tHdPlayerRecord2 = new dravira.HdPlayerRecord();
                ProtoBuf.ProtoReader.NoteObject(tHdPlayerRecord2, reader);
                obj = tHdPlayerRecord2;
            }
            reader.AppendExtensionData(obj);
        }
        if (obj == null)
        {
            dravira.HdPlayerRecord tHdPlayerRecord3 = new dravira.HdPlayerRecord();
            ProtoBuf.ProtoReader.NoteObject(tHdPlayerRecord3, reader);
            obj = tHdPlayerRecord3;
        }
        return obj;
    }

    /// <summary>
    /// Writes an HdPlayerRecordResult: the repeated playerRecord entries as field 1 and
    /// friendStatus as field 2.
    /// </summary>
    private static void Write(dravira.HdPlayerRecordResult obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(dravira.HdPlayerRecordResult))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(dravira.HdPlayerRecordResult), obj.GetType());
        }
        List<dravira.THdPlayerRecord> list = obj.playerRecord;
        if (list != null)
        {
            List<dravira.THdPlayerRecord> list2 = list;
            // Each record is its own field-1 sub-message, so three records write three tag, length
            // and body groups. A null or empty list writes nothing and reads back as no field 1 at
            // all.
            foreach (dravira.THdPlayerRecord tHdPlayerRecord in list2)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(tHdPlayerRecord, writer);
                Write(tHdPlayerRecord, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        dravira.Friend_Status num = obj.friendStatus;
        // NONE is the default and is not written. The named statuses go out as small integers:
        // FRIEND as 1, NOT_FRIEND as 2 and DELETE_RESERVATION as 3.
        if (num != dravira.Friend_Status.NONE)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            dravira.Friend_Status num2 = num;
            if (num2 == dravira.Friend_Status.NONE)
            {
                ProtoBuf.ProtoWriter.WriteInt32(0, writer);
            }
            else if (num2 == dravira.Friend_Status.FRIEND)
            {
                ProtoBuf.ProtoWriter.WriteInt32(1, writer);
            }
            else if (num2 == dravira.Friend_Status.NOT_FRIEND)
            {
                ProtoBuf.ProtoWriter.WriteInt32(2, writer);
            }
            else if (num2 == dravira.Friend_Status.DELETE_RESERVATION)
            {
                ProtoBuf.ProtoWriter.WriteInt32(3, writer);
            }
            else
            {
                // A Friend_Status value outside the four named members, such as an integer cast to
                // the enum, throws here instead of being written.
                ProtoBuf.ProtoWriter.ThrowEnumException(writer, num2);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads an HdPlayerRecordResult, collecting the field-1 records and mapping the field-2 number
    /// back to Friend_Status.
    /// </summary>
    private static dravira.HdPlayerRecordResult Read(dravira.HdPlayerRecordResult obj, ProtoBuf.ProtoReader reader)
    {
        // Scratch value for field 2, filled by the mapping below and then copied into
        // friendStatus, so the last field 2 wins.
        dravira.Friend_Status status = default(dravira.Friend_Status);
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (field == 1)
            {
                if (obj == null)
                {
                    dravira.HdPlayerRecordResult tHdPlayerRecordResult = new dravira.HdPlayerRecordResult();
                    ProtoBuf.ProtoReader.NoteObject(tHdPlayerRecordResult, reader);
                    obj = tHdPlayerRecordResult;
                }
                List<dravira.THdPlayerRecord> list = obj.playerRecord;
                if (list == null)
                {
                    list = new List<dravira.THdPlayerRecord>();
                }
                // Records are read only in unpacked form, because each sub-message needs its own
                // header. TryReadFieldHeader keeps the loop going while the next header is field 1
                // again.
                int fieldNumber = reader.FieldNumber;
                do
                {
                    List<dravira.THdPlayerRecord> list2 = list;
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                    // Each record is read with null as the existing instance, so the inner Read
                    // has no earlier record to merge into. Each result is added to the list as
                    // returned.
                    dravira.THdPlayerRecord tHdPlayerRecord = Read((dravira.THdPlayerRecord)null, reader);
                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    list2.Add(tHdPlayerRecord);
                }
                while (reader.TryReadFieldHeader(fieldNumber));
                continue;
            }
            if (field == 2)
            {
                if (obj == null)
                {
                    dravira.HdPlayerRecordResult tHdPlayerRecordResult2 = new dravira.HdPlayerRecordResult();
                    ProtoBuf.ProtoReader.NoteObject(tHdPlayerRecordResult2, reader);
                    obj = tHdPlayerRecordResult2;
                }
                dravira.HdPlayerRecordResult tHdPlayerRecordResult3 = obj;
                int num = reader.ReadInt32();
                // Wire values 0 to 3 map back to NONE, FRIEND, NOT_FRIEND and DELETE_RESERVATION.
                // For example, 2 yields NOT_FRIEND, while 4 or -1 throws through
                // ThrowEnumException and friendStatus is left unchanged.
                if (num == 0)
                {
                    status = dravira.Friend_Status.NONE;
                }
                else if (num == 1)
                {
                    status = dravira.Friend_Status.FRIEND;
                }
                else if (num == 2)
                {
                    status = dravira.Friend_Status.NOT_FRIEND;
                }
                else if (num == 3)
                {
                    status = dravira.Friend_Status.DELETE_RESERVATION;
                }
                else
                {
                    reader.ThrowEnumException(typeof(dravira.Friend_Status), num);
                }
                tHdPlayerRecordResult3.friendStatus = status;
                continue;
            }
            if (obj == null)
            {
                dravira.HdPlayerRecordResult tHdPlayerRecordResult4 = new dravira.HdPlayerRecordResult();
                ProtoBuf.ProtoReader.NoteObject(tHdPlayerRecordResult4, reader);
                obj = tHdPlayerRecordResult4;
            }
            reader.AppendExtensionData(obj);
        }
        if (obj == null)
        {
            dravira.HdPlayerRecordResult tHdPlayerRecordResult5 = new dravira.HdPlayerRecordResult();
            ProtoBuf.ProtoReader.NoteObject(tHdPlayerRecordResult5, reader);
            obj = tHdPlayerRecordResult5;
        }
        return obj;
    }

    /// <summary>
    /// Writes an HdRoom as fields 1 to 11 in ascending order. Each field is skipped when it holds
    /// its default value.
    /// </summary>
    private static void Write(dravira.HdRoom obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(dravira.HdRoom))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(dravira.HdRoom), obj.GetType());
        }
        long num = obj.id;
        if (num != 0L)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(num, writer);
        }
        string text = obj.name;
        // Both null and empty names are omitted. Reading such a message leaves name at whatever
        // the target already held.
        if (text != null && text != "")
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(text, writer);
        }
        // state is written as a plain int32 with no enum mapping, so any value other than 0 goes
        // out as is, and the reader accepts it the same way.
        int num2 = obj.state;
        if (num2 != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(num2, writer);
        }
        long num3 = obj.turnPlayerID;
        if (num3 != 0L)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(num3, writer);
        }
        long num4 = obj.dealerPlayerID;
        if (num4 != 0L)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(num4, writer);
        }
        List<dravira.HdPlayer> list = obj.players;
        if (list != null)
        {
            List<dravira.HdPlayer> list2 = list;
            // Each player is a separate field-6 sub-message written by the HdPlayer overload. The
            // list's order is the order on the wire, and the reader keeps that order.
            foreach (dravira.HdPlayer tHdPlayer in list2)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(tHdPlayer, writer);
                Write(tHdPlayer, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        float num5 = obj.turnTimer;
        // turnTimer and turnMinTimer use Fixed32, four bytes holding the float. 0f is skipped, and
        // since -0f == 0f in C#, negative zero is skipped too, while NaN compares unequal to 0 and
        // is written.
        if (num5 != 0f)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Fixed32, writer);
            ProtoBuf.ProtoWriter.WriteSingle(num5, writer);
        }
        float num6 = obj.turnMinTimer;
        if (num6 != 0f)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Fixed32, writer);
            ProtoBuf.ProtoWriter.WriteSingle(num6, writer);
        }
        int num7 = obj.bettingCount;
        if (num7 != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(num7, writer);
        }
        List<int> list3 = obj.communityDecks;
        if (list3 != null)
        {
            List<int> list4 = list3;
            // communityDecks are written unpacked, one header per value: [12, 40] becomes 50 0C 50
            // 28, where 0x50 is field 10 as a varint. The Read below accepts this form and also
            // the packed block.
            foreach (int num8 in list4)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(num8, writer);
            }
        }
        dravira.TPrivateRoom privateRoom = obj.privateRoom;
        if (privateRoom != null)
        {
            // privateRoom is a nested message under field 11, length-prefixed in the same way as
            // the player sub-messages.
            ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.String, writer);
            ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoWriter.StartSubItem(privateRoom, writer);
            Write(privateRoom, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token2, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads an HdRoom from fields 1 to 11. Scalars overwrite, lists are appended to, and
    /// privateRoom merges into any existing instance.
    /// </summary>
    private static dravira.HdRoom Read(dravira.HdRoom obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (field == 1)
            {
                if (obj == null)
                {
                    dravira.HdRoom tHdRoom = new dravira.HdRoom();
                    ProtoBuf.ProtoReader.NoteObject(tHdRoom, reader);
                    obj = tHdRoom;
                }
                obj.id = reader.ReadInt64();
                continue;
            }
            if (field == 2)
            {
                if (obj == null)
                {
                    dravira.HdRoom tHdRoom2 = new dravira.HdRoom();
                    ProtoBuf.ProtoReader.NoteObject(tHdRoom2, reader);
                    obj = tHdRoom2;
                }
                dravira.HdRoom tHdRoom3 = obj;
                string text = reader.ReadString();
                if (text != null)
                {
                    tHdRoom3.name = text;
                }
                continue;
            }
            if (field == 3)
            {
                if (obj == null)
                {
                    dravira.HdRoom tHdRoom4 = new dravira.HdRoom();
                    ProtoBuf.ProtoReader.NoteObject(tHdRoom4, reader);
                    obj = tHdRoom4;
                }
                // No range check is made on state; every int32, negative values included, is
                // stored as read.
                obj.state = reader.ReadInt32();
                continue;
            }
            if (field == 4)
            {
                if (obj == null)
                {
                    dravira.HdRoom tHdRoom5 = new dravira.HdRoom();
                    ProtoBuf.ProtoReader.NoteObject(tHdRoom5, reader);
                    obj = tHdRoom5;
                }
                obj.turnPlayerID = reader.ReadInt64();
                continue;
            }
            if (field == 5)
            {
                if (obj == null)
                {
                    dravira.HdRoom tHdRoom6 = new dravira.HdRoom();
                    ProtoBuf.ProtoReader.NoteObject(tHdRoom6, reader);
                    obj = tHdRoom6;
                }
                obj.dealerPlayerID = reader.ReadInt64();
                continue;
            }
            if (field == 6)
            {
                if (obj == null)
                {
                    dravira.HdRoom tHdRoom7 = new dravira.HdRoom();
                    ProtoBuf.ProtoReader.NoteObject(tHdRoom7, reader);
                    obj = tHdRoom7;
                }
                List<dravira.HdPlayer> list2 = obj.players;
                if (list2 == null)
                {
                    list2 = new List<dravira.HdPlayer>();
                }
                // Players follow the same unpacked run as playerRecord. Each entry is read with
                // null and appended in wire order.
                int fieldNumber2 = reader.FieldNumber;
                do
                {
                    List<dravira.HdPlayer> list3 = list2;
                    ProtoBuf.SubItemToken token3 = ProtoBuf.ProtoReader.StartSubItem(reader);
                    dravira.HdPlayer tHdPlayer = Read((dravira.HdPlayer)null, reader);
                    ProtoBuf.ProtoReader.EndSubItem(token3, reader);
                    list3.Add(tHdPlayer);
                }
                while (reader.TryReadFieldHeader(fieldNumber2));
                continue;
            }
            if (field == 7)
            {
                if (obj == null)
                {
                    dravira.HdRoom tHdRoom8 = new dravira.HdRoom();
                    ProtoBuf.ProtoReader.NoteObject(tHdRoom8, reader);
                    obj = tHdRoom8;
                }
                // ReadSingle expects the four-byte Fixed32 encoding that the Write above uses for
                // fields 7 and 8.
                obj.turnTimer = reader.ReadSingle();
                continue;
            }
            if (field == 8)
            {
                if (obj == null)
                {
                    dravira.HdRoom tHdRoom9 = new dravira.HdRoom();
                    ProtoBuf.ProtoReader.NoteObject(tHdRoom9, reader);
                    obj = tHdRoom9;
                }
                obj.turnMinTimer = reader.ReadSingle();
                continue;
            }
            if (field == 9)
            {
                if (obj == null)
                {
                    dravira.HdRoom tHdRoom10 = new dravira.HdRoom();
                    ProtoBuf.ProtoReader.NoteObject(tHdRoom10, reader);
                    obj = tHdRoom10;
                }
                obj.bettingCount = reader.ReadInt32();
                continue;
            }
            if (field == 10)
            {
                if (obj == null)
                {
                    dravira.HdRoom tHdRoom11 = new dravira.HdRoom();
                    ProtoBuf.ProtoReader.NoteObject(tHdRoom11, reader);
                    obj = tHdRoom11;
                }
                List<int> list = obj.communityDecks;
                if (list == null)
                {
                    list = new List<int>();
                }
                // Field 10 takes either the packed block or the unpacked run. In the packed case
                // the branch goes straight on to the next field header once the block is consumed.
                if (reader.WireType == ProtoBuf.WireType.String)
                {
                    ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoReader.StartSubItem(reader);
                    while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader))
                    {
                        list.Add(reader.ReadInt32());
                    }
                    ProtoBuf.ProtoReader.EndSubItem(token2, reader);
                    continue;
                }
                int fieldNumber = reader.FieldNumber;
                do
                {
                    list.Add(reader.ReadInt32());
                }
                while (reader.TryReadFieldHeader(fieldNumber));
                continue;
            }
            if (field == 11)
            {
                if (obj == null)
                {
                    dravira.HdRoom tHdRoom12 = new dravira.HdRoom();
                    ProtoBuf.ProtoReader.NoteObject(tHdRoom12, reader);
                    obj = tHdRoom12;
                }
                dravira.HdRoom tHdRoom13 = obj;
                // The existing privateRoom is passed in so a repeated field 11 merges into it, and
                // it is replaced only by a non-null result.
                dravira.TPrivateRoom privateRoom = obj.privateRoom;
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                dravira.TPrivateRoom tPrivateRoom = Read(privateRoom, reader);
                ProtoBuf.ProtoReader.EndSubItem(token, reader);
                if (tPrivateRoom != null)
                {
                    tHdRoom13.privateRoom = tPrivateRoom;
                }
                continue;
            }
            if (obj == null)
            {
                dravira.HdRoom tHdRoom14 = new dravira.HdRoom();
                ProtoBuf.ProtoReader.NoteObject(tHdRoom14, reader);
                obj = tHdRoom14;
            }
            reader.AppendExtensionData(obj);
        }
        if (obj == null)
        {
            dravira.HdRoom tHdRoom15 = new dravira.HdRoom();
            ProtoBuf.ProtoReader.NoteObject(tHdRoom15, reader);
            obj = tHdRoom15;
        }
        return obj;
    }

    /// <summary>
    /// Writes HdRoomOptions: smallBat, bigBat and entryMin as int64 varints in fields 1 to 3, each
    /// omitted when 0. A bigBat of 200, for example, is 10 C8 01.
    /// </summary>
    private static void Write(dravira.HdRoomOptions obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(dravira.HdRoomOptions))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(dravira.HdRoomOptions), obj.GetType());
        }
        long num = obj.smallBat;
        if (num != 0L)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(num, writer);
        }
        long num2 = obj.bigBat;
        if (num2 != 0L)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(num2, writer);
        }
        long num3 = obj.entryMin;
        if (num3 != 0L)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(num3, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads HdRoomOptions fields 1 to 3. An omitted field leaves the target's current value, so a
    /// zero written as absent reads back as the instance's initial value.
    /// </summary>
    private static dravira.HdRoomOptions Read(dravira.HdRoomOptions obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (field == 1)
            {
                if (obj == null)
                {
                    dravira.HdRoomOptions tHdRoomOptions = new dravira.HdRoomOptions();
                    ProtoBuf.ProtoReader.NoteObject(tHdRoomOptions, reader);
                    obj = tHdRoomOptions;
                }
                obj.smallBat = reader.ReadInt64();
                continue;
            }
            if (field == 2)
            {
                if (obj == null)
                {
                    dravira.HdRoomOptions tHdRoomOptions2 = new dravira.HdRoomOptions();
                    ProtoBuf.ProtoReader.NoteObject(tHdRoomOptions2, reader);
                    obj = tHdRoomOptions2;
                }
                obj.bigBat = reader.ReadInt64();
                continue;
            }
            if (field == 3)
            {
                if (obj == null)
                {
                    dravira.HdRoomOptions tHdRoomOptions3 = new dravira.HdRoomOptions();
                    ProtoBuf.ProtoReader.NoteObject(tHdRoomOptions3, reader);
                    obj = tHdRoomOptions3;
                }
                obj.entryMin = reader.ReadInt64();
                continue;
            }
            if (obj == null)
            {
                dravira.HdRoomOptions tHdRoomOptions4 = new dravira.HdRoomOptions();
                ProtoBuf.ProtoReader.NoteObject(tHdRoomOptions4, reader);
                obj = tHdRoomOptions4;
            }
            reader.AppendExtensionData(obj);
        }
        if (obj == null)
        {
            dravira.HdRoomOptions tHdRoomOptions5 = new dravira.HdRoomOptions();
            ProtoBuf.ProtoReader.NoteObject(tHdRoomOptions5, reader);
            obj = tHdRoomOptions5;
        }
        return obj;
    }

    /// <summary>
    /// Writes an HdRoomStateChanged by wrapping one HdRoom as field 1. The HdRoom Write above
    /// produces the body inside the length-delimited sub-item, so the whole room encoding sits one
    /// level deeper. A null room writes only extension data.
    /// </summary>
    private static void Write(dravira.HdRoomStateChanged obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(dravira.HdRoomStateChanged))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(dravira.HdRoomStateChanged), obj.GetType());
        }
        dravira.HdRoom room = obj.room;
        if (room != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(room, writer);
            Write(room, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
}
