/*
 * Converts six message types (TAchievementData, TAchievementInfo, TAdvertisementInfo,
 * TBacPlayerRecord, TBet9PlayerRecord and TBoxInfo) to and from the protobuf wire format, one
 * static Write/Read pair per type. Each Write emits only fields that differ from their zero value
 * (or false, null, Game.ALL), in field-number order, and then re-emits any unknown fields kept on
 * the object. Each Read loops over field headers, creates the target object on the first field if
 * none was passed in, and stores unrecognised fields as extension data so a later Write can carry
 * them through. The two player-record types nest a PlayRecord and hand it to the matching
 * PlayRecord overload between StartSubItem/EndSubItem calls.
 */
using System;

public sealed partial class tprojectSerializer : ProtoBuf.Meta.TypeModel
{
	/// <summary>
	/// Serialises a TAchievementData as fields 1 to 6 (game, type, level, goal, reward, visible).
	/// For example, game = HOLDEM, level = 2 and everything else at zero gives just the bytes 08 04
	/// 18 02.
	/// </summary>
	private static void Write(dravira.TAchievementData obj, ProtoBuf.ProtoWriter dest)
	{
		// Only the exact type is accepted: an instance of a subclass throws here rather than being
		// written with only the base fields.
		if (obj.GetType() != typeof(dravira.TAchievementData)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(dravira.TAchievementData), obj.GetType());
		dravira.Game tmp5 = obj.game;
		// Game.ALL counts as the default and is left off the wire. A reader that finds no field 1
		// keeps whatever game value its new or passed-in instance already holds.
		if (tmp5 != dravira.Game.ALL)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
			// The wire number comes from this explicit mapping, not from casting the enum. ALL to
			// POKDENG to BACCARAT become 1 to 6 and EMPTY becomes -1, so BACCARAT is written as
			// the varint 6. The Read method below must keep the same table.
			switch (tmp5)
			{
				case dravira.Game.ALL:
				ProtoBuf.ProtoWriter.WriteInt32(1, dest);
				break;
				case dravira.Game.POKDENG:
				ProtoBuf.ProtoWriter.WriteInt32(2, dest);
				break;
				case dravira.Game.SYRIBEX:
				ProtoBuf.ProtoWriter.WriteInt32(3, dest);
				break;
				case dravira.Game.HOLDEM:
				ProtoBuf.ProtoWriter.WriteInt32(4, dest);
				break;
				case dravira.Game.POKDENG_BOSS:
				ProtoBuf.ProtoWriter.WriteInt32(5, dest);
				break;
				case dravira.Game.BACCARAT:
				ProtoBuf.ProtoWriter.WriteInt32(6, dest);
				break;
				case dravira.Game.EMPTY:
				// As a varint, a negative int32 is sign-extended to 64 bits, so -1 takes ten bytes
				// on the wire rather than one.
				ProtoBuf.ProtoWriter.WriteInt32(-1, dest);
				break;
				default:
				// Any Game value without a case here, such as a cast integer, makes the writer
				// throw instead of writing an undefined number.
				ProtoBuf.ProtoWriter.ThrowEnumException(dest, tmp5);
				break;
			}
		}
		int tmp22 = obj.type;
		// Zero is treated as "not set" and skipped. When reading, an absent field leaves the
		// target's current value untouched, so a zero is only restored if the instance already
		// held zero.
		if (tmp22 != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(tmp22, dest);
		}
		int tmp33 = obj.level;
		if (tmp33 != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(tmp33, dest);
		}
		// goal is a long and goes out with WriteInt64, so values beyond the int range survive. A
		// reader must use ReadInt64 for field 4 or such values would not fit.
		long tmp43 = obj.goal;
		if (tmp43 != 0L)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt64(tmp43, dest);
		}
		int tmp53 = obj.reward;
		if (tmp53 != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(tmp53, dest);
		}
		bool tmp63 = obj.visible;
		// A bool is written only when true (the value then encodes as the single byte 01); false
		// produces no field 6 at all.
		if (tmp63)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteBoolean(tmp63, dest);
		}
		// Unknown fields captured earlier by Read are appended after the known ones, so data from
		// a newer schema round-trips. This cast needs the type to implement IExtensible and fails
		// at run time otherwise.
		ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, dest);
	}

	/// <summary>
	/// Fills obj, or a new TAchievementData when obj is null, from the reader's current message.
	/// Passing an existing instance merges into it: only fields present on the wire are
	/// overwritten, and a field repeated on the wire keeps its last value.
	/// </summary>
	private static dravira.TAchievementData Read(dravira.TAchievementData obj, ProtoBuf.ProtoReader source)
	{
		int num;
		// ReadFieldHeader returns 0 at the end of the message or of the current sub-item, which
		// ends the loop. Each pass consumes exactly one field.
		while ((num = source.ReadFieldHeader()) > 0)
		{
			// The nested ifs dispatch on the field number, with the innermost branch taking every
			// number this type does not know. The same shape repeats in each Read below.
			if (num != 1)
			{
				if (num != 2)
				{
					if (num != 3)
					{
						if (num != 4)
						{
							if (num != 5)
							{
								if (num != 6)
								{
									// The object is created on the first field rather than up
									// front, so a caller-supplied instance is reused. NoteObject
									// registers the new object with the reader before any value is
									// stored in it.
									if (obj == null)
									{
										dravira.TAchievementData __newInstance = new dravira.TAchievementData();
										ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
										obj = __newInstance;
									}
									// The unknown field's data is copied onto obj and not thrown
									// away, which is what lets Write re-emit it later.
									source.AppendExtensionData((ProtoBuf.IExtensible)obj);
								}
								else
								{
									if (obj == null)
									{
										dravira.TAchievementData __newInstance1 = new dravira.TAchievementData();
										ProtoBuf.ProtoReader.NoteObject(__newInstance1, source);
										obj = __newInstance1;
									}
									// visible is set from field 6 whatever bool value was sent, so
									// an explicit false on the wire does clear a true already in a
									// merged instance.
									obj.visible = source.ReadBoolean();
								}
							}
							else
							{
								if (obj == null)
								{
									dravira.TAchievementData __newInstance2 = new dravira.TAchievementData();
									ProtoBuf.ProtoReader.NoteObject(__newInstance2, source);
									obj = __newInstance2;
								}
								// reward is read as a 32-bit int to match WriteInt32 in Write.
								obj.reward = source.ReadInt32();
							}
						}
						else
						{
							if (obj == null)
							{
								dravira.TAchievementData __newInstance3 = new dravira.TAchievementData();
								ProtoBuf.ProtoReader.NoteObject(__newInstance3, source);
								obj = __newInstance3;
							}
							// goal uses ReadInt64 to match the WriteInt64 used for field 4.
							obj.goal = source.ReadInt64();
						}
					}
					else
					{
						if (obj == null)
						{
							dravira.TAchievementData __newInstance4 = new dravira.TAchievementData();
							ProtoBuf.ProtoReader.NoteObject(__newInstance4, source);
							obj = __newInstance4;
						}
						obj.level = source.ReadInt32();
					}
				}
				else
				{
					if (obj == null)
					{
						dravira.TAchievementData __newInstance5 = new dravira.TAchievementData();
						ProtoBuf.ProtoReader.NoteObject(__newInstance5, source);
						obj = __newInstance5;
					}
					obj.type = source.ReadInt32();
				}
			}
			else
			{
				if (obj == null)
				{
					dravira.TAchievementData __newInstance7 = new dravira.TAchievementData();
					ProtoBuf.ProtoReader.NoteObject(__newInstance7, source);
					obj = __newInstance7;
				}
				dravira.TAchievementData tmpInstance1 = obj;
				// Mirror of the write table: the wire number 4 becomes HOLDEM and -1 becomes
				// EMPTY. Any change to one mapping must be made in both Write and Read.
				int tmp22 = (int)source.ReadInt32();
				switch (tmp22)
				{
					case 1:
					tmpInstance1.game = dravira.Game.ALL;
					break;
					case 2:
					tmpInstance1.game = dravira.Game.POKDENG;
					break;
					case 3:
					tmpInstance1.game = dravira.Game.SYRIBEX;
					break;
					case 4:
					tmpInstance1.game = dravira.Game.HOLDEM;
					break;
					case 5:
					tmpInstance1.game = dravira.Game.POKDENG_BOSS;
					break;
					case 6:
					tmpInstance1.game = dravira.Game.BACCARAT;
					break;
					case -1:
					tmpInstance1.game = dravira.Game.EMPTY;
					break;
					default:
					// A number outside the table, such as 7, throws rather than storing an
					// undefined Game value.
					source.ThrowEnumException(typeof(dravira.Game), tmp22);
					break;
				}
			}
		}
		// A message with no fields at all, e.g. an all-default object written as zero bytes, still
		// yields a fresh instance, so this method does not return null.
		if (obj == null)
		{
			dravira.TAchievementData __newInstance6 = new dravira.TAchievementData();
			ProtoBuf.ProtoReader.NoteObject(__newInstance6, source);
			obj = __newInstance6;
		}
		return obj;
	}

	/// <summary>
	/// Serialises a TAchievementInfo as fields 1 to 4 (game, type, lastLevel, statusCount). It
	/// follows the same skip-zero and Game mapping rules as TAchievementData above.
	/// </summary>
	private static void Write(dravira.TAchievementInfo obj, ProtoBuf.ProtoWriter dest)
	{
		if (obj.GetType() != typeof(dravira.TAchievementInfo)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(dravira.TAchievementInfo), obj.GetType());
		dravira.Game tmp3 = obj.game;
		// Game.ALL is skipped just as for TAchievementData, so the case for ALL in this switch is
		// not reached from this branch.
		if (tmp3 != dravira.Game.ALL)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
			switch (tmp3)
			{
				case dravira.Game.ALL:
				ProtoBuf.ProtoWriter.WriteInt32(1, dest);
				break;
				case dravira.Game.POKDENG:
				ProtoBuf.ProtoWriter.WriteInt32(2, dest);
				break;
				case dravira.Game.SYRIBEX:
				ProtoBuf.ProtoWriter.WriteInt32(3, dest);
				break;
				case dravira.Game.HOLDEM:
				ProtoBuf.ProtoWriter.WriteInt32(4, dest);
				break;
				case dravira.Game.POKDENG_BOSS:
				ProtoBuf.ProtoWriter.WriteInt32(5, dest);
				break;
				case dravira.Game.BACCARAT:
				ProtoBuf.ProtoWriter.WriteInt32(6, dest);
				break;
				case dravira.Game.EMPTY:
				ProtoBuf.ProtoWriter.WriteInt32(-1, dest);
				break;
				default:
				ProtoBuf.ProtoWriter.ThrowEnumException(dest, tmp3);
				break;
			}
		}
		int tmp20 = obj.type;
		if (tmp20 != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(tmp20, dest);
		}
		int tmp30 = obj.lastLevel;
		if (tmp30 != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(tmp30, dest);
		}
		// statusCount is a long written as an int64 varint. A value of 300 becomes the bytes 20 AC
		// 02 (header for field 4, then the two-byte varint).
		long tmp40 = obj.statusCount;
		if (tmp40 != 0L)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt64(tmp40, dest);
		}
		// Unknown fields stored on the object are written last, after fields 1 to 4.
		ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, dest);
	}

	/// <summary>
	/// Reads a TAchievementInfo, merging into obj when one is given. Absent fields keep their prior
	/// values and an empty message still returns a new instance.
	/// </summary>
	private static dravira.TAchievementInfo Read(dravira.TAchievementInfo obj, ProtoBuf.ProtoReader source)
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
							// Any field number other than 1 to 4 lands here and is stored as
							// extension data on the (possibly just created) object.
							if (obj == null)
							{
								dravira.TAchievementInfo __newInstance = new dravira.TAchievementInfo();
								ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
								obj = __newInstance;
							}
							source.AppendExtensionData((ProtoBuf.IExtensible)obj);
						}
						else
						{
							if (obj == null)
							{
								dravira.TAchievementInfo __newInstance1 = new dravira.TAchievementInfo();
								ProtoBuf.ProtoReader.NoteObject(__newInstance1, source);
								obj = __newInstance1;
							}
							// Field 4 is read as int64 to pair with WriteInt64 in the Write above.
							obj.statusCount = source.ReadInt64();
						}
					}
					else
					{
						if (obj == null)
						{
							dravira.TAchievementInfo __newInstance2 = new dravira.TAchievementInfo();
							ProtoBuf.ProtoReader.NoteObject(__newInstance2, source);
							obj = __newInstance2;
						}
						obj.lastLevel = source.ReadInt32();
					}
				}
				else
				{
					if (obj == null)
					{
						dravira.TAchievementInfo __newInstance3 = new dravira.TAchievementInfo();
						ProtoBuf.ProtoReader.NoteObject(__newInstance3, source);
						obj = __newInstance3;
					}
					obj.type = source.ReadInt32();
				}
			}
			else
			{
				if (obj == null)
				{
					dravira.TAchievementInfo __newInstance5 = new dravira.TAchievementInfo();
					ProtoBuf.ProtoReader.NoteObject(__newInstance5, source);
					obj = __newInstance5;
				}
				dravira.TAchievementInfo tmpInstance0 = obj;
				// The same number-to-Game table as in the TAchievementData reader. 1 gives ALL, so
				// an explicit ALL sent by another writer is still accepted.
				int tmp0 = (int)source.ReadInt32();
				switch (tmp0)
				{
					case 1:
					tmpInstance0.game = dravira.Game.ALL;
					break;
					case 2:
					tmpInstance0.game = dravira.Game.POKDENG;
					break;
					case 3:
					tmpInstance0.game = dravira.Game.SYRIBEX;
					break;
					case 4:
					tmpInstance0.game = dravira.Game.HOLDEM;
					break;
					case 5:
					tmpInstance0.game = dravira.Game.POKDENG_BOSS;
					break;
					case 6:
					tmpInstance0.game = dravira.Game.BACCARAT;
					break;
					case -1:
					tmpInstance0.game = dravira.Game.EMPTY;
					break;
					default:
					// An unmapped game number throws and aborts the whole read.
					source.ThrowEnumException(typeof(dravira.Game), tmp0);
					break;
				}
			}
		}
		// Guarantees a non-null result even when the message carried no fields.
		if (obj == null)
		{
			dravira.TAchievementInfo __newInstance4 = new dravira.TAchievementInfo();
			ProtoBuf.ProtoReader.NoteObject(__newInstance4, source);
			obj = __newInstance4;
		}
		return obj;
	}

	/// <summary>
	/// Serialises a TAdvertisementInfo as fields 1 to 4 (id, reward, intervalHour, lastRewardAt).
	/// For example, id = 3, intervalHour = 24 and the rest zero gives 08 03 18 18.
	/// </summary>
	private static void Write(dravira.TAdvertisementInfo obj, ProtoBuf.ProtoWriter dest)
	{
		if (obj.GetType() != typeof(dravira.TAdvertisementInfo)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(dravira.TAdvertisementInfo), obj.GetType());
		int tmp42 = obj.id;
		// An id of zero is indistinguishable on the wire from "not set", as for every int field
		// here.
		if (tmp42 != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(tmp42, dest);
		}
		int tmp52 = obj.reward;
		if (tmp52 != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(tmp52, dest);
		}
		int tmp62 = obj.intervalHour;
		if (tmp62 != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(tmp62, dest);
		}
		// lastRewardAt is a long; it is emitted only when non-zero and with WriteInt64 so large
		// values are not truncated.
		long tmp72 = obj.lastRewardAt;
		if (tmp72 != 0L)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt64(tmp72, dest);
		}
		// Fields kept from an earlier Read that this type does not know are re-emitted here.
		ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, dest);
	}

	/// <summary>
	/// Reads a TAdvertisementInfo field by field, creating the object lazily and keeping unknown
	/// fields as extension data.
	/// </summary>
	private static dravira.TAdvertisementInfo Read(dravira.TAdvertisementInfo obj, ProtoBuf.ProtoReader source)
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
								dravira.TAdvertisementInfo __newInstance = new dravira.TAdvertisementInfo();
								ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
								obj = __newInstance;
							}
							// Unknown field numbers (anything but 1 to 4) are kept on the object
							// instead of causing an error.
							source.AppendExtensionData((ProtoBuf.IExtensible)obj);
						}
						else
						{
							if (obj == null)
							{
								dravira.TAdvertisementInfo __newInstance1 = new dravira.TAdvertisementInfo();
								ProtoBuf.ProtoReader.NoteObject(__newInstance1, source);
								obj = __newInstance1;
							}
							// Field 4 is read as int64, matching lastRewardAt's long type and its
							// WriteInt64 encoding.
							obj.lastRewardAt = source.ReadInt64();
						}
					}
					else
					{
						if (obj == null)
						{
							dravira.TAdvertisementInfo __newInstance2 = new dravira.TAdvertisementInfo();
							ProtoBuf.ProtoReader.NoteObject(__newInstance2, source);
							obj = __newInstance2;
						}
						obj.intervalHour = source.ReadInt32();
					}
				}
				else
				{
					if (obj == null)
					{
						dravira.TAdvertisementInfo __newInstance3 = new dravira.TAdvertisementInfo();
						ProtoBuf.ProtoReader.NoteObject(__newInstance3, source);
						obj = __newInstance3;
					}
					obj.reward = source.ReadInt32();
				}
			}
			else
			{
				if (obj == null)
				{
					dravira.TAdvertisementInfo __newInstance4 = new dravira.TAdvertisementInfo();
					ProtoBuf.ProtoReader.NoteObject(__newInstance4, source);
					obj = __newInstance4;
				}
				obj.id = source.ReadInt32();
			}
		}
		// Reached with obj still null only when no field was read and no instance was passed in.
		if (obj == null)
		{
			dravira.TAdvertisementInfo __newInstance5 = new dravira.TAdvertisementInfo();
			ProtoBuf.ProtoReader.NoteObject(__newInstance5, source);
			obj = __newInstance5;
		}
		return obj;
	}

	/// <summary>
	/// Serialises a TBacPlayerRecord as a nested PlayRecord in field 1 followed by seven int
	/// counters in fields 2 to 8.
	/// </summary>
	private static void Write(dravira.TBacPlayerRecord obj, ProtoBuf.ProtoWriter dest)
	{
		if (obj.GetType() != typeof(dravira.TBacPlayerRecord)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(dravira.TBacPlayerRecord), obj.GetType());
		dravira.PlayRecord tmp91 = obj.playRecord;
		// A null playRecord is simply left out; a reader then leaves the target's playRecord as it
		// was.
		if (tmp91 != null)
		{
			// The nested record uses wire type String, which is protobuf's length-delimited type,
			// so a reader can skip or bound it by its length.
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
			// StartSubItem and EndSubItem must be paired with the same token around exactly one
			// nested write; EndSubItem closes the sub-item so its length is known to the reader.
			ProtoBuf.SubItemToken tmp10__un1 =ProtoBuf.ProtoWriter.StartSubItem(tmp91, dest);
			// Overload resolution on the PlayRecord argument picks the PlayRecord Write in this
			// partial class and not this method.
			Write(tmp91, dest);
			ProtoBuf.ProtoWriter.EndSubItem(tmp10__un1, dest);
		}
		// Each counter from here to field 8 is written only when non-zero, in field-number order.
		int tmp121 = obj.playerWin;
		if (tmp121 != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(tmp121, dest);
		}
		int tmp131 = obj.bankerWin;
		if (tmp131 != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(tmp131, dest);
		}
		int tmp141 = obj.tieWin;
		if (tmp141 != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(tmp141, dest);
		}
		int tmp151 = obj.pairWin;
		if (tmp151 != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(tmp151, dest);
		}
		int tmp161 = obj.perfectPairWin;
		if (tmp161 != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(tmp161, dest);
		}
		int tmp171 = obj.eitherPairWin;
		if (tmp171 != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(tmp171, dest);
		}
		int tmp181 = obj.bonusWin;
		if (tmp181 != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(tmp181, dest);
		}
		// Extension data is appended after field 8, so unknown fields always come last on output.
		ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, dest);
	}

	/// <summary>
	/// Reads a TBacPlayerRecord, merging into obj when given. The nested PlayRecord is read within
	/// its own length limit, and counters 2 to 8 are read as int32.
	/// </summary>
	private static dravira.TBacPlayerRecord Read(dravira.TBacPlayerRecord obj, ProtoBuf.ProtoReader source)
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
							if (num != 5)
							{
								if (num != 6)
								{
									if (num != 7)
									{
										// Field numbers above 8 or otherwise unknown go to
										// extension data on the object.
										if (num != 8)
										{
											if (obj == null)
											{
												dravira.TBacPlayerRecord __newInstance = new dravira.TBacPlayerRecord();
												ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
												obj = __newInstance;
											}
											source.AppendExtensionData((ProtoBuf.IExtensible)obj);
										}
										else
										{
											if (obj == null)
											{
												dravira.TBacPlayerRecord __newInstance1 = new dravira.TBacPlayerRecord();
												ProtoBuf.ProtoReader.NoteObject(__newInstance1, source);
												obj = __newInstance1;
											}
											// bonusWin is field 8, the highest number this reader
											// knows.
											obj.bonusWin = source.ReadInt32();
										}
									}
									else
									{
										if (obj == null)
										{
											dravira.TBacPlayerRecord __newInstance2 = new dravira.TBacPlayerRecord();
											ProtoBuf.ProtoReader.NoteObject(__newInstance2, source);
											obj = __newInstance2;
										}
										obj.eitherPairWin = source.ReadInt32();
									}
								}
								else
								{
									if (obj == null)
									{
										dravira.TBacPlayerRecord __newInstance3 = new dravira.TBacPlayerRecord();
										ProtoBuf.ProtoReader.NoteObject(__newInstance3, source);
										obj = __newInstance3;
									}
									obj.perfectPairWin = source.ReadInt32();
								}
							}
							else
							{
								if (obj == null)
								{
									dravira.TBacPlayerRecord __newInstance4 = new dravira.TBacPlayerRecord();
									ProtoBuf.ProtoReader.NoteObject(__newInstance4, source);
									obj = __newInstance4;
								}
								obj.pairWin = source.ReadInt32();
							}
						}
						else
						{
							if (obj == null)
							{
								dravira.TBacPlayerRecord __newInstance5 = new dravira.TBacPlayerRecord();
								ProtoBuf.ProtoReader.NoteObject(__newInstance5, source);
								obj = __newInstance5;
							}
							obj.tieWin = source.ReadInt32();
						}
					}
					else
					{
						if (obj == null)
						{
							dravira.TBacPlayerRecord __newInstance6 = new dravira.TBacPlayerRecord();
							ProtoBuf.ProtoReader.NoteObject(__newInstance6, source);
							obj = __newInstance6;
						}
						obj.bankerWin = source.ReadInt32();
					}
				}
				else
				{
					if (obj == null)
					{
						dravira.TBacPlayerRecord __newInstance7 = new dravira.TBacPlayerRecord();
						ProtoBuf.ProtoReader.NoteObject(__newInstance7, source);
						obj = __newInstance7;
					}
					obj.playerWin = source.ReadInt32();
				}
			}
			else
			{
				if (obj == null)
				{
					dravira.TBacPlayerRecord __newInstance9 = new dravira.TBacPlayerRecord();
					ProtoBuf.ProtoReader.NoteObject(__newInstance9, source);
					obj = __newInstance9;
				}
				// The existing playRecord, which may be null, is passed to the nested Read, so
				// several field-1 occurrences merge into one record instead of replacing it.
				dravira.TBacPlayerRecord tmpInstance9 = obj;
				dravira.PlayRecord tmpReusedInstance9 = tmpInstance9.playRecord;
				// StartSubItem limits the reader to the nested message's length, so the nested
				// Read's header loop stops at the end of the PlayRecord and not at the end of the
				// outer message.
				ProtoBuf.SubItemToken tmpSubItem9 =ProtoBuf.ProtoReader.StartSubItem(source);
				dravira.PlayRecord tmp72 = Read(tmpReusedInstance9, source);
				// EndSubItem returns the reader to the outer message after the nested data; it
				// must follow the nested Read with the token from StartSubItem.
				ProtoBuf.ProtoReader.EndSubItem(tmpSubItem9, source);
				// Only a non-null result replaces the field, so a null result leaves any existing
				// playRecord in place.
				if (tmp72 != null) tmpInstance9.playRecord = tmp72;
			}
		}
		// A message with no fields still returns a new TBacPlayerRecord, not null.
		if (obj == null)
		{
			dravira.TBacPlayerRecord __newInstance8 = new dravira.TBacPlayerRecord();
			ProtoBuf.ProtoReader.NoteObject(__newInstance8, source);
			obj = __newInstance8;
		}
		return obj;
	}

	/// <summary>
	/// Serialises a TBet9PlayerRecord as a nested PlayRecord in field 1 and five int counters in
	/// fields 2 to 6, in the same layout pattern as TBacPlayerRecord.
	/// </summary>
	private static void Write(dravira.TBet9PlayerRecord obj, ProtoBuf.ProtoWriter dest)
	{
		if (obj.GetType() != typeof(dravira.TBet9PlayerRecord)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(dravira.TBet9PlayerRecord), obj.GetType());
		dravira.PlayRecord tmp70 = obj.playRecord;
		if (tmp70 != null)
		{
			// As above, the nested PlayRecord is length-delimited, framed by the
			// StartSubItem/EndSubItem token pair.
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
			ProtoBuf.SubItemToken tmp9__un1 =ProtoBuf.ProtoWriter.StartSubItem(tmp70, dest);
			Write(tmp70, dest);
			ProtoBuf.ProtoWriter.EndSubItem(tmp9__un1, dest);
		}
		// Counters in fields 2 to 6 are skipped when zero, so a record with only jokboFlush = 1
		// writes just 30 01 after any field 1.
		int tmp100 = obj.jokboTong;
		if (tmp100 != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(tmp100, dest);
		}
		int tmp110 = obj.jokboStraightFlush;
		if (tmp110 != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(tmp110, dest);
		}
		int tmp120 = obj.jokboStraight;
		if (tmp120 != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(tmp120, dest);
		}
		int tmp130 = obj.jokbo3Lueang;
		if (tmp130 != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(tmp130, dest);
		}
		int tmp140 = obj.jokboFlush;
		if (tmp140 != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(tmp140, dest);
		}
		// Fields this type does not know, stored by Read, are written after field 6.
		ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, dest);
	}

	/// <summary>
	/// Reads a TBet9PlayerRecord, merging into obj when given. The nested PlayRecord merges into
	/// the existing one, and unknown fields are kept as extension data.
	/// </summary>
	private static dravira.TBet9PlayerRecord Read(dravira.TBet9PlayerRecord obj, ProtoBuf.ProtoReader source)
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
							if (num != 5)
							{
								if (num != 6)
								{
									if (obj == null)
									{
										dravira.TBet9PlayerRecord __newInstance = new dravira.TBet9PlayerRecord();
										ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
										obj = __newInstance;
									}
									// Any field number other than 1 to 6 is kept as extension
									// data.
									source.AppendExtensionData((ProtoBuf.IExtensible)obj);
								}
								else
								{
									if (obj == null)
									{
										dravira.TBet9PlayerRecord __newInstance1 = new dravira.TBet9PlayerRecord();
										ProtoBuf.ProtoReader.NoteObject(__newInstance1, source);
										obj = __newInstance1;
									}
									obj.jokboFlush = source.ReadInt32();
								}
							}
							else
							{
								if (obj == null)
								{
									dravira.TBet9PlayerRecord __newInstance2 = new dravira.TBet9PlayerRecord();
									ProtoBuf.ProtoReader.NoteObject(__newInstance2, source);
									obj = __newInstance2;
								}
								obj.jokbo3Lueang = source.ReadInt32();
							}
						}
						else
						{
							if (obj == null)
							{
								dravira.TBet9PlayerRecord __newInstance3 = new dravira.TBet9PlayerRecord();
								ProtoBuf.ProtoReader.NoteObject(__newInstance3, source);
								obj = __newInstance3;
							}
							obj.jokboStraight = source.ReadInt32();
						}
					}
					else
					{
						if (obj == null)
						{
							dravira.TBet9PlayerRecord __newInstance4 = new dravira.TBet9PlayerRecord();
							ProtoBuf.ProtoReader.NoteObject(__newInstance4, source);
							obj = __newInstance4;
						}
						obj.jokboStraightFlush = source.ReadInt32();
					}
				}
				else
				{
					if (obj == null)
					{
						dravira.TBet9PlayerRecord __newInstance5 = new dravira.TBet9PlayerRecord();
						ProtoBuf.ProtoReader.NoteObject(__newInstance5, source);
						obj = __newInstance5;
					}
					obj.jokboTong = source.ReadInt32();
				}
			}
			else
			{
				if (obj == null)
				{
					dravira.TBet9PlayerRecord __newInstance7 = new dravira.TBet9PlayerRecord();
					ProtoBuf.ProtoReader.NoteObject(__newInstance7, source);
					obj = __newInstance7;
				}
				dravira.TBet9PlayerRecord tmpInstance4 = obj;
				// The current playRecord is handed to the nested Read so repeated field-1 data
				// merges into it.
				dravira.PlayRecord tmpReusedInstance4 = tmpInstance4.playRecord;
				// The sub-item bounds must enclose exactly the nested Read; reading outside them
				// would run past the nested message or leave bytes unread.
				ProtoBuf.SubItemToken tmpSubItem4 =ProtoBuf.ProtoReader.StartSubItem(source);
				dravira.PlayRecord tmp50 = Read(tmpReusedInstance4, source);
				ProtoBuf.ProtoReader.EndSubItem(tmpSubItem4, source);
				// A null result from the nested Read does not clear an existing playRecord.
				if (tmp50 != null) tmpInstance4.playRecord = tmp50;
			}
		}
		// The instance is created here only for an empty message with no caller-supplied object.
		if (obj == null)
		{
			dravira.TBet9PlayerRecord __newInstance6 = new dravira.TBet9PlayerRecord();
			ProtoBuf.ProtoReader.NoteObject(__newInstance6, source);
			obj = __newInstance6;
		}
		return obj;
	}

	/// <summary>
	/// Serialises a TBoxInfo as six int fields (itemType, chips, keys, limit, limitType,
	/// remainCount) numbered 1 to 6, each left off when zero.
	/// </summary>
	private static void Write(dravira.TBoxInfo obj, ProtoBuf.ProtoWriter dest)
	{
		if (obj.GetType() != typeof(dravira.TBoxInfo)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(dravira.TBoxInfo), obj.GetType());
		// A TBoxInfo with all six ints at zero and no extension data writes nothing at all.
		// Reading that back relies on the empty-message branch at the end of Read.
		int tmp21 = obj.itemType;
		if (tmp21 != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(tmp21, dest);
		}
		int tmp31 = obj.chips;
		if (tmp31 != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(tmp31, dest);
		}
		int tmp41 = obj.keys;
		if (tmp41 != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(tmp41, dest);
		}
		int tmp51 = obj.limit;
		if (tmp51 != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(tmp51, dest);
		}
		int tmp61 = obj.limitType;
		if (tmp61 != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(tmp61, dest);
		}
		// remainCount is field 6. A value of 5 becomes the bytes 30 05, and zero is not written.
		int tmp71 = obj.remainCount;
		if (tmp71 != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(tmp71, dest);
		}
		// Any extension data captured during Read is appended here, after the six known fields.
		ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, dest);
	}

	/// <summary>
	/// Reads a TBoxInfo, dispatching field numbers 1 to 6 to the six int fields and anything else
	/// to extension data. It merges into obj when one is passed.
	/// </summary>
	private static dravira.TBoxInfo Read(dravira.TBoxInfo obj, ProtoBuf.ProtoReader source)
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
							if (num != 5)
							{
								if (num != 6)
								{
									if (obj == null)
									{
										dravira.TBoxInfo __newInstance = new dravira.TBoxInfo();
										ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
										obj = __newInstance;
									}
									// Unknown fields are kept on the object so a later Write
									// reproduces them.
									source.AppendExtensionData((ProtoBuf.IExtensible)obj);
								}
								else
								{
									if (obj == null)
									{
										dravira.TBoxInfo __newInstance1 = new dravira.TBoxInfo();
										ProtoBuf.ProtoReader.NoteObject(__newInstance1, source);
										obj = __newInstance1;
									}
									// A later field 6 on the wire overwrites an earlier one, since
									// each occurrence is simply assigned.
									obj.remainCount = source.ReadInt32();
								}
							}
							else
							{
								if (obj == null)
								{
									dravira.TBoxInfo __newInstance2 = new dravira.TBoxInfo();
									ProtoBuf.ProtoReader.NoteObject(__newInstance2, source);
									obj = __newInstance2;
								}
								obj.limitType = source.ReadInt32();
							}
						}
						else
						{
							if (obj == null)
							{
								dravira.TBoxInfo __newInstance3 = new dravira.TBoxInfo();
								ProtoBuf.ProtoReader.NoteObject(__newInstance3, source);
								obj = __newInstance3;
							}
							obj.limit = source.ReadInt32();
						}
					}
					else
					{
						if (obj == null)
						{
							dravira.TBoxInfo __newInstance4 = new dravira.TBoxInfo();
							ProtoBuf.ProtoReader.NoteObject(__newInstance4, source);
							obj = __newInstance4;
						}
						obj.keys = source.ReadInt32();
					}
				}
				else
				{
					if (obj == null)
					{
						dravira.TBoxInfo __newInstance5 = new dravira.TBoxInfo();
						ProtoBuf.ProtoReader.NoteObject(__newInstance5, source);
						obj = __newInstance5;
					}
					obj.chips = source.ReadInt32();
				}
			}
			else
			{
				if (obj == null)
				{
					dravira.TBoxInfo __newInstance6 = new dravira.TBoxInfo();
					ProtoBuf.ProtoReader.NoteObject(__newInstance6, source);
					obj = __newInstance6;
				}
				obj.itemType = source.ReadInt32();
			}
		}
		// An empty message still yields a fresh TBoxInfo, so callers get a non-null result.
		if (obj == null)
		{
			dravira.TBoxInfo __newInstance7 = new dravira.TBoxInfo();
			ProtoBuf.ProtoReader.NoteObject(__newInstance7, source);
			obj = __newInstance7;
		}
		return obj;
	}
}
