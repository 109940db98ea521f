/*
 * Converts a set of `dravira` message types to and from the protobuf wire format using
 * protobuf-net's `ProtoReader` and `ProtoWriter`, one typed `Read` and/or `Write` overload per
 * message. Each `Read` loops over field headers until the current message or sub-message ends. It
 * creates the target object lazily on the first field, or at the end for an empty message, and
 * hands nested messages to the matching `Read` overload between `StartSubItem` and `EndSubItem`.
 * Each `Write` first rejects subclasses of the declared type. It then emits only non-default
 * members in ascending field order, nesting sub-messages the same way, and finishes with any
 * stored unknown fields so they survive a read/write round trip.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class tprojectSerializer : TypeModel
{
	#region Read dravira.Bet9RoomStateChanged
	/// <summary>
	/// Passing the existing `obj` lets a later field 1 merge into an already populated room rather
	/// than discard it. Unknown field numbers go to extension data. A message with no fields still
	/// returns a fresh instance, never null.
	/// </summary>
	private static dravira.Bet9RoomStateChanged Read(dravira.Bet9RoomStateChanged obj, ProtoReader reader)
	{
		int field;
		// `ReadFieldHeader` yields 0 when the current message (or the enclosing sub-item's length
		// limit) is exhausted, which ends the loop. Any positive value is the field number decoded
		// from the tag.
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field) {
			case 1:
                // The instance is created only once a field actually arrives, and registered with
                // the reader via `NoteObject` before any member is filled. The same guard repeats
                // in every case so that whichever field comes first triggers creation.
                if(obj == null) {
                    var tmp = new dravira.Bet9RoomStateChanged();
                    ProtoReader.NoteObject(tmp, reader);
                    obj = tmp;
                }
				// `StartSubItem` narrows the reader to the length-prefixed nested room.
				// `EndSubItem` checks the nested read consumed exactly that span and restores the
				// outer limit, so the pair must always bracket the nested `Read`.
				var token0 = ProtoReader.StartSubItem(reader);
				dravira.Bet9Room tmp0 = Read(obj.room, reader);
				ProtoReader.EndSubItem(token0, reader);
				// The nested `Read` is handed the current `obj.room`, so it fills that instance in
				// place when one exists. The null check keeps the current value if no instance
				// comes back.
				if(tmp0 != null) {
					obj.room = tmp0;
				}
				break;
			default:
                if(obj == null) {
                    var tmp = new dravira.Bet9RoomStateChanged();
                    ProtoReader.NoteObject(tmp, reader);
                    obj = tmp;
                }
                reader.AppendExtensionData(obj);
				break;
			}
		}
		// Reached when the stream had no fields at all for this message. Callers therefore always
		// get a non-null, registered object even for a zero-length payload.
		if(obj == null) {
            var tmp = new dravira.Bet9RoomStateChanged();
            ProtoReader.NoteObject(tmp, reader);
            obj = tmp;
        }
		return obj;
	}
	#endregion
	#region Read dravira.Bet9RoomStub
	/// <summary>
	/// Decodes six known fields by number; the order they arrive in does not matter, and a repeated
	/// number simply overwrites the earlier value. Fields absent from the stream keep whatever
	/// `obj` already held, or the type's defaults when `obj` starts as null.
	/// </summary>
	private static dravira.Bet9RoomStub Read(dravira.Bet9RoomStub obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field) {
			case 1:
                if(obj == null) {
                    var tmp = new dravira.Bet9RoomStub();
                    ProtoReader.NoteObject(tmp, reader);
                    obj = tmp;
                }
				// `id` is a varint. For example, 300 arrives as bytes `0xAC` `0x02` after tag byte
				// 8, that is, field 1 shifted left three bits with wire type 0.
				obj.id = reader.ReadInt64();
				break;
			case 2:
                if(obj == null) {
                    var tmp = new dravira.Bet9RoomStub();
                    ProtoReader.NoteObject(tmp, reader);
                    obj = tmp;
                }
				string tmp0;
				// A null string from the reader leaves `name` untouched, so an earlier or preset
				// value is not cleared.
				if((tmp0 = reader.ReadString()) != null) {
					obj.name = tmp0;
				}
				break;
			case 3:
                if(obj == null) {
                    var tmp = new dravira.Bet9RoomStub();
                    ProtoReader.NoteObject(tmp, reader);
                    obj = tmp;
                }
				// Options are merged into the existing `obj.options` instance when one exists,
				// mirroring how `room` is handled elsewhere.
				var token1 = ProtoReader.StartSubItem(reader);
				dravira.Bet9RoomOptions tmp1 = Read(obj.options, reader);
				ProtoReader.EndSubItem(token1, reader);
				if(tmp1 != null) {
					obj.options = tmp1;
				}
				break;
			case 4:
                if(obj == null) {
                    var tmp = new dravira.Bet9RoomStub();
                    ProtoReader.NoteObject(tmp, reader);
                    obj = tmp;
                }
				obj.players = reader.ReadInt32();
				break;
			case 5:
                if(obj == null) {
                    var tmp = new dravira.Bet9RoomStub();
                    ProtoReader.NoteObject(tmp, reader);
                    obj = tmp;
                }
				obj.maxPlayers = reader.ReadInt32();
				break;
			case 6:
                if(obj == null) {
                    var tmp = new dravira.Bet9RoomStub();
                    ProtoReader.NoteObject(tmp, reader);
                    obj = tmp;
                }
				obj.channelID = reader.ReadInt64();
				break;
			default:
                if(obj == null) {
                    var tmp = new dravira.Bet9RoomStub();
                    ProtoReader.NoteObject(tmp, reader);
                    obj = tmp;
                }
                reader.AppendExtensionData(obj);
				break;
			}
		}
		if(obj == null) {
            var tmp = new dravira.Bet9RoomStub();
            ProtoReader.NoteObject(tmp, reader);
            obj = tmp;
        }
		return obj;
	}
	#endregion
	#region Write dravira.Bet9RoomStub
	/// <summary>
	/// Fields are written in ascending number order. A member equal to its default (0, null or
	/// empty string) is skipped entirely, so a reader sees it as absent and keeps its own default.
	/// </summary>
	private static void Write(dravira.Bet9RoomStub obj, ProtoWriter writer)
	{
		// Only the exact `Bet9RoomStub` type is accepted; a derived instance would carry members
		// this method cannot encode, so `ThrowUnexpectedSubtype` is called instead of writing.
		if (((object)obj).GetType() != typeof(dravira.Bet9RoomStub))
		{
			 ThrowUnexpectedSubtype(typeof(dravira.Bet9RoomStub), ((object)obj).GetType());
		}
		long tmp0;
		// An `id` of 0 produces no bytes at all, indistinguishable on the wire from a stub that
		// never had an `id`.
		if((tmp0 = obj.id) != default(long))
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt64(tmp0, writer);
		}
		string tmp1;
		// Null and empty `name` are both omitted, so an empty name read back leaves the target's
		// `name` as it was rather than setting it to "".
		if((tmp1 = obj.name) != null && tmp1 != "")
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			ProtoWriter.WriteString(tmp1, writer);
		}
		dravira.Bet9RoomOptions tmp2;
		// A nested message uses wire type `String` (length-delimited): tag byte 26 for field 3,
		// then a length the writer fills in when `EndSubItem` closes the token.
		if((tmp2 = obj.options) != null) {
			ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
			var token0 = ProtoWriter.StartSubItem(tmp2, writer);
			Write(tmp2, writer);
			ProtoWriter.EndSubItem(token0, writer);
		}
		int tmp3;
		// `players` and `maxPlayers` are plain `Int32` varints, so a negative count would take ten
		// bytes on the wire while zero takes none.
		if((tmp3 = obj.players) != default(int))
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
			ProtoWriter.WriteInt32(tmp3, writer);
		}
		int tmp4;
		if((tmp4 = obj.maxPlayers) != default(int))
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
			ProtoWriter.WriteInt32(tmp4, writer);
		}
		long tmp5;
		if((tmp5 = obj.channelID) != default(long))
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
			ProtoWriter.WriteInt64(tmp5, writer);
		}
		// Unknown fields captured by `AppendExtensionData` on read are re-emitted last, after all
		// known fields.
		ProtoWriter.AppendExtensionData(obj, writer);
	}
	#endregion
	#region Read dravira.Bet9StartGame
	/// <summary>
	/// `Bet9StartGame` has no known fields, so every incoming field lands in extension data. An
	/// empty payload still yields a new instance.
	/// </summary>
	private static dravira.Bet9StartGame Read(dravira.Bet9StartGame obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field) {
			default:
                if(obj == null) {
                    var tmp = new dravira.Bet9StartGame();
                    ProtoReader.NoteObject(tmp, reader);
                    obj = tmp;
                }
                reader.AppendExtensionData(obj);
				break;
			}
		}
		if(obj == null) {
            var tmp = new dravira.Bet9StartGame();
            ProtoReader.NoteObject(tmp, reader);
            obj = tmp;
        }
		return obj;
	}
	#endregion
	#region Write dravira.Bet9StartGame
	/// <summary>
	/// With no known members, the output consists solely of whatever extension data the object
	/// carries.
	/// </summary>
	private static void Write(dravira.Bet9StartGame obj, ProtoWriter writer)
	{
		if (((object)obj).GetType() != typeof(dravira.Bet9StartGame))
		{
			 ThrowUnexpectedSubtype(typeof(dravira.Bet9StartGame), ((object)obj).GetType());
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}
	#endregion
	#region Read dravira.Bet9UpdatedDecks
	/// <summary>
	/// Same shape as the room-state-changed reader: a single nested room at field 1, merged into
	/// any existing `obj.room`.
	/// </summary>
	private static dravira.Bet9UpdatedDecks Read(dravira.Bet9UpdatedDecks obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field) {
			case 1:
                if(obj == null) {
                    var tmp = new dravira.Bet9UpdatedDecks();
                    ProtoReader.NoteObject(tmp, reader);
                    obj = tmp;
                }
				var token0 = ProtoReader.StartSubItem(reader);
				dravira.Bet9Room tmp0 = Read(obj.room, reader);
				ProtoReader.EndSubItem(token0, reader);
				if(tmp0 != null) {
					obj.room = tmp0;
				}
				break;
			default:
                if(obj == null) {
                    var tmp = new dravira.Bet9UpdatedDecks();
                    ProtoReader.NoteObject(tmp, reader);
                    obj = tmp;
                }
                reader.AppendExtensionData(obj);
				break;
			}
		}
		if(obj == null) {
            var tmp = new dravira.Bet9UpdatedDecks();
            ProtoReader.NoteObject(tmp, reader);
            obj = tmp;
        }
		return obj;
	}
	#endregion
	#region Write dravira.Bet9UpdatedDecks
	/// <summary>
	/// Writes the optional room as a length-delimited sub-message at field 1; a null room writes
	/// nothing for that field.
	/// </summary>
	private static void Write(dravira.Bet9UpdatedDecks obj, ProtoWriter writer)
	{
		if (((object)obj).GetType() != typeof(dravira.Bet9UpdatedDecks))
		{
			 ThrowUnexpectedSubtype(typeof(dravira.Bet9UpdatedDecks), ((object)obj).GetType());
		}
		dravira.Bet9Room tmp0;
		if((tmp0 = obj.room) != null) {
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			var token0 = ProtoWriter.StartSubItem(tmp0, writer);
			Write(tmp0, writer);
			ProtoWriter.EndSubItem(token0, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}
	#endregion
	#region Read dravira.BetResult
	/// <summary>
	/// Reads a single string status at field 1; an absent status leaves the object's existing
	/// value.
	/// </summary>
	private static dravira.BetResult Read(dravira.BetResult obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field) {
			case 1:
                if(obj == null) {
                    var tmp = new dravira.BetResult();
                    ProtoReader.NoteObject(tmp, reader);
                    obj = tmp;
                }
				string tmp0;
				if((tmp0 = reader.ReadString()) != null) {
					obj.status = tmp0;
				}
				break;
			default:
                if(obj == null) {
                    var tmp = new dravira.BetResult();
                    ProtoReader.NoteObject(tmp, reader);
                    obj = tmp;
                }
                reader.AppendExtensionData(obj);
				break;
			}
		}
		if(obj == null) {
            var tmp = new dravira.BetResult();
            ProtoReader.NoteObject(tmp, reader);
            obj = tmp;
        }
		return obj;
	}
	#endregion
	#region Write dravira.BetResult
	private static void Write(dravira.BetResult obj, ProtoWriter writer)
	{
		if (((object)obj).GetType() != typeof(dravira.BetResult))
		{
			 ThrowUnexpectedSubtype(typeof(dravira.BetResult), ((object)obj).GetType());
		}
		string tmp0;
		// Empty status is omitted just like null, so "" and null look the same to a reader.
		if((tmp0 = obj.status) != null && tmp0 != "") {
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			ProtoWriter.WriteString(tmp0, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}
	#endregion
	#region Read dravira.BoxInfo
	/// <summary>
	/// `BoxInfo` defines no known fields; all input fields are kept only as extension data.
	/// </summary>
	private static dravira.BoxInfo Read(dravira.BoxInfo obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field) {
			default:
                if(obj == null) {
                    var tmp = new dravira.BoxInfo();
                    ProtoReader.NoteObject(tmp, reader);
                    obj = tmp;
                }
                reader.AppendExtensionData(obj);
				break;
			}
		}
		if(obj == null) {
            var tmp = new dravira.BoxInfo();
            ProtoReader.NoteObject(tmp, reader);
            obj = tmp;
        }
		return obj;
	}
	#endregion
	#region Write dravira.BoxInfo
	/// <summary>
	/// Only extension data is emitted, after the exact-type check.
	/// </summary>
	private static void Write(dravira.BoxInfo obj, ProtoWriter writer)
	{
		if (((object)obj).GetType() != typeof(dravira.BoxInfo))
		{
			 ThrowUnexpectedSubtype(typeof(dravira.BoxInfo), ((object)obj).GetType());
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}
	#endregion
	#region Read dravira.BoxInfoResult
	/// <summary>
	/// Field 1 is a repeated sub-message, read as a run of consecutive entries. Fields 2 and 3 are
	/// scalars that overwrite any earlier value.
	/// </summary>
	private static dravira.BoxInfoResult Read(dravira.BoxInfoResult obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field) {
			case 1:
                if(obj == null) {
                    var tmp = new dravira.BoxInfoResult();
                    ProtoReader.NoteObject(tmp, reader);
                    obj = tmp;
                }
                System.Collections.Generic.List<dravira.TBoxInfo> tmp_boxes;
                // Entries are appended to the existing `obj.boxes` list when one exists; otherwise
                // the run is collected into a freshly created list.
                if ((tmp_boxes = obj.boxes) == null) tmp_boxes = new System.Collections.Generic.List<dravira.TBoxInfo>();
                // The current field number is remembered so the loop below keeps consuming only
                // headers with that same number.
                int field_boxes = reader.FieldNumber;
                // Each entry is its own length-delimited sub-message, read into a brand-new
                // `TBoxInfo` (null seed), so entries are never merged together.
                do
		        {
					var token0 = ProtoReader.StartSubItem(reader);
					tmp_boxes.Add(Read((dravira.TBoxInfo)null, reader));
					ProtoReader.EndSubItem(token0, reader);
		        } while (reader.TryReadFieldHeader(field_boxes));
				break;
			case 2:
                if(obj == null) {
                    var tmp = new dravira.BoxInfoResult();
                    ProtoReader.NoteObject(tmp, reader);
                    obj = tmp;
                }
				// A boolean is a varint where any non-zero value reads as true.
				obj.isTutorialView = reader.ReadBoolean();
				break;
			case 3:
                if(obj == null) {
                    var tmp = new dravira.BoxInfoResult();
                    ProtoReader.NoteObject(tmp, reader);
                    obj = tmp;
                }
				obj.newCount = reader.ReadInt32();
				break;
			default:
                if(obj == null) {
                    var tmp = new dravira.BoxInfoResult();
                    ProtoReader.NoteObject(tmp, reader);
                    obj = tmp;
                }
                reader.AppendExtensionData(obj);
				break;
			}
		}
		if(obj == null) {
            var tmp = new dravira.BoxInfoResult();
            ProtoReader.NoteObject(tmp, reader);
            obj = tmp;
        }
		return obj;
	}
	#endregion
	#region Write dravira.BoxInfoResult
	/// <summary>
	/// The boxes list is written element by element, each with its own field-1 header, in the
	/// list's order. An empty or null list emits nothing.
	/// </summary>
	private static void Write(dravira.BoxInfoResult obj, ProtoWriter writer)
	{
		if (((object)obj).GetType() != typeof(dravira.BoxInfoResult))
		{
			 ThrowUnexpectedSubtype(typeof(dravira.BoxInfoResult), ((object)obj).GetType());
		}
		System.Collections.Generic.List<dravira.TBoxInfo> tmp0;
		if((tmp0 = obj.boxes) != null) {
		    // Every element is length-delimited with its own `StartSubItem`/`EndSubItem` pair, so
		    // the per-item lengths are independent.
		    using(var iter = tmp0.GetEnumerator()) {
				while(iter.MoveNext()) {
						ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
						var token0 = ProtoWriter.StartSubItem(iter.Current, writer);
						Write(iter.Current, writer);
						ProtoWriter.EndSubItem(token0, writer);
				}
			}
		}
		bool tmp1;
		// Only true is written: tag byte 16 (field 2, wire type 0) followed by 1. False is omitted
		// and reads back as the target's existing value.
		if((tmp1 = obj.isTutorialView) != default(bool))
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(tmp1, writer);
		}
		int tmp2;
		if((tmp2 = obj.newCount) != default(int))
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteInt32(tmp2, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}
	#endregion
	#region Read dravira.BroadCastPPC
	/// <summary>
	/// Reads one nested `TPPCInfo` at field 1, merging into the existing `obj.ppcInfo` when
	/// present.
	/// </summary>
	private static dravira.BroadCastPPC Read(dravira.BroadCastPPC obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field) {
			case 1:
                if(obj == null) {
                    var tmp = new dravira.BroadCastPPC();
                    ProtoReader.NoteObject(tmp, reader);
                    obj = tmp;
                }
				var token0 = ProtoReader.StartSubItem(reader);
				dravira.TPPCInfo tmp0 = Read(obj.ppcInfo, reader);
				ProtoReader.EndSubItem(token0, reader);
				if(tmp0 != null) {
					obj.ppcInfo = tmp0;
				}
				break;
			default:
                if(obj == null) {
                    var tmp = new dravira.BroadCastPPC();
                    ProtoReader.NoteObject(tmp, reader);
                    obj = tmp;
                }
                reader.AppendExtensionData(obj);
				break;
			}
		}
		if(obj == null) {
            var tmp = new dravira.BroadCastPPC();
            ProtoReader.NoteObject(tmp, reader);
            obj = tmp;
        }
		return obj;
	}
	#endregion
	#region Write dravira.BroadCastPPC
	/// <summary>
	/// Emits `ppcInfo` as a field-1 sub-message when non-null, then any extension data.
	/// </summary>
	private static void Write(dravira.BroadCastPPC obj, ProtoWriter writer)
	{
		if (((object)obj).GetType() != typeof(dravira.BroadCastPPC))
		{
			 ThrowUnexpectedSubtype(typeof(dravira.BroadCastPPC), ((object)obj).GetType());
		}
		dravira.TPPCInfo tmp0;
		if((tmp0 = obj.ppcInfo) != null) {
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			var token0 = ProtoWriter.StartSubItem(tmp0, writer);
			Write(tmp0, writer);
			ProtoWriter.EndSubItem(token0, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}
	#endregion
	#region Read dravira.BuyItem
	/// <summary>
	/// `id` is a string at field 1 and `type` an `Int32` at field 2; either may be missing and
	/// keeps its prior value.
	/// </summary>
	private static dravira.BuyItem Read(dravira.BuyItem obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field) {
			case 1:
                if(obj == null) {
                    var tmp = new dravira.BuyItem();
                    ProtoReader.NoteObject(tmp, reader);
                    obj = tmp;
                }
				string tmp0;
				if((tmp0 = reader.ReadString()) != null) {
					obj.id = tmp0;
				}
				break;
			case 2:
                if(obj == null) {
                    var tmp = new dravira.BuyItem();
                    ProtoReader.NoteObject(tmp, reader);
                    obj = tmp;
                }
				obj.type = reader.ReadInt32();
				break;
			default:
                if(obj == null) {
                    var tmp = new dravira.BuyItem();
                    ProtoReader.NoteObject(tmp, reader);
                    obj = tmp;
                }
                reader.AppendExtensionData(obj);
				break;
			}
		}
		if(obj == null) {
            var tmp = new dravira.BuyItem();
            ProtoReader.NoteObject(tmp, reader);
            obj = tmp;
        }
		return obj;
	}
	#endregion
	#region Write dravira.BuyItem
	/// <summary>
	/// Writes `id` then `type`, skipping an empty `id` and a zero `type`.
	/// </summary>
	private static void Write(dravira.BuyItem obj, ProtoWriter writer)
	{
		if (((object)obj).GetType() != typeof(dravira.BuyItem))
		{
			 ThrowUnexpectedSubtype(typeof(dravira.BuyItem), ((object)obj).GetType());
		}
		string tmp0;
		if((tmp0 = obj.id) != null && tmp0 != "") {
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			ProtoWriter.WriteString(tmp0, writer);
		}
		int tmp1;
		if((tmp1 = obj.type) != default(int))
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt32(tmp1, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}
	#endregion
	#region Read dravira.BuyItemResult
	/// <summary>
	/// Combines a string status with a nested player. The player is merged into the existing
	/// `obj.player` when one is already set.
	/// </summary>
	private static dravira.BuyItemResult Read(dravira.BuyItemResult obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field) {
			case 1:
                if(obj == null) {
                    var tmp = new dravira.BuyItemResult();
                    ProtoReader.NoteObject(tmp, reader);
                    obj = tmp;
                }
				string tmp1;
				if((tmp1 = reader.ReadString()) != null) {
					obj.status = tmp1;
				}
				break;
			case 2:
                if(obj == null) {
                    var tmp = new dravira.BuyItemResult();
                    ProtoReader.NoteObject(tmp, reader);
                    obj = tmp;
                }
				var token0 = ProtoReader.StartSubItem(reader);
				// The nested `Read` receives the current player so partial player updates fill
				// only the fields present in the stream.
				dravira.TPlayer tmp0 = Read(obj.player, reader);
				ProtoReader.EndSubItem(token0, reader);
				if(tmp0 != null) {
					obj.player = tmp0;
				}
				break;
			default:
                if(obj == null) {
                    var tmp = new dravira.BuyItemResult();
                    ProtoReader.NoteObject(tmp, reader);
                    obj = tmp;
                }
                reader.AppendExtensionData(obj);
				break;
			}
		}
		if(obj == null) {
            var tmp = new dravira.BuyItemResult();
            ProtoReader.NoteObject(tmp, reader);
            obj = tmp;
        }
		return obj;
	}
	#endregion
	#region Write dravira.BuyItemResult
	/// <summary>
	/// Status is written before the player, matching field numbers 1 and 2; a null player is
	/// omitted.
	/// </summary>
	private static void Write(dravira.BuyItemResult obj, ProtoWriter writer)
	{
		if (((object)obj).GetType() != typeof(dravira.BuyItemResult))
		{
			 ThrowUnexpectedSubtype(typeof(dravira.BuyItemResult), ((object)obj).GetType());
		}
		string tmp0;
		if((tmp0 = obj.status) != null && tmp0 != "") {
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			ProtoWriter.WriteString(tmp0, writer);
		}
		dravira.TPlayer tmp1;
		if((tmp1 = obj.player) != null) {
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			var token0 = ProtoWriter.StartSubItem(tmp1, writer);
			Write(tmp1, writer);
			ProtoWriter.EndSubItem(token0, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}
	#endregion
	#region Read dravira.BuyPPointItem
	/// <summary>
	/// Here `type` is field 1 and `id` field 2, the reverse of `BuyItem`'s numbering, so the two
	/// messages are not wire-compatible with each other.
	/// </summary>
	private static dravira.BuyPPointItem Read(dravira.BuyPPointItem obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field) {
			case 1:
                if(obj == null) {
                    var tmp = new dravira.BuyPPointItem();
                    ProtoReader.NoteObject(tmp, reader);
                    obj = tmp;
                }
				obj.type = reader.ReadInt32();
				break;
			case 2:
                if(obj == null) {
                    var tmp = new dravira.BuyPPointItem();
                    ProtoReader.NoteObject(tmp, reader);
                    obj = tmp;
                }
				string tmp0;
				if((tmp0 = reader.ReadString()) != null) {
					obj.id = tmp0;
				}
				break;
			default:
                if(obj == null) {
                    var tmp = new dravira.BuyPPointItem();
                    ProtoReader.NoteObject(tmp, reader);
                    obj = tmp;
                }
                reader.AppendExtensionData(obj);
				break;
			}
		}
		if(obj == null) {
            var tmp = new dravira.BuyPPointItem();
            ProtoReader.NoteObject(tmp, reader);
            obj = tmp;
        }
		return obj;
	}
	#endregion
	#region Write dravira.BuyPPointItem
	/// <summary>
	/// Writes `type` at field 1 then `id` at field 2, omitting zero and empty values respectively.
	/// </summary>
	private static void Write(dravira.BuyPPointItem obj, ProtoWriter writer)
	{
		if (((object)obj).GetType() != typeof(dravira.BuyPPointItem))
		{
			 ThrowUnexpectedSubtype(typeof(dravira.BuyPPointItem), ((object)obj).GetType());
		}
		int tmp0;
		if((tmp0 = obj.type) != default(int))
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(tmp0, writer);
		}
		string tmp1;
		if((tmp1 = obj.id) != null && tmp1 != "") {
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			ProtoWriter.WriteString(tmp1, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}
	#endregion
	#region Read dravira.BuyPPointItemResult
	/// <summary>
	/// Three fields: status (1), nested player (2) and id (3). Each is optional, and absent ones
	/// leave `obj` unchanged.
	/// </summary>
	private static dravira.BuyPPointItemResult Read(dravira.BuyPPointItemResult obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field) {
			case 1:
                if(obj == null) {
                    var tmp = new dravira.BuyPPointItemResult();
                    ProtoReader.NoteObject(tmp, reader);
                    obj = tmp;
                }
				string tmp1;
				if((tmp1 = reader.ReadString()) != null) {
					obj.status = tmp1;
				}
				break;
			case 2:
                if(obj == null) {
                    var tmp = new dravira.BuyPPointItemResult();
                    ProtoReader.NoteObject(tmp, reader);
                    obj = tmp;
                }
				var token0 = ProtoReader.StartSubItem(reader);
				dravira.TPlayer tmp0 = Read(obj.player, reader);
				ProtoReader.EndSubItem(token0, reader);
				if(tmp0 != null) {
					obj.player = tmp0;
				}
				break;
			case 3:
                if(obj == null) {
                    var tmp = new dravira.BuyPPointItemResult();
                    ProtoReader.NoteObject(tmp, reader);
                    obj = tmp;
                }
				// A separate temporary holds the id string, and as with status, a null from the
				// reader leaves `obj.id` as it was.
				string tmp2;
				if((tmp2 = reader.ReadString()) != null) {
					obj.id = tmp2;
				}
				break;
			default:
                if(obj == null) {
                    var tmp = new dravira.BuyPPointItemResult();
                    ProtoReader.NoteObject(tmp, reader);
                    obj = tmp;
                }
                reader.AppendExtensionData(obj);
				break;
			}
		}
		if(obj == null) {
            var tmp = new dravira.BuyPPointItemResult();
            ProtoReader.NoteObject(tmp, reader);
            obj = tmp;
        }
		return obj;
	}
	#endregion
	#region Write dravira.BuyPPointItemResult
	/// <summary>
	/// Emits status, player and id in field order, each only when set. Extension data follows.
	/// </summary>
	private static void Write(dravira.BuyPPointItemResult obj, ProtoWriter writer)
	{
		if (((object)obj).GetType() != typeof(dravira.BuyPPointItemResult))
		{
			 ThrowUnexpectedSubtype(typeof(dravira.BuyPPointItemResult), ((object)obj).GetType());
		}
		string tmp0;
		if((tmp0 = obj.status) != null && tmp0 != "") {
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			ProtoWriter.WriteString(tmp0, writer);
		}
		dravira.TPlayer tmp1;
		if((tmp1 = obj.player) != null) {
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			var token0 = ProtoWriter.StartSubItem(tmp1, writer);
			Write(tmp1, writer);
			ProtoWriter.EndSubItem(token0, writer);
		}
		string tmp2;
		if((tmp2 = obj.id) != null && tmp2 != "") {
			ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
			ProtoWriter.WriteString(tmp2, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}
	#endregion
	#region Write dravira.ChangeHostPrivateRoom
	/// <summary>
	/// Two scalar varints: an `Int32` `id` at field 1 and an `Int64` `playerID` at field 2, each
	/// skipped when zero.
	/// </summary>
	private static void Write(dravira.ChangeHostPrivateRoom obj, ProtoWriter writer)
	{
		if (((object)obj).GetType() != typeof(dravira.ChangeHostPrivateRoom))
		{
			 ThrowUnexpectedSubtype(typeof(dravira.ChangeHostPrivateRoom), ((object)obj).GetType());
		}
		int tmp0;
		if((tmp0 = obj.id) != default(int))
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(tmp0, writer);
		}
		long tmp1;
		// `playerID` of 0 is omitted, so a receiver cannot distinguish it from an unset player ID.
		if((tmp1 = obj.playerID) != default(long))
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt64(tmp1, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}
	#endregion
}
