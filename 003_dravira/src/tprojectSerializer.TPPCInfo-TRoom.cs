/*
 * Turns several dravira message types (TPPCInfo, TPPCRankInfo, TPrivateRoom, TrackEvent,
 * TrackScene, TRoom) to and from protobuf wire format through protobuf-net's ProtoWriter and
 * ProtoReader. Each Write overload emits a fixed field number for each member, skips members
 * holding zero, null or empty values, and ends with any stored extension data. Each Read overload
 * loops over field headers until the reader reports the end of the current message, creating the
 * target object on first need. Nested messages are framed with StartSubItem/EndSubItem, and
 * TRoom's Read and Write call the TPrivateRoom overloads for field 9, so TPrivateRoom is read and
 * written inside the TRoom sub-item.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using dravira;
public sealed partial class tprojectSerializer : ProtoBuf.Meta.TypeModel {
	/// <summary>
	/// Fills obj from the reader, or builds a new TPPCInfo when obj is null. Fields found in the
	/// stream overwrite the matching members; members whose fields are absent keep the values obj
	/// already had, so passing an existing object merges into it.
	/// </summary>
	private static dravira.TPPCInfo Read(dravira.TPPCInfo obj, ProtoReader reader)
	{
		int num;
		// ReadFieldHeader returns 0 at the end of the current message or sub-item, which is the
		// only way this loop ends; each case must consume its field's payload or the next header
		// read would start mid-value.
		while ((num = reader.ReadFieldHeader()) > 0)
			switch (num)
			{
				case 1:
					// The object is created lazily inside each case and registered with NoteObject
					// so the reader's reference tracking knows about it before any nested reads
					// run.
					if (obj == null) { dravira.TPPCInfo __newItem = new dravira.TPPCInfo(); ProtoReader.NoteObject(__newItem, reader); obj = __newItem; }
					{
						var tmp = obj;
						string value = reader.ReadString();
						// A null string from the reader leaves the member unchanged instead of
						// clearing it.
						if (value != null) tmp.ppcName = value;
					}
					continue;
				case 2:
					if (obj == null) { dravira.TPPCInfo __newItem = new dravira.TPPCInfo(); ProtoReader.NoteObject(__newItem, reader); obj = __newItem; }
					obj.ppcType = reader.ReadInt32();
					continue;
				case 3:
					if (obj == null) { dravira.TPPCInfo __newItem = new dravira.TPPCInfo(); ProtoReader.NoteObject(__newItem, reader); obj = __newItem; }
					obj.issueStatus = reader.ReadInt32();
					continue;
				case 4:
					if (obj == null) { dravira.TPPCInfo __newItem = new dravira.TPPCInfo(); ProtoReader.NoteObject(__newItem, reader); obj = __newItem; }
					obj.itemType = reader.ReadInt32();
					continue;
				case 5:
					if (obj == null) { dravira.TPPCInfo __newItem = new dravira.TPPCInfo(); ProtoReader.NoteObject(__newItem, reader); obj = __newItem; }
					obj.openDate = reader.ReadInt64();
					continue;
				case 6:
					if (obj == null) { dravira.TPPCInfo __newItem = new dravira.TPPCInfo(); ProtoReader.NoteObject(__newItem, reader); obj = __newItem; }
					{
						var tmp = obj;
						string value = reader.ReadString();
						if (value != null) tmp.serialCode = value;
					}
					continue;
				// Field numbers 7 and 8 have no case here, so if they appear they go to the
				// default branch and are kept as extension data.
				case 9:
					if (obj == null) { dravira.TPPCInfo __newItem = new dravira.TPPCInfo(); ProtoReader.NoteObject(__newItem, reader); obj = __newItem; }
					obj.id = reader.ReadInt32();
					continue;
				case 10:
					if (obj == null) { dravira.TPPCInfo __newItem = new dravira.TPPCInfo(); ProtoReader.NoteObject(__newItem, reader); obj = __newItem; }
					obj.isView = reader.ReadBoolean();
					continue;
				case 11:
					if (obj == null) { dravira.TPPCInfo __newItem = new dravira.TPPCInfo(); ProtoReader.NoteObject(__newItem, reader); obj = __newItem; }
					obj.playerID = reader.ReadInt64();
					continue;
				case 12:
					if (obj == null) { dravira.TPPCInfo __newItem = new dravira.TPPCInfo(); ProtoReader.NoteObject(__newItem, reader); obj = __newItem; }
					obj.pPoint = reader.ReadInt32();
					continue;
				case 13:
					if (obj == null) { dravira.TPPCInfo __newItem = new dravira.TPPCInfo(); ProtoReader.NoteObject(__newItem, reader); obj = __newItem; }
					{
						var tmp = obj;
						// The current @base is handed to the nested Read so an existing instance
						// is merged into, and the result is stored back only when it is non-null.
						var tmp2 = obj.@base;
						// StartSubItem limits the reader to the length-prefixed nested message, so
						// the inner Read loop stops at its end; EndSubItem must follow with the
						// same token to resume the outer message.
						SubItemToken token = ProtoReader.StartSubItem(reader);
						var value = Read(tmp2, reader);
						ProtoReader.EndSubItem(token, reader);
						if (value != null) tmp.@base = value;
					}
					continue;
				default:
					if (obj == null) { dravira.TPPCInfo __newItem = new dravira.TPPCInfo(); ProtoReader.NoteObject(__newItem, reader); obj = __newItem; }
					// Unknown field numbers are not dropped: the raw field is stored on obj so a
					// later AppendExtensionData on the writer can emit it again.
					reader.AppendExtensionData(obj);
					continue;
			}
		// An empty message, with no fields at all, still yields a new default TPPCInfo, never
		// null.
		if (obj == null) { dravira.TPPCInfo __newItem = new dravira.TPPCInfo(); ProtoReader.NoteObject(__newItem, reader); obj = __newItem; }
		return obj;
	}
	/// <summary>
	/// Writes TPPCRankInfo as fields 1 to 5, omitting each numeric field whose value converts to
	/// zero; a reader then leaves that member at whatever its target already holds.
	/// </summary>
	private static void Write(dravira.TPPCRankInfo obj, ProtoWriter writer)
	{
		// Only the exact TPPCRankInfo type is accepted; a derived instance throws here, because
		// this method knows only the base type's fields.
		if (obj.GetType() != typeof(dravira.TPPCRankInfo)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(dravira.TPPCRankInfo), obj.GetType());
		{
			var tmp = (long)obj.ppcTotal;
			// Example: ppcTotal of 0 writes nothing, while 250 writes header 1 as a varint
			// followed by the value 250.
			if (tmp != 0L) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer); ProtoWriter.WriteInt64(tmp, writer); }
		}
		{
			var tmp = (int)obj.ppcCnt;
			if (tmp != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer); ProtoWriter.WriteInt32(tmp, writer); }
		}
		{
			var tmp = (int)obj.rank;
			if (tmp != 0) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer); ProtoWriter.WriteInt32(tmp, writer); }
		}
		{
			var tmp = (long)obj.playerID;
			if (tmp != 0L) { ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer); ProtoWriter.WriteInt64(tmp, writer); }
		}
		// The nested @base object goes out as a length-delimited field 5 via the Write overload
		// for its type; StartSubItem reserves the length prefix and EndSubItem fills it in once
		// the inner bytes are known.
		if (obj.@base!= null) { ProtoWriter.WriteFieldHeader(5, WireType.String, writer); var token = ProtoWriter.StartSubItem(obj.@base, writer); Write(obj.@base, writer); ProtoWriter.EndSubItem(token, writer); }
		// Extension data gathered by a previous Read is appended last, so unknown fields survive a
		// read-then-write round trip.
		ProtoWriter.AppendExtensionData(obj, writer);
	}
	private static dravira.TPPCRankInfo Read(dravira.TPPCRankInfo obj, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
			switch (num)
			{
				case 1:
					if (obj == null) { dravira.TPPCRankInfo __newItem = new dravira.TPPCRankInfo(); ProtoReader.NoteObject(__newItem, reader); obj = __newItem; }
					obj.ppcTotal = reader.ReadInt64();
					continue;
				case 2:
					if (obj == null) { dravira.TPPCRankInfo __newItem = new dravira.TPPCRankInfo(); ProtoReader.NoteObject(__newItem, reader); obj = __newItem; }
					obj.ppcCnt = reader.ReadInt32();
					continue;
				case 3:
					if (obj == null) { dravira.TPPCRankInfo __newItem = new dravira.TPPCRankInfo(); ProtoReader.NoteObject(__newItem, reader); obj = __newItem; }
					obj.rank = reader.ReadInt32();
					continue;
				case 4:
					if (obj == null) { dravira.TPPCRankInfo __newItem = new dravira.TPPCRankInfo(); ProtoReader.NoteObject(__newItem, reader); obj = __newItem; }
					obj.playerID = reader.ReadInt64();
					continue;
				case 5:
					if (obj == null) { dravira.TPPCRankInfo __newItem = new dravira.TPPCRankInfo(); ProtoReader.NoteObject(__newItem, reader); obj = __newItem; }
					{
						var tmp = obj;
						var tmp2 = obj.@base;
						SubItemToken token = ProtoReader.StartSubItem(reader);
						var value = Read(tmp2, reader);
						ProtoReader.EndSubItem(token, reader);
						if (value != null) tmp.@base = value;
					}
					continue;
				default:
					if (obj == null) { dravira.TPPCRankInfo __newItem = new dravira.TPPCRankInfo(); ProtoReader.NoteObject(__newItem, reader); obj = __newItem; }
					reader.AppendExtensionData(obj);
					continue;
			}
		if (obj == null) { dravira.TPPCRankInfo __newItem = new dravira.TPPCRankInfo(); ProtoReader.NoteObject(__newItem, reader); obj = __newItem; }
		return obj;
	}
	/// <summary>
	/// Writes a TPrivateRoom as fields 1 to 12, with the game enum mapped to explicit wire numbers
	/// rather than its underlying value.
	/// </summary>
	private static void Write(dravira.TPrivateRoom obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(dravira.TPrivateRoom)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(dravira.TPrivateRoom), obj.GetType());
		{
			var tmp = (int)obj.id;
			if (tmp != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer); ProtoWriter.WriteInt32(tmp, writer); }
		}
		// Game.ALL is treated as the default and not written at all, so a reader sees no field 2
		// and keeps its own game value.
		if (obj.game != Game.ALL)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			// Each enum member maps to a fixed wire number that the Read below maps back; for
			// example HOLDEM goes out as 4. Changing one side without the other breaks decoding.
			switch (obj.game)
			{
				case Game.ALL:
					ProtoWriter.WriteInt32(1, writer);
					break;
				case Game.POKDENG:
					ProtoWriter.WriteInt32(2, writer);
					break;
				case Game.SYRIBEX:
					ProtoWriter.WriteInt32(3, writer);
					break;
				case Game.HOLDEM:
					ProtoWriter.WriteInt32(4, writer);
					break;
				case Game.POKDENG_BOSS:
					ProtoWriter.WriteInt32(5, writer);
					break;
				case Game.BACCARAT:
					ProtoWriter.WriteInt32(6, writer);
					break;
				case Game.EMPTY:
					// EMPTY is written as -1; as a negative int32 varint this takes ten bytes on
					// the wire.
					ProtoWriter.WriteInt32(-1, writer);
					break;
				default:
					// A Game value outside the listed members cannot be encoded and raises an enum
					// exception through the writer.
					ProtoWriter.ThrowEnumException(writer, (object)obj.game); break;
			}
		}
		{
			var tmp = obj.title;
			// Both null and empty strings are skipped, so after a round trip an empty title cannot
			// be told apart from a missing one.
			if (tmp != null && tmp != "") { ProtoWriter.WriteFieldHeader(3, WireType.String, writer); ProtoWriter.WriteString(tmp, writer); }
		}
		{
			var tmp = obj.password;
			if (tmp != null && tmp != "") { ProtoWriter.WriteFieldHeader(4, WireType.String, writer); ProtoWriter.WriteString(tmp, writer); }
		}
		{
			var tmp = (long)obj.entryMinMoney;
			if (tmp != 0L) { ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer); ProtoWriter.WriteInt64(tmp, writer); }
		}
		{
			var tmp = (int)obj.minBet;
			if (tmp != 0) { ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer); ProtoWriter.WriteInt32(tmp, writer); }
		}
		{
			var tmp = (long)obj.hostPlayer;
			if (tmp != 0L) { ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer); ProtoWriter.WriteInt64(tmp, writer); }
		}
		{
			var tmp = obj.hostProfileImg;
			if (tmp != null && tmp != "") { ProtoWriter.WriteFieldHeader(8, WireType.String, writer); ProtoWriter.WriteString(tmp, writer); }
		}
		{
			var tmp = obj.hostName;
			if (tmp != null && tmp != "") { ProtoWriter.WriteFieldHeader(9, WireType.String, writer); ProtoWriter.WriteString(tmp, writer); }
		}
		{
			var tmp = (int)obj.curPlayCount;
			if (tmp != 0) { ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer); ProtoWriter.WriteInt32(tmp, writer); }
		}
		{
			var tmp = (int)obj.maxPlayCount;
			if (tmp != 0) { ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer); ProtoWriter.WriteInt32(tmp, writer); }
		}
		{
			var tmp = (int)obj.channel;
			if (tmp != 0) { ProtoWriter.WriteFieldHeader(12, WireType.Variant, writer); ProtoWriter.WriteInt32(tmp, writer); }
		}
		// Appends stored unknown fields after all known ones.
		ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Reads a TPrivateRoom into obj or a new instance, translating field 2's wire numbers back to
	/// Game members.
	/// </summary>
	private static dravira.TPrivateRoom Read(dravira.TPrivateRoom obj, ProtoReader reader)
	{
		// sub holds the decoded enum for field 2 and is assigned in every matched case before game
		// is set.
		dravira.Game sub;
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
			switch (num)
			{
				case 1:
					if (obj == null) { dravira.TPrivateRoom __newItem = new dravira.TPrivateRoom(); ProtoReader.NoteObject(__newItem, reader); obj = __newItem; }
					obj.id = reader.ReadInt32();
					continue;
				case 2:
					if (obj == null) { dravira.TPrivateRoom __newItem = new dravira.TPrivateRoom(); ProtoReader.NoteObject(__newItem, reader); obj = __newItem; }
					{
						var tmp = obj;
						int value = reader.ReadInt32();
						// Inverse of the Write mapping: 1 is ALL, 2 POKDENG, 3 SYRIBEX, 4 HOLDEM,
						// 5 POKDENG_BOSS, 6 BACCARAT and -1 EMPTY.
						switch (value)
						{ 
							case 1: sub = Game.ALL; break;
							case 2: sub = Game.POKDENG; break;
							case 3: sub = Game.SYRIBEX; break;
							case 4: sub = Game.HOLDEM; break;
							case 5: sub = Game.POKDENG_BOSS; break;
							case 6: sub = Game.BACCARAT; break;
							case -1: sub = Game.EMPTY; break;
							// Any other number goes to ThrowEnumException; the continue moves the
							// outer loop on, so game is never assigned from an unmatched value.
							default: reader.ThrowEnumException(typeof(dravira.Game), value); continue;
						}
						tmp.game = sub;
					}
					continue;
				case 3:
					if (obj == null) { dravira.TPrivateRoom __newItem = new dravira.TPrivateRoom(); ProtoReader.NoteObject(__newItem, reader); obj = __newItem; }
					{
						var tmp = obj;
						string value = reader.ReadString();
						if (value != null) tmp.title = value;
					}
					continue;
				case 4:
					if (obj == null) { dravira.TPrivateRoom __newItem = new dravira.TPrivateRoom(); ProtoReader.NoteObject(__newItem, reader); obj = __newItem; }
					{
						var tmp = obj;
						string value = reader.ReadString();
						if (value != null) tmp.password = value;
					}
					continue;
				case 5:
					if (obj == null) { dravira.TPrivateRoom __newItem = new dravira.TPrivateRoom(); ProtoReader.NoteObject(__newItem, reader); obj = __newItem; }
					// entryMinMoney is read as 64-bit, matching the long cast used when writing
					// field 5.
					obj.entryMinMoney = reader.ReadInt64();
					continue;
				case 6:
					if (obj == null) { dravira.TPrivateRoom __newItem = new dravira.TPrivateRoom(); ProtoReader.NoteObject(__newItem, reader); obj = __newItem; }
					obj.minBet = reader.ReadInt32();
					continue;
				case 7:
					if (obj == null) { dravira.TPrivateRoom __newItem = new dravira.TPrivateRoom(); ProtoReader.NoteObject(__newItem, reader); obj = __newItem; }
					obj.hostPlayer = reader.ReadInt64();
					continue;
				case 8:
					if (obj == null) { dravira.TPrivateRoom __newItem = new dravira.TPrivateRoom(); ProtoReader.NoteObject(__newItem, reader); obj = __newItem; }
					{
						var tmp = obj;
						string value = reader.ReadString();
						if (value != null) tmp.hostProfileImg = value;
					}
					continue;
				case 9:
					if (obj == null) { dravira.TPrivateRoom __newItem = new dravira.TPrivateRoom(); ProtoReader.NoteObject(__newItem, reader); obj = __newItem; }
					{
						var tmp = obj;
						string value = reader.ReadString();
						if (value != null) tmp.hostName = value;
					}
					continue;
				case 10:
					if (obj == null) { dravira.TPrivateRoom __newItem = new dravira.TPrivateRoom(); ProtoReader.NoteObject(__newItem, reader); obj = __newItem; }
					obj.curPlayCount = reader.ReadInt32();
					continue;
				case 11:
					if (obj == null) { dravira.TPrivateRoom __newItem = new dravira.TPrivateRoom(); ProtoReader.NoteObject(__newItem, reader); obj = __newItem; }
					obj.maxPlayCount = reader.ReadInt32();
					continue;
				case 12:
					if (obj == null) { dravira.TPrivateRoom __newItem = new dravira.TPrivateRoom(); ProtoReader.NoteObject(__newItem, reader); obj = __newItem; }
					obj.channel = reader.ReadInt32();
					continue;
				default:
					if (obj == null) { dravira.TPrivateRoom __newItem = new dravira.TPrivateRoom(); ProtoReader.NoteObject(__newItem, reader); obj = __newItem; }
					reader.AppendExtensionData(obj);
					continue;
			}
		if (obj == null) { dravira.TPrivateRoom __newItem = new dravira.TPrivateRoom(); ProtoReader.NoteObject(__newItem, reader); obj = __newItem; }
		return obj;
	}
	/// <summary>
	/// Writes the single name field of a TrackEvent as field 1, skipped when null or empty,
	/// followed by extension data.
	/// </summary>
	private static void Write(dravira.TrackEvent obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(dravira.TrackEvent)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(dravira.TrackEvent), obj.GetType());
		{
			var tmp = obj.name;
			if (tmp != null && tmp != "") { ProtoWriter.WriteFieldHeader(1, WireType.String, writer); ProtoWriter.WriteString(tmp, writer); }
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Reads field 1 into name and keeps every other field as extension data; an empty message
	/// yields a new default TrackEvent.
	/// </summary>
	private static dravira.TrackEvent Read(dravira.TrackEvent obj, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
			switch (num)
			{
				case 1:
					if (obj == null) { dravira.TrackEvent __newItem = new dravira.TrackEvent(); ProtoReader.NoteObject(__newItem, reader); obj = __newItem; }
					{
						var tmp = obj;
						string value = reader.ReadString();
						if (value != null) tmp.name = value;
					}
					continue;
				default:
					if (obj == null) { dravira.TrackEvent __newItem = new dravira.TrackEvent(); ProtoReader.NoteObject(__newItem, reader); obj = __newItem; }
					reader.AppendExtensionData(obj);
					continue;
			}
		if (obj == null) { dravira.TrackEvent __newItem = new dravira.TrackEvent(); ProtoReader.NoteObject(__newItem, reader); obj = __newItem; }
		return obj;
	}
	/// <summary>
	/// Same layout as TrackEvent: name as field 1, then extension data.
	/// </summary>
	private static void Write(dravira.TrackScene obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(dravira.TrackScene)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(dravira.TrackScene), obj.GetType());
		{
			var tmp = obj.name;
			if (tmp != null && tmp != "") { ProtoWriter.WriteFieldHeader(1, WireType.String, writer); ProtoWriter.WriteString(tmp, writer); }
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Reads name from field 1; other fields are kept as extension data.
	/// </summary>
	private static dravira.TrackScene Read(dravira.TrackScene obj, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
			switch (num)
			{
				case 1:
					if (obj == null) { dravira.TrackScene __newItem = new dravira.TrackScene(); ProtoReader.NoteObject(__newItem, reader); obj = __newItem; }
					{
						var tmp = obj;
						string value = reader.ReadString();
						if (value != null) tmp.name = value;
					}
					continue;
				default:
					if (obj == null) { dravira.TrackScene __newItem = new dravira.TrackScene(); ProtoReader.NoteObject(__newItem, reader); obj = __newItem; }
					reader.AppendExtensionData(obj);
					continue;
			}
		if (obj == null) { dravira.TrackScene __newItem = new dravira.TrackScene(); ProtoReader.NoteObject(__newItem, reader); obj = __newItem; }
		return obj;
	}
	/// <summary>
	/// Writes a TRoom: scalar fields 1 to 5, the player list as repeated field 6, two float timers,
	/// and the nested private room as field 9.
	/// </summary>
	private static void Write(dravira.TRoom obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(dravira.TRoom)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(dravira.TRoom), obj.GetType());
		{
			var tmp = (long)obj.id;
			if (tmp != 0L) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer); ProtoWriter.WriteInt64(tmp, writer); }
		}
		{
			var tmp = obj.name;
			if (tmp != null && tmp != "") { ProtoWriter.WriteFieldHeader(2, WireType.String, writer); ProtoWriter.WriteString(tmp, writer); }
		}
		{
			var tmp = (int)obj.state;
			if (tmp != 0) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer); ProtoWriter.WriteInt32(tmp, writer); }
		}
		{
			var tmp = (long)obj.turnPlayerID;
			if (tmp != 0L) { ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer); ProtoWriter.WriteInt64(tmp, writer); }
		}
		{
			var tmp = (long)obj.dealerPlayerID;
			if (tmp != 0L) { ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer); ProtoWriter.WriteInt64(tmp, writer); }
		}
		{
			// A null players list writes nothing; otherwise each element becomes its own
			// length-delimited field 6 entry, in list order, so three players produce three
			// consecutive field 6 records.
			var tmp = obj.players;
			if (tmp != null)
				for (int i = 0, count = tmp.Count; i < count; i++)
				{
					var sub = tmp[i];
					// Null entries are passed on to the TPlayer Write overload as they are.
					ProtoWriter.WriteFieldHeader(6, WireType.String, writer); var token = ProtoWriter.StartSubItem(sub, writer); Write(sub, writer); ProtoWriter.EndSubItem(token, writer);
				}
		}
		{
			// Floats use the fixed 32-bit wire type with WriteSingle, matching ReadSingle on the
			// way back; a value of exactly 0 is omitted.
			var tmp = (float)obj.turnTimer;
			if (tmp != 0F) { ProtoWriter.WriteFieldHeader(7, WireType.Fixed32, writer); ProtoWriter.WriteSingle(tmp, writer); }
		}
		{
			var tmp = (float)obj.turnMinTimer;
			if (tmp != 0F) { ProtoWriter.WriteFieldHeader(8, WireType.Fixed32, writer); ProtoWriter.WriteSingle(tmp, writer); }
		}
		// privateRoom is written through the TPrivateRoom overload above, wrapped in a
		// length-prefixed sub-item.
		if (obj.privateRoom!= null) { ProtoWriter.WriteFieldHeader(9, WireType.String, writer); var token = ProtoWriter.StartSubItem(obj.privateRoom, writer); Write(obj.privateRoom, writer); ProtoWriter.EndSubItem(token, writer); }
		ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Reads a TRoom into obj or a new instance; field 6 collects players one sub-item at a time,
	/// and field 9 merges into any existing privateRoom.
	/// </summary>
	private static dravira.TRoom Read(dravira.TRoom obj, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
			switch (num)
			{
				case 1:
					if (obj == null) { dravira.TRoom __newItem = new dravira.TRoom(); ProtoReader.NoteObject(__newItem, reader); obj = __newItem; }
					obj.id = reader.ReadInt64();
					continue;
				case 2:
					if (obj == null) { dravira.TRoom __newItem = new dravira.TRoom(); ProtoReader.NoteObject(__newItem, reader); obj = __newItem; }
					{
						var tmp = obj;
						string value = reader.ReadString();
						if (value != null) tmp.name = value;
					}
					continue;
				case 3:
					if (obj == null) { dravira.TRoom __newItem = new dravira.TRoom(); ProtoReader.NoteObject(__newItem, reader); obj = __newItem; }
					obj.state = reader.ReadInt32();
					continue;
				case 4:
					if (obj == null) { dravira.TRoom __newItem = new dravira.TRoom(); ProtoReader.NoteObject(__newItem, reader); obj = __newItem; }
					obj.turnPlayerID = reader.ReadInt64();
					continue;
				case 5:
					if (obj == null) { dravira.TRoom __newItem = new dravira.TRoom(); ProtoReader.NoteObject(__newItem, reader); obj = __newItem; }
					obj.dealerPlayerID = reader.ReadInt64();
					continue;
				// The object is created first so a room whose first field is a player still has an
				// instance to hold the rest of its fields.
				case 6:
					{
						if (obj == null) { dravira.TRoom __newItem = new dravira.TRoom(); ProtoReader.NoteObject(__newItem, reader); obj = __newItem; }
						var tmp = obj.players;
						// When the room has no list yet, a fresh List<TPlayer> is created to
						// receive the decoded players.
						if (tmp == null) tmp = new System.Collections.Generic.List<dravira.TPlayer>();
						// The current field number is saved so the loop below keeps going only
						// while the following header is that same number.
						var field = reader.FieldNumber;
						do
						{
							System.Collections.Generic.List<dravira.TPlayer> __tmp = tmp;
							SubItemToken token = ProtoReader.StartSubItem(reader);
							// A null target is passed, so in the Read overloads of this pattern
							// each player is built as a new object rather than merged into an
							// earlier one.
							var value = Read((dravira.TPlayer)null, reader);
							ProtoReader.EndSubItem(token, reader);
							__tmp.Add(value);
						} while (reader.TryReadFieldHeader(field));
						continue;
					}
				case 7:
					if (obj == null) { dravira.TRoom __newItem = new dravira.TRoom(); ProtoReader.NoteObject(__newItem, reader); obj = __newItem; }
					obj.turnTimer = reader.ReadSingle();
					continue;
				case 8:
					if (obj == null) { dravira.TRoom __newItem = new dravira.TRoom(); ProtoReader.NoteObject(__newItem, reader); obj = __newItem; }
					obj.turnMinTimer = reader.ReadSingle();
					continue;
				case 9:
					if (obj == null) { dravira.TRoom __newItem = new dravira.TRoom(); ProtoReader.NoteObject(__newItem, reader); obj = __newItem; }
					{
						var tmp = obj;
						// The room's current privateRoom is merged into, and replaced only by a
						// non-null result.
						var tmp2 = obj.privateRoom;
						SubItemToken token = ProtoReader.StartSubItem(reader);
						var value = Read(tmp2, reader);
						ProtoReader.EndSubItem(token, reader);
						if (value != null) tmp.privateRoom = value;
					}
					continue;
				default:
					if (obj == null) { dravira.TRoom __newItem = new dravira.TRoom(); ProtoReader.NoteObject(__newItem, reader); obj = __newItem; }
					reader.AppendExtensionData(obj);
					continue;
			}
		// A TRoom message with no fields still returns a new default TRoom rather than null.
		if (obj == null) { dravira.TRoom __newItem = new dravira.TRoom(); ProtoReader.NoteObject(__newItem, reader); obj = __newItem; }
		return obj;
	}
}
