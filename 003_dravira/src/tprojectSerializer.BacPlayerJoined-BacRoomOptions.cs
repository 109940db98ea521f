public sealed partial class tprojectSerializer : ProtoBuf.Meta.TypeModel
{
   /// <summary>
   /// Serializes a BacPlayerJoined as one optional field: field 1 holds the player as a
   /// length-delimited nested message. Nothing is emitted for a null player, so an empty object
   /// writes only its extension data.
   /// </summary>
   static void Write(dravira.BacPlayerJoined obj, ProtoBuf.ProtoWriter writer)
   {
      // The type check demands the exact runtime type. A subclass instance throws here instead of
      // being written as its base type with its extra members silently dropped.
      if(obj.GetType() != typeof(dravira.BacPlayerJoined))
         ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(dravira.BacPlayerJoined),obj.GetType());
      global::dravira.BacPlayer val = obj.player;
      if(val != null) {
         // Header for field 1 with wire type String (length-delimited). With standard protobuf
         // tagging this is (1 << 3) | 2 = 0x0A.
         ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
         // StartSubItem and EndSubItem bracket the nested write so the writer can emit the nested
         // message's byte length before its body. The recursive Write overload for BacPlayer must
         // run between them, and the token must be handed back in the same order.
         ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, writer);
         Write(val, writer);
         ProtoBuf.ProtoWriter.EndSubItem(token, writer);
      }
      // Fields that an earlier Read could not match are re-emitted after the known fields. This
      // lets unknown data round-trip through this type without loss.
      ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
   }
   /// <summary>
   /// Reads fields until ReadFieldHeader returns 0 at the end of the current message or sub-item.
   /// When obj is null, the instance is created lazily on the first field seen, or at the end if no
   /// field arrived at all. Each new instance is registered with the reader through NoteObject.
   /// </summary>
   static global::dravira.BacPlayerJoined Read(global::dravira.BacPlayerJoined obj, ProtoBuf.ProtoReader reader)
   {
      int fieldNumber;
      // The switch maps field number 1 to case 0 and every other number to -1, which lands in
      // default. For example, an unknown field 5 is stored as extension data rather than being
      // skipped.
      while((fieldNumber = reader.ReadFieldHeader()) > 0)
         switch (fieldNumber != 1 ? -1 : 0)
         {
            default:
               if(obj == null)
                  global::ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.BacPlayerJoined(), reader);
               // Unknown fields are kept on the object, and the Write overload replays them
               // through AppendExtensionData.
               reader.AppendExtensionData(obj);
               break;
            case 0:
               {
                  if(obj == null)
                     global::ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.BacPlayerJoined(), reader);
                  // The existing player is passed into the nested Read, so a second field-1
                  // occurrence in the stream merges into the same BacPlayer instead of replacing
                  // it.
                  global::dravira.BacPlayerJoined target = obj;
                  global::dravira.BacPlayer val = obj.player;
                  ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                  global::dravira.BacPlayer newObj = Read(val, reader);
                  ProtoBuf.ProtoReader.EndSubItem(token, reader);
                  // The nested Read returns a non-null object in every path shown here, but the
                  // guard keeps an existing player in place if it ever returned null.
                  if (newObj != null) {
                     target.player = newObj;
                  }
                  break;
               }
         }
      // An empty message (no fields before the end) still yields a fresh instance, so callers
      // never get null back.
      if(obj == null)
         global::ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.BacPlayerJoined(), reader);
      return obj;
   }
   /// <summary>
   /// Writes playerID as field 1 varint. A zero value is treated as the default and omitted, so a
   /// reader sees 0 either way.
   /// </summary>
   static void Write(dravira.BacPlayerLeft obj, ProtoBuf.ProtoWriter writer)
   {
      if(obj.GetType() != typeof(dravira.BacPlayerLeft))
         ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(dravira.BacPlayerLeft),obj.GetType());
      long val = obj.playerID;
      // Only non-zero IDs are written. For example, playerID 150 becomes header byte 0x08 followed
      // by varint bytes 0x96 0x01. Negative IDs are legal but take ten bytes as a plain int64
      // varint.
      if(val != 0L) {
         ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
         ProtoBuf.ProtoWriter.WriteInt64(val, writer);
      }
      ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
   }
   /// <summary>
   /// Mirrors the Write overload above. Field 1 is read as int64 into playerID, and all other
   /// fields go to extension data.
   /// </summary>
   static global::dravira.BacPlayerLeft Read(global::dravira.BacPlayerLeft obj, ProtoBuf.ProtoReader reader)
   {
      int fieldNumber;
      while((fieldNumber = reader.ReadFieldHeader()) > 0)
         switch (fieldNumber != 1 ? -1 : 0)
         {
            default:
               if(obj == null)
                  global::ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.BacPlayerLeft(), reader);
               reader.AppendExtensionData(obj);
               break;
            case 0:
               if(obj == null)
                  global::ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.BacPlayerLeft(), reader);
               // If field 1 repeats in the stream, the last value read wins, because each
               // occurrence overwrites playerID.
               obj.playerID = reader.ReadInt64();
               break;
         }
      if(obj == null)
         global::ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.BacPlayerLeft(), reader);
      return obj;
   }
   /// <summary>
   /// Same single-field layout as BacPlayerLeft: playerID as field 1 varint, omitted when 0,
   /// followed by any preserved extension data.
   /// </summary>
   static void Write(dravira.BacPlayerRecord obj, ProtoBuf.ProtoWriter writer)
   {
      if(obj.GetType() != typeof(dravira.BacPlayerRecord))
         ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(dravira.BacPlayerRecord),obj.GetType());
      long val = obj.playerID;
      if(val != 0L) {
         ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
         ProtoBuf.ProtoWriter.WriteInt64(val, writer);
      }
      ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
   }
   /// <summary>
   /// Reads playerID from field 1 and keeps unknown fields. The result is never null because an
   /// instance is created at the end if the stream held no fields.
   /// </summary>
   static global::dravira.BacPlayerRecord Read(global::dravira.BacPlayerRecord obj, ProtoBuf.ProtoReader reader)
   {
      int fieldNumber;
      while((fieldNumber = reader.ReadFieldHeader()) > 0)
         switch (fieldNumber != 1 ? -1 : 0)
         {
            default:
               if(obj == null)
                  global::ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.BacPlayerRecord(), reader);
               reader.AppendExtensionData(obj);
               break;
            case 0:
               if(obj == null)
                  global::ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.BacPlayerRecord(), reader);
               obj.playerID = reader.ReadInt64();
               break;
         }
      if(obj == null)
         global::ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.BacPlayerRecord(), reader);
      return obj;
   }
   /// <summary>
   /// Writes the records as repeated field 1, one length-delimited nested message per list item,
   /// then friendStatus as field 2. Order on the wire follows list order.
   /// </summary>
   static void Write(dravira.BacPlayerRecordResult obj, ProtoBuf.ProtoWriter writer)
   {
      if(obj.GetType() != typeof(dravira.BacPlayerRecordResult))
         ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(dravira.BacPlayerRecordResult),obj.GetType());
      // A null list and an empty list both produce no field-1 entries, so a reader cannot tell
      // them apart.
      global::System.Collections.Generic.List<dravira.TBacPlayerRecord> list = obj.playerRecord;
      if(list != null)
         foreach (global::dravira.TBacPlayerRecord item in list)
         {
            // Each item gets its own header rather than a packed block; nested messages cannot be
            // packed.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
            // A null item inside the list reaches this call and its GetType check.
            Write(item, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
         }
      // NONE is the default and is not written. Any other status is written as its int value after
      // a field-2 varint header.
      global::dravira.Friend_Status status = obj.friendStatus;
      if(status != global::dravira.Friend_Status.NONE) {
         ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
         // Only the four named members are accepted. A value cast from an out-of-range int reaches
         // the default branch and ThrowEnumException instead of being written.
         switch (status)
         {
            case global::dravira.Friend_Status.NONE:
            case global::dravira.Friend_Status.FRIEND:
            case global::dravira.Friend_Status.NOT_FRIEND:
            case global::dravira.Friend_Status.DELETE_RESERVATION:
               ProtoBuf.ProtoWriter.WriteInt32((int)status, writer);
               break;
            default:
               ProtoBuf.ProtoWriter.ThrowEnumException(writer, status);
               break;
         }
      }
      ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
   }
   /// <summary>
   /// Field 1 maps to case 0 (records) and field 2 maps to case 1 (friend status). Everything else
   /// is kept as extension data.
   /// </summary>
   static global::dravira.BacPlayerRecordResult Read(global::dravira.BacPlayerRecordResult obj, ProtoBuf.ProtoReader reader)
   {
      // Holds the decoded enum between the read and the assignment to obj.friendStatus. Declaring
      // it outside the loop carries no value between iterations, because each case-1 pass assigns
      // it before use.
      global::dravira.Friend_Status status = default(global::dravira.Friend_Status);
      int fieldNumber;
      while((fieldNumber = reader.ReadFieldHeader()) > 0)
         switch (fieldNumber != 1 ? (fieldNumber != 2 ? -1 : 1) : 0)
         {
            default:
               if(obj == null)
                  global::ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.BacPlayerRecordResult(), reader);
               reader.AppendExtensionData(obj);
               break;
            case 0:
               {
                  if(obj == null)
                     global::ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.BacPlayerRecordResult(), reader);
                  // Records from the stream are added after any entries already in
                  // obj.playerRecord, so reading into an existing object appends rather than
                  // replaces.
                  global::System.Collections.Generic.List<dravira.TBacPlayerRecord> records = obj.playerRecord;
                  if(records == null)
                     records = new global::System.Collections.Generic.List<dravira.TBacPlayerRecord>();
                  // The field number is captured so the do/while can keep consuming back-to-back
                  // occurrences of the same field in one pass. TryReadFieldHeader advances only
                  // when the next header matches this number.
                  int recordField = reader.FieldNumber;
                  do
                  {
                     ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                     // A null seed makes the nested Read create a new TBacPlayerRecord for each
                     // element.
                     global::dravira.TBacPlayerRecord item = Read((global::dravira.TBacPlayerRecord)null, reader);
                     ProtoBuf.ProtoReader.EndSubItem(token, reader);
                     records.Add(item);
                  }
                  while(reader.TryReadFieldHeader(recordField));
                  break;
               }
            case 1:
               {
                  if(obj == null)
                     global::ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.BacPlayerRecordResult(), reader);
                  // Wire values 0 to 3 map to NONE, FRIEND, NOT_FRIEND and DELETE_RESERVATION. For
                  // example, a stored 2 becomes NOT_FRIEND.
                  int value = reader.ReadInt32();
                  switch (value)
                  {
                     case 0:
                        status = global::dravira.Friend_Status.NONE;
                        break;
                     case 1:
                        status = global::dravira.Friend_Status.FRIEND;
                        break;
                     case 2:
                        status = global::dravira.Friend_Status.NOT_FRIEND;
                        break;
                     case 3:
                        status = global::dravira.Friend_Status.DELETE_RESERVATION;
                        break;
                     // Any other int, such as 4 or -1, raises an enum exception. The read then
                     // fails instead of storing an undefined status.
                     default:
                        reader.ThrowEnumException(typeof(global::dravira.Friend_Status), value);
                        break;
                  }
                  // Repeated field-2 occurrences overwrite one another, and the last one in the
                  // stream wins.
                  obj.friendStatus = status;
                  break;
               }
         }
      if(obj == null)
         global::ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.BacPlayerRecordResult(), reader);
      return obj;
   }
   /// <summary>
   /// Writes the room's ten fields in numeric order. Scalars and strings are written only when
   /// non-default. The three int/enum lists are written as unpacked repeated varints, and the two
   /// message lists as repeated length-delimited sub-messages.
   /// </summary>
   static void Write(dravira.BacRoom obj, ProtoBuf.ProtoWriter writer)
   {
      if(obj.GetType() != typeof(dravira.BacRoom))
         ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(dravira.BacRoom),obj.GetType());
      // id is field 1 varint, skipped when 0.
      long val = obj.id;
      if(val != 0L) {
         ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
         ProtoBuf.ProtoWriter.WriteInt64(val, writer);
      }
      string roomName = obj.name;
      // Both null and empty names are omitted, so after a round trip an empty name reads back as
      // whatever the target object already held.
      if(roomName != null && roomName != "")
      {
         ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
         ProtoBuf.ProtoWriter.WriteString(roomName, writer);
      }
      // state is field 3 as int32 varint, skipped when 0. A negative state encodes in ten bytes
      // under int32 varint rules.
      int state = obj.state;
      if(state != 0) {
         ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
         ProtoBuf.ProtoWriter.WriteInt32(state, writer);
      }
      // Each deck value gets its own field-4 header, the unpacked form. The Read overload accepts
      // both this and a packed block.
      global::System.Collections.Generic.List<int> playerDecks = obj.playerDecks;
      if(playerDecks != null)
         foreach (int item in playerDecks)
         {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(item, writer);
         }
      // Same unpacked layout as the player decks, but under field 5.
      global::System.Collections.Generic.List<int> bankerDecks = obj.bankerDecks;
      if(bankerDecks != null)
         foreach (int item in bankerDecks)
         {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(item, writer);
         }
      // Each player becomes one field-6 length-delimited nested message, and a null entry reaches
      // the nested Write's GetType call.
      global::System.Collections.Generic.List<dravira.BacPlayer> players = obj.players;
      if(players != null)
         foreach (global::dravira.BacPlayer player in players)
         {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, writer);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(player, writer);
            Write(player, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
         }
      // disPlayShu is field 7. Like the name, it is omitted when null or empty.
      string disPlayShu = obj.disPlayShu;
      if(disPlayShu != null && disPlayShu != "")
      {
         ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, writer);
         ProtoBuf.ProtoWriter.WriteString(disPlayShu, writer);
      }
      // currentScore is field 8 varint, skipped when 0.
      int currentScore = obj.currentScore;
      if(currentScore != 0) {
         ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, writer);
         ProtoBuf.ProtoWriter.WriteInt32(currentScore, writer);
      }
      // Each scoreboard becomes one field-9 nested message, in list order.
      global::System.Collections.Generic.List<dravira.BacScoreBoard> scoreBoards = obj.scoreBoards;
      if(scoreBoards != null)
         foreach (global::dravira.BacScoreBoard board in scoreBoards)
         {
            ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.String, writer);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(board, writer);
            Write(board, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
         }
      // Each bet type is written as its own field-10 varint, not packed.
      global::System.Collections.Generic.List<dravira.BacBetType.BetType> winBetTypes = obj.winBetTypes;
      if(winBetTypes != null)
         foreach (global::dravira.BacBetType.BetType betType in winBetTypes)
         {
            ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, writer);
            // The twelve listed members are written as their underlying int values. Any other
            // value goes to ThrowEnumException, which aborts the write partway through the
            // message.
            switch (betType)
            {
               case global::dravira.BacBetType.BetType.NONE:
               case global::dravira.BacBetType.BetType.PLAYER:
               case global::dravira.BacBetType.BetType.BANKER:
               case global::dravira.BacBetType.BetType.TIE:
               case global::dravira.BacBetType.BetType.PLAYER_PAIR:
               case global::dravira.BacBetType.BetType.BANKER_PAIR:
               case global::dravira.BacBetType.BetType.PERPECT_PAIR:
               case global::dravira.BacBetType.BetType.EITHER_PAIR:
               case global::dravira.BacBetType.BetType.PLAYER_BONUS:
               case global::dravira.BacBetType.BetType.BANKER_BONUS:
               case global::dravira.BacBetType.BetType.PERFECT_PAIR_TWO:
               case global::dravira.BacBetType.BetType.PERFECT_PAIR_ONE:
                  ProtoBuf.ProtoWriter.WriteInt32((int)betType, writer);
                  break;
               default:
                  ProtoBuf.ProtoWriter.ThrowEnumException(writer, betType);
                  break;
            }
         }
      // Unknown fields captured during an earlier read are appended after field 10.
      ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
   }
   /// <summary>
   /// The nested conditional maps field numbers 1 to 10 onto cases 0 to 9. For example, field 7
   /// (disPlayShu) lands in case 6, and field 11 falls to -1 and is kept as extension data.
   /// </summary>
   static global::dravira.BacRoom Read(global::dravira.BacRoom obj, ProtoBuf.ProtoReader reader)
   {
      // Scratch slot for each decoded bet type before it is added to the list. Every accepted wire
      // value reassigns it before use.
      global::dravira.BacBetType.BetType betType = default(global::dravira.BacBetType.BetType);
      int fieldNumber;
      while((fieldNumber = reader.ReadFieldHeader()) > 0)
         switch (fieldNumber != 1 ? (fieldNumber != 2 ? (fieldNumber != 3 ? (fieldNumber != 4 ? (fieldNumber != 5 ? (fieldNumber != 6 ? (fieldNumber != 7 ? (fieldNumber != 8 ? (fieldNumber != 9 ? (fieldNumber != 10 ? -1 : 9) : 8) : 7) : 6) : 5) : 4) : 3) : 2) : 1) : 0)
         {
            default:
               if(obj == null)
                  global::ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.BacRoom(), reader);
               reader.AppendExtensionData(obj);
               break;
            case 0:
               if(obj == null)
                  global::ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.BacRoom(), reader);
               obj.id = reader.ReadInt64();
               break;
            case 1:
               {
                  if(obj == null)
                     global::ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.BacRoom(), reader);
                  global::dravira.BacRoom target = obj;
                  // A null string is ignored so an existing name is not cleared. Any string the
                  // reader returns overwrites the name.
                  string roomName = reader.ReadString();
                  if (roomName != null) {
                     target.name = roomName;
                  }
                  break;
               }
            case 2:
               if(obj == null)
                  global::ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.BacRoom(), reader);
               obj.state = reader.ReadInt32();
               break;
            case 3:
               {
                  if(obj == null)
                     global::ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.BacRoom(), reader);
                  // New deck values are appended after any already in obj.playerDecks.
                  global::System.Collections.Generic.List<int> playerDecks = obj.playerDecks;
                  if(playerDecks == null)
                     playerDecks = new global::System.Collections.Generic.List<int>();
                  // Repeated int fields may arrive either unpacked (one varint per header) or
                  // packed (a single length-delimited block), so the wire type decides the branch.
                  if(reader.WireType != global::ProtoBuf.WireType.String) {
                     // In the unpacked form, consecutive field-4 headers are consumed in one pass.
                     // A field-4 entry that appears later, after another field, re-enters this
                     // case.
                     int deckField = reader.FieldNumber;
                     do
                        playerDecks.Add(reader.ReadInt32());
                     while(reader.TryReadFieldHeader(deckField));
                  }
                  else {
                     // In the packed form, the sub-item bounds the block and HasSubValue keeps
                     // reading varints until its length is used up. For example, a block holding
                     // 3, 7 and 9 adds three values.
                     ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                     while (global::ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader))
                        playerDecks.Add(reader.ReadInt32());
                     global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                  }
                  break;
               }
            case 4:
               {
                  if(obj == null)
                     global::ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.BacRoom(), reader);
                  // Banker decks follow the same packed-or-unpacked handling as player decks,
                  // under field 5.
                  global::System.Collections.Generic.List<int> bankerDecks = obj.bankerDecks;
                  if(bankerDecks == null)
                     bankerDecks = new global::System.Collections.Generic.List<int>();
                  if(reader.WireType != global::ProtoBuf.WireType.String) {
                     int deckField = reader.FieldNumber;
                     do
                        bankerDecks.Add(reader.ReadInt32());
                     while(reader.TryReadFieldHeader(deckField));
                  }
                  else {
                     ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                     while (global::ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader))
                        bankerDecks.Add(reader.ReadInt32());
                     global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                  }
                  break;
               }
            case 5:
               {
                  if(obj == null)
                     global::ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.BacRoom(), reader);
                  // Incoming players are appended after any existing entries rather than merged by
                  // position.
                  global::System.Collections.Generic.List<dravira.BacPlayer> players = obj.players;
                  if(players == null)
                     players = new global::System.Collections.Generic.List<dravira.BacPlayer>();
                  // Captures field 6 so that runs of consecutive player messages are consumed in
                  // this one loop.
                  int playerField = reader.FieldNumber;
                  do
                  {
                     ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                     // Each element is read into a new BacPlayer bounded by its own sub-item
                     // length.
                     global::dravira.BacPlayer item = Read((global::dravira.BacPlayer)null, reader);
                     ProtoBuf.ProtoReader.EndSubItem(token, reader);
                     players.Add(item);
                  }
                  while(reader.TryReadFieldHeader(playerField));
                  break;
               }
            case 6:
               {
                  if(obj == null)
                     global::ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.BacRoom(), reader);
                  global::dravira.BacRoom target = obj;
                  // disPlayShu follows the same rule as the name: only a non-null string
                  // overwrites the field.
                  string disPlayShu = reader.ReadString();
                  if (disPlayShu != null) {
                     target.disPlayShu = disPlayShu;
                  }
                  break;
               }
            case 7:
               if(obj == null)
                  global::ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.BacRoom(), reader);
               obj.currentScore = reader.ReadInt32();
               break;
            case 8:
               {
                  if(obj == null)
                     global::ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.BacRoom(), reader);
                  // Scoreboards are appended to the existing list, each read as a fresh nested
                  // message.
                  global::System.Collections.Generic.List<dravira.BacScoreBoard> scoreBoards = obj.scoreBoards;
                  if(scoreBoards == null)
                     scoreBoards = new global::System.Collections.Generic.List<dravira.BacScoreBoard>();
                  int boardField = reader.FieldNumber;
                  do
                  {
                     ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                     global::dravira.BacScoreBoard item = Read((global::dravira.BacScoreBoard)null, reader);
                     ProtoBuf.ProtoReader.EndSubItem(token, reader);
                     scoreBoards.Add(item);
                  }
                  while(reader.TryReadFieldHeader(boardField));
                  break;
               }
            case 9:
               {
                  if(obj == null)
                     global::ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.BacRoom(), reader);
                  // Bet types are accepted unpacked or packed, like the deck lists. Each branch
                  // decodes the wire int with the same mapping.
                  global::System.Collections.Generic.List<dravira.BacBetType.BetType> winBetTypes = obj.winBetTypes;
                  if(winBetTypes == null)
                     winBetTypes = new global::System.Collections.Generic.List<dravira.BacBetType.BetType>();
                  if(reader.WireType != global::ProtoBuf.WireType.String) {
                     int betField = reader.FieldNumber;
                     do
                     {
                        // Wire value -1 maps to NONE and 1 to 11 map to the named members in
                        // order. For example, 3 becomes TIE and 11 becomes PERFECT_PAIR_ONE.
                        int value = reader.ReadInt32();
                        switch (value)
                        {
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
                           // Any other value, including 0, raises an enum exception, so the whole
                           // read fails on it.
                           default:
                              reader.ThrowEnumException(typeof(global::dravira.BacBetType.BetType), value);
                              break;
                        }
                        // Each decoded value is appended, so duplicates in the stream produce
                        // duplicate list entries.
                        winBetTypes.Add(betType);
                     }
                     while(reader.TryReadFieldHeader(betField));
                  }
                  else {
                     // The packed branch uses the same sub-item bounding as the deck lists,
                     // decoding each varint until the block's length is exhausted.
                     ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                     while (global::ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader))
                     {
                        // The mapping repeats the unpacked branch exactly, so both encodings
                        // decode to the same list.
                        int value = reader.ReadInt32();
                        switch (value)
                        {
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
                           default:
                              reader.ThrowEnumException(typeof(global::dravira.BacBetType.BetType), value);
                              break;
                        }
                        winBetTypes.Add(betType);
                     }
                     global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                  }
                  break;
               }
         }
      // A room message with no fields still returns a new, registered BacRoom rather than null.
      if(obj == null)
         global::ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.BacRoom(), reader);
      return obj;
   }
   /// <summary>
   /// Writes six int64 settings as fields 1 to 6 in order, each skipped when 0, followed by
   /// preserved extension data.
   /// </summary>
   static void Write(dravira.BacRoomOptions obj, ProtoBuf.ProtoWriter writer)
   {
      if(obj.GetType() != typeof(dravira.BacRoomOptions))
         ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(dravira.BacRoomOptions),obj.GetType());
      // A 0 on any of these settings is indistinguishable on the wire from an absent field, since
      // both read back as 0 into a new instance.
      long val = obj.minBat;
      if(val != 0L) {
         ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
         ProtoBuf.ProtoWriter.WriteInt64(val, writer);
      }
      long maxBat = obj.maxBat;
      if(maxBat != 0L) {
         ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
         ProtoBuf.ProtoWriter.WriteInt64(maxBat, writer);
      }
      long bet1 = obj.bet1;
      if(bet1 != 0L) {
         ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
         ProtoBuf.ProtoWriter.WriteInt64(bet1, writer);
      }
      long bet2 = obj.bet2;
      if(bet2 != 0L) {
         ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
         ProtoBuf.ProtoWriter.WriteInt64(bet2, writer);
      }
      long bet3 = obj.bet3;
      if(bet3 != 0L) {
         ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
         ProtoBuf.ProtoWriter.WriteInt64(bet3, writer);
      }
      long entryMin = obj.entryMin;
      if(entryMin != 0L) {
         ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
         ProtoBuf.ProtoWriter.WriteInt64(entryMin, writer);
      }
      // Unknown fields from an earlier read are re-emitted after field 6.
      ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
   }
   /// <summary>
   /// Fields 1 to 6 map onto cases 0 to 5, one per setting. For example, field 4 lands in case 3
   /// and sets bet2. Other field numbers are kept as extension data.
   /// </summary>
   static global::dravira.BacRoomOptions Read(global::dravira.BacRoomOptions obj, ProtoBuf.ProtoReader reader)
   {
      int fieldNumber;
      while((fieldNumber = reader.ReadFieldHeader()) > 0)
         switch (fieldNumber != 1 ? (fieldNumber != 2 ? (fieldNumber != 3 ? (fieldNumber != 4 ? (fieldNumber != 5 ? (fieldNumber != 6 ? -1 : 5) : 4) : 3) : 2) : 1) : 0)
         {
            default:
               if(obj == null)
                  global::ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.BacRoomOptions(), reader);
               reader.AppendExtensionData(obj);
               break;
            case 0:
               if(obj == null)
                  global::ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.BacRoomOptions(), reader);
               obj.minBat = reader.ReadInt64();
               break;
            case 1:
               if(obj == null)
                  global::ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.BacRoomOptions(), reader);
               obj.maxBat = reader.ReadInt64();
               break;
            case 2:
               if(obj == null)
                  global::ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.BacRoomOptions(), reader);
               obj.bet1 = reader.ReadInt64();
               break;
            case 3:
               if(obj == null)
                  global::ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.BacRoomOptions(), reader);
               obj.bet2 = reader.ReadInt64();
               break;
            case 4:
               if(obj == null)
                  global::ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.BacRoomOptions(), reader);
               obj.bet3 = reader.ReadInt64();
               break;
            case 5:
               if(obj == null)
                  global::ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.BacRoomOptions(), reader);
               obj.entryMin = reader.ReadInt64();
               break;
         }
      // The result is never null, even for an empty message.
      if(obj == null)
         global::ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.BacRoomOptions(), reader);
      return obj;
   }
}
