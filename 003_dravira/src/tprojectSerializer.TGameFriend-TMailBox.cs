/*
 * Reads and writes the protobuf-net wire form of four message types (TGameFriend, THdPlayerRecord,
 * TInvitePlayer, TMailBox) and the PlayerStatus enum, as static Read and Write overloads on the
 * TypeModel that are chosen by parameter type. Each message Read loops over field headers from a
 * ProtoReader, creates its object lazily on the first field, and keeps unrecognised fields as
 * extension data. Each message Write checks the exact runtime type, emits known fields in
 * ascending field number while skipping default values, then appends the kept extension data.
 * Nested messages go through StartSubItem and EndSubItem around a call to the overload for the
 * nested type. Enums are mapped to fixed wire numbers by matching switch tables in Read and Write,
 * so the two tables must change together.
 */
using ProtoBuf;
using System;
using dravira;

public sealed partial class tprojectSerializer : global::ProtoBuf.Meta.TypeModel {
	/// <summary>
	/// Merges the fields it reads into instance, or into a new TGameFriend when instance is null.
	/// It returns a non-null object even for an empty message, so callers can use the result
	/// without a null check.
	/// </summary>
	private static dravira.TGameFriend Read(dravira.TGameFriend instance, global::ProtoBuf.ProtoReader source)
	{
		// Holds the Game decoded for field 6. It is declared outside the loop, and every case that
		// does not end in ThrowEnumException assigns it before it is stored.
		global::dravira.Game val6 = default(global::dravira.Game);
		int num;
		// ReadFieldHeader returns 0 at the end of the message or the current sub-item, which ends
		// the loop. Every known case ends in continue, so only unmatched field numbers reach the
		// extension-data code below the switch.
		while((num = source.ReadFieldHeader()) > 0)
		{
			switch(num)
			{
				case 1:
					// The lazy create-and-NoteObject step is repeated in every case so the object
					// exists before its first field is set. NoteObject registers the new object
					// with the reader before any of its fields are filled.
					if(instance == null)
					{
						instance = new global::dravira.TGameFriend();
						global::ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					// If field 1 appears more than once, each occurrence overwrites the last, so
					// the final value wins.
					instance.id = source.ReadInt64();
					continue;
				case 2:
					if(instance == null)
					{
						instance = new global::dravira.TGameFriend();
						global::ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					global::dravira.TGameFriend val3 = instance;
					string val4 = source.ReadString();
					// Only a null result is skipped. An empty string is assigned, and a missing
					// field leaves any existing snsID untouched.
					if((val4 != default(string)))
					{
						val3.snsID = val4;
					}
					continue;
				case 3:
					if(instance == null)
					{
						instance = new global::dravira.TGameFriend();
						global::ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					global::dravira.TGameFriend val = instance;
					// The current base is passed in so the nested Read merges into it instead of
					// replacing it. When base is null, the nested Read creates the object.
					global::dravira.TPlayerBase val5 = instance.@base;
					// StartSubItem limits the reader to the length-prefixed bytes of field 3.
					// EndSubItem, called with the same token, restores the outer limit; without it
					// the outer loop would read past the nested message or stop short.
					global::ProtoBuf.SubItemToken val8 = global::ProtoBuf.ProtoReader.StartSubItem(source);
					global::dravira.TPlayerBase val7 = Read(val5, source);
					global::ProtoBuf.ProtoReader.EndSubItem(val8, source);
					// base is replaced only when the nested Read hands back a non-null object.
					if((val7 != default(global::dravira.TPlayerBase)))
					{
						val.@base = val7;
					}
					continue;
				case 4:
					if(instance == null)
					{
						instance = new global::dravira.TGameFriend();
						global::ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					instance.lastGiftAt = source.ReadInt64();
					continue;
				case 5:
					if(instance == null)
					{
						instance = new global::dravira.TGameFriend();
						global::ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					instance.isOnline = source.ReadBoolean();
					continue;
				case 6:
					if(instance == null)
					{
						instance = new global::dravira.TGameFriend();
						global::ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					global::dravira.TGameFriend val2 = instance;
					// Maps the wire number to a Game. For example, 4 becomes HOLDEM and -1 becomes
					// EMPTY. Any other number, 0 and 7 included, goes to ThrowEnumException and is
					// not stored.
					int num2 = source.ReadInt32();
					switch(num2)
					{
						case 1:
							{
								val6 = global::dravira.Game.ALL;
								break;
							}

						case 2:
							{
								val6 = global::dravira.Game.POKDENG;
								break;
							}

						case 3:
							{
								val6 = global::dravira.Game.SYRIBEX;
								break;
							}

						case 4:
							{
								val6 = global::dravira.Game.HOLDEM;
								break;
							}

						case 5:
							{
								val6 = global::dravira.Game.POKDENG_BOSS;
								break;
							}

						case 6:
							{
								val6 = global::dravira.Game.BACCARAT;
								break;
							}

						case -1:
							{
								val6 = global::dravira.Game.EMPTY;
								break;
							}

						default:
							{
								source.ThrowEnumException(typeof(global::dravira.Game), num2);
								break;
							}

					}
					val2.game = val6;
					continue;
			}
			// Reached only for field numbers this method does not know. AppendExtensionData stores
			// the raw field on the instance, so the matching Write can emit it again unchanged.
			if(instance == null)
			{
				instance = new global::dravira.TGameFriend();
				global::ProtoBuf.ProtoReader.NoteObject(instance, source);
			}
			source.AppendExtensionData(instance);
		}
		// A message with no fields at all still yields a freshly constructed, registered
		// TGameFriend.
		if(instance == null)
		{
			instance = new global::dravira.TGameFriend();
			global::ProtoBuf.ProtoReader.NoteObject(instance, source);
		}
		return instance;

	}

	/// <summary>
	/// Writes the known TGameFriend fields in ascending field number, then any kept extension data.
	/// instance must be non-null, because GetType is called on it first.
	/// </summary>
	private static void Write(dravira.TGameFriend instance, global::ProtoBuf.ProtoWriter dest)
	{
		// The comparison is exact, so a subclass of TGameFriend is rejected through
		// ThrowUnexpectedSubtype instead of being written as the base type.
		if(((object)instance).GetType() != typeof(global::dravira.TGameFriend))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dravira.TGameFriend), ((object)instance).GetType());
		}
		// A zero id is not written, so a reader leaves its id as it was. For example, id 42
		// produces header byte 0x08 (field 1, varint) followed by 0x2A.
		long val = instance.id;
		if(val != default(long))
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt64(val, dest);
		}

		string val2 = instance.snsID;
		// Both null and "" are omitted, so an empty snsID does not survive a round trip as an
		// explicit empty string.
		if(val2 != default(string))
		{
			if(val2 != "")
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.ProtoWriter.WriteString(val2, dest);
			}
		}

		global::dravira.TPlayerBase val3 = instance.@base;
		if((val3 != default(global::dravira.TPlayerBase)))
		{
			// Sub-messages use the length-delimited wire type. StartSubItem and EndSubItem wrap
			// the nested Write so the length prefix covers exactly its bytes.
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(val3, dest);
			Write(val3, dest);
			global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
		}

		long val4 = instance.lastGiftAt;
		if(val4 != default(long))
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt64(val4, dest);
		}

		bool val5 = instance.isOnline;
		// false is the default and is left out. Only true puts field 5 on the wire.
		if(val5 != default(bool))
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteBoolean(val5, dest);
		}

