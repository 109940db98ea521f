/*
 * Converts several game message types to and from the protocol buffers wire format using
 * protobuf-net's ProtoReader and ProtoWriter, as part of a precompiled TypeModel. Each Write first
 * checks the exact runtime type. It then emits every member that differs from its default under a
 * fixed field number, wraps nested messages in StartSubItem/EndSubItem, and ends by writing back
 * extension data. Each Read loops over field headers, creates its target lazily on the first field
 * and registers it with NoteObject, keeps unrecognised fields as extension data, and returns a
 * non-null instance even for empty input. Nested messages are handled by calling the matching Read
 * or Write overload in this same class, so the parameter type selects the routine.
 */
using System.Collections.Generic;

public sealed partial class tprojectSerializer : ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Merges fields from the reader into a, or into a new Bet9PlayerGame when a is null, and
        /// returns that instance. Fields 1 to 19 map to fixed members. When a non-null a is passed
        /// in, members whose fields are absent from the stream keep their current values instead of
        /// being reset.
        /// </summary>
        private static global::dravira.Bet9PlayerGame Read(global::dravira.Bet9PlayerGame a, ProtoBuf.ProtoReader b)
        {
            int field;
            // ReadFieldHeader returns zero once the current message or sub-item has ended, which
            // stops the loop. Each positive result is a field number to dispatch on.
            while ((field = b.ReadFieldHeader()) > 0)
            {
                int num;
                switch (field)
                {
                    case 1:
                        // The instance is only created once a field actually arrives, and
                        // NoteObject registers it with the reader for reference tracking. The same
                        // guard repeats in every case because any field may come first on the
                        // wire.
                        if (a == null)
                        {
                            a = new global::dravira.Bet9PlayerGame();
                            global::ProtoBuf.ProtoReader.NoteObject(a, b);
                        }
                        // Decoded numbers are appended to the list held in decks, so elements
                        // already there stay ahead of the new ones.
                        List<int> decks = a.decks ?? new List<int>();
                        // Repeated int32 values arrive either unpacked, with one header per
                        // element, or packed into one length-delimited block, and the wire type of
                        // the current header tells which. For example, elements 3, 7 and 9
                        // unpacked are three field-1 varints, while packed they are one field-1
                        // String block holding three varints.
                        if (b.WireType != global::ProtoBuf.WireType.String)
                        {
                            // TryReadFieldHeader consumes the next header only if it has the same
                            // field number. Consecutive unpacked elements are therefore gathered
                            // in one pass, and any other field is left for the outer loop.
                            int tag = b.FieldNumber;
                            do
                            {
                                decks.Add(b.ReadInt32());
                            }
                            while (b.TryReadFieldHeader(tag));
                        }
                        else
                        {
                            // StartSubItem limits reading to the packed block's length, and
                            // HasSubValue reports whether more varints remain before that limit.
                            // EndSubItem then checks that the block was consumed exactly and
                            // restores the outer limit.
                            ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(b);
                            while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, b))
                            {
                                decks.Add(b.ReadInt32());
                            }
                            global::ProtoBuf.ProtoReader.EndSubItem(token, b);
                        }
                        // continue skips the extension-data step after the switch, which is
                        // reached only for field numbers that have no case.
                        continue;
                    case 2:
                        if (a == null)
                        {
                            a = new global::dravira.Bet9PlayerGame();
                            global::ProtoBuf.ProtoReader.NoteObject(a, b);
                        }
                        a.bet = b.ReadInt64();
                        continue;
                    case 3:
                        if (a == null)
                        {
                            a = new global::dravira.Bet9PlayerGame();
                            global::ProtoBuf.ProtoReader.NoteObject(a, b);
                        }
                        global::dravira.Bet9PlayerGame betTarget = a;
                        // BetType is validated here: only -1, 2, 3, 4 and 5 are accepted. Any
                        // other number, such as 0 or 1, goes to ThrowEnumException instead of
                        // reaching the cast into betType.
                        num = b.ReadInt32();
                        switch (num)
                        {
                            case -1:
                            case 2:
                            case 3:
                            case 4:
                            case 5:
                                break;
                            default:
                                b.ThrowEnumException(typeof(global::dravira.Bet9Bet.BetType), num);
                                break;
                        }
                        betTarget.betType = (global::dravira.Bet9Bet.BetType)num;
                        continue;
                    case 4:
                        if (a == null)
                        {
                            a = new global::dravira.Bet9PlayerGame();
                            global::ProtoBuf.ProtoReader.NoteObject(a, b);
                        }
                        global::dravira.Bet9PlayerGame nameTarget = a;
                        // The assignment is skipped when ReadString yields null, so jokboName then
                        // keeps whatever value it already had.
                        string text = b.ReadString();
                        if (text != null)
                        {
                            nameTarget.jokboName = text;
                        }
                        continue;
                    case 5:
                        if (a == null)
                        {
                            a = new global::dravira.Bet9PlayerGame();
                            global::ProtoBuf.ProtoReader.NoteObject(a, b);
                        }
                        a.inGame = b.ReadBoolean();
                        continue;
                    case 6:
                        if (a == null)
                        {
                            a = new global::dravira.Bet9PlayerGame();
                            global::ProtoBuf.ProtoReader.NoteObject(a, b);
                        }
                        a.showDeck = b.ReadBoolean();
                        continue;
                    case 7:
                        if (a == null)
                        {
                            a = new global::dravira.Bet9PlayerGame();
                            global::ProtoBuf.ProtoReader.NoteObject(a, b);
                        }
                        a.gotMoney = b.ReadInt64();
                        continue;
                    case 8:
                        if (a == null)
                        {
                            a = new global::dravira.Bet9PlayerGame();
                            global::ProtoBuf.ProtoReader.NoteObject(a, b);
                        }
                        a.disconnected = b.ReadBoolean();
                        continue;
                    case 9:
                        if (a == null)
                        {
                            a = new global::dravira.Bet9PlayerGame();
                            global::ProtoBuf.ProtoReader.NoteObject(a, b);
                        }
                        a.jackpotTong = b.ReadBoolean();
                        continue;
                    case 10:
                        if (a == null)
                        {
                            a = new global::dravira.Bet9PlayerGame();
                            global::ProtoBuf.ProtoReader.NoteObject(a, b);
                        }
                        a.jackpotLueang3 = b.ReadBoolean();
                        continue;
                    case 11:
                        if (a == null)
                        {
                            a = new global::dravira.Bet9PlayerGame();
                            global::ProtoBuf.ProtoReader.NoteObject(a, b);
                        }
                        a.jackpotStraightFlush = b.ReadBoolean();
                        continue;
                    case 12:
                        if (a == null)
                        {
                            a = new global::dravira.Bet9PlayerGame();
                            global::ProtoBuf.ProtoReader.NoteObject(a, b);
                        }
                        a.jackpotStraight = b.ReadBoolean();
                        continue;
                    case 13:
                        if (a == null)
                        {
                            a = new global::dravira.Bet9PlayerGame();
                            global::ProtoBuf.ProtoReader.NoteObject(a, b);
                        }
                        a.jackpotFlush = b.ReadBoolean();
                        continue;
                    case 14:
                        if (a == null)
                        {
                            a = new global::dravira.Bet9PlayerGame();
                            global::ProtoBuf.ProtoReader.NoteObject(a, b);
                        }
                        a.tableMoney = b.ReadInt64();
                        continue;
                    case 15:
                        if (a == null)
                        {
                            a = new global::dravira.Bet9PlayerGame();
                            global::ProtoBuf.ProtoReader.NoteObject(a, b);
                        }
                        a.isAi = b.ReadBoolean();
                        continue;
                    case 16:
                        if (a == null)
                        {
                            a = new global::dravira.Bet9PlayerGame();
                            global::ProtoBuf.ProtoReader.NoteObject(a, b);
                        }
                        a.isChangeCard = b.ReadBoolean();
                        continue;
                    case 17:
                        if (a == null)
                        {
                            a = new global::dravira.Bet9PlayerGame();
                            global::ProtoBuf.ProtoReader.NoteObject(a, b);
                        }
                        a.totalBet = b.ReadInt64();
                        continue;
                    case 18:
                        if (a == null)
                        {
                            a = new global::dravira.Bet9PlayerGame();
                            global::ProtoBuf.ProtoReader.NoteObject(a, b);
                        }
                        a.score = b.ReadInt32();
                        continue;
                    case 19:
                        if (a == null)
                        {
                            a = new global::dravira.Bet9PlayerGame();
                            global::ProtoBuf.ProtoReader.NoteObject(a, b);
                        }
                        a.keyCount = b.ReadInt32();
                        continue;
                }
                // Any field number without a case ends up here. AppendExtensionData reads that
                // field's value off the wire and stores it on the instance, so the matching Write
                // can emit it again later.
                if (a == null)
                {
                    a = new global::dravira.Bet9PlayerGame();
                    global::ProtoBuf.ProtoReader.NoteObject(a, b);
                }
                b.AppendExtensionData(a);
            }
            // If the stream held no fields at all, an empty instance is still created and noted,
            // so this method returns a non-null object in every path that completes.
            if (a == null)
            {
                a = new global::dravira.Bet9PlayerGame();
                global::ProtoBuf.ProtoReader.NoteObject(a, b);
            }
            return a;
        }
        /// <summary>
        /// Writes a Bet9PlayerJoined, whose only known field is the nested player message under
        /// field 1.
        /// </summary>
        private static void Write(global::dravira.Bet9PlayerJoined a, ProtoBuf.ProtoWriter b)
        {
            // This writer handles only the exact type and sends a subclass instance to
            // ThrowUnexpectedSubtype, because the routine knows only the members listed here.
            if (a.GetType() != typeof(global::dravira.Bet9PlayerJoined))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dravira.Bet9PlayerJoined), a.GetType());
            }
            // A null player is left out entirely, and on read an absent field 1 leaves player as
            // it was.
            if (a.player != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, b);
                // Field 1 uses the String wire type because a nested message is length-prefixed.
                // StartSubItem opens the sub-item, the recursive Write fills the body, and
                // EndSubItem completes the length. Each token must reach its own EndSubItem in
                // nesting order.
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(a.player, b);
                tprojectSerializer.Write(a.player, b);
                ProtoBuf.ProtoWriter.EndSubItem(token, b);
            }
            // Unknown fields captured by an earlier Read are written after the known ones, so a
            // read-then-write round trip carries them along.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
        }
        /// <summary>
        /// Reads field 1 as a nested Bet9Player, merging into a.player when one is present, and
        /// stores any other field as extension data.
        /// </summary>
        private static global::dravira.Bet9PlayerJoined Read(global::dravira.Bet9PlayerJoined a, ProtoBuf.ProtoReader b)
        {
            int field;
            while ((field = b.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                        if (a == null)
                        {
                            a = new global::dravira.Bet9PlayerJoined();
                            global::ProtoBuf.ProtoReader.NoteObject(a, b);
                        }
                        global::dravira.Bet9PlayerJoined joined = a;
                        // The current player is passed into the nested Read so that incoming
                        // fields merge into the existing object instead of a separate one.
                        global::dravira.Bet9Player existing = a.player;
                        ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(b);
                        global::dravira.Bet9Player bet9Player = tprojectSerializer.Read(existing, b);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, b);
                        // The result replaces player only when it is non-null.
                        if (bet9Player != null)
                        {
                            joined.player = bet9Player;
                        }
                        continue;
                }
                if (a == null)
                {
                    a = new global::dravira.Bet9PlayerJoined();
                    global::ProtoBuf.ProtoReader.NoteObject(a, b);
                }
                b.AppendExtensionData(a);
            }
            if (a == null)
            {
                a = new global::dravira.Bet9PlayerJoined();
                global::ProtoBuf.ProtoReader.NoteObject(a, b);
            }
            return a;
        }
        /// <summary>
        /// Writes a Bet9PlayerLeft as a single optional int64 field.
        /// </summary>
        private static void Write(global::dravira.Bet9PlayerLeft a, ProtoBuf.ProtoWriter b)
        {
            if (a.GetType() != typeof(global::dravira.Bet9PlayerLeft))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dravira.Bet9PlayerLeft), a.GetType());
            }
            // Zero is treated as the default and not written. A player ID of 0 therefore produces
            // no bytes, and on read playerID is simply not assigned.
            long playerID = a.playerID;
            if (playerID != 0L)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
                global::ProtoBuf.ProtoWriter.WriteInt64(playerID, b);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
        }
        private static global::dravira.Bet9PlayerLeft Read(global::dravira.Bet9PlayerLeft a, ProtoBuf.ProtoReader b)
        {
            int field;
            while ((field = b.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                        if (a == null)
                        {
                            a = new global::dravira.Bet9PlayerLeft();
                            global::ProtoBuf.ProtoReader.NoteObject(a, b);
                        }
                        a.playerID = b.ReadInt64();
                        continue;
                }
                if (a == null)
                {
                    a = new global::dravira.Bet9PlayerLeft();
                    global::ProtoBuf.ProtoReader.NoteObject(a, b);
                }
                b.AppendExtensionData(a);
            }
            if (a == null)
            {
                a = new global::dravira.Bet9PlayerLeft();
                global::ProtoBuf.ProtoReader.NoteObject(a, b);
            }
            return a;
        }
        /// <summary>
        /// Same wire layout as Bet9PlayerLeft: a single int64 playerID under field 1, omitted when
        /// zero.
        /// </summary>
        private static void Write(global::dravira.Bet9PlayerRecord a, ProtoBuf.ProtoWriter b)
        {
            if (a.GetType() != typeof(global::dravira.Bet9PlayerRecord))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dravira.Bet9PlayerRecord), a.GetType());
            }
            long playerID = a.playerID;
            if (playerID != 0L)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
                global::ProtoBuf.ProtoWriter.WriteInt64(playerID, b);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
        }
        private static global::dravira.Bet9PlayerRecord Read(global::dravira.Bet9PlayerRecord a, ProtoBuf.ProtoReader b)
        {
            int field;
            while ((field = b.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                        if (a == null)
                        {
                            a = new global::dravira.Bet9PlayerRecord();
                            global::ProtoBuf.ProtoReader.NoteObject(a, b);
                        }
                        a.playerID = b.ReadInt64();
                        continue;
                }
                if (a == null)
                {
                    a = new global::dravira.Bet9PlayerRecord();
                    global::ProtoBuf.ProtoReader.NoteObject(a, b);
                }
                b.AppendExtensionData(a);
            }
            if (a == null)
            {
                a = new global::dravira.Bet9PlayerRecord();
                global::ProtoBuf.ProtoReader.NoteObject(a, b);
            }
            return a;
        }
        /// <summary>
        /// Writes the records list under field 1 and the friend status enum under field 2, followed
        /// by extension data.
        /// </summary>
        private static void Write(global::dravira.Bet9PlayerRecordResult a, ProtoBuf.ProtoWriter b)
        {
            if (a.GetType() != typeof(global::dravira.Bet9PlayerRecordResult))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dravira.Bet9PlayerRecordResult), a.GetType());
            }
            // Each record is written as its own field-1 entry, because packing applies only to
            // scalar values. A null list and an empty list both write nothing, so they look the
            // same on the wire.
            List<global::dravira.TBet9PlayerRecord> playerRecord = a.playerRecord;
            if (playerRecord != null)
            {
                List<global::dravira.TBet9PlayerRecord> records = playerRecord;
                for (int i = 0; i < records.Count; i++)
                {
                    global::dravira.TBet9PlayerRecord current = records[i];
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, b);
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(current, b);
                    tprojectSerializer.Write(current, b);
                    ProtoBuf.ProtoWriter.EndSubItem(token, b);
                }
            }
            global::dravira.Friend_Status friendStatus = a.friendStatus;
            // A zero status is skipped as the default. Otherwise the value is checked against the
            // defined range 0 to 3 before writing; a status cast from 5, for example, goes to
            // ThrowEnumException.
            if (friendStatus != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, b);
                switch ((int)friendStatus)
                {
                    case 0:
                    case 1:
                    case 2:
                    case 3:
                        ProtoBuf.ProtoWriter.WriteInt32((int)friendStatus, b);
                        break;
                    default:
                        ProtoBuf.ProtoWriter.ThrowEnumException(b, friendStatus);
                        break;
                }
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
        }
        private static global::dravira.Bet9PlayerRecordResult Read(global::dravira.Bet9PlayerRecordResult a, ProtoBuf.ProtoReader b)
        {
            int field;
            while ((field = b.ReadFieldHeader()) > 0)
            {
                int num;
                switch (field)
                {
                    case 1:
                        if (a == null)
                        {
                            a = new global::dravira.Bet9PlayerRecordResult();
                            global::ProtoBuf.ProtoReader.NoteObject(a, b);
                        }
                        // Decoded records are added after those already in the list held by
                        // playerRecord.
                        ICollection<global::dravira.TBet9PlayerRecord> records = a.playerRecord ?? new List<global::dravira.TBet9PlayerRecord>();
                        // The first record is read under the header the outer loop already
                        // consumed. The loop then continues while the next header is also field 1,
                        // so a run of consecutive entries is read in one pass.
                        num = b.FieldNumber;
                        do
                        {
                            ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(b);
                            // Passing null means no existing element is merged into, and the
                            // nested Read supplies the object that is added.
                            global::dravira.TBet9PlayerRecord record = tprojectSerializer.Read(default(global::dravira.TBet9PlayerRecord), b);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, b);
                            records.Add(record);
                        }
                        while (b.TryReadFieldHeader(num));
                        continue;
                    case 2:
                        if (a == null)
                        {
                            a = new global::dravira.Bet9PlayerRecordResult();
                            global::ProtoBuf.ProtoReader.NoteObject(a, b);
                        }
                        global::dravira.Bet9PlayerRecordResult result = a;
                        // Accepts 0 to 3, the same set the writer allows, and anything else goes
                        // to ThrowEnumException before the cast.
                        num = b.ReadInt32();
                        switch (num)
                        {
                            case 0:
                            case 1:
                            case 2:
                            case 3:
                                break;
                            default:
                                b.ThrowEnumException(typeof(global::dravira.Friend_Status), num);
                                break;
                        }
                        result.friendStatus = (global::dravira.Friend_Status)num;
                        continue;
                }
                if (a == null)
                {
                    a = new global::dravira.Bet9PlayerRecordResult();
                    global::ProtoBuf.ProtoReader.NoteObject(a, b);
                }
                b.AppendExtensionData(a);
            }
            if (a == null)
            {
                a = new global::dravira.Bet9PlayerRecordResult();
                global::ProtoBuf.ProtoReader.NoteObject(a, b);
            }
            return a;
        }
        /// <summary>
        /// Writes the room's fields 1 to 10 in ascending field order, skipping each member that
        /// holds its default value.
        /// </summary>
        private static void Write(global::dravira.Bet9Room a, ProtoBuf.ProtoWriter b)
        {
            if (a.GetType() != typeof(global::dravira.Bet9Room))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dravira.Bet9Room), a.GetType());
            }
            long id = a.id;
            if (id != 0L)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
                global::ProtoBuf.ProtoWriter.WriteInt64(id, b);
            }
            string name = a.name;
            // Both null and the empty string count as default for name, so neither is written and
            // a reader cannot tell them apart.
            if (name != null && name != "")
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, b);
                global::ProtoBuf.ProtoWriter.WriteString(name, b);
            }
            // state is a plain int with no range check, unlike the enum-typed fields in the other
            // messages.
            int state = a.state;
            if (state != 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, b);
                global::ProtoBuf.ProtoWriter.WriteInt32(state, b);
            }
            long turnPlayerID = a.turnPlayerID;
            if (turnPlayerID != 0L)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, b);
                global::ProtoBuf.ProtoWriter.WriteInt64(turnPlayerID, b);
            }
            long dealerPlayerID = a.dealerPlayerID;
            if (dealerPlayerID != 0L)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, b);
                global::ProtoBuf.ProtoWriter.WriteInt64(dealerPlayerID, b);
            }
            // Players are written as one message per field-6 entry in list order, and Read appends
            // them back in that same order.
            List<global::dravira.Bet9Player> players = a.players;
            if (players != null)
            {
                List<global::dravira.Bet9Player> playerList = players;
                for (int i = 0; i < playerList.Count; i++)
                {
                    global::dravira.Bet9Player current = playerList[i];
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, b);
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(current, b);
                    tprojectSerializer.Write(current, b);
                    ProtoBuf.ProtoWriter.EndSubItem(token, b);
                }
            }
            // Floats are written as Fixed32, four bytes each. The != 0f test treats negative zero
            // as zero, so -0f is not written, while NaN compares unequal and is written.
            float turnTimer = a.turnTimer;
            if (turnTimer != 0f)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Fixed32, b);
                global::ProtoBuf.ProtoWriter.WriteSingle(turnTimer, b);
            }
            float turnMinTimer = a.turnMinTimer;
            if (turnMinTimer != 0f)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Fixed32, b);
                global::ProtoBuf.ProtoWriter.WriteSingle(turnMinTimer, b);
            }
            int bettingCount = a.bettingCount;
            if (bettingCount != 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, b);
                global::ProtoBuf.ProtoWriter.WriteInt32(bettingCount, b);
            }
            // privateRoom is nested as a length-prefixed sub-message under field 10, and token2
            // pairs this StartSubItem with its EndSubItem.
            global::dravira.TPrivateRoom privateRoom = a.privateRoom;
            if (privateRoom != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.String, b);
                ProtoBuf.SubItemToken token2 = global::ProtoBuf.ProtoWriter.StartSubItem(privateRoom, b);
                tprojectSerializer.Write(privateRoom, b);
                global::ProtoBuf.ProtoWriter.EndSubItem(token2, b);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
        }
        /// <summary>
        /// Merges fields 1 to 10 into a, or into a new Bet9Room, using the field numbers chosen by
        /// the matching Write.
        /// </summary>
        private static global::dravira.Bet9Room Read(global::dravira.Bet9Room a, ProtoBuf.ProtoReader b)
        {
            int field;
            while ((field = b.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                        if (a == null)
                        {
                            a = new global::dravira.Bet9Room();
                            global::ProtoBuf.ProtoReader.NoteObject(a, b);
                        }
                        a.id = b.ReadInt64();
                        continue;
                    case 2:
                        if (a == null)
                        {
                            a = new global::dravira.Bet9Room();
                            global::ProtoBuf.ProtoReader.NoteObject(a, b);
                        }
                        global::dravira.Bet9Room nameTarget = a;
                        // As with the other strings, a null result leaves name unchanged.
                        string text = b.ReadString();
                        if (text != null)
                        {
                            nameTarget.name = text;
                        }
                        continue;
                    case 3:
                        if (a == null)
                        {
                            a = new global::dravira.Bet9Room();
                            global::ProtoBuf.ProtoReader.NoteObject(a, b);
                        }
                        // Read as int32 with no validation, matching the unchecked write of state.
                        a.state = b.ReadInt32();
                        continue;
                    case 4:
                        if (a == null)
                        {
                            a = new global::dravira.Bet9Room();
                            global::ProtoBuf.ProtoReader.NoteObject(a, b);
                        }
                        a.turnPlayerID = b.ReadInt64();
                        continue;
                    case 5:
                        if (a == null)
                        {
                            a = new global::dravira.Bet9Room();
                            global::ProtoBuf.ProtoReader.NoteObject(a, b);
                        }
                        a.dealerPlayerID = b.ReadInt64();
                        continue;
                    case 6:
                        if (a == null)
                        {
                            a = new global::dravira.Bet9Room();
                            global::ProtoBuf.ProtoReader.NoteObject(a, b);
                        }
                        // Decoded players are added after those already in the list held by
                        // players. Each run of consecutive field-6 entries is read by the
                        // do-while.
                        ICollection<global::dravira.Bet9Player> playerList = a.players ?? new List<global::dravira.Bet9Player>();
                        int num = b.FieldNumber;
                        do
                        {
                            ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(b);
                            // Each element starts from null, so no earlier player object is reused
                            // for it.
                            global::dravira.Bet9Player player = tprojectSerializer.Read(default(global::dravira.Bet9Player), b);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, b);
                            playerList.Add(player);
                        }
                        while (b.TryReadFieldHeader(num));
                        continue;
                    case 7:
                        if (a == null)
                        {
                            a = new global::dravira.Bet9Room();
                            global::ProtoBuf.ProtoReader.NoteObject(a, b);
                        }
                        // ReadSingle expects the four-byte Fixed32 encoding that Write uses for
                        // fields 7 and 8.
                        a.turnTimer = b.ReadSingle();
                        continue;
                    case 8:
                        if (a == null)
                        {
                            a = new global::dravira.Bet9Room();
                            global::ProtoBuf.ProtoReader.NoteObject(a, b);
                        }
                        a.turnMinTimer = b.ReadSingle();
                        continue;
                    case 9:
                        if (a == null)
                        {
                            a = new global::dravira.Bet9Room();
                            global::ProtoBuf.ProtoReader.NoteObject(a, b);
                        }
                        a.bettingCount = b.ReadInt32();
                        continue;
                    case 10:
                        if (a == null)
                        {
                            a = new global::dravira.Bet9Room();
                            global::ProtoBuf.ProtoReader.NoteObject(a, b);
                        }
                        global::dravira.Bet9Room room = a;
                        // The existing privateRoom is handed to the nested Read so that incoming
                        // fields merge into it, and the result replaces the member only when
                        // non-null.
                        global::dravira.TPrivateRoom existing = a.privateRoom;
                        ProtoBuf.SubItemToken token2 = global::ProtoBuf.ProtoReader.StartSubItem(b);
                        global::dravira.TPrivateRoom tPrivateRoom = tprojectSerializer.Read(existing, b);
                        global::ProtoBuf.ProtoReader.EndSubItem(token2, b);
                        if (tPrivateRoom != null)
                        {
                            room.privateRoom = tPrivateRoom;
                        }
                        continue;
                }
                if (a == null)
                {
                    a = new global::dravira.Bet9Room();
                    global::ProtoBuf.ProtoReader.NoteObject(a, b);
                }
                b.AppendExtensionData(a);
            }
            if (a == null)
            {
                a = new global::dravira.Bet9Room();
                global::ProtoBuf.ProtoReader.NoteObject(a, b);
            }
            return a;
        }
        /// <summary>
        /// Writes the three int64 room options under fields 1 to 3, leaving out any that are zero.
        /// </summary>
        private static void Write(global::dravira.Bet9RoomOptions a, ProtoBuf.ProtoWriter b)
        {
            if (a.GetType() != typeof(global::dravira.Bet9RoomOptions))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dravira.Bet9RoomOptions), a.GetType());
            }
            // Negative amounts are still written, and an int64 varint takes ten bytes for any
            // negative value: -1 needs ten bytes where 1 needs one.
            long smallBat = a.smallBat;
            if (smallBat != 0L)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
                global::ProtoBuf.ProtoWriter.WriteInt64(smallBat, b);
            }
            long bigBat = a.bigBat;
            if (bigBat != 0L)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, b);
                global::ProtoBuf.ProtoWriter.WriteInt64(bigBat, b);
            }
            long entryMin = a.entryMin;
            if (entryMin != 0L)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, b);
                global::ProtoBuf.ProtoWriter.WriteInt64(entryMin, b);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
        }
        /// <summary>
        /// Reads fields 1 to 3 back into the three int64 options and keeps any other field as
        /// extension data.
        /// </summary>
        private static global::dravira.Bet9RoomOptions Read(global::dravira.Bet9RoomOptions a, ProtoBuf.ProtoReader b)
        {
            int field;
            while ((field = b.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                        if (a == null)
                        {
                            a = new global::dravira.Bet9RoomOptions();
                            global::ProtoBuf.ProtoReader.NoteObject(a, b);
                        }
                        a.smallBat = b.ReadInt64();
                        continue;
                    case 2:
                        if (a == null)
                        {
                            a = new global::dravira.Bet9RoomOptions();
                            global::ProtoBuf.ProtoReader.NoteObject(a, b);
                        }
                        a.bigBat = b.ReadInt64();
                        continue;
                    case 3:
                        if (a == null)
                        {
                            a = new global::dravira.Bet9RoomOptions();
                            global::ProtoBuf.ProtoReader.NoteObject(a, b);
                        }
                        a.entryMin = b.ReadInt64();
                        continue;
                }
                if (a == null)
                {
                    a = new global::dravira.Bet9RoomOptions();
                    global::ProtoBuf.ProtoReader.NoteObject(a, b);
                }
                b.AppendExtensionData(a);
            }
            if (a == null)
            {
                a = new global::dravira.Bet9RoomOptions();
                global::ProtoBuf.ProtoReader.NoteObject(a, b);
            }
            return a;
        }
        /// <summary>
        /// Writes the single room field as a nested message through the Bet9Room writer above, and
        /// omits it when room is null.
        /// </summary>
        private static void Write(global::dravira.Bet9RoomStateChanged a, ProtoBuf.ProtoWriter b)
        {
            if (a.GetType() != typeof(global::dravira.Bet9RoomStateChanged))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dravira.Bet9RoomStateChanged), a.GetType());
            }
            if (a.room != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, b);
                ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(a.room, b);
                tprojectSerializer.Write(a.room, b);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, b);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
        }
    }
