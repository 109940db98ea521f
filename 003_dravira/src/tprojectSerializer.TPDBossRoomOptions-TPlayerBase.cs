/*
 * Converts five player and room message types to and from the protocol buffer wire format, using
 * protobuf-net's ProtoWriter and ProtoReader inside a TypeModel subclass whose overloads are
 * picked by parameter type. Each Write overload emits the non-default fields in ascending
 * field-number order, then appends any retained unknown fields. Each Read overload loops over
 * field headers, creates its target lazily and merges into an instance passed in. Nested messages
 * go through the matching Write or Read overload inside a sub-item. This is how TPlayer reaches
 * TPlayerBase, and TPlayerBase reaches TPlayerVip and TShopHotItem. Each StartSubItem must be
 * closed by its EndSubItem before the parent writes or reads anything further.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;

public sealed partial class tprojectSerializer : TypeModel
{
  /// <summary>
  /// Serializes boss room options as up to six 64-bit varint fields, numbered 1 to 6, followed by
  /// extension data. Zero fields are omitted, so an instance with only bet2 = 500 produces just the
  /// field 4 header 0x20 and the varint bytes 0xF4 0x03.
  /// </summary>
  private static void Write(dravira.TPDBossRoomOptions obj, ProtoWriter writer)
  {
    // Only the exact type is accepted: an instance of a derived class makes ThrowUnexpectedSubtype
    // throw, since this overload writes only the fields listed below. A null obj fails earlier,
    // with a NullReferenceException from GetType.
    if (((object) obj).GetType() != typeof (dravira.TPDBossRoomOptions))
      TypeModel.ThrowUnexpectedSubtype(typeof (dravira.TPDBossRoomOptions), ((object) obj).GetType());
    long num1 = obj.minBat;
    // Zero is the wire default and is skipped. A reader never assigns an absent field, so if this
    // message is later merged into an existing instance, a value written as 0 leaves that
    // instance's old value in place.
    if (num1 != 0L)
    {
      // Header byte is (field << 3) | wire type, so field 1 as Variant is 0x08.
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
      ProtoWriter.WriteInt64(num1, writer);
    }
    long num2 = obj.maxBat;
    if (num2 != 0L)
    {
      ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
      ProtoWriter.WriteInt64(num2, writer);
    }
    long num3 = obj.bet1;
    if (num3 != 0L)
    {
      ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
      ProtoWriter.WriteInt64(num3, writer);
    }
    long num4 = obj.bet2;
    if (num4 != 0L)
    {
      ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
      ProtoWriter.WriteInt64(num4, writer);
    }
    long num5 = obj.bet3;
    if (num5 != 0L)
    {
      ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
      ProtoWriter.WriteInt64(num5, writer);
    }
    long num6 = obj.entryMin;
    if (num6 != 0L)
    {
      ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
      ProtoWriter.WriteInt64(num6, writer);
    }
    // Fields that Read stored on the object through IExtensible are written back after the known
    // ones. This lets numbers this code does not handle survive a read and write round trip.
    ProtoWriter.AppendExtensionData((IExtensible) obj, writer);
  }

  /// <summary>
  /// Reads fields until the current message or sub-item ends and returns the populated instance. A
  /// non-null obj is updated in place; a null obj is replaced by a new instance. The result is
  /// never null, even for an empty message.
  /// </summary>
  private static dravira.TPDBossRoomOptions Read(dravira.TPDBossRoomOptions obj, ProtoReader reader)
  {
    int fieldNumber;
    // ReadFieldHeader returns 0 at the end of the stream or of the enclosing sub-item, which ends
    // the loop. Fields may arrive in any order and are dispatched by number alone.
    while ((fieldNumber = reader.ReadFieldHeader()) > 0)
    {
      switch (fieldNumber)
      {
        case 1:
          // The instance is created on the first field seen rather than up front. The same guard
          // repeats in every case because any field may come first.
          if (obj == null)
          {
            dravira.TPDBossRoomOptions bossRoomOptions = new dravira.TPDBossRoomOptions();
            // NoteObject registers the new instance with the reader right after construction,
            // before any of its fields are assigned.
            ProtoReader.NoteObject((object) bossRoomOptions, reader);
            obj = bossRoomOptions;
          }
          // A repeated field number simply overwrites: input carrying field 1 twice, with 100 then
          // 200, leaves minBat at 200.
          obj.minBat = reader.ReadInt64();
          continue;
        case 2:
          if (obj == null)
          {
            dravira.TPDBossRoomOptions bossRoomOptions = new dravira.TPDBossRoomOptions();
            ProtoReader.NoteObject((object) bossRoomOptions, reader);
            obj = bossRoomOptions;
          }
          obj.maxBat = reader.ReadInt64();
          continue;
        case 3:
          if (obj == null)
          {
            dravira.TPDBossRoomOptions bossRoomOptions = new dravira.TPDBossRoomOptions();
            ProtoReader.NoteObject((object) bossRoomOptions, reader);
            obj = bossRoomOptions;
          }
          obj.bet1 = reader.ReadInt64();
          continue;
        case 4:
          if (obj == null)
          {
            dravira.TPDBossRoomOptions bossRoomOptions = new dravira.TPDBossRoomOptions();
            ProtoReader.NoteObject((object) bossRoomOptions, reader);
            obj = bossRoomOptions;
          }
          obj.bet2 = reader.ReadInt64();
          continue;
        case 5:
          if (obj == null)
          {
            dravira.TPDBossRoomOptions bossRoomOptions = new dravira.TPDBossRoomOptions();
            ProtoReader.NoteObject((object) bossRoomOptions, reader);
            obj = bossRoomOptions;
          }
          obj.bet3 = reader.ReadInt64();
          continue;
        case 6:
          if (obj == null)
          {
            dravira.TPDBossRoomOptions bossRoomOptions = new dravira.TPDBossRoomOptions();
            ProtoReader.NoteObject((object) bossRoomOptions, reader);
            obj = bossRoomOptions;
          }
          obj.entryMin = reader.ReadInt64();
          continue;
        // A field number outside 1 to 6 is not dropped. AppendExtensionData copies it into the
        // object's extension data, which Write appends again later.
        default:
          if (obj == null)
          {
            dravira.TPDBossRoomOptions bossRoomOptions = new dravira.TPDBossRoomOptions();
            ProtoReader.NoteObject((object) bossRoomOptions, reader);
            obj = bossRoomOptions;
          }
          reader.AppendExtensionData((IExtensible) obj);
          continue;
      }
    }
    // Reached when the message had no fields and no obj was passed in, for example a zero-length
    // sub-item. Callers then receive an empty instance instead of null.
    if (obj == null)
    {
      dravira.TPDBossRoomOptions bossRoomOptions = new dravira.TPDBossRoomOptions();
      ProtoReader.NoteObject((object) bossRoomOptions, reader);
      obj = bossRoomOptions;
    }
    return obj;
  }

  /// <summary>
  /// Writes a player record: a nested PlayRecord as field 1, then four 32-bit counters as fields 2
  /// to 5, each omitted when zero.
  /// </summary>
  private static void Write(dravira.TPdPlayerRecord obj, ProtoWriter writer)
  {
    if (((object) obj).GetType() != typeof (dravira.TPdPlayerRecord))
      TypeModel.ThrowUnexpectedSubtype(typeof (dravira.TPdPlayerRecord), ((object) obj).GetType());
    dravira.PlayRecord playRecord = obj.playRecord;
    // A null playRecord writes nothing for field 1. On reading, this leaves the target's
    // playRecord untouched rather than clearing it.
    if (playRecord != null)
    {
      // WireType.String marks a length-delimited payload; for field 1 the header byte is (1 << 3)
      // | 2 = 0x0A.
      ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
      // StartSubItem reserves the length prefix for the nested message, and EndSubItem fills it in
      // once the PlayRecord overload of Write has finished. The token pairs the two calls, so only
      // the nested body may be written between them.
      SubItemToken token = ProtoWriter.StartSubItem((object) playRecord, writer);
      tprojectSerializer.Write(playRecord, writer);
      ProtoWriter.EndSubItem(token, writer);
    }
    // Counters use Variant int32 encoding, so a small positive count takes one byte: 3 in field 2
    // becomes header 0x10 then 0x03.
    int num1 = obj.jokboPok;
    if (num1 != 0)
    {
      ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
      ProtoWriter.WriteInt32(num1, writer);
    }
    int num2 = obj.jokboTong;
    if (num2 != 0)
    {
      ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
      ProtoWriter.WriteInt32(num2, writer);
    }
    int num3 = obj.jokbo3Lueang;
    if (num3 != 0)
    {
      ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
      ProtoWriter.WriteInt32(num3, writer);
    }
    int num4 = obj.jokboStraight;
    if (num4 != 0)
    {
      ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
      ProtoWriter.WriteInt32(num4, writer);
    }
    ProtoWriter.AppendExtensionData((IExtensible) obj, writer);
  }

  /// <summary>
  /// Reads a player record, merging into obj when one is given. The nested PlayRecord is read
  /// recursively; the four counters are plain int32 assignments.
  /// </summary>
  private static dravira.TPdPlayerRecord Read(dravira.TPdPlayerRecord obj, ProtoReader reader)
  {
    int fieldNumber;
    while ((fieldNumber = reader.ReadFieldHeader()) > 0)
    {
      switch (fieldNumber)
      {
        case 1:
          if (obj == null)
          {
            dravira.TPdPlayerRecord pdPlayerRecord = new dravira.TPdPlayerRecord();
            ProtoReader.NoteObject((object) pdPlayerRecord, reader);
            obj = pdPlayerRecord;
          }
          dravira.TPdPlayerRecord pdPlayerRecord1 = obj;
          // The existing child, possibly null, is handed to the nested Read. A second occurrence
          // of field 1 therefore merges into the PlayRecord already built instead of replacing it.
          dravira.PlayRecord playRecord1 = obj.playRecord;
          // StartSubItem reads the length prefix and limits the reader to that many bytes, so the
          // nested loop stops at the sub-message's end. EndSubItem then restores the outer limit;
          // skipping it would leave the parent loop confined to the child's bytes.
          SubItemToken token1 = ProtoReader.StartSubItem(reader);
          dravira.PlayRecord playRecord2 = tprojectSerializer.Read(playRecord1, reader);
          ProtoReader.EndSubItem(token1, reader);
          // The null test keeps a null result from the nested Read from clearing a field that is
          // already set.
          if (playRecord2 != null)
          {
            pdPlayerRecord1.playRecord = playRecord2;
            continue;
          }
          continue;
        case 2:
          if (obj == null)
          {
            dravira.TPdPlayerRecord pdPlayerRecord = new dravira.TPdPlayerRecord();
            ProtoReader.NoteObject((object) pdPlayerRecord, reader);
            obj = pdPlayerRecord;
          }
          obj.jokboPok = reader.ReadInt32();
          continue;
        case 3:
          if (obj == null)
          {
            dravira.TPdPlayerRecord pdPlayerRecord = new dravira.TPdPlayerRecord();
            ProtoReader.NoteObject((object) pdPlayerRecord, reader);
            obj = pdPlayerRecord;
          }
          obj.jokboTong = reader.ReadInt32();
          continue;
        case 4:
          if (obj == null)
          {
            dravira.TPdPlayerRecord pdPlayerRecord = new dravira.TPdPlayerRecord();
            ProtoReader.NoteObject((object) pdPlayerRecord, reader);
            obj = pdPlayerRecord;
          }
          obj.jokbo3Lueang = reader.ReadInt32();
          continue;
        case 5:
          if (obj == null)
          {
            dravira.TPdPlayerRecord pdPlayerRecord = new dravira.TPdPlayerRecord();
            ProtoReader.NoteObject((object) pdPlayerRecord, reader);
            obj = pdPlayerRecord;
          }
          obj.jokboStraight = reader.ReadInt32();
          continue;
        default:
          if (obj == null)
          {
            dravira.TPdPlayerRecord pdPlayerRecord = new dravira.TPdPlayerRecord();
            ProtoReader.NoteObject((object) pdPlayerRecord, reader);
            obj = pdPlayerRecord;
          }
          reader.AppendExtensionData((IExtensible) obj);
          continue;
      }
    }
    if (obj == null)
    {
      dravira.TPdPlayerRecord pdPlayerRecord = new dravira.TPdPlayerRecord();
      ProtoReader.NoteObject((object) pdPlayerRecord, reader);
      obj = pdPlayerRecord;
    }
    return obj;
  }

  /// <summary>
  /// Writes a player: a 64-bit id as field 1 and five nested messages as fields 2 to 6. Each nested
  /// message goes to its own Write overload inside a sub-item and is skipped when null. The order
  /// of the blocks fixes the order on the wire, although Read accepts any order.
  /// </summary>
  private static void Write(dravira.TPlayer obj, ProtoWriter writer)
  {
    if (((object) obj).GetType() != typeof (dravira.TPlayer))
      TypeModel.ThrowUnexpectedSubtype(typeof (dravira.TPlayer), ((object) obj).GetType());
    long num1 = obj.id;
    if (num1 != 0L)
    {
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
      ProtoWriter.WriteInt64(num1, writer);
    }
    // The @ prefix lets the C# keywords base and private serve as member names; they carry no
    // special meaning here.
    dravira.TPlayerBase @base = obj.@base;
    if (@base != null)
    {
      // Field 2 with a length-delimited payload has header byte (2 << 3) | 2 = 0x12.
      ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
      SubItemToken token = ProtoWriter.StartSubItem((object) @base, writer);
      tprojectSerializer.Write(@base, writer);
      ProtoWriter.EndSubItem(token, writer);
    }
    dravira.TPlayerGame game = obj.game;
    if (game != null)
    {
      ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
      SubItemToken token = ProtoWriter.StartSubItem((object) game, writer);
      tprojectSerializer.Write(game, writer);
      ProtoWriter.EndSubItem(token, writer);
    }
    dravira.TPlayerOptions options = obj.options;
    if (options != null)
    {
      ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
      SubItemToken token = ProtoWriter.StartSubItem((object) options, writer);
      tprojectSerializer.Write(options, writer);
      ProtoWriter.EndSubItem(token, writer);
    }
    dravira.TPlayerPrivate @private = obj.@private;
    if (@private != null)
    {
      ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
      SubItemToken token = ProtoWriter.StartSubItem((object) @private, writer);
      tprojectSerializer.Write(@private, writer);
      ProtoWriter.EndSubItem(token, writer);
    }
    dravira.TPlayerRefill refill = obj.refill;
    if (refill != null)
    {
      ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
      SubItemToken token = ProtoWriter.StartSubItem((object) refill, writer);
      tprojectSerializer.Write(refill, writer);
      ProtoWriter.EndSubItem(token, writer);
    }
    ProtoWriter.AppendExtensionData((IExtensible) obj, writer);
  }

  /// <summary>
  /// Reads a player by field number. Field 1 is a varint id; fields 2 to 6 each recurse into the
  /// Read overload for their nested type, merging into whatever the parent already holds.
  /// </summary>
  private static dravira.TPlayer Read(dravira.TPlayer obj, ProtoReader reader)
  {
    int fieldNumber;
    while ((fieldNumber = reader.ReadFieldHeader()) > 0)
    {
      switch (fieldNumber)
      {
        case 1:
          if (obj == null)
          {
            dravira.TPlayer tplayer = new dravira.TPlayer();
            ProtoReader.NoteObject((object) tplayer, reader);
            obj = tplayer;
          }
          obj.id = reader.ReadInt64();
          continue;
        case 2:
          if (obj == null)
          {
            dravira.TPlayer tplayer = new dravira.TPlayer();
            ProtoReader.NoteObject((object) tplayer, reader);
            obj = tplayer;
          }
          // obj is kept in a local across the nested read, and the result is assigned through that
          // local afterwards. The same pattern repeats in cases 3 to 6.
          dravira.TPlayer tplayer1 = obj;
          dravira.TPlayerBase base1 = obj.@base;
          SubItemToken token1 = ProtoReader.StartSubItem(reader);
          // Resolves to the TPlayerBase overload of Read in this class, which returns a non-null
          // instance.
          dravira.TPlayerBase playerBase = tprojectSerializer.Read(base1, reader);
          ProtoReader.EndSubItem(token1, reader);
          if (playerBase != null)
          {
            tplayer1.@base = playerBase;
            continue;
          }
          continue;
        case 3:
          if (obj == null)
          {
            dravira.TPlayer tplayer = new dravira.TPlayer();
            ProtoReader.NoteObject((object) tplayer, reader);
            obj = tplayer;
          }
          dravira.TPlayer tplayer2 = obj;
          dravira.TPlayerGame game1 = obj.game;
          SubItemToken token2 = ProtoReader.StartSubItem(reader);
          dravira.TPlayerGame tplayerGame = tprojectSerializer.Read(game1, reader);
          ProtoReader.EndSubItem(token2, reader);
          if (tplayerGame != null)
          {
            tplayer2.game = tplayerGame;
            continue;
          }
          continue;
        case 4:
          if (obj == null)
          {
            dravira.TPlayer tplayer = new dravira.TPlayer();
            ProtoReader.NoteObject((object) tplayer, reader);
            obj = tplayer;
          }
          dravira.TPlayer tplayer3 = obj;
          dravira.TPlayerOptions options1 = obj.options;
          SubItemToken token3 = ProtoReader.StartSubItem(reader);
          dravira.TPlayerOptions playerOptions = tprojectSerializer.Read(options1, reader);
          ProtoReader.EndSubItem(token3, reader);
          if (playerOptions != null)
          {
            tplayer3.options = playerOptions;
            continue;
          }
          continue;
        case 5:
          if (obj == null)
          {
            dravira.TPlayer tplayer = new dravira.TPlayer();
            ProtoReader.NoteObject((object) tplayer, reader);
            obj = tplayer;
          }
          dravira.TPlayer tplayer4 = obj;
          dravira.TPlayerPrivate private1 = obj.@private;
          SubItemToken token4 = ProtoReader.StartSubItem(reader);
          dravira.TPlayerPrivate playerPrivate = tprojectSerializer.Read(private1, reader);
          ProtoReader.EndSubItem(token4, reader);
          if (playerPrivate != null)
          {
            tplayer4.@private = playerPrivate;
            continue;
          }
          continue;
        case 6:
          if (obj == null)
          {
            dravira.TPlayer tplayer = new dravira.TPlayer();
            ProtoReader.NoteObject((object) tplayer, reader);
            obj = tplayer;
          }
          dravira.TPlayer tplayer5 = obj;
          dravira.TPlayerRefill refill1 = obj.refill;
          SubItemToken token5 = ProtoReader.StartSubItem(reader);
          dravira.TPlayerRefill tplayerRefill = tprojectSerializer.Read(refill1, reader);
          ProtoReader.EndSubItem(token5, reader);
          if (tplayerRefill != null)
          {
            tplayer5.refill = tplayerRefill;
            continue;
          }
          continue;
        default:
          if (obj == null)
          {
            dravira.TPlayer tplayer = new dravira.TPlayer();
            ProtoReader.NoteObject((object) tplayer, reader);
            obj = tplayer;
          }
          // Unknown field numbers are kept as extension data on the player, just as in the simpler
          // messages.
          reader.AppendExtensionData((IExtensible) obj);
          continue;
      }
    }
    if (obj == null)
    {
      dravira.TPlayer tplayer = new dravira.TPlayer();
      ProtoReader.NoteObject((object) tplayer, reader);
      obj = tplayer;
    }
    return obj;
  }

  /// <summary>
  /// Writes a player's additional info: nine string fields plus gender as an int32 in field 3,
  /// numbered 1 to 10.
  /// </summary>
  private static void Write(dravira.TPlayerAddInfo obj, ProtoWriter writer)
  {
    if (((object) obj).GetType() != typeof (dravira.TPlayerAddInfo))
      TypeModel.ThrowUnexpectedSubtype(typeof (dravira.TPlayerAddInfo), ((object) obj).GetType());
    string name = obj.name;
    // Null and the empty string are both treated as absent and look identical on the wire. A
    // reader therefore leaves the target's value as it was in either case.
    if (name != null && name != "")
    {
      ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
      // WriteString emits the UTF-8 byte length as a varint, then the bytes: a four-letter ASCII
      // name after header 0x0A takes 0x04 plus four bytes.
      ProtoWriter.WriteString(name, writer);
    }
    string str1 = obj.lastName;
    if (str1 != null && str1 != "")
    {
      ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
      ProtoWriter.WriteString(str1, writer);
    }
    // gender is a plain int32, written only when non-zero; this code attaches no meaning to its
    // values.
    int num = obj.gender;
    if (num != 0)
    {
      ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
      ProtoWriter.WriteInt32(num, writer);
    }
    string str2 = obj.email;
    if (str2 != null && str2 != "")
    {
      ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
      ProtoWriter.WriteString(str2, writer);
    }
    string str3 = obj.phoneNumber;
    if (str3 != null && str3 != "")
    {
      ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
      ProtoWriter.WriteString(str3, writer);
    }
    string str4 = obj.address;
    if (str4 != null && str4 != "")
    {
      ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
      ProtoWriter.WriteString(str4, writer);
    }
    string str5 = obj.subDistrict;
    if (str5 != null && str5 != "")
    {
      ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
      ProtoWriter.WriteString(str5, writer);
    }
    string str6 = obj.district;
    if (str6 != null && str6 != "")
    {
      ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
      ProtoWriter.WriteString(str6, writer);
    }
    string str7 = obj.province;
    if (str7 != null && str7 != "")
    {
      ProtoWriter.WriteFieldHeader(9, WireType.String, writer);
      ProtoWriter.WriteString(str7, writer);
    }
    string str8 = obj.postalCode;
    if (str8 != null && str8 != "")
    {
      ProtoWriter.WriteFieldHeader(10, WireType.String, writer);
      ProtoWriter.WriteString(str8, writer);
    }
    ProtoWriter.AppendExtensionData((IExtensible) obj, writer);
  }

  /// <summary>
  /// Reads the additional-info message. Each string is assigned only when ReadString yields a
  /// non-null value, so a value already present in a merged obj is never replaced by null.
  /// </summary>
  private static dravira.TPlayerAddInfo Read(dravira.TPlayerAddInfo obj, ProtoReader reader)
  {
    int fieldNumber;
    while ((fieldNumber = reader.ReadFieldHeader()) > 0)
    {
      switch (fieldNumber)
      {
        case 1:
          if (obj == null)
          {
            dravira.TPlayerAddInfo playerAddInfo = new dravira.TPlayerAddInfo();
            ProtoReader.NoteObject((object) playerAddInfo, reader);
            obj = playerAddInfo;
          }
          dravira.TPlayerAddInfo playerAddInfo1 = obj;
          string str1 = reader.ReadString();
          if (str1 != null)
          {
            playerAddInfo1.name = str1;
            continue;
          }
          continue;
        case 2:
          if (obj == null)
          {
            dravira.TPlayerAddInfo playerAddInfo = new dravira.TPlayerAddInfo();
            ProtoReader.NoteObject((object) playerAddInfo, reader);
            obj = playerAddInfo;
          }
          dravira.TPlayerAddInfo playerAddInfo2 = obj;
          string str2 = reader.ReadString();
          if (str2 != null)
          {
            playerAddInfo2.lastName = str2;
            continue;
          }
          continue;
        case 3:
          if (obj == null)
          {
            dravira.TPlayerAddInfo playerAddInfo = new dravira.TPlayerAddInfo();
            ProtoReader.NoteObject((object) playerAddInfo, reader);
            obj = playerAddInfo;
          }
          // Field 3 is the only varint among these fields and is assigned directly, with no null
          // test needed for a value type.
          obj.gender = reader.ReadInt32();
          continue;
        case 4:
          if (obj == null)
          {
            dravira.TPlayerAddInfo playerAddInfo = new dravira.TPlayerAddInfo();
            ProtoReader.NoteObject((object) playerAddInfo, reader);
            obj = playerAddInfo;
          }
          dravira.TPlayerAddInfo playerAddInfo3 = obj;
          string str3 = reader.ReadString();
          if (str3 != null)
          {
            playerAddInfo3.email = str3;
            continue;
          }
          continue;
        case 5:
          if (obj == null)
          {
            dravira.TPlayerAddInfo playerAddInfo = new dravira.TPlayerAddInfo();
            ProtoReader.NoteObject((object) playerAddInfo, reader);
            obj = playerAddInfo;
          }
          dravira.TPlayerAddInfo playerAddInfo4 = obj;
          string str4 = reader.ReadString();
          if (str4 != null)
          {
            playerAddInfo4.phoneNumber = str4;
            continue;
          }
          continue;
        case 6:
          if (obj == null)
          {
            dravira.TPlayerAddInfo playerAddInfo = new dravira.TPlayerAddInfo();
            ProtoReader.NoteObject((object) playerAddInfo, reader);
            obj = playerAddInfo;
          }
          dravira.TPlayerAddInfo playerAddInfo5 = obj;
          string str5 = reader.ReadString();
          if (str5 != null)
          {
            playerAddInfo5.address = str5;
            continue;
          }
          continue;
        case 7:
          if (obj == null)
          {
            dravira.TPlayerAddInfo playerAddInfo = new dravira.TPlayerAddInfo();
            ProtoReader.NoteObject((object) playerAddInfo, reader);
            obj = playerAddInfo;
          }
          dravira.TPlayerAddInfo playerAddInfo6 = obj;
          string str6 = reader.ReadString();
          if (str6 != null)
          {
            playerAddInfo6.subDistrict = str6;
            continue;
          }
          continue;
        case 8:
          if (obj == null)
          {
            dravira.TPlayerAddInfo playerAddInfo = new dravira.TPlayerAddInfo();
            ProtoReader.NoteObject((object) playerAddInfo, reader);
            obj = playerAddInfo;
          }
          dravira.TPlayerAddInfo playerAddInfo7 = obj;
          string str7 = reader.ReadString();
          if (str7 != null)
          {
            playerAddInfo7.district = str7;
            continue;
          }
          continue;
        case 9:
          if (obj == null)
          {
            dravira.TPlayerAddInfo playerAddInfo = new dravira.TPlayerAddInfo();
            ProtoReader.NoteObject((object) playerAddInfo, reader);
            obj = playerAddInfo;
          }
          dravira.TPlayerAddInfo playerAddInfo8 = obj;
          string str8 = reader.ReadString();
          if (str8 != null)
          {
            playerAddInfo8.province = str8;
            continue;
          }
          continue;
        case 10:
          if (obj == null)
          {
            dravira.TPlayerAddInfo playerAddInfo = new dravira.TPlayerAddInfo();
            ProtoReader.NoteObject((object) playerAddInfo, reader);
            obj = playerAddInfo;
          }
          dravira.TPlayerAddInfo playerAddInfo9 = obj;
          string str9 = reader.ReadString();
          if (str9 != null)
          {
            playerAddInfo9.postalCode = str9;
            continue;
          }
          continue;
        default:
          if (obj == null)
          {
            dravira.TPlayerAddInfo playerAddInfo = new dravira.TPlayerAddInfo();
            ProtoReader.NoteObject((object) playerAddInfo, reader);
            obj = playerAddInfo;
          }
          // Numbers above 10 or otherwise unknown go into extension data rather than being
          // discarded.
          reader.AppendExtensionData((IExtensible) obj);
          continue;
      }
    }
    if (obj == null)
    {
      dravira.TPlayerAddInfo playerAddInfo = new dravira.TPlayerAddInfo();
      ProtoReader.NoteObject((object) playerAddInfo, reader);
      obj = playerAddInfo;
    }
    return obj;
  }

  /// <summary>
  /// Writes the base player data in fields 1 to 10, each omitted at its default: zero numbers, null
  /// or empty strings, and null nested messages.
  /// </summary>
  private static void Write(dravira.TPlayerBase obj, ProtoWriter writer)
  {
    if (((object) obj).GetType() != typeof (dravira.TPlayerBase))
      TypeModel.ThrowUnexpectedSubtype(typeof (dravira.TPlayerBase), ((object) obj).GetType());
    int num1 = obj.level;
    if (num1 != 0)
    {
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
      ProtoWriter.WriteInt32(num1, writer);
    }
    string name = obj.name;
    if (name != null && name != "")
    {
      ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
      ProtoWriter.WriteString(name, writer);
    }
    // gameMoney is the only int64 here. A negative value is still written as a ten-byte varint,
    // since int64 uses plain rather than zigzag encoding.
    long num2 = obj.gameMoney;
    if (num2 != 0L)
    {
      ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
      ProtoWriter.WriteInt64(num2, writer);
    }
    string str = obj.imageURL;
    if (str != null && str != "")
    {
      ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
      ProtoWriter.WriteString(str, writer);
    }
    // vip and shopItem use the same sub-item framing as the nested members of TPlayer, each
    // through its own Write overload.
    dravira.TPlayerVip vip = obj.vip;
    if (vip != null)
    {
      ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
      SubItemToken token = ProtoWriter.StartSubItem((object) vip, writer);
      tprojectSerializer.Write(vip, writer);
      ProtoWriter.EndSubItem(token, writer);
    }
    int num3 = obj.key;
    if (num3 != 0)
    {
      ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
      ProtoWriter.WriteInt32(num3, writer);
    }
    int num4 = obj.jewel;
    if (num4 != 0)
    {
      ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
      ProtoWriter.WriteInt32(num4, writer);
    }
    string csCode = obj.csCode;
    if (csCode != null && csCode != "")
    {
      ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
      ProtoWriter.WriteString(csCode, writer);
    }
    int num5 = obj.pPoint;
    if (num5 != 0)
    {
      ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
      ProtoWriter.WriteInt32(num5, writer);
    }
    dravira.TShopHotItem shopItem = obj.shopItem;
    if (shopItem != null)
    {
      ProtoWriter.WriteFieldHeader(10, WireType.String, writer);
      SubItemToken token = ProtoWriter.StartSubItem((object) shopItem, writer);
      tprojectSerializer.Write(shopItem, writer);
      ProtoWriter.EndSubItem(token, writer);
    }
    ProtoWriter.AppendExtensionData((IExtensible) obj, writer);
  }

  /// <summary>
  /// Reads the base player data. Scalar cases assign directly, string cases assign only non-null
  /// results, and fields 5 and 10 recurse into the TPlayerVip and TShopHotItem Read overloads.
  /// </summary>
  private static dravira.TPlayerBase Read(dravira.TPlayerBase obj, ProtoReader reader)
  {
    int fieldNumber;
    while ((fieldNumber = reader.ReadFieldHeader()) > 0)
    {
      switch (fieldNumber)
      {
        case 1:
          if (obj == null)
          {
            dravira.TPlayerBase playerBase = new dravira.TPlayerBase();
            ProtoReader.NoteObject((object) playerBase, reader);
            obj = playerBase;
          }
          obj.level = reader.ReadInt32();
          continue;
        case 2:
          if (obj == null)
          {
            dravira.TPlayerBase playerBase = new dravira.TPlayerBase();
            ProtoReader.NoteObject((object) playerBase, reader);
            obj = playerBase;
          }
          dravira.TPlayerBase playerBase1 = obj;
          string str1 = reader.ReadString();
          if (str1 != null)
          {
            playerBase1.name = str1;
            continue;
          }
          continue;
        case 3:
          if (obj == null)
          {
            dravira.TPlayerBase playerBase = new dravira.TPlayerBase();
            ProtoReader.NoteObject((object) playerBase, reader);
            obj = playerBase;
          }
          obj.gameMoney = reader.ReadInt64();
          continue;
        case 4:
          if (obj == null)
          {
            dravira.TPlayerBase playerBase = new dravira.TPlayerBase();
            ProtoReader.NoteObject((object) playerBase, reader);
            obj = playerBase;
          }
          dravira.TPlayerBase playerBase2 = obj;
          string str2 = reader.ReadString();
          if (str2 != null)
          {
            playerBase2.imageURL = str2;
            continue;
          }
          continue;
        case 5:
          if (obj == null)
          {
            dravira.TPlayerBase playerBase = new dravira.TPlayerBase();
            ProtoReader.NoteObject((object) playerBase, reader);
            obj = playerBase;
          }
          dravira.TPlayerBase playerBase3 = obj;
          // Passing the current vip lets repeated occurrences of field 5 merge into one
          // TPlayerVip, following the protocol buffer rule for embedded messages.
          dravira.TPlayerVip vip1 = obj.vip;
          SubItemToken token1 = ProtoReader.StartSubItem(reader);
          dravira.TPlayerVip tplayerVip = tprojectSerializer.Read(vip1, reader);
          ProtoReader.EndSubItem(token1, reader);
          if (tplayerVip != null)
          {
            playerBase3.vip = tplayerVip;
            continue;
          }
          continue;
        case 6:
          if (obj == null)
          {
            dravira.TPlayerBase playerBase = new dravira.TPlayerBase();
            ProtoReader.NoteObject((object) playerBase, reader);
            obj = playerBase;
          }
          obj.key = reader.ReadInt32();
          continue;
        case 7:
          if (obj == null)
          {
            dravira.TPlayerBase playerBase = new dravira.TPlayerBase();
            ProtoReader.NoteObject((object) playerBase, reader);
            obj = playerBase;
          }
          obj.jewel = reader.ReadInt32();
          continue;
        case 8:
          if (obj == null)
          {
            dravira.TPlayerBase playerBase = new dravira.TPlayerBase();
            ProtoReader.NoteObject((object) playerBase, reader);
            obj = playerBase;
          }
          dravira.TPlayerBase playerBase4 = obj;
          string str3 = reader.ReadString();
          if (str3 != null)
          {
            playerBase4.csCode = str3;
            continue;
          }
          continue;
        case 9:
          if (obj == null)
          {
            dravira.TPlayerBase playerBase = new dravira.TPlayerBase();
            ProtoReader.NoteObject((object) playerBase, reader);
            obj = playerBase;
          }
          obj.pPoint = reader.ReadInt32();
          continue;
        case 10:
          if (obj == null)
          {
            dravira.TPlayerBase playerBase = new dravira.TPlayerBase();
            ProtoReader.NoteObject((object) playerBase, reader);
            obj = playerBase;
          }
          dravira.TPlayerBase playerBase5 = obj;
          // Same merge pattern as field 5: the existing shopItem, possibly null, seeds the nested
          // read.
          dravira.TShopHotItem shopItem1 = obj.shopItem;
          SubItemToken token2 = ProtoReader.StartSubItem(reader);
          dravira.TShopHotItem tshopHotItem = tprojectSerializer.Read(shopItem1, reader);
          ProtoReader.EndSubItem(token2, reader);
          if (tshopHotItem != null)
          {
            playerBase5.shopItem = tshopHotItem;
            continue;
          }
          continue;
        default:
          if (obj == null)
          {
            dravira.TPlayerBase playerBase = new dravira.TPlayerBase();
            ProtoReader.NoteObject((object) playerBase, reader);
            obj = playerBase;
          }
          reader.AppendExtensionData((IExtensible) obj);
          continue;
      }
    }
    // Guarantees a non-null TPlayerBase even when the sub-item was empty. This is why TPlayer's
    // field 2 case still assigns a base after reading a zero-length one.
    if (obj == null)
    {
      dravira.TPlayerBase playerBase = new dravira.TPlayerBase();
      ProtoReader.NoteObject((object) playerBase, reader);
      obj = playerBase;
    }
    return obj;
  }
}