		global::dravira.Game val6 = instance.game;
		// ALL counts as the default and is not written. An object decoded from this output keeps
		// whatever game value it already held, because case 6 of Read never runs for it.
		if(val6 != global::dravira.Game.ALL)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
			// This table must mirror the one in Read: ALL 1, POKDENG 2, SYRIBEX 3, HOLDEM 4,
			// POKDENG_BOSS 5, BACCARAT 6, EMPTY -1.
			switch(val6)
			{
				case global::dravira.Game.ALL:
					{
						global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
						break;
					}

				case global::dravira.Game.POKDENG:
					{
						global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
						break;
					}

				case global::dravira.Game.SYRIBEX:
					{
						global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
						break;
					}

				case global::dravira.Game.HOLDEM:
					{
						global::ProtoBuf.ProtoWriter.WriteInt32(4, dest);
						break;
					}

				case global::dravira.Game.POKDENG_BOSS:
					{
						global::ProtoBuf.ProtoWriter.WriteInt32(5, dest);
						break;
					}

				case global::dravira.Game.BACCARAT:
					{
						global::ProtoBuf.ProtoWriter.WriteInt32(6, dest);
						break;
					}

				case global::dravira.Game.EMPTY:
					{
						// -1 is written as an Int32 varint. As with any negative int32 in
						// protobuf, it takes ten bytes on the wire.
						global::ProtoBuf.ProtoWriter.WriteInt32(-1, dest);
						break;
					}

				default:
					{
						// A Game value outside the named members raises an error through
						// ThrowEnumException, after the field header has already been written.
						global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, val6);
						break;
					}

			}
		}

		// Extension data kept by Read is written last, after all known fields.
		global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}
	/// <summary>
	/// Decodes THdPlayerRecord: field 1 is a nested PlayRecord and fields 2 to 12 are plain Int32
	/// counters. Unknown fields are kept as extension data, as in the other readers.
	/// </summary>
	private static dravira.THdPlayerRecord Read(dravira.THdPlayerRecord instance, global::ProtoBuf.ProtoReader source)
	{
		int num;
		while((num = source.ReadFieldHeader()) > 0)
		{
			switch(num)
			{
				case 1:
					if(instance == null)
					{
						instance = new global::dravira.THdPlayerRecord();
						global::ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					// Same sub-item pattern as TGameFriend.base: the existing playRecord is merged
					// into and replaced only by a non-null result.
					global::dravira.THdPlayerRecord val = instance;
					global::dravira.PlayRecord val2 = instance.playRecord;
					global::ProtoBuf.SubItemToken val4 = global::ProtoBuf.ProtoReader.StartSubItem(source);
					global::dravira.PlayRecord val3 = Read(val2, source);
					global::ProtoBuf.ProtoReader.EndSubItem(val4, source);
					if((val3 != default(global::dravira.PlayRecord)))
					{
						val.playRecord = val3;
					}
					continue;
				case 2:
					if(instance == null)
					{
						instance = new global::dravira.THdPlayerRecord();
						global::ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					// Counters are read as Int32 with no range check, so any value the stream
					// holds, negative included, is stored.
					instance.jokboRoyalStraightFlush = source.ReadInt32();
					continue;
				case 3:
					if(instance == null)
					{
						instance = new global::dravira.THdPlayerRecord();
						global::ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					instance.jokboStraightFlush = source.ReadInt32();
					continue;
				case 4:
					if(instance == null)
					{
						instance = new global::dravira.THdPlayerRecord();
						global::ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					instance.jokboFourCard = source.ReadInt32();
					continue;
				case 5:
					if(instance == null)
					{
						instance = new global::dravira.THdPlayerRecord();
						global::ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					instance.jokboFullHouse = source.ReadInt32();
					continue;
				case 6:
					if(instance == null)
					{
						instance = new global::dravira.THdPlayerRecord();
						global::ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					instance.jokboFlush = source.ReadInt32();
					continue;
				case 7:
					if(instance == null)
					{
						instance = new global::dravira.THdPlayerRecord();
						global::ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					instance.jokboMountain = source.ReadInt32();
					continue;
				case 8:
					if(instance == null)
					{
						instance = new global::dravira.THdPlayerRecord();
						global::ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					instance.jokboBackStraight = source.ReadInt32();
					continue;
				case 9:
					if(instance == null)
					{
						instance = new global::dravira.THdPlayerRecord();
						global::ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					instance.jokboStraight = source.ReadInt32();
					continue;
				case 10:
					if(instance == null)
					{
						instance = new global::dravira.THdPlayerRecord();
						global::ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					instance.jokboTriple = source.ReadInt32();
					continue;
				case 11:
					if(instance == null)
					{
						instance = new global::dravira.THdPlayerRecord();
						global::ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					instance.jokboTwoPair = source.ReadInt32();
					continue;
				case 12:
					if(instance == null)
					{
						instance = new global::dravira.THdPlayerRecord();
						global::ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					instance.jokboOnePair = source.ReadInt32();
					continue;
			}
			// Field numbers above 12, or any other unmatched number, are stored as extension data.
			if(instance == null)
			{
				instance = new global::dravira.THdPlayerRecord();
				global::ProtoBuf.ProtoReader.NoteObject(instance, source);
			}
			source.AppendExtensionData(instance);
		}
		if(instance == null)
		{
			instance = new global::dravira.THdPlayerRecord();
			global::ProtoBuf.ProtoReader.NoteObject(instance, source);
		}
		return instance;

	}

	/// <summary>
	/// Writes playRecord first, then each counter in field order 2 to 12. Only non-zero counters
	/// are written, so a fresh record with no nested PlayRecord produces no bytes except any
	/// extension data.
	/// </summary>
	private static void Write(dravira.THdPlayerRecord instance, global::ProtoBuf.ProtoWriter dest)
	{
		if(((object)instance).GetType() != typeof(global::dravira.THdPlayerRecord))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dravira.THdPlayerRecord), ((object)instance).GetType());
		}
		global::dravira.PlayRecord val = instance.playRecord;
		// A null playRecord writes nothing for field 1, so the reader keeps its own playRecord.
		if((val != default(global::dravira.PlayRecord)))
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(val, dest);
			Write(val, dest);
			global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
		}

		// The same zero-skip applies to every counter below. A negative counter is still written,
		// and it takes ten bytes as a negative Int32 varint.
		int val2 = instance.jokboRoyalStraightFlush;
		if(val2 != default(int))
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(val2, dest);
		}

		int val3 = instance.jokboStraightFlush;
		if(val3 != default(int))
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(val3, dest);
		}

		int val4 = instance.jokboFourCard;
		if(val4 != default(int))
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(val4, dest);
		}

		int val5 = instance.jokboFullHouse;
		if(val5 != default(int))
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(val5, dest);
		}

		int val6 = instance.jokboFlush;
		if(val6 != default(int))
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(val6, dest);
		}

		int val7 = instance.jokboMountain;
		if(val7 != default(int))
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(val7, dest);
		}

		int val8 = instance.jokboBackStraight;
		if(val8 != default(int))
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(val8, dest);
		}

		int val9 = instance.jokboStraight;
		if(val9 != default(int))
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(val9, dest);
		}

		int val10 = instance.jokboTriple;
		if(val10 != default(int))
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(val10, dest);
		}

		int val11 = instance.jokboTwoPair;
		if(val11 != default(int))
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(val11, dest);
		}

		int val12 = instance.jokboOnePair;
		if(val12 != default(int))
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(val12, dest);
		}

		// Round-trips fields that Read kept but did not recognise.
		global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}
	/// <summary>
	/// Decodes TInvitePlayer. playerID and money are Int64, name and profileImg are strings set
	/// only when non-null, and status is mapped from its wire number.
	/// </summary>
	private static dravira.TInvitePlayer Read(dravira.TInvitePlayer instance, global::ProtoBuf.ProtoReader source)
	{
		// Holds the decoded status. It is assigned in every non-throwing case before being stored.
		global::dravira.TInvitePlayer.PlayerStatus val4 = default(global::dravira.TInvitePlayer.PlayerStatus);
		int num;
		while((num = source.ReadFieldHeader()) > 0)
		{
			switch(num)
			{
				case 1:
					if(instance == null)
					{
						instance = new global::dravira.TInvitePlayer();
						global::ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					instance.playerID = source.ReadInt64();
					continue;
				case 2:
					if(instance == null)
					{
						instance = new global::dravira.TInvitePlayer();
						global::ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					global::dravira.TInvitePlayer val2 = instance;
					// A null string leaves name as it was. An empty string replaces it.
					string val3 = source.ReadString();
					if((val3 != default(string)))
					{
						val2.name = val3;
					}
					continue;
				case 3:
					if(instance == null)
					{
						instance = new global::dravira.TInvitePlayer();
						global::ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					global::dravira.TInvitePlayer val = instance;
					string val5 = source.ReadString();
					if((val5 != default(string)))
					{
						val.profileImg = val5;
					}
					continue;
				case 4:
					if(instance == null)
					{
						instance = new global::dravira.TInvitePlayer();
						global::ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					instance.money = source.ReadInt64();
					continue;
				case 5:
					if(instance == null)
					{
						instance = new global::dravira.TInvitePlayer();
						global::ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					global::dravira.TInvitePlayer val6 = instance;
					// Wire numbers 1, 2 and 3 map to InGame, Lobby and LogOut. Anything else,
					// including 0, raises an error through ThrowEnumException.
					int num2 = source.ReadInt32();
					switch(num2)
					{
						case 1:
							{
								val4 = global::dravira.TInvitePlayer.PlayerStatus.InGame;
								break;
							}

						case 2:
							{
								val4 = global::dravira.TInvitePlayer.PlayerStatus.Lobby;
								break;
							}

						case 3:
							{
								val4 = global::dravira.TInvitePlayer.PlayerStatus.LogOut;
								break;
							}

						default:
							{
								source.ThrowEnumException(typeof(global::dravira.TInvitePlayer.PlayerStatus), num2);
								break;
							}

					}
					val6.status = val4;
					continue;
			}
			// Unknown fields are kept on the instance as extension data.
			if(instance == null)
			{
				instance = new global::dravira.TInvitePlayer();
				global::ProtoBuf.ProtoReader.NoteObject(instance, source);
			}
			source.AppendExtensionData(instance);
		}
		if(instance == null)
		{
			instance = new global::dravira.TInvitePlayer();
			global::ProtoBuf.ProtoReader.NoteObject(instance, source);
		}
		return instance;

	}

	/// <summary>
	/// Writes the known TInvitePlayer fields in ascending field number. Zero, null and empty values
	/// are left out, as in the other writers.
	/// </summary>
	private static void Write(dravira.TInvitePlayer instance, global::ProtoBuf.ProtoWriter dest)
	{
		if(((object)instance).GetType() != typeof(global::dravira.TInvitePlayer))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dravira.TInvitePlayer), ((object)instance).GetType());
		}
		long val = instance.playerID;
		if(val != default(long))
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt64(val, dest);
		}

		string val2 = instance.name;
		if(val2 != default(string))
		{
			if(val2 != "")
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.ProtoWriter.WriteString(val2, dest);
			}
		}

		string val3 = instance.profileImg;
		if(val3 != default(string))
		{
			if(val3 != "")
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.ProtoWriter.WriteString(val3, dest);
			}
		}

		// money is omitted when zero, so a receiving object keeps its previous money value in that
		// case.
		long val4 = instance.money;
		if(val4 != default(long))
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt64(val4, dest);
		}

		global::dravira.TInvitePlayer.PlayerStatus val5 = instance.status;
		// InGame counts as the default and is not written, so only Lobby, LogOut or an unnamed
		// value produces field 5.
		if(val5 != global::dravira.TInvitePlayer.PlayerStatus.InGame)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
			// This table must match the one in the TInvitePlayer Read and in the standalone
			// PlayerStatus Read.
			switch(val5)
			{
				case global::dravira.TInvitePlayer.PlayerStatus.InGame:
					{
						global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
						break;
					}

				case global::dravira.TInvitePlayer.PlayerStatus.Lobby:
					{
						global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
						break;
					}

				case global::dravira.TInvitePlayer.PlayerStatus.LogOut:
					{
						global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
						break;
					}

				default:
					{
						global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, val5);
						break;
					}

			}
		}

		global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Writes a PlayerStatus as field 1 followed by its wire number. For example, Lobby gives
	/// header 0x08 and then 0x02. Unnamed values raise an error through ThrowEnumException after
	/// the header.
	/// </summary>
	private static void Write(dravira.TInvitePlayer.PlayerStatus value, global::ProtoBuf.ProtoWriter dest)
	{
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		switch(value)
		{
			case global::dravira.TInvitePlayer.PlayerStatus.InGame:
				{
					global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
					break;
				}

			case global::dravira.TInvitePlayer.PlayerStatus.Lobby:
				{
					global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
					break;
				}

			case global::dravira.TInvitePlayer.PlayerStatus.LogOut:
				{
					global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
					break;
				}

			default:
				{
					global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, value);
					break;
				}

		}
	}

	/// <summary>
	/// Reads a bare Int32 and maps it with the same table as the TInvitePlayer reader. It reads no
	/// field header itself, and the result depends only on the number read.
	/// </summary>
	private static dravira.TInvitePlayer.PlayerStatus Read(dravira.TInvitePlayer.PlayerStatus value, global::ProtoBuf.ProtoReader source)
	{
		// Stays at its default only if ThrowEnumException returns instead of throwing; otherwise
		// every path assigns it.
		global::dravira.TInvitePlayer.PlayerStatus val = default(global::dravira.TInvitePlayer.PlayerStatus);
		int num = source.ReadInt32();
		switch(num)
		{
			case 1:
				{
					val = global::dravira.TInvitePlayer.PlayerStatus.InGame;
					break;
				}

			case 2:
				{
					val = global::dravira.TInvitePlayer.PlayerStatus.Lobby;
					break;
				}

			case 3:
				{
					val = global::dravira.TInvitePlayer.PlayerStatus.LogOut;
					break;
				}

			default:
				{
					source.ThrowEnumException(typeof(global::dravira.TInvitePlayer.PlayerStatus), num);
					break;
				}

		}
		return val;

	}

	/// <summary>
	/// Decodes TMailBox. Fields 1 and 7 are Int64, fields 4 to 6 are Int32, and fields 2, 3, 8 and
	/// 9 are strings assigned only when non-null. Other numbers become extension data.
	/// </summary>
	private static dravira.TMailBox Read(dravira.TMailBox instance, global::ProtoBuf.ProtoReader source)
	{
		int num;
		while((num = source.ReadFieldHeader()) > 0)
		{
			switch(num)
			{
				case 1:
					if(instance == null)
					{
						instance = new global::dravira.TMailBox();
						global::ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					instance.id = source.ReadInt64();
					continue;
				case 2:
					if(instance == null)
					{
						instance = new global::dravira.TMailBox();
						global::ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					global::dravira.TMailBox val = instance;
					string val2 = source.ReadString();
					if((val2 != default(string)))
					{
						val.senderName = val2;
					}
					continue;
				case 3:
					if(instance == null)
					{
						instance = new global::dravira.TMailBox();
						global::ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					global::dravira.TMailBox val3 = instance;
					string val4 = source.ReadString();
					if((val4 != default(string)))
					{
						val3.senderImgUrl = val4;
					}
					continue;
				case 4:
					if(instance == null)
					{
						instance = new global::dravira.TMailBox();
						global::ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					// rewardType, rewardItem and rewardAmount are taken as plain Int32 values with
					// no enum mapping or range check.
					instance.rewardType = source.ReadInt32();
					continue;
				case 5:
					if(instance == null)
					{
						instance = new global::dravira.TMailBox();
						global::ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					instance.rewardItem = source.ReadInt32();
					continue;
				case 6:
					if(instance == null)
					{
						instance = new global::dravira.TMailBox();
						global::ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					instance.rewardAmount = source.ReadInt32();
					continue;
				case 7:
					if(instance == null)
					{
						instance = new global::dravira.TMailBox();
						global::ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					// expiredAt is stored exactly as read, with no conversion applied here.
					instance.expiredAt = source.ReadInt64();
					continue;
				case 8:
					if(instance == null)
					{
						instance = new global::dravira.TMailBox();
						global::ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					global::dravira.TMailBox val7 = instance;
					string val8 = source.ReadString();
					if((val8 != default(string)))
					{
						val7.localizeKey = val8;
					}
					continue;
				case 9:
					if(instance == null)
					{
						instance = new global::dravira.TMailBox();
						global::ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					global::dravira.TMailBox val5 = instance;
					string val6 = source.ReadString();
					if((val6 != default(string)))
					{
						val5.localizeValue = val6;
					}
					continue;
			}
			// As in the other readers, an unmatched field number creates the instance if needed
			// and keeps the field as extension data.
			if(instance == null)
			{
				instance = new global::dravira.TMailBox();
				global::ProtoBuf.ProtoReader.NoteObject(instance, source);
			}
			source.AppendExtensionData(instance);
		}
		if(instance == null)
		{
			instance = new global::dravira.TMailBox();
			global::ProtoBuf.ProtoReader.NoteObject(instance, source);
		}
		return instance;

	}

	/// <summary>
	/// Writes TMailBox fields 1 to 9 in order, skipping zero numbers and null or empty strings. For
	/// example, a mail with id 5, an empty senderName and all other fields zero or null encodes as
	/// just 0x08 0x05, plus any extension data.
	/// </summary>
	private static void Write(dravira.TMailBox instance, global::ProtoBuf.ProtoWriter dest)
	{
		if(((object)instance).GetType() != typeof(global::dravira.TMailBox))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dravira.TMailBox), ((object)instance).GetType());
		}
		long val = instance.id;
		if(val != default(long))
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt64(val, dest);
		}

		// An empty senderName is skipped, so a reader leaves its own senderName unchanged.
		string val2 = instance.senderName;
		if(val2 != default(string))
		{
			if(val2 != "")
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.ProtoWriter.WriteString(val2, dest);
			}
		}

		string val3 = instance.senderImgUrl;
		if(val3 != default(string))
		{
			if(val3 != "")
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.ProtoWriter.WriteString(val3, dest);
			}
		}

		int val4 = instance.rewardType;
		if(val4 != default(int))
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(val4, dest);
		}

		int val5 = instance.rewardItem;
		if(val5 != default(int))
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(val5, dest);
		}

		// A zero rewardAmount is not written, so it cannot be told apart from an absent field on
		// the wire.
		int val6 = instance.rewardAmount;
		if(val6 != default(int))
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(val6, dest);
		}

		// Written as an Int64 varint only when non-zero.
		long val7 = instance.expiredAt;
		if(val7 != default(long))
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt64(val7, dest);
		}

		string val8 = instance.localizeKey;
		if(val8 != default(string))
		{
			if(val8 != "")
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.ProtoWriter.WriteString(val8, dest);
			}
		}

		// localizeValue follows the same null-or-empty skip as localizeKey.
		string val9 = instance.localizeValue;
		if(val9 != default(string))
		{
			if(val9 != "")
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.ProtoWriter.WriteString(val9, dest);
			}
		}

		// Writes extension data kept by Read after field 9.
		global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}
}
