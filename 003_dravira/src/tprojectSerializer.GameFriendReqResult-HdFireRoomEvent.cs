public sealed partial class tprojectSerializer : ProtoBuf.Meta.TypeModel
{
	/// <summary>
	/// Decodes one GameFriendReqResult message from the reader. If obj is passed in, fields from
	/// the stream are merged into that instance; if it is null, a new instance is created when the
	/// first field arrives. Either way the method never returns null.
	/// </summary>
	private static global::dravira.GameFriendReqResult Read(global::dravira.GameFriendReqResult obj, ProtoBuf.ProtoReader reader)
	{
		int fieldNumber;
		// ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
		// loop. Fields may arrive in any order and may repeat; a repeated scalar simply overwrites
		// the earlier value.
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			if (fieldNumber == 1)
			{
				// The instance is created lazily, inside whichever field branch runs first.
				// NoteObject registers it with the reader before any field data is consumed, so
				// the reader's object tracking sees the same instance that will be filled.
				if (obj == null)
				{
					global::dravira.GameFriendReqResult gameFriendReqResult;
					ProtoBuf.ProtoReader.NoteObject(gameFriendReqResult = new global::dravira.GameFriendReqResult(), reader);
					obj = gameFriendReqResult;
				}
				global::dravira.GameFriendReqResult gameFriendReqResult2 = obj;
				// ReadString can yield null. In that case the previous status is kept rather than
				// cleared, so a merge into an existing object does not wipe it.
				string text = reader.ReadString();
				if (text != null)
				{
					gameFriendReqResult2.status = text;
				}
			}
			else
			{
				if (obj == null)
				{
					global::dravira.GameFriendReqResult gameFriendReqResult3;
					ProtoBuf.ProtoReader.NoteObject(gameFriendReqResult3 = new global::dravira.GameFriendReqResult(), reader);
					obj = gameFriendReqResult3;
				}
				// Any field number other than 1 is not understood here. AppendExtensionData keeps
				// its raw bytes on obj, and the matching Write overloads emit those bytes again
				// through ProtoWriter.AppendExtensionData.
				reader.AppendExtensionData(obj);
			}
		}
		// Reached when the message had no fields at all, for example a zero-length sub-item. A
		// default instance is still created and noted, so callers always receive an object.
		if (obj == null)
		{
			ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.GameFriendReqResult(), reader);
		}
		return obj;
	}

	private static void Write(global::dravira.GameFriends obj, ProtoBuf.ProtoWriter writer)
	{
		// Only the exact type is accepted. A derived instance would carry fields this method does
		// not know how to emit, so ThrowUnexpectedSubtype raises instead of writing a partial
		// message.
		if (obj.GetType() != typeof(global::dravira.GameFriends))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dravira.GameFriends), obj.GetType());
		}
		// Zero is the wire default and is omitted. A reader then leaves friend_type at whatever
		// the fresh object starts with, so a value of 0 does not survive a round trip as an
		// explicit field.
		int value = obj.friend_type;
		if (value != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(value, writer);
		}
		// Unknown fields captured during a previous Read are written last, after the known fields.
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Mirrors the GameFriendReqResult reader, with one known varint field (1) and every other
	/// number kept as extension data.
	/// </summary>
	private static global::dravira.GameFriends Read(global::dravira.GameFriends obj, ProtoBuf.ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			if (fieldNumber == 1)
			{
				if (obj == null)
				{
					global::dravira.GameFriends gameFriends;
					ProtoBuf.ProtoReader.NoteObject(gameFriends = new global::dravira.GameFriends(), reader);
					obj = gameFriends;
				}
				// ReadInt32 decodes the varint written by WriteInt32. A later duplicate of field 1
				// replaces this value.
				obj.friend_type = reader.ReadInt32();
			}
			else
			{
				if (obj == null)
				{
					global::dravira.GameFriends gameFriends2;
					ProtoBuf.ProtoReader.NoteObject(gameFriends2 = new global::dravira.GameFriends(), reader);
					obj = gameFriends2;
				}
				reader.AppendExtensionData(obj);
			}
		}
		if (obj == null)
		{
			ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.GameFriends(), reader);
		}
		return obj;
	}

	private static void Write(global::dravira.GameFriendsResult obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::dravira.GameFriendsResult))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dravira.GameFriendsResult), obj.GetType());
		}
		// Each TGameFriend is written as its own field-1 entry. A null list writes nothing, and so
		// does an empty list, so the two cannot be told apart on the wire.
		global::System.Collections.Generic.List<global::dravira.TGameFriend> list = obj.gameFriends;
		if (list != null)
		{
			global::System.Collections.Generic.List<global::dravira.TGameFriend> list2 = list;
			checked
			{
				foreach (global::dravira.TGameFriend item in list2)
				{
					// WireType.String marks a length-delimited payload. StartSubItem and
					// EndSubItem bracket the nested message so its length prefix can be written,
					// and each token must be ended before the next sub-item is started.
					ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
					// Overload resolution picks the Write overload for TGameFriend. That overload
					// is declared elsewhere in this partial class.
					Write(item, writer);
					ProtoBuf.ProtoWriter.EndSubItem(token, writer);
				}
			}
		}
		// enableGiftCount goes out as field 2 only when non-zero, following the same
		// default-omission rule as the other scalars.
		int value = obj.enableGiftCount;
		if (value != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(value, writer);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static global::dravira.GameFriendsResult Read(global::dravira.GameFriendsResult obj, ProtoBuf.ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			if (fieldNumber == 1)
			{
				if (obj == null)
				{
					global::dravira.GameFriendsResult gameFriendsResult;
					ProtoBuf.ProtoReader.NoteObject(gameFriendsResult = new global::dravira.GameFriendsResult(), reader);
					obj = gameFriendsResult;
				}
				// The list starts from the existing gameFriends when there is one. Otherwise a
				// fresh List is created locally in this branch.
				global::System.Collections.Generic.List<global::dravira.TGameFriend> list = obj.gameFriends;
				if (list == null)
				{
					list = new global::System.Collections.Generic.List<global::dravira.TGameFriend>();
				}
				// The current field number is remembered so the loop below can consume consecutive
				// entries of the same repeated field. For example, three adjacent field-1 headers
				// are all read in this single branch visit.
				int fieldNumber2 = reader.FieldNumber;
				checked
				{
					do
					{
						global::System.Collections.Generic.List<global::dravira.TGameFriend> list2 = list;
						// Each entry is a length-delimited sub-item. StartSubItem confines the
						// nested Read to that entry's bytes, and EndSubItem checks that the whole
						// entry was consumed and restores the outer limit.
						ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
						// A default (null) instance is passed, so the nested TGameFriend reader
						// creates a new object for every entry rather than reusing one.
						global::dravira.TGameFriend item = Read(default(global::dravira.TGameFriend), reader);
						ProtoBuf.ProtoReader.EndSubItem(token, reader);
						list2.Add(item);
					}
					while (reader.TryReadFieldHeader(fieldNumber2));
				}
			}
			else if (fieldNumber == 2)
			{
				if (obj == null)
				{
					global::dravira.GameFriendsResult gameFriendsResult2;
					ProtoBuf.ProtoReader.NoteObject(gameFriendsResult2 = new global::dravira.GameFriendsResult(), reader);
					obj = gameFriendsResult2;
				}
				obj.enableGiftCount = reader.ReadInt32();
			}
			else
			{
				if (obj == null)
				{
					global::dravira.GameFriendsResult gameFriendsResult3;
					ProtoBuf.ProtoReader.NoteObject(gameFriendsResult3 = new global::dravira.GameFriendsResult(), reader);
					obj = gameFriendsResult3;
				}
				reader.AppendExtensionData(obj);
			}
		}
		if (obj == null)
		{
			ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.GameFriendsResult(), reader);
		}
		return obj;
	}

	private static void Write(global::dravira.GetRooms obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::dravira.GetRooms))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dravira.GetRooms), obj.GetType());
		}
		// GetRooms has no known fields. Writing it emits only any extension data kept from an
		// earlier read, so normally the message body is empty.
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static global::dravira.GetRooms Read(global::dravira.GetRooms obj, ProtoBuf.ProtoReader reader)
	{
		int num;
		// Every field header found is treated as unknown and preserved as extension data. The
		// field number in num is not inspected.
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				global::dravira.GetRooms getRooms;
				ProtoBuf.ProtoReader.NoteObject(getRooms = new global::dravira.GetRooms(), reader);
				obj = getRooms;
			}
			reader.AppendExtensionData(obj);
		}
		if (obj == null)
		{
			ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.GetRooms(), reader);
		}
		return obj;
	}

	private static void Write(global::dravira.GetRoomsResult obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::dravira.GetRoomsResult))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dravira.GetRoomsResult), obj.GetType());
		}
		string value = obj.status;
		// Null and "" are both treated as absent. A status of "" is therefore read back as
		// whatever the new object's default is, not necessarily an empty string.
		if (value != null && value != "")
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(value, writer);
		}
		// Rooms use field 2 with the same one-sub-item-per-entry layout as gameFriends. Each
		// TRoomStub is written through its own Write overload.
		global::System.Collections.Generic.List<global::dravira.TRoomStub> list = obj.rooms;
		if (list != null)
		{
			global::System.Collections.Generic.List<global::dravira.TRoomStub> list2 = list;
			checked
			{
				foreach (global::dravira.TRoomStub item in list2)
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
					Write(item, writer);
					ProtoBuf.ProtoWriter.EndSubItem(token, writer);
				}
			}
		}
		// jackpotMoney is written as an Int64 varint on field 3 only when it is non-zero.
		long value2 = obj.jackpotMoney;
		if (value2 != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt64(value2, writer);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static global::dravira.GetRoomsResult Read(global::dravira.GetRoomsResult obj, ProtoBuf.ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			if (fieldNumber == 1)
			{
				if (obj == null)
				{
					global::dravira.GetRoomsResult getRoomsResult;
					ProtoBuf.ProtoReader.NoteObject(getRoomsResult = new global::dravira.GetRoomsResult(), reader);
					obj = getRoomsResult;
				}
				global::dravira.GetRoomsResult getRoomsResult2 = obj;
				// As in the other readers, a null string leaves the existing status untouched.
				string text = reader.ReadString();
				if (text != null)
				{
					getRoomsResult2.status = text;
				}
			}
			else if (fieldNumber == 2)
			{
				if (obj == null)
				{
					global::dravira.GetRoomsResult getRoomsResult3;
					ProtoBuf.ProtoReader.NoteObject(getRoomsResult3 = new global::dravira.GetRoomsResult(), reader);
					obj = getRoomsResult3;
				}
				global::System.Collections.Generic.List<global::dravira.TRoomStub> list = obj.rooms;
				if (list == null)
				{
					list = new global::System.Collections.Generic.List<global::dravira.TRoomStub>();
				}
				// The same repeated-field loop as for gameFriends, here for rooms on field 2.
				// TryReadFieldHeader only advances when the next header carries this same number,
				// so a following field 3 is left for the outer while loop.
				int fieldNumber2 = reader.FieldNumber;
				checked
				{
					do
					{
						global::System.Collections.Generic.List<global::dravira.TRoomStub> list2 = list;
						ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
						global::dravira.TRoomStub item = Read(default(global::dravira.TRoomStub), reader);
						ProtoBuf.ProtoReader.EndSubItem(token, reader);
						list2.Add(item);
					}
					while (reader.TryReadFieldHeader(fieldNumber2));
				}
			}
			else if (fieldNumber == 3)
			{
				if (obj == null)
				{
					global::dravira.GetRoomsResult getRoomsResult4;
					ProtoBuf.ProtoReader.NoteObject(getRoomsResult4 = new global::dravira.GetRoomsResult(), reader);
					obj = getRoomsResult4;
				}
				// The value is read as a signed Int64 varint, so negative amounts written by
				// WriteInt64 decode unchanged.
				obj.jackpotMoney = reader.ReadInt64();
			}
			else
			{
				if (obj == null)
				{
					global::dravira.GetRoomsResult getRoomsResult5;
					ProtoBuf.ProtoReader.NoteObject(getRoomsResult5 = new global::dravira.GetRoomsResult(), reader);
					obj = getRoomsResult5;
				}
				reader.AppendExtensionData(obj);
			}
		}
		if (obj == null)
		{
			ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.GetRoomsResult(), reader);
		}
		return obj;
	}

	private static void Write(global::dravira.HdBet obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::dravira.HdBet))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dravira.HdBet), obj.GetType());
		}
		global::dravira.HdBet.BetType betType = obj.betType;
		// Unlike the other scalars, field 1 is always written, even for NONE. The header comes
		// first so that any of the value branches below completes it.
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		global::dravira.HdBet.BetType betType2 = betType;
		// The enum is translated to explicit wire numbers rather than cast: NONE becomes -1, FOLD
		// 2, CALL 3, RAISE 4, CHECK 5. For example, CALL is written as the varint 3. A negative
		// Int32 such as -1 is sent as a ten-byte varint under standard protobuf encoding.
		if (betType2 == global::dravira.HdBet.BetType.NONE)
		{
			ProtoBuf.ProtoWriter.WriteInt32(-1, writer);
		}
		else if (betType2 == global::dravira.HdBet.BetType.FOLD)
		{
			ProtoBuf.ProtoWriter.WriteInt32(2, writer);
		}
		else if (betType2 == global::dravira.HdBet.BetType.CALL)
		{
			ProtoBuf.ProtoWriter.WriteInt32(3, writer);
		}
		else if (betType2 == global::dravira.HdBet.BetType.RAISE)
		{
			ProtoBuf.ProtoWriter.WriteInt32(4, writer);
		}
		else if (betType2 == global::dravira.HdBet.BetType.CHECK)
		{
			ProtoBuf.ProtoWriter.WriteInt32(5, writer);
		}
		else
		{
			// Any BetType value outside the five listed members has no wire number.
			// ThrowEnumException raises here, after the field header has already been written.
			ProtoBuf.ProtoWriter.ThrowEnumException(writer, betType2);
		}
		// amount is written only when non-zero, so a zero bet is recovered from the reader's
		// default instance.
		long value = obj.amount;
		if (value != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt64(value, writer);
		}
		// The boolean appears on the wire only when true. A missing field 3 leaves isTimeout at
		// the new object's default.
		bool value2 = obj.isTimeout;
		if (value2)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteBoolean(value2, writer);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static global::dravira.HdBet Read(global::dravira.HdBet obj, ProtoBuf.ProtoReader reader)
	{
		// This local is declared outside the loop and is reassigned on every field-1 branch before
		// it is stored. Its initial default is never stored as-is, because each wire value either
		// maps to a member or throws.
		global::dravira.HdBet.BetType betType = default(global::dravira.HdBet.BetType);
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				if (obj == null)
				{
					global::dravira.HdBet hdBet;
					ProtoBuf.ProtoReader.NoteObject(hdBet = new global::dravira.HdBet(), reader);
					obj = hdBet;
				}
				global::dravira.HdBet hdBet2 = obj;
				int num2 = reader.ReadInt32();
				// The nested checks invert the writer's mapping: -1 gives NONE, 2 FOLD, 3 CALL, 4
				// RAISE, 5 CHECK. For example, reading 4 sets betType to RAISE. Any other number,
				// including 0 or 1, throws.
				if (num2 != -1)
				{
					if (num2 != 2)
					{
						if (num2 != 3)
						{
							if (num2 != 4)
							{
								if (num2 != 5)
								{
									// ThrowEnumException reports both the enum type and the
									// offending wire value. The assignment below is then not
									// reached.
									reader.ThrowEnumException(typeof(global::dravira.HdBet.BetType), num2);
								}
								else
								{
									betType = global::dravira.HdBet.BetType.CHECK;
								}
							}
							else
							{
								betType = global::dravira.HdBet.BetType.RAISE;
							}
						}
						else
						{
							betType = global::dravira.HdBet.BetType.CALL;
						}
					}
					else
					{
						betType = global::dravira.HdBet.BetType.FOLD;
					}
				}
				else
				{
					betType = global::dravira.HdBet.BetType.NONE;
				}
				// The mapped value is stored on the instance taken from obj, which was created
				// above if it was null.
				hdBet2.betType = betType;
			}
			else if (num == 2)
			{
				if (obj == null)
				{
					global::dravira.HdBet hdBet3;
					ProtoBuf.ProtoReader.NoteObject(hdBet3 = new global::dravira.HdBet(), reader);
					obj = hdBet3;
				}
				obj.amount = reader.ReadInt64();
			}
			else if (num == 3)
			{
				if (obj == null)
				{
					global::dravira.HdBet hdBet4;
					ProtoBuf.ProtoReader.NoteObject(hdBet4 = new global::dravira.HdBet(), reader);
					obj = hdBet4;
				}
				obj.isTimeout = reader.ReadBoolean();
			}
			else
			{
				if (obj == null)
				{
					global::dravira.HdBet hdBet5;
					ProtoBuf.ProtoReader.NoteObject(hdBet5 = new global::dravira.HdBet(), reader);
					obj = hdBet5;
				}
				reader.AppendExtensionData(obj);
			}
		}
		if (obj == null)
		{
			ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.HdBet(), reader);
		}
		return obj;
	}

	/// <summary>
	/// Standalone writer for a bare BetType value. It emits field 1 with the same -1/2/3/4/5
	/// mapping that the HdBet writer uses inline, and the two must stay in step.
	/// </summary>
	private static void Write(global::dravira.HdBet.BetType obj, ProtoBuf.ProtoWriter writer)
	{
		// The field header is written before the value is checked. An unmapped value therefore
		// leaves a header with no value when ThrowEnumException raises.
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		if (obj == global::dravira.HdBet.BetType.NONE)
		{
			ProtoBuf.ProtoWriter.WriteInt32(-1, writer);
		}
		else if (obj == global::dravira.HdBet.BetType.FOLD)
		{
			ProtoBuf.ProtoWriter.WriteInt32(2, writer);
		}
		else if (obj == global::dravira.HdBet.BetType.CALL)
		{
			ProtoBuf.ProtoWriter.WriteInt32(3, writer);
		}
		else if (obj == global::dravira.HdBet.BetType.RAISE)
		{
			ProtoBuf.ProtoWriter.WriteInt32(4, writer);
		}
		else if (obj == global::dravira.HdBet.BetType.CHECK)
		{
			ProtoBuf.ProtoWriter.WriteInt32(5, writer);
		}
		else
		{
			ProtoBuf.ProtoWriter.ThrowEnumException(writer, obj);
		}
	}

	/// <summary>
	/// Reads only the varint value of a BetType, assuming the caller has already consumed the field
	/// header. The obj argument is not used; the result comes entirely from the wire number.
	/// </summary>
	private static global::dravira.HdBet.BetType Read(global::dravira.HdBet.BetType obj, ProtoBuf.ProtoReader reader)
	{
		// Every path below either assigns result or throws, so this default is only a placeholder
		// for definite assignment.
		global::dravira.HdBet.BetType result = default(global::dravira.HdBet.BetType);
		int num = reader.ReadInt32();
		if (num != -1)
		{
			if (num == 2)
			{
				result = global::dravira.HdBet.BetType.FOLD;
			}
			else if (num == 3)
			{
				result = global::dravira.HdBet.BetType.CALL;
			}
			else if (num == 4)
			{
				result = global::dravira.HdBet.BetType.RAISE;
			}
			else if (num == 5)
			{
				result = global::dravira.HdBet.BetType.CHECK;
			}
			else
			{
				// Wire numbers without a member, such as 0, 1 or 6, are rejected rather than cast
				// into an undefined enum value.
				reader.ThrowEnumException(typeof(global::dravira.HdBet.BetType), num);
			}
		}
		else
		{
			result = global::dravira.HdBet.BetType.NONE;
		}
		return result;
	}

	private static void Write(global::dravira.HdBetResult obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::dravira.HdBetResult))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dravira.HdBetResult), obj.GetType());
		}
		// status goes out as field 1 only when it is non-empty, and tableMoney follows as field 2
		// only when it is non-zero.
		string value = obj.status;
		if (value != null && value != "")
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(value, writer);
		}
		long value2 = obj.tableMoney;
		if (value2 != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt64(value2, writer);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Reads HdBetResult with the same lazy-creation and extension-data pattern: field 1 is the
	/// status string, field 2 is the Int64 tableMoney, and any other field is kept as extension
	/// data.
	/// </summary>
	private static global::dravira.HdBetResult Read(global::dravira.HdBetResult obj, ProtoBuf.ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			if (fieldNumber == 1)
			{
				if (obj == null)
				{
					global::dravira.HdBetResult hdBetResult;
					ProtoBuf.ProtoReader.NoteObject(hdBetResult = new global::dravira.HdBetResult(), reader);
					obj = hdBetResult;
				}
				global::dravira.HdBetResult hdBetResult2 = obj;
				string text = reader.ReadString();
				if (text != null)
				{
					hdBetResult2.status = text;
				}
			}
			else if (fieldNumber == 2)
			{
				if (obj == null)
				{
					global::dravira.HdBetResult hdBetResult3;
					ProtoBuf.ProtoReader.NoteObject(hdBetResult3 = new global::dravira.HdBetResult(), reader);
					obj = hdBetResult3;
				}
				// The last occurrence wins if field 2 appears more than once.
				obj.tableMoney = reader.ReadInt64();
			}
			else
			{
				if (obj == null)
				{
					global::dravira.HdBetResult hdBetResult4;
					ProtoBuf.ProtoReader.NoteObject(hdBetResult4 = new global::dravira.HdBetResult(), reader);
					obj = hdBetResult4;
				}
				reader.AppendExtensionData(obj);
			}
		}
		if (obj == null)
		{
			ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.HdBetResult(), reader);
		}
		return obj;
	}

	private static void Write(global::dravira.HdChannel obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::dravira.HdChannel))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dravira.HdChannel), obj.GetType());
		}
		// HdChannel's ten known fields are written in ascending field-number order, 1 to 10. Each
		// is skipped when it holds its default (0, null/"", or false).
		long value = obj.id;
		if (value != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt64(value, writer);
		}
		// name shares the null-or-empty omission rule of the status strings elsewhere in this
		// class.
		string value2 = obj.name;
		if (value2 != null && value2 != "")
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(value2, writer);
		}
		long value3 = obj.jackpotMoney;
		if (value3 != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt64(value3, writer);
		}
		// status here is an int rather than a string and is written as an Int32 varint on field 4.
		int value4 = obj.status;
		if (value4 != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(value4, writer);
		}
		int value5 = obj.order;
		if (value5 != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(value5, writer);
		}
		long value6 = obj.entryMinMoney;
		if (value6 != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt64(value6, writer);
		}
		long value7 = obj.entryMaxMoney;
		if (value7 != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt64(value7, writer);
		}
		long value8 = obj.smallBet;
		if (value8 != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt64(value8, writer);
		}
		long value9 = obj.bigBet;
		if (value9 != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt64(value9, writer);
		}
		// isPrivate on field 10 is written only when true, so false and absent read back the same
		// way.
		bool value10 = obj.isPrivate;
		if (value10)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteBoolean(value10, writer);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static global::dravira.HdChannel Read(global::dravira.HdChannel obj, ProtoBuf.ProtoReader reader)
	{
		int fieldNumber;
		// Each field number from 1 to 10 has its own branch, and each branch repeats the lazy
		// creation, because any field may be the first one in the stream.
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			if (fieldNumber == 1)
			{
				if (obj == null)
				{
					global::dravira.HdChannel hdChannel;
					ProtoBuf.ProtoReader.NoteObject(hdChannel = new global::dravira.HdChannel(), reader);
					obj = hdChannel;
				}
				obj.id = reader.ReadInt64();
			}
			else if (fieldNumber == 2)
			{
				if (obj == null)
				{
					global::dravira.HdChannel hdChannel2;
					ProtoBuf.ProtoReader.NoteObject(hdChannel2 = new global::dravira.HdChannel(), reader);
					obj = hdChannel2;
				}
				global::dravira.HdChannel hdChannel3 = obj;
				// A null string keeps the existing name, matching how status is handled in the
				// other readers.
				string text = reader.ReadString();
				if (text != null)
				{
					hdChannel3.name = text;
				}
			}
			else if (fieldNumber == 3)
			{
				if (obj == null)
				{
					global::dravira.HdChannel hdChannel4;
					ProtoBuf.ProtoReader.NoteObject(hdChannel4 = new global::dravira.HdChannel(), reader);
					obj = hdChannel4;
				}
				obj.jackpotMoney = reader.ReadInt64();
			}
			else if (fieldNumber == 4)
			{
				if (obj == null)
				{
					global::dravira.HdChannel hdChannel5;
					ProtoBuf.ProtoReader.NoteObject(hdChannel5 = new global::dravira.HdChannel(), reader);
					obj = hdChannel5;
				}
				obj.status = reader.ReadInt32();
			}
			else if (fieldNumber == 5)
			{
				if (obj == null)
				{
					global::dravira.HdChannel hdChannel6;
					ProtoBuf.ProtoReader.NoteObject(hdChannel6 = new global::dravira.HdChannel(), reader);
					obj = hdChannel6;
				}
				obj.order = reader.ReadInt32();
			}
			else if (fieldNumber == 6)
			{
				if (obj == null)
				{
					global::dravira.HdChannel hdChannel7;
					ProtoBuf.ProtoReader.NoteObject(hdChannel7 = new global::dravira.HdChannel(), reader);
					obj = hdChannel7;
				}
				obj.entryMinMoney = reader.ReadInt64();
			}
			else if (fieldNumber == 7)
			{
				if (obj == null)
				{
					global::dravira.HdChannel hdChannel8;
					ProtoBuf.ProtoReader.NoteObject(hdChannel8 = new global::dravira.HdChannel(), reader);
					obj = hdChannel8;
				}
				obj.entryMaxMoney = reader.ReadInt64();
			}
			else if (fieldNumber == 8)
			{
				if (obj == null)
				{
					global::dravira.HdChannel hdChannel9;
					ProtoBuf.ProtoReader.NoteObject(hdChannel9 = new global::dravira.HdChannel(), reader);
					obj = hdChannel9;
				}
				obj.smallBet = reader.ReadInt64();
			}
			else if (fieldNumber == 9)
			{
				if (obj == null)
				{
					global::dravira.HdChannel hdChannel10;
					ProtoBuf.ProtoReader.NoteObject(hdChannel10 = new global::dravira.HdChannel(), reader);
					obj = hdChannel10;
				}
				obj.bigBet = reader.ReadInt64();
			}
			else if (fieldNumber == 10)
			{
				if (obj == null)
				{
					global::dravira.HdChannel hdChannel11;
					ProtoBuf.ProtoReader.NoteObject(hdChannel11 = new global::dravira.HdChannel(), reader);
					obj = hdChannel11;
				}
				// ReadBoolean decodes the varint written by WriteBoolean on field 10.
				obj.isPrivate = reader.ReadBoolean();
			}
			else
			{
				if (obj == null)
				{
					global::dravira.HdChannel hdChannel12;
					ProtoBuf.ProtoReader.NoteObject(hdChannel12 = new global::dravira.HdChannel(), reader);
					obj = hdChannel12;
				}
				// Field numbers outside 1 to 10 are kept on the instance as extension data, so
				// they are written back out on the next Write.
				reader.AppendExtensionData(obj);
			}
		}
		if (obj == null)
		{
			ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.HdChannel(), reader);
		}
		return obj;
	}

	private static void Write(global::dravira.HdFireRoomEvent obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::dravira.HdFireRoomEvent))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dravira.HdFireRoomEvent), obj.GetType());
		}
		// playerID, type, param1 and param2 (fields 1 to 4) are plain varints that are omitted
		// when zero. Fields 5 to 7 are nested messages.
		long value = obj.playerID;
		if (value != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt64(value, writer);
		}
		int value2 = obj.type;
		if (value2 != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(value2, writer);
		}
		long value3 = obj.param1;
		if (value3 != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt64(value3, writer);
		}
		long value4 = obj.param2;
		if (value4 != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt64(value4, writer);
		}
		// room is written as a length-delimited sub-message on field 5 only when it is non-null. A
		// null room leaves the field absent rather than sending an empty message.
		global::dravira.HdRoom room = obj.room;
		if (room != null)
        {
			ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
			ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(room, writer);
			// This resolves to the HdRoom overload of Write, which is declared elsewhere in this
			// partial class. The surrounding token pair supplies its length prefix.
			Write(room, writer);
			ProtoBuf.ProtoWriter.EndSubItem(token, writer);
		}
		global::dravira.HdPlayer player = obj.player;
		if (player != null)
        {
			// player and dealerPlayer are both HdPlayer values but use separate field numbers, 6
			// and 7. A reader can only tell them apart by that number, so the two must not be
			// swapped.
			ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, writer);
			ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoWriter.StartSubItem(player, writer);
			Write(player, writer);
			ProtoBuf.ProtoWriter.EndSubItem(token2, writer);
		}
		// Each nested write has its own token (token, token2, token3). Every sub-item is started
		// and ended before the next one begins.
		global::dravira.HdPlayer dealerPlayer = obj.dealerPlayer;
		if (dealerPlayer != null)
        {
			ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, writer);
			ProtoBuf.SubItemToken token3 = ProtoBuf.ProtoWriter.StartSubItem(dealerPlayer, writer);
			Write(dealerPlayer, writer);
			ProtoBuf.ProtoWriter.EndSubItem(token3, writer);
        }
        // Extension data is appended after all seven known fields, as in the other Write
        // overloads.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
}
