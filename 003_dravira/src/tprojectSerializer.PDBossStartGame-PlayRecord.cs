public sealed partial class tprojectSerializer : ProtoBuf.Meta.TypeModel {
    
    /// <summary>
    /// Reads a message whose fields are all unknown to this model: every field header found is
    /// handed to the extension data. If the caller passes an existing instance, it is filled in
    /// place. If the caller passes null, a new object is built. A non-null object is returned even
    /// when the stream holds no fields at all.
    /// </summary>
    private static dravira.PDBossStartGame Read(dravira.PDBossStartGame instance, ProtoBuf.ProtoReader source) {
        int num;
        // ReadFieldHeader yields a positive field number while fields remain in the current
        // message or sub-item, and 0 at its end, which is what stops the loop.
        while ((num = source.ReadFieldHeader()) > 0) {
            // The object is created lazily, on the first field only, so that an instance passed in
            // by the caller is reused rather than replaced.
            if ((instance == null)) {
                dravira.PDBossStartGame tmp = new dravira.PDBossStartGame();
                // NoteObject registers the new object with the reader before any of its content is
                // read, which is the order the reader expects for objects it may later refer back
                // to.
                ProtoBuf.ProtoReader.NoteObject(tmp, source);
                instance = tmp;
            }
            // No field number is known here, so each field is kept raw on the object; the matching
            // Write re-emits it through AppendExtensionData, so the data survives a
            // read-then-write round trip.
            source.AppendExtensionData(((ProtoBuf.IExtensible)(instance)));
        }
        // This branch is reached when the loop never ran, for example on a zero-length sub-item,
        // so an empty message still decodes to a default object rather than null.
        if ((instance == null)) {
            dravira.PDBossStartGame tmp_1 = new dravira.PDBossStartGame();
            ProtoBuf.ProtoReader.NoteObject(tmp_1, source);
            instance = tmp_1;
        }
        return ((dravira.PDBossStartGame)(instance));
    }

    /// <summary>
    /// Writes PDBossUpdatedDecks: room as length-delimited field 1, then any stored extension data.
    /// </summary>
    private static void Write(dravira.PDBossUpdatedDecks obj, ProtoBuf.ProtoWriter dest) {
        // The exact-type check rejects a derived instance instead of silently writing only the
        // base fields; it throws before any byte is emitted.
        if ((((object)(((dravira.PDBossUpdatedDecks)(obj))).GetType()) != typeof(dravira.PDBossUpdatedDecks))) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(dravira.PDBossUpdatedDecks), (((object)((dravira.PDBossUpdatedDecks)(obj))).GetType()));
        }
        // A null room writes nothing, so on reading the field is simply absent and the reader
        // keeps whatever room it already had.
        dravira.TPDBossRoom subObject = ((dravira.PDBossUpdatedDecks)(obj)).room;
        if ((subObject != null)) {
            // Field 1 with the length-delimited wire type encodes as tag byte 0x0A (1 << 3 | 2).
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
            // StartSubItem and EndSubItem must pair through the token; the writer uses it to put
            // the nested message's length in front of its bytes.
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(subObject, dest);
            // This resolves to the Write overload for TPDBossRoom, so the nested fields go between
            // the two sub-item calls.
            Write(subObject, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        // Extension data is appended after the known fields, so unknown fields read into this
        // object earlier are written back out.
        ProtoBuf.ProtoWriter.AppendExtensionData(((ProtoBuf.IExtensible)(obj)), dest);
    }

    /// <summary>
    /// Reads PDBossUpdatedDecks into the given instance, or into a new one when null is passed,
    /// merging the nested room when field 1 appears.
    /// </summary>
    private static dravira.PDBossUpdatedDecks Read(dravira.PDBossUpdatedDecks instance, ProtoBuf.ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            // Only field 1 is known; any other number falls out of the switch to the
            // extension-data path below, while the continue skips that path for field 1.
            switch (num) {
                case 1:
                if ((instance == null)) {
                    dravira.PDBossUpdatedDecks tmp = new dravira.PDBossUpdatedDecks();
                    ProtoBuf.ProtoReader.NoteObject(tmp, source);
                    instance = tmp;
                }
                {
                    dravira.PDBossUpdatedDecks reusedInst = ((dravira.PDBossUpdatedDecks)(instance));
                    // The current room is passed to the nested Read, so a second field-1 entry
                    // merges into the room decoded from the first, instead of discarding it.
                    dravira.TPDBossRoom capture = ((dravira.PDBossUpdatedDecks)(instance)).room;
                    // StartSubItem reads the length prefix and limits the reader to it; EndSubItem
                    // then checks that the nested Read stopped exactly at that boundary.
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                    dravira.TPDBossRoom reusedSubInst = Read(capture, source);
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                    // The room is assigned only when the nested Read returns an object; otherwise
                    // the existing value stays.
                    if ((reusedSubInst != null)) {
                        reusedInst.room = reusedSubInst;
                    }
                    else {
                    }
                }
                continue;
            }
            if ((instance == null)) {
                dravira.PDBossUpdatedDecks tmp_1 = new dravira.PDBossUpdatedDecks();
                ProtoBuf.ProtoReader.NoteObject(tmp_1, source);
                instance = tmp_1;
            }
            source.AppendExtensionData(((ProtoBuf.IExtensible)(instance)));
        }
        if ((instance == null)) {
            dravira.PDBossUpdatedDecks tmp_2 = new dravira.PDBossUpdatedDecks();
            ProtoBuf.ProtoReader.NoteObject(tmp_2, source);
            instance = tmp_2;
        }
        return ((dravira.PDBossUpdatedDecks)(instance));
    }

    /// <summary>
    /// Writes PdPlayerRecord as a single int64 varint, field 1, followed by extension data.
    /// </summary>
    private static void Write(dravira.PdPlayerRecord obj, ProtoBuf.ProtoWriter dest) {
        if ((((object)(((dravira.PdPlayerRecord)(obj))).GetType()) != typeof(dravira.PdPlayerRecord))) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(dravira.PdPlayerRecord), (((object)((dravira.PdPlayerRecord)(obj))).GetType()));
        }
        long tmp = ((dravira.PdPlayerRecord)(obj)).playerID;
        // A zero playerID is omitted, so it costs no bytes and the reader keeps its default. A
        // negative ID passes this test and, as an int64 varint, takes ten bytes.
        if ((tmp != 0)) {
            // Field 1 as a varint encodes as tag byte 0x08.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt64(tmp, dest);
        }
        else {
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(((ProtoBuf.IExtensible)(obj)), dest);
    }

    /// <summary>
    /// Reads PdPlayerRecord. Field 1 overwrites playerID each time it appears, so when the field
    /// repeats the last occurrence wins. Unknown fields go to extension data.
    /// </summary>
    private static dravira.PdPlayerRecord Read(dravira.PdPlayerRecord instance, ProtoBuf.ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1:
                if ((instance == null)) {
                    dravira.PdPlayerRecord tmp = new dravira.PdPlayerRecord();
                    ProtoBuf.ProtoReader.NoteObject(tmp, source);
                    instance = tmp;
                }
                ((dravira.PdPlayerRecord)(instance)).playerID = source.ReadInt64();
                continue;
            }
            if ((instance == null)) {
                dravira.PdPlayerRecord tmp_1 = new dravira.PdPlayerRecord();
                ProtoBuf.ProtoReader.NoteObject(tmp_1, source);
                instance = tmp_1;
            }
            source.AppendExtensionData(((ProtoBuf.IExtensible)(instance)));
        }
        if ((instance == null)) {
            dravira.PdPlayerRecord tmp_2 = new dravira.PdPlayerRecord();
            ProtoBuf.ProtoReader.NoteObject(tmp_2, source);
            instance = tmp_2;
        }
        return ((dravira.PdPlayerRecord)(instance));
    }

    /// <summary>
    /// Writes PdPlayerRecordResult: each entry of playerRecord as its own field-1 sub-message in
    /// list order, then friendStatus as field 2, then extension data.
    /// </summary>
    private static void Write(dravira.PdPlayerRecordResult obj, ProtoBuf.ProtoWriter dest) {
        if ((((object)(((dravira.PdPlayerRecordResult)(obj))).GetType()) != typeof(dravira.PdPlayerRecordResult))) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(dravira.PdPlayerRecordResult), (((object)((dravira.PdPlayerRecordResult)(obj))).GetType()));
        }
        System.Collections.Generic.List<dravira.TPdPlayerRecord> tmp = ((dravira.PdPlayerRecordResult)(obj)).playerRecord;
        // A null list and an empty list both write nothing, so a reader cannot tell them apart.
        if ((tmp != null)) {
            System.Collections.Generic.List<dravira.TPdPlayerRecord>.Enumerator en = tmp.GetEnumerator();
            while (en.MoveNext()) {
                // The header is repeated per element rather than packed, so three records produce
                // three separate field-1 entries, each with its own length prefix.
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(en.Current, dest);
                // This resolves to the Write overload for TPdPlayerRecord.
                Write(en.Current, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        dravira.Friend_Status tmp_2 = ((dravira.PdPlayerRecordResult)(obj)).friendStatus;
        // NONE is skipped entirely. Every other value is written as field 2 with tag byte 0x10,
        // followed by its explicit wire number; for example, FRIEND becomes 0x10 0x01.
        if ((tmp_2 != dravira.Friend_Status.NONE)) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            dravira.Friend_Status tmp_3 = tmp_2;
            // The mapping uses fixed numbers per member rather than the enum's underlying values,
            // so the wire format depends only on this switch.
            switch (tmp_3) {
                case dravira.Friend_Status.NONE:
                ProtoBuf.ProtoWriter.WriteInt32(0, dest);
                break;
                case dravira.Friend_Status.FRIEND:
                ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                break;
                case dravira.Friend_Status.NOT_FRIEND:
                ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                break;
                case dravira.Friend_Status.DELETE_RESERVATION:
                ProtoBuf.ProtoWriter.WriteInt32(3, dest);
                break;
                default:
                // A value outside the four listed members, such as an int cast to Friend_Status,
                // throws here instead of being written.
                ProtoBuf.ProtoWriter.ThrowEnumException(dest, tmp_3);
                break;
            }
        }
        else {
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(((ProtoBuf.IExtensible)(obj)), dest);
    }

    /// <summary>
    /// Reads PdPlayerRecordResult: field 1 entries are decoded as TPdPlayerRecord and collected,
    /// field 2 is mapped back to Friend_Status, and other fields go to extension data.
    /// </summary>
    private static dravira.PdPlayerRecordResult Read(dravira.PdPlayerRecordResult instance, ProtoBuf.ProtoReader source) {
        // val is declared once outside the loop and is assigned by each field-2 read before it is
        // stored.
        dravira.Friend_Status val = default(dravira.Friend_Status);
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1:
                if ((instance == null)) {
                    dravira.PdPlayerRecordResult tmp = new dravira.PdPlayerRecordResult();
                    ProtoBuf.ProtoReader.NoteObject(tmp, source);
                    instance = tmp;
                }
                // The list currently on the instance is fetched; when it is null, a new list is
                // created locally at the next step.
                System.Collections.Generic.List<dravira.TPdPlayerRecord> tmp_1 = ((dravira.PdPlayerRecordResult)(instance)).playerRecord;
                if ((tmp_1 == null)) {
                    tmp_1 = new System.Collections.Generic.List<dravira.TPdPlayerRecord>();
                }
                // The current field number is captured so that the do/while can consume a run of
                // consecutive same-number entries. TryReadFieldHeader advances only when the next
                // header matches. For example, three adjacent field-1 records are read in one
                // pass, while a field 2 in between ends the run, and a later field 1 re-enters
                // this case.
                int fieldNumber = source.FieldNumber;
                do {
                    System.Collections.Generic.List<dravira.TPdPlayerRecord> tmp_2 = tmp_1;
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                    // Null is passed, so each element is decoded into a fresh TPdPlayerRecord
                    // rather than merged into an existing one.
                    dravira.TPdPlayerRecord tmp_3 = Read(((dravira.TPdPlayerRecord)(null)), source);
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                    tmp_2.Add(tmp_3);
                }
                while (source.TryReadFieldHeader(fieldNumber));
                continue;
                case 2:
                if ((instance == null)) {
                    dravira.PdPlayerRecordResult tmp_4 = new dravira.PdPlayerRecordResult();
                    ProtoBuf.ProtoReader.NoteObject(tmp_4, source);
                    instance = tmp_4;
                }
                dravira.PdPlayerRecordResult reusedInst = ((dravira.PdPlayerRecordResult)(instance));
                // The raw int32 is translated through the same fixed numbers the writer uses: 0
                // through 3 map to NONE, FRIEND, NOT_FRIEND and DELETE_RESERVATION.
                int tmp_5 = source.ReadInt32();
                switch (tmp_5) {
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
                    // Any other number, such as 4, throws, so the whole read fails rather than
                    // keeping an unrecognised status.
                    source.ThrowEnumException(typeof(dravira.Friend_Status), tmp_5);
                    break;
                }
                // Each field-2 occurrence overwrites friendStatus, so the last one in the stream
                // wins.
                reusedInst.friendStatus = val;
                continue;
            }
            if ((instance == null)) {
                dravira.PdPlayerRecordResult tmp_6 = new dravira.PdPlayerRecordResult();
                ProtoBuf.ProtoReader.NoteObject(tmp_6, source);
                instance = tmp_6;
            }
            // Field numbers other than 1 and 2 are kept raw, so the Write above can re-emit them.
            source.AppendExtensionData(((ProtoBuf.IExtensible)(instance)));
        }
        if ((instance == null)) {
            dravira.PdPlayerRecordResult tmp_7 = new dravira.PdPlayerRecordResult();
            ProtoBuf.ProtoReader.NoteObject(tmp_7, source);
            instance = tmp_7;
        }
        return ((dravira.PdPlayerRecordResult)(instance));
    }

    /// <summary>
    /// Ping has no known fields, so writing it emits only its stored extension data, after the
    /// exact-type check.
    /// </summary>
    private static void Write(dravira.Ping obj, ProtoBuf.ProtoWriter dest) {
        if ((((object)(((dravira.Ping)(obj))).GetType()) != typeof(dravira.Ping))) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(dravira.Ping), (((object)((dravira.Ping)(obj))).GetType()));
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(((ProtoBuf.IExtensible)(obj)), dest);
    }

    /// <summary>
    /// Reads Ping by routing every field to extension data. A zero-length message yields a new
    /// default Ping, or the caller's instance unchanged.
    /// </summary>
    private static dravira.Ping Read(dravira.Ping instance, ProtoBuf.ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            if ((instance == null)) {
                dravira.Ping tmp = new dravira.Ping();
                ProtoBuf.ProtoReader.NoteObject(tmp, source);
                instance = tmp;
            }
            source.AppendExtensionData(((ProtoBuf.IExtensible)(instance)));
        }
        if ((instance == null)) {
            dravira.Ping tmp_1 = new dravira.Ping();
            ProtoBuf.ProtoReader.NoteObject(tmp_1, source);
            instance = tmp_1;
        }
        return ((dravira.Ping)(instance));
    }

    /// <summary>
    /// Writes PlayerAddInfo: info as length-delimited field 1 when non-null, then isUpdate as
    /// varint field 2 only when true, then extension data.
    /// </summary>
    private static void Write(dravira.PlayerAddInfo obj, ProtoBuf.ProtoWriter dest) {
        if ((((object)(((dravira.PlayerAddInfo)(obj))).GetType()) != typeof(dravira.PlayerAddInfo))) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(dravira.PlayerAddInfo), (((object)((dravira.PlayerAddInfo)(obj))).GetType()));
        }
        dravira.TPlayerAddInfo subObject = ((dravira.PlayerAddInfo)(obj)).info;
        if ((subObject != null)) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(subObject, dest);
            // This resolves to the Write overload for TPlayerAddInfo, nested between the sub-item
            // calls.
            Write(subObject, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        bool tmp = ((dravira.PlayerAddInfo)(obj)).isUpdate;
        // False is the default and is omitted. For example, a null info with isUpdate true encodes
        // as just 0x10 0x01 plus any extension data.
        if ((tmp != false)) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteBoolean(tmp, dest);
        }
        else {
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(((ProtoBuf.IExtensible)(obj)), dest);
    }

    /// <summary>
    /// Reads PlayerAddInfo. Field 1 merges into the existing info, field 2 sets isUpdate, and other
    /// fields go to extension data.
    /// </summary>
    private static dravira.PlayerAddInfo Read(dravira.PlayerAddInfo instance, ProtoBuf.ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1:
                if ((instance == null)) {
                    dravira.PlayerAddInfo tmp = new dravira.PlayerAddInfo();
                    ProtoBuf.ProtoReader.NoteObject(tmp, source);
                    instance = tmp;
                }
                {
                    dravira.PlayerAddInfo reusedInst = ((dravira.PlayerAddInfo)(instance));
                    // Passing the current info lets repeated field-1 entries merge into one
                    // object, as with the other nested fields in this class.
                    dravira.TPlayerAddInfo capture = ((dravira.PlayerAddInfo)(instance)).info;
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                    dravira.TPlayerAddInfo reusedSubInst = Read(capture, source);
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                    // info is replaced only by a non-null result from the nested Read.
                    if ((reusedSubInst != null)) {
                        reusedInst.info = reusedSubInst;
                    }
                    else {
                    }
                }
                continue;
                case 2:
                if ((instance == null)) {
                    dravira.PlayerAddInfo tmp_1 = new dravira.PlayerAddInfo();
                    ProtoBuf.ProtoReader.NoteObject(tmp_1, source);
                    instance = tmp_1;
                }
                ((dravira.PlayerAddInfo)(instance)).isUpdate = source.ReadBoolean();
                continue;
            }
            if ((instance == null)) {
                dravira.PlayerAddInfo tmp_2 = new dravira.PlayerAddInfo();
                ProtoBuf.ProtoReader.NoteObject(tmp_2, source);
                instance = tmp_2;
            }
            source.AppendExtensionData(((ProtoBuf.IExtensible)(instance)));
        }
        if ((instance == null)) {
            dravira.PlayerAddInfo tmp_3 = new dravira.PlayerAddInfo();
            ProtoBuf.ProtoReader.NoteObject(tmp_3, source);
            instance = tmp_3;
        }
        return ((dravira.PlayerAddInfo)(instance));
    }

    /// <summary>
    /// Writes PlayerAddInfoResult, which carries only a TPlayerAddInfo as field 1, using the same
    /// nested encoding as PlayerAddInfo.
    /// </summary>
    private static void Write(dravira.PlayerAddInfoResult obj, ProtoBuf.ProtoWriter dest) {
        if ((((object)(((dravira.PlayerAddInfoResult)(obj))).GetType()) != typeof(dravira.PlayerAddInfoResult))) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(dravira.PlayerAddInfoResult), (((object)((dravira.PlayerAddInfoResult)(obj))).GetType()));
        }
        dravira.TPlayerAddInfo subObject = ((dravira.PlayerAddInfoResult)(obj)).info;
        if ((subObject != null)) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(subObject, dest);
            Write(subObject, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(((ProtoBuf.IExtensible)(obj)), dest);
    }

    /// <summary>
    /// Reads PlayerAddInfoResult. The one known field merges into the existing info, and everything
    /// else becomes extension data.
    /// </summary>
    private static dravira.PlayerAddInfoResult Read(dravira.PlayerAddInfoResult instance, ProtoBuf.ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1:
                if ((instance == null)) {
                    dravira.PlayerAddInfoResult tmp = new dravira.PlayerAddInfoResult();
                    ProtoBuf.ProtoReader.NoteObject(tmp, source);
                    instance = tmp;
                }
                {
                    dravira.PlayerAddInfoResult reusedInst = ((dravira.PlayerAddInfoResult)(instance));
                    // The existing info is handed to the nested Read so that repeated entries
                    // merge into it.
                    dravira.TPlayerAddInfo capture = ((dravira.PlayerAddInfoResult)(instance)).info;
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                    dravira.TPlayerAddInfo reusedSubInst = Read(capture, source);
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                    // A null result leaves info untouched.
                    if ((reusedSubInst != null)) {
                        reusedInst.info = reusedSubInst;
                    }
                    else {
                    }
                }
                continue;
            }
            if ((instance == null)) {
                dravira.PlayerAddInfoResult tmp_1 = new dravira.PlayerAddInfoResult();
                ProtoBuf.ProtoReader.NoteObject(tmp_1, source);
                instance = tmp_1;
            }
            source.AppendExtensionData(((ProtoBuf.IExtensible)(instance)));
        }
        if ((instance == null)) {
            dravira.PlayerAddInfoResult tmp_2 = new dravira.PlayerAddInfoResult();
            ProtoBuf.ProtoReader.NoteObject(tmp_2, source);
            instance = tmp_2;
        }
        return ((dravira.PlayerAddInfoResult)(instance));
    }

    /// <summary>
    /// PlayerInfo has no known fields; only extension data is written, after the exact-type check.
    /// </summary>
    private static void Write(dravira.PlayerInfo obj, ProtoBuf.ProtoWriter dest) {
        if ((((object)(((dravira.PlayerInfo)(obj))).GetType()) != typeof(dravira.PlayerInfo))) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(dravira.PlayerInfo), (((object)((dravira.PlayerInfo)(obj))).GetType()));
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(((ProtoBuf.IExtensible)(obj)), dest);
    }

    /// <summary>
    /// Reads PlayerInfo, keeping every field it meets as extension data and returning a non-null
    /// object.
    /// </summary>
    private static dravira.PlayerInfo Read(dravira.PlayerInfo instance, ProtoBuf.ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            if ((instance == null)) {
                dravira.PlayerInfo tmp = new dravira.PlayerInfo();
                ProtoBuf.ProtoReader.NoteObject(tmp, source);
                instance = tmp;
            }
            source.AppendExtensionData(((ProtoBuf.IExtensible)(instance)));
        }
        if ((instance == null)) {
            dravira.PlayerInfo tmp_1 = new dravira.PlayerInfo();
            ProtoBuf.ProtoReader.NoteObject(tmp_1, source);
            instance = tmp_1;
        }
        return ((dravira.PlayerInfo)(instance));
    }

    /// <summary>
    /// Writes PlayerJoined: its TPlayer as length-delimited field 1 when non-null, then extension
    /// data.
    /// </summary>
    private static void Write(dravira.PlayerJoined obj, ProtoBuf.ProtoWriter dest) {
        if ((((object)(((dravira.PlayerJoined)(obj))).GetType()) != typeof(dravira.PlayerJoined))) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(dravira.PlayerJoined), (((object)((dravira.PlayerJoined)(obj))).GetType()));
        }
        dravira.TPlayer subObject = ((dravira.PlayerJoined)(obj)).player;
        if ((subObject != null)) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(subObject, dest);
            // This resolves to the Write overload for TPlayer, the same one used by PlayerUpdated.
            Write(subObject, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(((ProtoBuf.IExtensible)(obj)), dest);
    }

    /// <summary>
    /// Reads PlayerJoined, merging field 1 into the existing player and keeping other fields as
    /// extension data.
    /// </summary>
    private static dravira.PlayerJoined Read(dravira.PlayerJoined instance, ProtoBuf.ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1:
                if ((instance == null)) {
                    dravira.PlayerJoined tmp = new dravira.PlayerJoined();
                    ProtoBuf.ProtoReader.NoteObject(tmp, source);
                    instance = tmp;
                }
                {
                    dravira.PlayerJoined reusedInst = ((dravira.PlayerJoined)(instance));
                    // The existing player is passed in so repeated field-1 entries merge rather
                    // than replace.
                    dravira.TPlayer capture = ((dravira.PlayerJoined)(instance)).player;
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                    dravira.TPlayer reusedSubInst = Read(capture, source);
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                    // player is assigned only when the nested Read returns an object.
                    if ((reusedSubInst != null)) {
                        reusedInst.player = reusedSubInst;
                    }
                    else {
                    }
                }
                continue;
            }
            if ((instance == null)) {
                dravira.PlayerJoined tmp_1 = new dravira.PlayerJoined();
                ProtoBuf.ProtoReader.NoteObject(tmp_1, source);
                instance = tmp_1;
            }
            source.AppendExtensionData(((ProtoBuf.IExtensible)(instance)));
        }
        if ((instance == null)) {
            dravira.PlayerJoined tmp_2 = new dravira.PlayerJoined();
            ProtoBuf.ProtoReader.NoteObject(tmp_2, source);
            instance = tmp_2;
        }
        return ((dravira.PlayerJoined)(instance));
    }

    /// <summary>
    /// Writes PlayerLeft with the same layout as PdPlayerRecord: playerID as int64 varint field 1,
    /// omitted when 0.
    /// </summary>
    private static void Write(dravira.PlayerLeft obj, ProtoBuf.ProtoWriter dest) {
        if ((((object)(((dravira.PlayerLeft)(obj))).GetType()) != typeof(dravira.PlayerLeft))) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(dravira.PlayerLeft), (((object)((dravira.PlayerLeft)(obj))).GetType()));
        }
        long tmp = ((dravira.PlayerLeft)(obj)).playerID;
        // Because zero is skipped, a PlayerLeft with playerID 0 and no extension data encodes as
        // an empty message.
        if ((tmp != 0)) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt64(tmp, dest);
        }
        else {
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(((ProtoBuf.IExtensible)(obj)), dest);
    }

    /// <summary>
    /// Reads PlayerLeft. Each field-1 occurrence overwrites playerID, and other fields go to
    /// extension data.
    /// </summary>
    private static dravira.PlayerLeft Read(dravira.PlayerLeft instance, ProtoBuf.ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1:
                if ((instance == null)) {
                    dravira.PlayerLeft tmp = new dravira.PlayerLeft();
                    ProtoBuf.ProtoReader.NoteObject(tmp, source);
                    instance = tmp;
                }
                ((dravira.PlayerLeft)(instance)).playerID = source.ReadInt64();
                continue;
            }
            if ((instance == null)) {
                dravira.PlayerLeft tmp_1 = new dravira.PlayerLeft();
                ProtoBuf.ProtoReader.NoteObject(tmp_1, source);
                instance = tmp_1;
            }
            source.AppendExtensionData(((ProtoBuf.IExtensible)(instance)));
        }
        if ((instance == null)) {
            dravira.PlayerLeft tmp_2 = new dravira.PlayerLeft();
            ProtoBuf.ProtoReader.NoteObject(tmp_2, source);
            instance = tmp_2;
        }
        return ((dravira.PlayerLeft)(instance));
    }

    /// <summary>
    /// PlayerPPC has no known fields; only extension data is written.
    /// </summary>
    private static void Write(dravira.PlayerPPC obj, ProtoBuf.ProtoWriter dest) {
        if ((((object)(((dravira.PlayerPPC)(obj))).GetType()) != typeof(dravira.PlayerPPC))) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(dravira.PlayerPPC), (((object)((dravira.PlayerPPC)(obj))).GetType()));
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(((ProtoBuf.IExtensible)(obj)), dest);
    }

    /// <summary>
    /// Reads PlayerPPC, routing every field to extension data.
    /// </summary>
    private static dravira.PlayerPPC Read(dravira.PlayerPPC instance, ProtoBuf.ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            if ((instance == null)) {
                dravira.PlayerPPC tmp = new dravira.PlayerPPC();
                ProtoBuf.ProtoReader.NoteObject(tmp, source);
                instance = tmp;
            }
            source.AppendExtensionData(((ProtoBuf.IExtensible)(instance)));
        }
        if ((instance == null)) {
            dravira.PlayerPPC tmp_1 = new dravira.PlayerPPC();
            ProtoBuf.ProtoReader.NoteObject(tmp_1, source);
            instance = tmp_1;
        }
        return ((dravira.PlayerPPC)(instance));
    }

    /// <summary>
    /// Writes PlayerPPCResult: each ppcInfos entry as a separate field-1 sub-message, then newCount
    /// as varint field 2 when non-zero. For example, two entries with newCount 5 produce two
    /// field-1 records, then 0x10 0x05.
    /// </summary>
    private static void Write(dravira.PlayerPPCResult obj, ProtoBuf.ProtoWriter dest) {
        if ((((object)(((dravira.PlayerPPCResult)(obj))).GetType()) != typeof(dravira.PlayerPPCResult))) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(dravira.PlayerPPCResult), (((object)((dravira.PlayerPPCResult)(obj))).GetType()));
        }
        System.Collections.Generic.List<dravira.TPPCInfo> tmp = ((dravira.PlayerPPCResult)(obj)).ppcInfos;
        // Null and empty lists both write nothing for field 1.
        if ((tmp != null)) {
            System.Collections.Generic.List<dravira.TPPCInfo>.Enumerator en = tmp.GetEnumerator();
            while (en.MoveNext()) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(en.Current, dest);
                // This resolves to the Write overload for TPPCInfo.
                Write(en.Current, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        int tmp_1 = ((dravira.PlayerPPCResult)(obj)).newCount;
        // A newCount of 0 is omitted, and the reader then keeps its existing or default value.
        if ((tmp_1 != 0)) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(tmp_1, dest);
        }
        else {
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(((ProtoBuf.IExtensible)(obj)), dest);
    }

    /// <summary>
    /// Reads PlayerPPCResult: field 1 entries become TPPCInfo objects collected into a list, field
    /// 2 sets newCount, and other fields go to extension data.
    /// </summary>
    private static dravira.PlayerPPCResult Read(dravira.PlayerPPCResult instance, ProtoBuf.ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1:
                if ((instance == null)) {
                    dravira.PlayerPPCResult tmp = new dravira.PlayerPPCResult();
                    ProtoBuf.ProtoReader.NoteObject(tmp, source);
                    instance = tmp;
                }
                // The list currently on the instance is fetched; when it is null, a new one is
                // created locally.
                System.Collections.Generic.List<dravira.TPPCInfo> tmp_1 = ((dravira.PlayerPPCResult)(instance)).ppcInfos;
                if ((tmp_1 == null)) {
                    tmp_1 = new System.Collections.Generic.List<dravira.TPPCInfo>();
                }
                // As in PdPlayerRecordResult, the do/while consumes consecutive field-1 entries in
                // one pass, and a different field number ends the run.
                int fieldNumber = source.FieldNumber;
                do {
                    System.Collections.Generic.List<dravira.TPPCInfo> tmp_2 = tmp_1;
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                    // Null is passed, so each TPPCInfo is decoded fresh.
                    dravira.TPPCInfo tmp_3 = Read(((dravira.TPPCInfo)(null)), source);
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                    tmp_2.Add(tmp_3);
                }
                while (source.TryReadFieldHeader(fieldNumber));
                continue;
                case 2:
                if ((instance == null)) {
                    dravira.PlayerPPCResult tmp_4 = new dravira.PlayerPPCResult();
                    ProtoBuf.ProtoReader.NoteObject(tmp_4, source);
                    instance = tmp_4;
                }
                ((dravira.PlayerPPCResult)(instance)).newCount = source.ReadInt32();
                continue;
            }
            if ((instance == null)) {
                dravira.PlayerPPCResult tmp_5 = new dravira.PlayerPPCResult();
                ProtoBuf.ProtoReader.NoteObject(tmp_5, source);
                instance = tmp_5;
            }
            source.AppendExtensionData(((ProtoBuf.IExtensible)(instance)));
        }
        if ((instance == null)) {
            dravira.PlayerPPCResult tmp_6 = new dravira.PlayerPPCResult();
            ProtoBuf.ProtoReader.NoteObject(tmp_6, source);
            instance = tmp_6;
        }
        return ((dravira.PlayerPPCResult)(instance));
    }

    /// <summary>
    /// Writes PlayerUpdated, which has the same shape as PlayerJoined: a TPlayer as field 1 when
    /// non-null, then extension data.
    /// </summary>
    private static void Write(dravira.PlayerUpdated obj, ProtoBuf.ProtoWriter dest) {
        if ((((object)(((dravira.PlayerUpdated)(obj))).GetType()) != typeof(dravira.PlayerUpdated))) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(dravira.PlayerUpdated), (((object)((dravira.PlayerUpdated)(obj))).GetType()));
        }
        dravira.TPlayer subObject = ((dravira.PlayerUpdated)(obj)).player;
        if ((subObject != null)) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(subObject, dest);
            Write(subObject, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(((ProtoBuf.IExtensible)(obj)), dest);
    }

    /// <summary>
    /// Reads PlayerUpdated, merging field 1 into the existing player and keeping unknown fields as
    /// extension data.
    /// </summary>
    private static dravira.PlayerUpdated Read(dravira.PlayerUpdated instance, ProtoBuf.ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1:
                if ((instance == null)) {
                    dravira.PlayerUpdated tmp = new dravira.PlayerUpdated();
                    ProtoBuf.ProtoReader.NoteObject(tmp, source);
                    instance = tmp;
                }
                {
                    dravira.PlayerUpdated reusedInst = ((dravira.PlayerUpdated)(instance));
                    // The existing player is passed to the nested Read, so an update can be merged
                    // into an object already held.
                    dravira.TPlayer capture = ((dravira.PlayerUpdated)(instance)).player;
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                    dravira.TPlayer reusedSubInst = Read(capture, source);
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                    // player is replaced only when the nested Read returns an object.
                    if ((reusedSubInst != null)) {
                        reusedInst.player = reusedSubInst;
                    }
                    else {
                    }
                }
                continue;
            }
            if ((instance == null)) {
                dravira.PlayerUpdated tmp_1 = new dravira.PlayerUpdated();
                ProtoBuf.ProtoReader.NoteObject(tmp_1, source);
                instance = tmp_1;
            }
            source.AppendExtensionData(((ProtoBuf.IExtensible)(instance)));
        }
        if ((instance == null)) {
            dravira.PlayerUpdated tmp_2 = new dravira.PlayerUpdated();
            ProtoBuf.ProtoReader.NoteObject(tmp_2, source);
            instance = tmp_2;
        }
        return ((dravira.PlayerUpdated)(instance));
    }

    /// <summary>
    /// Writes PlayRecord's seven int32 counters as varint fields 1 to 7 in order, each omitted when
    /// zero, then extension data. For example, win 3, lose 0 and vipGrade 2 give 0x08 0x03 0x38
    /// 0x02.
    /// </summary>
    private static void Write(dravira.PlayRecord obj, ProtoBuf.ProtoWriter dest) {
        if ((((object)(((dravira.PlayRecord)(obj))).GetType()) != typeof(dravira.PlayRecord))) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(dravira.PlayRecord), (((object)((dravira.PlayRecord)(obj))).GetType()));
        }
        int tmp = ((dravira.PlayRecord)(obj)).win;
        // Negative values are not zero, so they are written; as int32 varints they take ten bytes
        // each.
        if ((tmp != 0)) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
        }
        else {
        }
        int tmp_1 = ((dravira.PlayRecord)(obj)).lose;
        if ((tmp_1 != 0)) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(tmp_1, dest);
        }
        else {
        }
        // todayWin is field 3 (tag 0x18), and todayLose, continueWin, maxGotMoney and vipGrade
        // follow as fields 4 to 7.
        int tmp_2 = ((dravira.PlayRecord)(obj)).todayWin;
        if ((tmp_2 != 0)) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(tmp_2, dest);
        }
        else {
        }
        int tmp_3 = ((dravira.PlayRecord)(obj)).todayLose;
        if ((tmp_3 != 0)) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(tmp_3, dest);
        }
        else {
        }
        int tmp_4 = ((dravira.PlayRecord)(obj)).continueWin;
        if ((tmp_4 != 0)) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(tmp_4, dest);
        }
        else {
        }
        int tmp_5 = ((dravira.PlayRecord)(obj)).maxGotMoney;
        if ((tmp_5 != 0)) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(tmp_5, dest);
        }
        else {
        }
        int tmp_6 = ((dravira.PlayRecord)(obj)).vipGrade;
        if ((tmp_6 != 0)) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(tmp_6, dest);
        }
        else {
        }
        // Unknown fields kept from an earlier read are written after field 7.
        ProtoBuf.ProtoWriter.AppendExtensionData(((ProtoBuf.IExtensible)(obj)), dest);
    }

    /// <summary>
    /// Reads PlayRecord. Each of fields 1 to 7 sets its counter, and a field absent from the stream
    /// leaves the value already on the instance. For example, merging a stream with only win 3 into
    /// an object whose lose is 5 leaves lose at 5.
    /// </summary>
    private static dravira.PlayRecord Read(dravira.PlayRecord instance, ProtoBuf.ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            // Every case repeats the lazy creation, because any of the seven fields may be the
            // first one in the stream.
            switch (num) {
                case 1:
                if ((instance == null)) {
                    dravira.PlayRecord tmp = new dravira.PlayRecord();
                    ProtoBuf.ProtoReader.NoteObject(tmp, source);
                    instance = tmp;
                }
                ((dravira.PlayRecord)(instance)).win = source.ReadInt32();
                continue;
                case 2:
                if ((instance == null)) {
                    dravira.PlayRecord tmp_1 = new dravira.PlayRecord();
                    ProtoBuf.ProtoReader.NoteObject(tmp_1, source);
                    instance = tmp_1;
                }
                ((dravira.PlayRecord)(instance)).lose = source.ReadInt32();
                continue;
                case 3:
                if ((instance == null)) {
                    dravira.PlayRecord tmp_2 = new dravira.PlayRecord();
                    ProtoBuf.ProtoReader.NoteObject(tmp_2, source);
                    instance = tmp_2;
                }
                ((dravira.PlayRecord)(instance)).todayWin = source.ReadInt32();
                continue;
                case 4:
                if ((instance == null)) {
                    dravira.PlayRecord tmp_3 = new dravira.PlayRecord();
                    ProtoBuf.ProtoReader.NoteObject(tmp_3, source);
                    instance = tmp_3;
                }
                ((dravira.PlayRecord)(instance)).todayLose = source.ReadInt32();
                continue;
                case 5:
                if ((instance == null)) {
                    dravira.PlayRecord tmp_4 = new dravira.PlayRecord();
                    ProtoBuf.ProtoReader.NoteObject(tmp_4, source);
                    instance = tmp_4;
                }
                ((dravira.PlayRecord)(instance)).continueWin = source.ReadInt32();
                continue;
                case 6:
                if ((instance == null)) {
                    dravira.PlayRecord tmp_5 = new dravira.PlayRecord();
                    ProtoBuf.ProtoReader.NoteObject(tmp_5, source);
                    instance = tmp_5;
                }
                ((dravira.PlayRecord)(instance)).maxGotMoney = source.ReadInt32();
                continue;
                case 7:
                if ((instance == null)) {
                    dravira.PlayRecord tmp_6 = new dravira.PlayRecord();
                    ProtoBuf.ProtoReader.NoteObject(tmp_6, source);
                    instance = tmp_6;
                }
                ((dravira.PlayRecord)(instance)).vipGrade = source.ReadInt32();
                continue;
            }
            if ((instance == null)) {
                dravira.PlayRecord tmp_7 = new dravira.PlayRecord();
                ProtoBuf.ProtoReader.NoteObject(tmp_7, source);
                instance = tmp_7;
            }
            // Field numbers above 7, or any other number, are stored as extension data and
            // re-emitted by Write.
            source.AppendExtensionData(((ProtoBuf.IExtensible)(instance)));
        }
        // An empty PlayRecord still decodes to a new object with all counters at their defaults.
        if ((instance == null)) {
            dravira.PlayRecord tmp_8 = new dravira.PlayRecord();
            ProtoBuf.ProtoReader.NoteObject(tmp_8, source);
            instance = tmp_8;
        }
        return ((dravira.PlayRecord)(instance));
    }
}
