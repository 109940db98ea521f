/*
 * Encodes and decodes, in protobuf wire format, the friend-gift, friend-invite, friend-request and
 * game messages and the enums they use, as part of the tprojectSerializer type model. Each message
 * Write rejects subclasses, emits only fields that differ from their defaults, and ends by
 * appending any stored extension data. Each message Read loops over field headers, creates its
 * instance on first need, and keeps unrecognised fields as extension data. Nested messages are
 * framed with sub-item tokens and passed to the matching overload of this class. Enum overloads
 * map each member to a fixed integer and reject any other value.
 */
using global::ProtoBuf.Meta;
using System;

public sealed partial class tprojectSerializer : TypeModel
{
  /// <summary>
  /// Writes a standalone Friend_Type as field 1 with variant wire type: LOBBY is stored as 1 and
  /// GAME as 2. Any other value is passed to ThrowEnumException.
  /// </summary>
  private static void Write(global::dravira.Friend_Type obj, global::ProtoBuf.ProtoWriter dest)
  {
    // The header goes out before the value is checked, so every path below, including the
    // rejecting one, comes after it.
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
    if (obj != global::dravira.Friend_Type.LOBBY)
    {
      if (obj == global::dravira.Friend_Type.GAME)
      {
        global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
      }
      else
      {
        global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, (object) obj);
      }
    }
    else
      global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
  }

  /// <summary>
  /// Reads the integer written by the Write overload above and maps it back, so 1 gives LOBBY and 2
  /// gives GAME. The incoming result is only a starting value; a recognised number always replaces
  /// it.
  /// </summary>
  private static global::dravira.Friend_Type Read(global::dravira.Friend_Type result, global::ProtoBuf.ProtoReader source)
  {
    int value = source.ReadInt32();
    switch (value)
    {
      case 1:
        result = global::dravira.Friend_Type.LOBBY;
        break;
      case 2:
        result = global::dravira.Friend_Type.GAME;
        break;
      // Any number other than 1 or 2, such as 0 or 3, is passed to ThrowEnumException instead of
      // being cast into the enum.
      default:
        source.ThrowEnumException(typeof (global::dravira.Friend_Type), value);
        break;
    }
    return result;
  }

  /// <summary>
  /// Writes a FriendGift, whose only known field is friendIds, stored as field 1 with
  /// length-delimited wire type.
  /// </summary>
  private static void Write(global::dravira.FriendGift obj, global::ProtoBuf.ProtoWriter dest)
  {
    // Only the exact FriendGift type is accepted. A derived type is passed to
    // ThrowUnexpectedSubtype, because this method writes only FriendGift's own fields.
    if ((object) ((object) obj).GetType() != (object) typeof (global::dravira.FriendGift))
      TypeModel.ThrowUnexpectedSubtype(typeof (global::dravira.FriendGift), ((object) obj).GetType());
    string friendIds = obj.friendIds;
    // Both null and the empty string count as the default and are skipped, so a reader gets no
    // field 1 and keeps its own value. For friendIds "ab" the bytes are tag 0x0A ((1 << 3) | 2),
    // length 2, then the two characters.
    if (friendIds != null && !(friendIds == ""))
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
      global::ProtoBuf.ProtoWriter.WriteString(friendIds, dest);
    }
    // Fields this model did not recognise when the object was read are written back after the
    // known fields, so they survive a read-then-write round trip.
    global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) obj, dest);
  }

  /// <summary>
  /// Reads FriendGift fields until ReadFieldHeader returns zero or less, which marks the end of
  /// this message or sub-item. A non-null obj passed in is filled in place instead of being
  /// replaced.
  /// </summary>
  private static global::dravira.FriendGift Read(global::dravira.FriendGift obj, global::ProtoBuf.ProtoReader source)
  {
    int num;
    while ((num = source.ReadFieldHeader()) > 0)
    {
      // Field 1 is friendIds. Every other field number goes to the else-free branch below and is
      // stored as extension data.
      if (num != 1)
      {
        // The instance is created only when the first field arrives. NoteObject registers it with
        // the reader before any field is assigned, which reference-tracking in the reader relies
        // on.
        if (obj == null)
        {
          global::dravira.FriendGift instance = new global::dravira.FriendGift();
          global::ProtoBuf.ProtoReader.NoteObject((object) instance, source);
          obj = instance;
        }
        // An unknown field is copied into the object's extension data instead of being discarded,
        // and the Write overload emits it again later.
        source.AppendExtensionData((global::ProtoBuf.IExtensible) obj);
      }
      else
      {
        if (obj == null)
        {
          global::dravira.FriendGift instance = new global::dravira.FriendGift();
          global::ProtoBuf.ProtoReader.NoteObject((object) instance, source);
          obj = instance;
        }
        global::dravira.FriendGift friendGift = obj;
        string str = source.ReadString();
        // A null string leaves the existing friendIds as it was, while a present string, even an
        // empty one, overwrites it.
        if (str != null)
          friendGift.friendIds = str;
      }
    }
    // An empty message, or a null obj with no fields, still yields a new registered FriendGift, so
    // callers never get null back.
    if (obj == null)
    {
      global::dravira.FriendGift instance = new global::dravira.FriendGift();
      global::ProtoBuf.ProtoReader.NoteObject((object) instance, source);
      obj = instance;
    }
    return obj;
  }

  /// <summary>
  /// FriendGiftInfo has no fields known to this model, so after the subtype check only the
  /// extension data is written.
  /// </summary>
  private static void Write(global::dravira.FriendGiftInfo obj, global::ProtoBuf.ProtoWriter dest)
  {
    if ((object) ((object) obj).GetType() != (object) typeof (global::dravira.FriendGiftInfo))
      TypeModel.ThrowUnexpectedSubtype(typeof (global::dravira.FriendGiftInfo), ((object) obj).GetType());
    global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) obj, dest);
  }

  /// <summary>
  /// Every field of a FriendGiftInfo is treated as unknown. Each one is moved into extension data,
  /// so the content is kept without being interpreted.
  /// </summary>
  private static global::dravira.FriendGiftInfo Read(global::dravira.FriendGiftInfo obj, global::ProtoBuf.ProtoReader source)
  {
    while (source.ReadFieldHeader() > 0)
    {
      if (obj == null)
      {
        global::dravira.FriendGiftInfo instance = new global::dravira.FriendGiftInfo();
        global::ProtoBuf.ProtoReader.NoteObject((object) instance, source);
        obj = instance;
      }
      source.AppendExtensionData((global::ProtoBuf.IExtensible) obj);
    }
    // With no fields at all, a fresh instance is still created and registered, so the result is
    // never null.
    if (obj == null)
    {
      global::dravira.FriendGiftInfo instance = new global::dravira.FriendGiftInfo();
      global::ProtoBuf.ProtoReader.NoteObject((object) instance, source);
      obj = instance;
    }
    return obj;
  }

  /// <summary>
  /// Writes a FriendGiftInfoResult whose single known field, giftInfo, is a nested message stored
  /// as field 1 with length-delimited wire type.
  /// </summary>
  private static void Write(global::dravira.FriendGiftInfoResult obj, global::ProtoBuf.ProtoWriter dest)
  {
    if ((object) ((object) obj).GetType() != (object) typeof (global::dravira.FriendGiftInfoResult))
      TypeModel.ThrowUnexpectedSubtype(typeof (global::dravira.FriendGiftInfoResult), ((object) obj).GetType());
    global::dravira.TFriendGiftInfo giftInfo = obj.giftInfo;
    if (giftInfo != null)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
      // StartSubItem opens a length-prefixed region and EndSubItem closes it with the returned
      // token. The nested Write must run between the two calls, and the order cannot change
      // without corrupting the length prefix.
      global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem((object) giftInfo, dest);
      // Delegates to the TFriendGiftInfo overload of this class, which writes the nested message's
      // fields inside the open sub-item.
      tprojectSerializer.Write(giftInfo, dest);
      global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
    }
    // A null giftInfo leaves field 1 out entirely. Extension data is still appended either way.
    global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) obj, dest);
  }

  /// <summary>
  /// Reads a FriendGiftInfoResult. Field 1 is decoded as a nested TFriendGiftInfo, and every other
  /// field goes to extension data.
  /// </summary>
  private static global::dravira.FriendGiftInfoResult Read(global::dravira.FriendGiftInfoResult obj, global::ProtoBuf.ProtoReader source)
  {
    int num;
    while ((num = source.ReadFieldHeader()) > 0)
    {
      if (num != 1)
      {
        if (obj == null)
        {
          global::dravira.FriendGiftInfoResult instance = new global::dravira.FriendGiftInfoResult();
          global::ProtoBuf.ProtoReader.NoteObject((object) instance, source);
          obj = instance;
        }
        source.AppendExtensionData((global::ProtoBuf.IExtensible) obj);
      }
      else
      {
        if (obj == null)
        {
          global::dravira.FriendGiftInfoResult instance = new global::dravira.FriendGiftInfoResult();
          global::ProtoBuf.ProtoReader.NoteObject((object) instance, source);
          obj = instance;
        }
        global::dravira.FriendGiftInfoResult giftInfoResult = obj;
        // The current giftInfo is passed to the nested Read, so a repeated field 1 merges into the
        // existing object instead of starting a new one.
        global::dravira.TFriendGiftInfo result = obj.giftInfo;
        // StartSubItem limits the reader to the length prefix of field 1, and EndSubItem checks
        // that the nested Read consumed exactly that region before the outer loop resumes.
        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
        global::dravira.TFriendGiftInfo subItem = tprojectSerializer.Read(result, source);
        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
        // A null result from the nested Read leaves giftInfo as it was.
        if (subItem != null)
          giftInfoResult.giftInfo = subItem;
      }
    }
    if (obj == null)
    {
      global::dravira.FriendGiftInfoResult instance = new global::dravira.FriendGiftInfoResult();
      global::ProtoBuf.ProtoReader.NoteObject((object) instance, source);
      obj = instance;
    }
    return obj;
  }

  /// <summary>
  /// Writes a FriendGiftResult as up to four fields: status (1, string), giftInfo (2, nested
  /// message), friendIds (3, string) and enableGiftCount (4, variant int32). Each field is skipped
  /// when it holds its default, and extension data follows.
  /// </summary>
  private static void Write(global::dravira.FriendGiftResult obj, global::ProtoBuf.ProtoWriter dest)
  {
    if ((object) ((object) obj).GetType() != (object) typeof (global::dravira.FriendGiftResult))
      TypeModel.ThrowUnexpectedSubtype(typeof (global::dravira.FriendGiftResult), ((object) obj).GetType());
    string status = obj.status;
    // status is omitted when it is null or empty, so a reader leaves its own status unchanged in
    // both cases.
    if (status != null && !(status == ""))
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
      global::ProtoBuf.ProtoWriter.WriteString(status, dest);
    }
    global::dravira.TFriendGiftInfo giftInfo = obj.giftInfo;
    if (giftInfo != null)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
      // The nested giftInfo is framed by its own sub-item token, in the same way as in
      // FriendGiftInfoResult but under field number 2.
      global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem((object) giftInfo, dest);
      tprojectSerializer.Write(giftInfo, dest);
      global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
    }
    string friendIds = obj.friendIds;
    if (friendIds != null && !(friendIds == ""))
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
      global::ProtoBuf.ProtoWriter.WriteString(friendIds, dest);
    }
    // Zero is the default and is not written. For a count of 3 the bytes are tag 0x20 ((4 << 3) |
    // 0) followed by 0x03.
    int enableGiftCount = obj.enableGiftCount;
    if (enableGiftCount != 0)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteInt32(enableGiftCount, dest);
    }
    global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) obj, dest);
  }

  /// <summary>
  /// Reads a FriendGiftResult by testing the field number against 1, 2, 3 and 4 in turn. Any other
  /// number goes to extension data, and the instance is created lazily before the first assignment
  /// on each path.
  /// </summary>
  private static global::dravira.FriendGiftResult Read(global::dravira.FriendGiftResult obj, global::ProtoBuf.ProtoReader source)
  {
    int num;
    while ((num = source.ReadFieldHeader()) > 0)
    {
      if (num != 1)
      {
        if (num != 2)
        {
          if (num != 3)
          {
            if (num != 4)
            {
              if (obj == null)
              {
                global::dravira.FriendGiftResult instance = new global::dravira.FriendGiftResult();
                global::ProtoBuf.ProtoReader.NoteObject((object) instance, source);
                obj = instance;
              }
              source.AppendExtensionData((global::ProtoBuf.IExtensible) obj);
            }
            else
            {
              if (obj == null)
              {
                global::dravira.FriendGiftResult instance = new global::dravira.FriendGiftResult();
                global::ProtoBuf.ProtoReader.NoteObject((object) instance, source);
                obj = instance;
              }
              // An absent field 4 leaves enableGiftCount at whatever value the object already
              // held, which is zero for a fresh instance.
              obj.enableGiftCount = source.ReadInt32();
            }
          }
          else
          {
            if (obj == null)
            {
              global::dravira.FriendGiftResult instance = new global::dravira.FriendGiftResult();
              global::ProtoBuf.ProtoReader.NoteObject((object) instance, source);
              obj = instance;
            }
            global::dravira.FriendGiftResult friendGiftResult = obj;
            string str = source.ReadString();
            if (str != null)
              friendGiftResult.friendIds = str;
          }
        }
        else
        {
          if (obj == null)
          {
            global::dravira.FriendGiftResult instance = new global::dravira.FriendGiftResult();
            global::ProtoBuf.ProtoReader.NoteObject((object) instance, source);
            obj = instance;
          }
          global::dravira.FriendGiftResult giftResult = obj;
          // As in FriendGiftInfoResult, the existing giftInfo is handed to the nested Read so that
          // a repeated field 2 merges into it.
          global::dravira.TFriendGiftInfo result = obj.giftInfo;
          global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
          global::dravira.TFriendGiftInfo subItem = tprojectSerializer.Read(result, source);
          global::ProtoBuf.ProtoReader.EndSubItem(token, source);
          if (subItem != null)
            giftResult.giftInfo = subItem;
        }
      }
      else
      {
        if (obj == null)
        {
          global::dravira.FriendGiftResult instance = new global::dravira.FriendGiftResult();
          global::ProtoBuf.ProtoReader.NoteObject((object) instance, source);
          obj = instance;
        }
        global::dravira.FriendGiftResult friendGiftResult = obj;
        // A null string does not overwrite status, so an earlier value stays in place.
        string str = source.ReadString();
        if (str != null)
          friendGiftResult.status = str;
      }
    }
    if (obj == null)
    {
      global::dravira.FriendGiftResult instance = new global::dravira.FriendGiftResult();
      global::ProtoBuf.ProtoReader.NoteObject((object) instance, source);
      obj = instance;
    }
    return obj;
  }

  /// <summary>
  /// Writes a FriendGiftReward's rewardCount as field 1 and lastRewardCount as field 2, both as
  /// variant int32. Each is skipped when zero, and extension data follows.
  /// </summary>
  private static void Write(global::dravira.FriendGiftReward obj, global::ProtoBuf.ProtoWriter dest)
  {
    if ((object) ((object) obj).GetType() != (object) typeof (global::dravira.FriendGiftReward))
      TypeModel.ThrowUnexpectedSubtype(typeof (global::dravira.FriendGiftReward), ((object) obj).GetType());
    int rewardCount = obj.rewardCount;
    if (rewardCount != 0)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
      // WriteInt32 encodes a negative count as a sign-extended ten-byte varint, while a small
      // positive count such as 7 takes a single byte.
      global::ProtoBuf.ProtoWriter.WriteInt32(rewardCount, dest);
    }
    int lastRewardCount = obj.lastRewardCount;
    if (lastRewardCount != 0)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteInt32(lastRewardCount, dest);
    }
    global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) obj, dest);
  }

  /// <summary>
  /// Reads field 1 into rewardCount and field 2 into lastRewardCount, and stores any other field as
  /// extension data. If a field number appears twice, the later value wins.
  /// </summary>
  private static global::dravira.FriendGiftReward Read(global::dravira.FriendGiftReward obj, global::ProtoBuf.ProtoReader source)
  {
    int num;
    while ((num = source.ReadFieldHeader()) > 0)
    {
      if (num != 1)
      {
        if (num != 2)
        {
          if (obj == null)
          {
            global::dravira.FriendGiftReward instance = new global::dravira.FriendGiftReward();
            global::ProtoBuf.ProtoReader.NoteObject((object) instance, source);
            obj = instance;
          }
          source.AppendExtensionData((global::ProtoBuf.IExtensible) obj);
        }
        else
        {
          if (obj == null)
          {
            global::dravira.FriendGiftReward instance = new global::dravira.FriendGiftReward();
            global::ProtoBuf.ProtoReader.NoteObject((object) instance, source);
            obj = instance;
          }
          obj.lastRewardCount = source.ReadInt32();
        }
      }
      else
      {
        if (obj == null)
        {
          global::dravira.FriendGiftReward instance = new global::dravira.FriendGiftReward();
          global::ProtoBuf.ProtoReader.NoteObject((object) instance, source);
          obj = instance;
        }
        obj.rewardCount = source.ReadInt32();
      }
    }
    if (obj == null)
    {
      global::dravira.FriendGiftReward instance = new global::dravira.FriendGiftReward();
      global::ProtoBuf.ProtoReader.NoteObject((object) instance, source);
      obj = instance;
    }
    return obj;
  }

  /// <summary>
  /// Writes a FriendGiftRewardResult: status as field 1 when it is non-empty, and gameMoney as
  /// field 2 when it is non-zero.
  /// </summary>
  private static void Write(global::dravira.FriendGiftRewardResult obj, global::ProtoBuf.ProtoWriter dest)
  {
    if ((object) ((object) obj).GetType() != (object) typeof (global::dravira.FriendGiftRewardResult))
      TypeModel.ThrowUnexpectedSubtype(typeof (global::dravira.FriendGiftRewardResult), ((object) obj).GetType());
    string status = obj.status;
    if (status != null && !(status == ""))
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
      global::ProtoBuf.ProtoWriter.WriteString(status, dest);
    }
    // gameMoney is a 64-bit value written with WriteInt64, so amounts above the int32 range keep
    // their full width. For example, 5000000000 goes out as a multi-byte varint after tag 0x10.
    long gameMoney = obj.gameMoney;
    if (gameMoney != 0L)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteInt64(gameMoney, dest);
    }
    global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) obj, dest);
  }

  /// <summary>
  /// Reads status from field 1 and gameMoney from field 2, and keeps all other fields as extension
  /// data, with the same lazy creation used by the other readers.
  /// </summary>
  private static global::dravira.FriendGiftRewardResult Read(global::dravira.FriendGiftRewardResult obj, global::ProtoBuf.ProtoReader source)
  {
    int num;
    while ((num = source.ReadFieldHeader()) > 0)
    {
      if (num != 1)
      {
        if (num != 2)
        {
          if (obj == null)
          {
            global::dravira.FriendGiftRewardResult instance = new global::dravira.FriendGiftRewardResult();
            global::ProtoBuf.ProtoReader.NoteObject((object) instance, source);
            obj = instance;
          }
          source.AppendExtensionData((global::ProtoBuf.IExtensible) obj);
        }
        else
        {
          if (obj == null)
          {
            global::dravira.FriendGiftRewardResult instance = new global::dravira.FriendGiftRewardResult();
            global::ProtoBuf.ProtoReader.NoteObject((object) instance, source);
            obj = instance;
          }
          // ReadInt64 matches the WriteInt64 used when writing, so the full 64-bit amount is
          // restored.
          obj.gameMoney = source.ReadInt64();
        }
      }
      else
      {
        if (obj == null)
        {
          global::dravira.FriendGiftRewardResult instance = new global::dravira.FriendGiftRewardResult();
          global::ProtoBuf.ProtoReader.NoteObject((object) instance, source);
          obj = instance;
        }
        global::dravira.FriendGiftRewardResult friendGiftRewardResult = obj;
        string str = source.ReadString();
        if (str != null)
          friendGiftRewardResult.status = str;
      }
    }
    if (obj == null)
    {
      global::dravira.FriendGiftRewardResult instance = new global::dravira.FriendGiftRewardResult();
      global::ProtoBuf.ProtoReader.NoteObject((object) instance, source);
      obj = instance;
    }
    return obj;
  }

  /// <summary>
  /// FriendInviteInfo has no fields known to this model. Its only content on the wire is the
  /// extension data written here.
  /// </summary>
  private static void Write(global::dravira.FriendInviteInfo obj, global::ProtoBuf.ProtoWriter dest)
  {
    if ((object) ((object) obj).GetType() != (object) typeof (global::dravira.FriendInviteInfo))
      TypeModel.ThrowUnexpectedSubtype(typeof (global::dravira.FriendInviteInfo), ((object) obj).GetType());
    global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) obj, dest);
  }

  /// <summary>
  /// Moves each incoming field of FriendInviteInfo into extension data and always returns a
  /// non-null, registered instance.
  /// </summary>
  private static global::dravira.FriendInviteInfo Read(global::dravira.FriendInviteInfo obj, global::ProtoBuf.ProtoReader source)
  {
    while (source.ReadFieldHeader() > 0)
    {
      if (obj == null)
      {
        global::dravira.FriendInviteInfo instance = new global::dravira.FriendInviteInfo();
        global::ProtoBuf.ProtoReader.NoteObject((object) instance, source);
        obj = instance;
      }
      source.AppendExtensionData((global::ProtoBuf.IExtensible) obj);
    }
    if (obj == null)
    {
      global::dravira.FriendInviteInfo instance = new global::dravira.FriendInviteInfo();
      global::ProtoBuf.ProtoReader.NoteObject((object) instance, source);
      obj = instance;
    }
    return obj;
  }

  /// <summary>
  /// Writes FriendInviteInfoResult's inviteInfo as nested message field 1 inside its own sub-item,
  /// and skips it when null.
  /// </summary>
  private static void Write(global::dravira.FriendInviteInfoResult obj, global::ProtoBuf.ProtoWriter dest)
  {
    if ((object) ((object) obj).GetType() != (object) typeof (global::dravira.FriendInviteInfoResult))
      TypeModel.ThrowUnexpectedSubtype(typeof (global::dravira.FriendInviteInfoResult), ((object) obj).GetType());
    global::dravira.TFriendInviteInfo inviteInfo = obj.inviteInfo;
    if (inviteInfo != null)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
      global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem((object) inviteInfo, dest);
      // Delegates to the TFriendInviteInfo overload of this class between StartSubItem and
      // EndSubItem.
      tprojectSerializer.Write(inviteInfo, dest);
      global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
    }
    global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) obj, dest);
  }

  /// <summary>
  /// Reads field 1 as a nested TFriendInviteInfo and stores any other field as extension data.
  /// </summary>
  private static global::dravira.FriendInviteInfoResult Read(global::dravira.FriendInviteInfoResult obj, global::ProtoBuf.ProtoReader source)
  {
    int num;
    while ((num = source.ReadFieldHeader()) > 0)
    {
      if (num != 1)
      {
        if (obj == null)
        {
          global::dravira.FriendInviteInfoResult instance = new global::dravira.FriendInviteInfoResult();
          global::ProtoBuf.ProtoReader.NoteObject((object) instance, source);
          obj = instance;
        }
        source.AppendExtensionData((global::ProtoBuf.IExtensible) obj);
      }
      else
      {
        if (obj == null)
        {
          global::dravira.FriendInviteInfoResult instance = new global::dravira.FriendInviteInfoResult();
          global::ProtoBuf.ProtoReader.NoteObject((object) instance, source);
          obj = instance;
        }
        global::dravira.FriendInviteInfoResult inviteInfoResult = obj;
        global::dravira.TFriendInviteInfo result = obj.inviteInfo;
        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
        // The existing inviteInfo is passed in so that a repeated field 1 merges into it, and a
        // null result leaves the property unchanged.
        global::dravira.TFriendInviteInfo subItem = tprojectSerializer.Read(result, source);
        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
        if (subItem != null)
          inviteInfoResult.inviteInfo = subItem;
      }
    }
    if (obj == null)
    {
      global::dravira.FriendInviteInfoResult instance = new global::dravira.FriendInviteInfoResult();
      global::ProtoBuf.ProtoReader.NoteObject((object) instance, source);
      obj = instance;
    }
    return obj;
  }

  /// <summary>
  /// Writes FriendInviteReward with the same layout as FriendGiftReward: rewardCount as field 1 and
  /// lastRewardCount as field 2, both variant and both omitted when zero.
  /// </summary>
  private static void Write(global::dravira.FriendInviteReward obj, global::ProtoBuf.ProtoWriter dest)
  {
    if ((object) ((object) obj).GetType() != (object) typeof (global::dravira.FriendInviteReward))
      TypeModel.ThrowUnexpectedSubtype(typeof (global::dravira.FriendInviteReward), ((object) obj).GetType());
    int rewardCount = obj.rewardCount;
    if (rewardCount != 0)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteInt32(rewardCount, dest);
    }
    int lastRewardCount = obj.lastRewardCount;
    if (lastRewardCount != 0)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteInt32(lastRewardCount, dest);
    }
    global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) obj, dest);
  }

  /// <summary>
  /// Reads rewardCount from field 1 and lastRewardCount from field 2, and keeps unknown fields as
  /// extension data.
  /// </summary>
  private static global::dravira.FriendInviteReward Read(global::dravira.FriendInviteReward obj, global::ProtoBuf.ProtoReader source)
  {
    int num;
    while ((num = source.ReadFieldHeader()) > 0)
    {
      if (num != 1)
      {
        if (num != 2)
        {
          if (obj == null)
          {
            global::dravira.FriendInviteReward instance = new global::dravira.FriendInviteReward();
            global::ProtoBuf.ProtoReader.NoteObject((object) instance, source);
            obj = instance;
          }
          source.AppendExtensionData((global::ProtoBuf.IExtensible) obj);
        }
        else
        {
          if (obj == null)
          {
            global::dravira.FriendInviteReward instance = new global::dravira.FriendInviteReward();
            global::ProtoBuf.ProtoReader.NoteObject((object) instance, source);
            obj = instance;
          }
          obj.lastRewardCount = source.ReadInt32();
        }
      }
      else
      {
        if (obj == null)
        {
          global::dravira.FriendInviteReward instance = new global::dravira.FriendInviteReward();
          global::ProtoBuf.ProtoReader.NoteObject((object) instance, source);
          obj = instance;
        }
        obj.rewardCount = source.ReadInt32();
      }
    }
    if (obj == null)
    {
      global::dravira.FriendInviteReward instance = new global::dravira.FriendInviteReward();
      global::ProtoBuf.ProtoReader.NoteObject((object) instance, source);
      obj = instance;
    }
    return obj;
  }

  /// <summary>
  /// Writes FriendInviteRewardResult with the same layout as FriendGiftRewardResult: a non-empty
  /// status as field 1 and a non-zero 64-bit gameMoney as field 2.
  /// </summary>
  private static void Write(global::dravira.FriendInviteRewardResult obj, global::ProtoBuf.ProtoWriter dest)
  {
    if ((object) ((object) obj).GetType() != (object) typeof (global::dravira.FriendInviteRewardResult))
      TypeModel.ThrowUnexpectedSubtype(typeof (global::dravira.FriendInviteRewardResult), ((object) obj).GetType());
    string status = obj.status;
    if (status != null && !(status == ""))
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
      global::ProtoBuf.ProtoWriter.WriteString(status, dest);
    }
    long gameMoney = obj.gameMoney;
    if (gameMoney != 0L)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteInt64(gameMoney, dest);
    }
    global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) obj, dest);
  }

  /// <summary>
  /// Reads status and gameMoney back from fields 1 and 2. A null string leaves status unchanged,
  /// and other fields become extension data.
  /// </summary>
  private static global::dravira.FriendInviteRewardResult Read(global::dravira.FriendInviteRewardResult obj, global::ProtoBuf.ProtoReader source)
  {
    int num;
    while ((num = source.ReadFieldHeader()) > 0)
    {
      if (num != 1)
      {
        if (num != 2)
        {
          if (obj == null)
          {
            global::dravira.FriendInviteRewardResult instance = new global::dravira.FriendInviteRewardResult();
            global::ProtoBuf.ProtoReader.NoteObject((object) instance, source);
            obj = instance;
          }
          source.AppendExtensionData((global::ProtoBuf.IExtensible) obj);
        }
        else
        {
          if (obj == null)
          {
            global::dravira.FriendInviteRewardResult instance = new global::dravira.FriendInviteRewardResult();
            global::ProtoBuf.ProtoReader.NoteObject((object) instance, source);
            obj = instance;
          }
          obj.gameMoney = source.ReadInt64();
        }
      }
      else
      {
        if (obj == null)
        {
          global::dravira.FriendInviteRewardResult instance = new global::dravira.FriendInviteRewardResult();
          global::ProtoBuf.ProtoReader.NoteObject((object) instance, source);
          obj = instance;
        }
        global::dravira.FriendInviteRewardResult inviteRewardResult = obj;
        string str = source.ReadString();
        if (str != null)
          inviteRewardResult.status = str;
      }
    }
    if (obj == null)
    {
      global::dravira.FriendInviteRewardResult instance = new global::dravira.FriendInviteRewardResult();
      global::ProtoBuf.ProtoReader.NoteObject((object) instance, source);
      obj = instance;
    }
    return obj;
  }

  /// <summary>
  /// Writes a standalone Game value as field 1 with variant wire type. The mapping is ALL 1,
  /// POKDENG 2, SYRIBEX 3, HOLDEM 4, POKDENG_BOSS 5, BACCARAT 6 and EMPTY -1, and any other value
  /// is passed to ThrowEnumException.
  /// </summary>
  private static void Write(global::dravira.Game obj, global::ProtoBuf.ProtoWriter dest)
  {
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
    if (obj != global::dravira.Game.ALL)
    {
      if (obj != global::dravira.Game.POKDENG)
      {
        if (obj != global::dravira.Game.SYRIBEX)
        {
          if (obj != global::dravira.Game.HOLDEM)
          {
            if (obj != global::dravira.Game.POKDENG_BOSS)
            {
              if (obj != global::dravira.Game.BACCARAT)
              {
                // EMPTY is the only member stored as a negative number. Written as a variant
                // int32, -1 takes ten bytes on the wire, while the positive codes take one byte
                // each.
                if (obj != global::dravira.Game.EMPTY)
                  global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, (object) obj);
                else
                  global::ProtoBuf.ProtoWriter.WriteInt32(-1, dest);
              }
              else
                global::ProtoBuf.ProtoWriter.WriteInt32(6, dest);
            }
            else
              global::ProtoBuf.ProtoWriter.WriteInt32(5, dest);
          }
          else
            global::ProtoBuf.ProtoWriter.WriteInt32(4, dest);
        }
        else
          global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
      }
      else
        global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
    }
    else
      global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
  }

  /// <summary>
  /// Reverses the Game mapping above. Each of the seven numbers restores its member, and any other
  /// number, including 0 and 7, is passed to ThrowEnumException.
  /// </summary>
  private static global::dravira.Game Read(global::dravira.Game result, global::ProtoBuf.ProtoReader source)
  {
    int value = source.ReadInt32();
    switch (value)
    {
      // -1 must stay paired with EMPTY on both sides. Changing it in only one of the two methods
      // would make written EMPTY values unreadable.
      case -1:
        result = dravira.Game.EMPTY;
        break;
      case 1:
        result = dravira.Game.ALL;
        break;
      case 2:
        result = dravira.Game.POKDENG;
        break;
      case 3:
        result = dravira.Game.SYRIBEX;
        break;
      case 4:
        result = dravira.Game.HOLDEM;
        break;
      case 5:
        result = dravira.Game.POKDENG_BOSS;
        break;
      case 6:
        result = dravira.Game.BACCARAT;
        break;
      default:
        source.ThrowEnumException(typeof (global::dravira.Game), value);
        break;
    }
    return result;
  }

  /// <summary>
  /// Writes a GameFriendReq: playerID as field 1 (variant int64, skipped when 0), then type as
  /// field 2, then extension data.
  /// </summary>
  private static void Write(global::dravira.GameFriendReq obj, global::ProtoBuf.ProtoWriter dest)
  {
    if ((object) ((object) obj).GetType() != (object) typeof (global::dravira.GameFriendReq))
      TypeModel.ThrowUnexpectedSubtype(typeof (global::dravira.GameFriendReq), ((object) obj).GetType());
    long playerId = obj.playerID;
    if (playerId != 0L)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteInt64(playerId, dest);
    }
    global::dravira.GameFriendReq.ReqType type = obj.type;
    // FRIEND is treated as the default and is never written, so a request whose type is FRIEND
    // carries no field 2. A reader then falls back to FRIEND on its own.
    if (type != global::dravira.GameFriendReq.ReqType.FRIEND)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
      // Inside this branch type is never FRIEND, so only INVITE (written as 2) and GIFT (written
      // as 3) reach the stream, and any other value is rejected. For example, playerID 5 with GIFT
      // encodes as 0x08 0x05 0x10 0x03.
      if (type != global::dravira.GameFriendReq.ReqType.FRIEND)
      {
        if (type != global::dravira.GameFriendReq.ReqType.INVITE)
        {
          if (type != global::dravira.GameFriendReq.ReqType.GIFT)
            global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, (object) type);
          else
            global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
        }
        else
          global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
      }
      else
        global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
    }
    global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) obj, dest);
  }

  /// <summary>
  /// Reads a GameFriendReq. Field 1 fills playerID, field 2 is decoded from its number into a
  /// ReqType, and all other fields become extension data.
  /// </summary>
  private static global::dravira.GameFriendReq Read(global::dravira.GameFriendReq obj, global::ProtoBuf.ProtoReader source)
  {
    // This local is overwritten on every field-2 read. Its FRIEND starting value is never assigned
    // to the object unless field 2 actually appears.
    global::dravira.GameFriendReq.ReqType reqType = global::dravira.GameFriendReq.ReqType.FRIEND;
    int num;
    while ((num = source.ReadFieldHeader()) > 0)
    {
      if (num != 1)
      {
        if (num != 2)
        {
          if (obj == null)
          {
            global::dravira.GameFriendReq instance = new global::dravira.GameFriendReq();
            global::ProtoBuf.ProtoReader.NoteObject((object) instance, source);
            obj = instance;
          }
          source.AppendExtensionData((global::ProtoBuf.IExtensible) obj);
        }
        else
        {
          if (obj == null)
          {
            global::dravira.GameFriendReq instance = new global::dravira.GameFriendReq();
            global::ProtoBuf.ProtoReader.NoteObject((object) instance, source);
            obj = instance;
          }
          global::dravira.GameFriendReq gameFriendReq = obj;
          int num1 = source.ReadInt32();
          // 1, 2 and 3 map to FRIEND, INVITE and GIFT, mirroring the ReqType overload below, and
          // any other number is passed to ThrowEnumException.
          switch (num1)
          {
            case 1:
              reqType = global::dravira.GameFriendReq.ReqType.FRIEND;
              break;
            case 2:
              reqType = global::dravira.GameFriendReq.ReqType.INVITE;
              break;
            case 3:
              reqType = global::dravira.GameFriendReq.ReqType.GIFT;
              break;
            default:
              source.ThrowEnumException(typeof (global::dravira.GameFriendReq.ReqType), num1);
              break;
          }
          // The decoded type is assigned after the switch, so a repeated field 2 leaves the last
          // value read.
          gameFriendReq.type = reqType;
        }
      }
      else
      {
        if (obj == null)
        {
          global::dravira.GameFriendReq instance = new global::dravira.GameFriendReq();
          global::ProtoBuf.ProtoReader.NoteObject((object) instance, source);
          obj = instance;
        }
        obj.playerID = source.ReadInt64();
      }
    }
    if (obj == null)
    {
      global::dravira.GameFriendReq instance = new global::dravira.GameFriendReq();
      global::ProtoBuf.ProtoReader.NoteObject((object) instance, source);
      obj = instance;
    }
    return obj;
  }

  /// <summary>
  /// Writes a standalone ReqType as field 1 with variant wire type, using the same 1/2/3 mapping as
  /// GameFriendReq but also writing FRIEND, since there is no default to skip here.
  /// </summary>
  private static void Write(global::dravira.GameFriendReq.ReqType obj, global::ProtoBuf.ProtoWriter dest)
  {
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
    if (obj != global::dravira.GameFriendReq.ReqType.FRIEND)
    {
      if (obj != global::dravira.GameFriendReq.ReqType.INVITE)
      {
        if (obj != global::dravira.GameFriendReq.ReqType.GIFT)
          global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, (object) obj);
        else
          global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
      }
      else
        global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
    }
    else
      global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
  }

  /// <summary>
  /// Maps 1, 2 and 3 back to FRIEND, INVITE and GIFT, and passes any other number to
  /// ThrowEnumException.
  /// </summary>
  private static global::dravira.GameFriendReq.ReqType Read(global::dravira.GameFriendReq.ReqType result, global::ProtoBuf.ProtoReader source)
  {
    int value = source.ReadInt32();
    switch (value)
    {
      case 1:
        result = global::dravira.GameFriendReq.ReqType.FRIEND;
        break;
      case 2:
        result = global::dravira.GameFriendReq.ReqType.INVITE;
        break;
      case 3:
        result = global::dravira.GameFriendReq.ReqType.GIFT;
        break;
      default:
        source.ThrowEnumException(typeof (global::dravira.GameFriendReq.ReqType), value);
        break;
    }
    return result;
  }

  /// <summary>
  /// Writes a GameFriendReqResult, whose only known field is status as field 1, followed by its
  /// extension data.
  /// </summary>
  private static void Write(global::dravira.GameFriendReqResult obj, global::ProtoBuf.ProtoWriter dest)
  {
    if ((object) ((object) obj).GetType() != (object) typeof (global::dravira.GameFriendReqResult))
      TypeModel.ThrowUnexpectedSubtype(typeof (global::dravira.GameFriendReqResult), ((object) obj).GetType());
    string status = obj.status;
    // A null or empty status is left out, so the written message may carry nothing but extension
    // data.
    if (status != null && !(status == ""))
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
      global::ProtoBuf.ProtoWriter.WriteString(status, dest);
    }
    global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) obj, dest);
  }
}
