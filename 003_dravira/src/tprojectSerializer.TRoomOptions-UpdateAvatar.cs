public sealed partial class tprojectSerializer : global::ProtoBuf.Meta.TypeModel {
	/// <summary>
	/// Serializes a TRoomOptions into the writer's current message. Each long field is written only
	/// when it is non-zero, and fields are written in ascending field-number order. Unknown fields
	/// that were kept from an earlier read go last, so the object round-trips.
	/// </summary>
	private static void Write(global::dravira.TRoomOptions obj, global::ProtoBuf.ProtoWriter writer) {
		// Only the exact type is accepted. A subclass instance makes ThrowUnexpectedSubtype throw
		// before anything is written, because this method would silently drop any extra members a
		// subclass has. obj must be non-null, since GetType is called on it directly.
		if (obj.GetType() != typeof(global::dravira.TRoomOptions)) {
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dravira.TRoomOptions), obj.GetType());
		}
		// Zero is the default that Read leaves in place when a field is absent, so skipping it
		// loses nothing. Negative values are not skipped: only exactly zero is omitted.
		long minBat = obj.minBat;
		if (minBat != 0) {
			// The key combines the field number and the wire type as (field << 3) | wireType. For
			// example, minBat = 300 is written as key byte 0x08 followed by the varint bytes 0xAC
			// 0x02.
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt64(minBat, writer);
		}
		long maxBat = obj.maxBat;
		if (maxBat != 0) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt64(maxBat, writer);
		}
		long bet1 = obj.bet1;
		if (bet1 != 0) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt64(bet1, writer);
		}
		long bet2 = obj.bet2;
		if (bet2 != 0) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt64(bet2, writer);
		}
		long bet3 = obj.bet3;
		if (bet3 != 0) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt64(bet3, writer);
		}
		long entryMin = obj.entryMin;
		if (entryMin != 0) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt64(entryMin, writer);
		}
		// Writes back any unrecognized fields that AppendExtensionData stored on obj during a
		// Read. Without this step, data from a newer schema would be lost when the object is
		// re-serialized.
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Reads fields into obj until the current message or sub-item ends, and returns obj. When obj
	/// is passed in, this is a merge: fields present in the stream overwrite existing values, and
	/// absent fields keep their current values. When obj is null, a new instance is created the
	/// first time one is needed.
	/// </summary>
	private static global::dravira.TRoomOptions Read(global::dravira.TRoomOptions obj, global::ProtoBuf.ProtoReader reader) {
		int num;
		// ReadFieldHeader returns the field number of the next key, or zero or less at the end of
		// the message or sub-item. That is what stops the loop. Fields may arrive in any order. If
		// a field appears twice, the later value wins because each case simply assigns.
		while ((num = reader.ReadFieldHeader()) > 0) {
			switch (num) {
				case 1: 
					// The instance is created lazily on the first field. NoteObject registers it
					// with the reader before any value is assigned, so the reader knows the object
					// under construction. Every case repeats this same guard.
					if (obj == null) {
						global::dravira.TRoomOptions created = new global::dravira.TRoomOptions();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					obj.minBat = reader.ReadInt64();
					continue;
				case 2: 
					if (obj == null) {
						global::dravira.TRoomOptions created = new global::dravira.TRoomOptions();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					obj.maxBat = reader.ReadInt64();
					continue;
				case 3: 
					if (obj == null) {
						global::dravira.TRoomOptions created = new global::dravira.TRoomOptions();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					obj.bet1 = reader.ReadInt64();
					continue;
				case 4: 
					if (obj == null) {
						global::dravira.TRoomOptions created = new global::dravira.TRoomOptions();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					obj.bet2 = reader.ReadInt64();
					continue;
				case 5: 
					if (obj == null) {
						global::dravira.TRoomOptions created = new global::dravira.TRoomOptions();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					obj.bet3 = reader.ReadInt64();
					continue;
				case 6: 
					if (obj == null) {
						global::dravira.TRoomOptions created = new global::dravira.TRoomOptions();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					obj.entryMin = reader.ReadInt64();
					continue;
				// Any field number without a case lands here, including numbers that a newer
				// sender might add.
				default: 
					if (obj == null) {
						global::dravira.TRoomOptions created = new global::dravira.TRoomOptions();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					// Stores the unknown field's raw data on obj instead of discarding it. The
					// matching AppendExtensionData in Write re-emits it.
					reader.AppendExtensionData(obj);
					continue;
			}
		}
		// An empty message, or an immediate end of the sub-item, never enters a case. This
		// fallback still creates and registers an instance, so Read returns an object and never
		// null.
		if (obj == null) {
			global::dravira.TRoomOptions created = new global::dravira.TRoomOptions();
			global::ProtoBuf.ProtoReader.NoteObject(created, reader);
			obj = created;
		}
		return obj;
	}
	/// <summary>
	/// Writes a TRoomStub. Scalar fields are written when non-zero, and name is written when it is
	/// neither null nor empty. The options field is written as a nested, length-prefixed
	/// TRoomOptions message by reusing the overload above.
	/// </summary>
	private static void Write(global::dravira.TRoomStub obj, global::ProtoBuf.ProtoWriter writer) {
		if (obj.GetType() != typeof(global::dravira.TRoomStub)) {
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dravira.TRoomStub), obj.GetType());
		}
		long id = obj.id;
		if (id != 0) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt64(id, writer);
		}
		string name = obj.name;
		// Null and "" are treated alike, so a reader gets an unset name in both cases. Read keeps
		// the prior value, or the default, in that case. A name of "abc" is written as 0x12 0x03
		// followed by its three UTF-8 bytes.
		if (name != null && name != "") {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.ProtoWriter.WriteString(name, writer);
		}
		// A null options object writes nothing at all. There is no marker for "empty options": an
		// options object whose fields are all zero still produces the key and a zero length.
		global::dravira.TRoomOptions options = obj.options;
		if (options != null) {
			// WireType.String is the length-delimited wire type (2), which is shared by strings
			// and nested messages. With options holding only bet1 = 5, the bytes are 0x1A 0x02
			// 0x18 0x05.
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
			// StartSubItem and EndSubItem bracket the nested body so that its length prefix can be
			// filled in. The token must be passed back to EndSubItem, and the recursive Write must
			// run between the two calls.
			global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(options, writer);
			Write(options, writer);
			global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
		}
		// players and maxPlayers are int and use WriteInt32. On the read side, the matching cases
		// use ReadInt32, so both sides must agree on the width.
		int players = obj.players;
		if (players != 0) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(players, writer);
		}
		int maxPlayers = obj.maxPlayers;
		if (maxPlayers != 0) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(maxPlayers, writer);
		}
		long channelID = obj.channelID;
		if (channelID != 0) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt64(channelID, writer);
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Reads a TRoomStub using the same lazy-create and merge loop as the other Read overloads.
	/// Field 3 descends into the TRoomOptions reader inside a sub-item.
	/// </summary>
	private static global::dravira.TRoomStub Read(global::dravira.TRoomStub obj, global::ProtoBuf.ProtoReader reader) {
		int num;
		while ((num = reader.ReadFieldHeader()) > 0) {
			switch (num) {
				case 1: 
					if (obj == null) {
						global::dravira.TRoomStub created = new global::dravira.TRoomStub();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					obj.id = reader.ReadInt64();
					continue;
				case 2: 
					if (obj == null) {
						global::dravira.TRoomStub created = new global::dravira.TRoomStub();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					// A string field is only assigned when ReadString returns non-null. Otherwise
					// the existing name is left as it was.
					string name = reader.ReadString();
					if (name != null) {
						obj.name = name;
					}
					continue;
				case 3: 
					if (obj == null) {
						global::dravira.TRoomStub created = new global::dravira.TRoomStub();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					// The existing options object is handed to the nested Read, so a second
					// occurrence of field 3 merges into it instead of replacing it. For example,
					// {bet1 = 5} followed later by {bet2 = 7} gives options with both bet1 = 5 and
					// bet2 = 7.
					global::dravira.TRoomOptions currentOptions = obj.options;
					// StartSubItem reads the length prefix and limits the reader to that many
					// bytes. This is why the nested Read loop stops at the end of the options
					// bytes and not at the end of the stub.
					global::ProtoBuf.SubItemToken optionsToken = global::ProtoBuf.ProtoReader.StartSubItem(reader);
					global::dravira.TRoomOptions readOptions = Read(currentOptions, reader);
					global::ProtoBuf.ProtoReader.EndSubItem(optionsToken, reader);
					// The nested Read returns either the merged existing instance or a fresh one,
					// so options is set whenever field 3 appears.
					if (readOptions != null) {
						obj.options = readOptions;
					}
					continue;
				case 4: 
					if (obj == null) {
						global::dravira.TRoomStub created = new global::dravira.TRoomStub();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					obj.players = reader.ReadInt32();
					continue;
				case 5: 
					if (obj == null) {
						global::dravira.TRoomStub created = new global::dravira.TRoomStub();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					obj.maxPlayers = reader.ReadInt32();
					continue;
				case 6: 
					if (obj == null) {
						global::dravira.TRoomStub created = new global::dravira.TRoomStub();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					obj.channelID = reader.ReadInt64();
					continue;
				default: 
					if (obj == null) {
						global::dravira.TRoomStub created = new global::dravira.TRoomStub();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					reader.AppendExtensionData(obj);
					continue;
			}
		}
		if (obj == null) {
			global::dravira.TRoomStub created = new global::dravira.TRoomStub();
			global::ProtoBuf.ProtoReader.NoteObject(created, reader);
			obj = created;
		}
		return obj;
	}
	/// <summary>
	/// Writes a TShopHotItem. The string fields (id, displayData, money) are skipped when null or
	/// empty, the int fields are skipped when zero, and the bool isSale is written only when true.
	/// </summary>
	private static void Write(global::dravira.TShopHotItem obj, global::ProtoBuf.ProtoWriter writer) {
		if (obj.GetType() != typeof(global::dravira.TShopHotItem)) {
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dravira.TShopHotItem), obj.GetType());
		}
		string id = obj.id;
		if (id != null && id != "") {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.ProtoWriter.WriteString(id, writer);
		}
		int type = obj.type;
		if (type != 0) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(type, writer);
		}
		string displayData = obj.displayData;
		if (displayData != null && displayData != "") {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.ProtoWriter.WriteString(displayData, writer);
		}
		int remainDays = obj.remainDays;
		if (remainDays != 0) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(remainDays, writer);
		}
		int loginDays = obj.loginDays;
		if (loginDays != 0) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(loginDays, writer);
		}
		// False is the default, so it is omitted. True is encoded as key 0x30 followed by varint
		// 1.
		bool isSale = obj.isSale;
		if (isSale) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteBoolean(isSale, writer);
		}
		string money = obj.money;
		if (money != null && money != "") {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.ProtoWriter.WriteString(money, writer);
		}
		int priceUnit = obj.priceUnit;
		if (priceUnit != 0) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(priceUnit, writer);
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Reads a TShopHotItem field by field. The string cases ignore a null ReadString result, and
	/// the int and bool cases assign directly, so the last occurrence of each field wins.
	/// </summary>
	private static global::dravira.TShopHotItem Read(global::dravira.TShopHotItem obj, global::ProtoBuf.ProtoReader reader) {
		int num;
		while ((num = reader.ReadFieldHeader()) > 0) {
			switch (num) {
				case 1: 
					if (obj == null) {
						global::dravira.TShopHotItem created = new global::dravira.TShopHotItem();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					string id = reader.ReadString();
					if (id != null) {
						obj.id = id;
					}
					continue;
				case 2: 
					if (obj == null) {
						global::dravira.TShopHotItem created = new global::dravira.TShopHotItem();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					obj.type = reader.ReadInt32();
					continue;
				case 3: 
					if (obj == null) {
						global::dravira.TShopHotItem created = new global::dravira.TShopHotItem();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					string displayData = reader.ReadString();
					if (displayData != null) {
						obj.displayData = displayData;
					}
					continue;
				case 4: 
					if (obj == null) {
						global::dravira.TShopHotItem created = new global::dravira.TShopHotItem();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					obj.remainDays = reader.ReadInt32();
					continue;
				case 5: 
					if (obj == null) {
						global::dravira.TShopHotItem created = new global::dravira.TShopHotItem();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					obj.loginDays = reader.ReadInt32();
					continue;
				case 6: 
					if (obj == null) {
						global::dravira.TShopHotItem created = new global::dravira.TShopHotItem();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					// ReadBoolean reads a varint value. An absent field 6 leaves isSale at its
					// existing value, which is false on a new instance.
					obj.isSale = reader.ReadBoolean();
					continue;
				case 7: 
					if (obj == null) {
						global::dravira.TShopHotItem created = new global::dravira.TShopHotItem();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					string money = reader.ReadString();
					if (money != null) {
						obj.money = money;
					}
					continue;
				case 8: 
					if (obj == null) {
						global::dravira.TShopHotItem created = new global::dravira.TShopHotItem();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					obj.priceUnit = reader.ReadInt32();
					continue;
				default: 
					if (obj == null) {
						global::dravira.TShopHotItem created = new global::dravira.TShopHotItem();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					reader.AppendExtensionData(obj);
					continue;
			}
		}
		if (obj == null) {
			global::dravira.TShopHotItem created = new global::dravira.TShopHotItem();
			global::ProtoBuf.ProtoReader.NoteObject(created, reader);
			obj = created;
		}
		return obj;
	}
	/// <summary>
	/// Writes a TShopItem. The field numbers run from 1 to 9 and then from 12 to 16. Numbers 10 and
	/// 11 are never written by this method, and a reader receiving them sends them to the default
	/// case, where they are kept as extension data.
	/// </summary>
	private static void Write(global::dravira.TShopItem obj, global::ProtoBuf.ProtoWriter writer) {
		if (obj.GetType() != typeof(global::dravira.TShopItem)) {
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dravira.TShopItem), obj.GetType());
		}
		string id = obj.id;
		if (id != null && id != "") {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.ProtoWriter.WriteString(id, writer);
		}
		int type = obj.type;
		if (type != 0) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(type, writer);
		}
		long chips = obj.chips;
		if (chips != 0) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt64(chips, writer);
		}
		string chipsDesc = obj.chipsDesc;
		if (chipsDesc != null && chipsDesc != "") {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.ProtoWriter.WriteString(chipsDesc, writer);
		}
		string salesDesc = obj.salesDesc;
		if (salesDesc != null && salesDesc != "") {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.ProtoWriter.WriteString(salesDesc, writer);
		}
		string money = obj.money;
		if (money != null && money != "") {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.ProtoWriter.WriteString(money, writer);
		}
		string moneyDesc = obj.moneyDesc;
		if (moneyDesc != null && moneyDesc != "") {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.ProtoWriter.WriteString(moneyDesc, writer);
		}
		int priceUnit = obj.priceUnit;
		if (priceUnit != 0) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(priceUnit, writer);
		}
		string iconID = obj.iconID;
		if (iconID != null && iconID != "") {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.ProtoWriter.WriteString(iconID, writer);
		}
		// From field 12 onward the key no longer fits in the low values of a single byte. Field 12
		// with a varint is 0x60, while field 16 (isAvaiable) needs the two-byte key 0x80 0x01
		// because 16 << 3 = 128.
		int bonuskeys = obj.bonuskeys;
		if (bonuskeys != 0) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(bonuskeys, writer);
		}
		// vipChips is a long, like chips. Both use WriteInt64 and ReadInt64, whereas the other
		// numeric fields use the Int32 pair.
		long vipChips = obj.vipChips;
		if (vipChips != 0) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt64(vipChips, writer);
		}
		int chargeType = obj.chargeType;
		if (chargeType != 0) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(chargeType, writer);
		}
		// visible and isAvaiable are both written only when true. A reader cannot tell an explicit
		// false from an absent field.
		bool visible = obj.visible;
		if (visible) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteBoolean(visible, writer);
		}
		bool isAvaiable = obj.isAvaiable;
		if (isAvaiable) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(16, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteBoolean(isAvaiable, writer);
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Reads a TShopItem. Its cases mirror the field numbers used in Write, and anything else, such
	/// as 10 or 11, goes to default and is preserved as extension data.
	/// </summary>
	private static global::dravira.TShopItem Read(global::dravira.TShopItem obj, global::ProtoBuf.ProtoReader reader) {
		int num;
		while ((num = reader.ReadFieldHeader()) > 0) {
			switch (num) {
				case 1: 
					if (obj == null) {
						global::dravira.TShopItem created = new global::dravira.TShopItem();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					string id = reader.ReadString();
					if (id != null) {
						obj.id = id;
					}
					continue;
				case 2: 
					if (obj == null) {
						global::dravira.TShopItem created = new global::dravira.TShopItem();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					obj.type = reader.ReadInt32();
					continue;
				case 3: 
					if (obj == null) {
						global::dravira.TShopItem created = new global::dravira.TShopItem();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					obj.chips = reader.ReadInt64();
					continue;
				case 4: 
					if (obj == null) {
						global::dravira.TShopItem created = new global::dravira.TShopItem();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					string chipsDesc = reader.ReadString();
					if (chipsDesc != null) {
						obj.chipsDesc = chipsDesc;
					}
					continue;
				case 5: 
					if (obj == null) {
						global::dravira.TShopItem created = new global::dravira.TShopItem();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					string salesDesc = reader.ReadString();
					if (salesDesc != null) {
						obj.salesDesc = salesDesc;
					}
					continue;
				case 6: 
					if (obj == null) {
						global::dravira.TShopItem created = new global::dravira.TShopItem();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					string money = reader.ReadString();
					if (money != null) {
						obj.money = money;
					}
					continue;
				case 7: 
					if (obj == null) {
						global::dravira.TShopItem created = new global::dravira.TShopItem();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					string moneyDesc = reader.ReadString();
					if (moneyDesc != null) {
						obj.moneyDesc = moneyDesc;
					}
					continue;
				case 8: 
					if (obj == null) {
						global::dravira.TShopItem created = new global::dravira.TShopItem();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					obj.priceUnit = reader.ReadInt32();
					continue;
				case 9: 
					if (obj == null) {
						global::dravira.TShopItem created = new global::dravira.TShopItem();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					string iconID = reader.ReadString();
					if (iconID != null) {
						obj.iconID = iconID;
					}
					continue;
				// Field 12 follows case 9 directly in the switch. Tags 10 and 11 fall through to
				// default like any other unrecognized number.
				case 12: 
					if (obj == null) {
						global::dravira.TShopItem created = new global::dravira.TShopItem();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					obj.bonuskeys = reader.ReadInt32();
					continue;
				case 13: 
					if (obj == null) {
						global::dravira.TShopItem created = new global::dravira.TShopItem();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					obj.vipChips = reader.ReadInt64();
					continue;
				case 14: 
					if (obj == null) {
						global::dravira.TShopItem created = new global::dravira.TShopItem();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					obj.chargeType = reader.ReadInt32();
					continue;
				case 15: 
					if (obj == null) {
						global::dravira.TShopItem created = new global::dravira.TShopItem();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					obj.visible = reader.ReadBoolean();
					continue;
				case 16: 
					if (obj == null) {
						global::dravira.TShopItem created = new global::dravira.TShopItem();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					obj.isAvaiable = reader.ReadBoolean();
					continue;
				default: 
					if (obj == null) {
						global::dravira.TShopItem created = new global::dravira.TShopItem();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					reader.AppendExtensionData(obj);
					continue;
			}
		}
		if (obj == null) {
			global::dravira.TShopItem created = new global::dravira.TShopItem();
			global::ProtoBuf.ProtoReader.NoteObject(created, reader);
			obj = created;
		}
		return obj;
	}
	/// <summary>
	/// Writes a TShopItemBat. This consists of a nested, length-prefixed TShopItem under field 1,
	/// written only when shopItem is non-null, followed by transferTime as a varint when non-zero.
	/// </summary>
	private static void Write(global::dravira.TShopItemBat obj, global::ProtoBuf.ProtoWriter writer) {
		if (obj.GetType() != typeof(global::dravira.TShopItemBat)) {
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dravira.TShopItemBat), obj.GetType());
		}
		global::dravira.TShopItem shopItem = obj.shopItem;
		if (shopItem != null) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
			// The nested TShopItem Write runs between StartSubItem and EndSubItem, so its bytes,
			// including its own extension data, are counted inside this field's length prefix.
			global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(shopItem, writer);
			Write(shopItem, writer);
			global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
		}
		long transferTime = obj.transferTime;
		if (transferTime != 0) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt64(transferTime, writer);
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Reads a TShopItemBat. Field 1 recurses into the TShopItem reader inside a bounded sub-item,
	/// and field 2 is a plain long.
	/// </summary>
	private static global::dravira.TShopItemBat Read(global::dravira.TShopItemBat obj, global::ProtoBuf.ProtoReader reader) {
		int num;
		while ((num = reader.ReadFieldHeader()) > 0) {
			switch (num) {
				case 1: 
					if (obj == null) {
						global::dravira.TShopItemBat created = new global::dravira.TShopItemBat();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					// The current shopItem is passed in so that repeated field-1 entries merge
					// into one TShopItem. When shopItem is null, the nested Read creates a new
					// instance.
					global::dravira.TShopItem currentItem = obj.shopItem;
					global::ProtoBuf.SubItemToken itemToken = global::ProtoBuf.ProtoReader.StartSubItem(reader);
					global::dravira.TShopItem readItem = Read(currentItem, reader);
					// EndSubItem must follow the nested Read with the same token. It checks that
					// the sub-item was consumed to its length and returns the reader to the outer
					// message's limit.
					global::ProtoBuf.ProtoReader.EndSubItem(itemToken, reader);
					if (readItem != null) {
						obj.shopItem = readItem;
					}
					continue;
				case 2: 
					if (obj == null) {
						global::dravira.TShopItemBat created = new global::dravira.TShopItemBat();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					obj.transferTime = reader.ReadInt64();
					continue;
				default: 
					if (obj == null) {
						global::dravira.TShopItemBat created = new global::dravira.TShopItemBat();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					reader.AppendExtensionData(obj);
					continue;
			}
		}
		if (obj == null) {
			global::dravira.TShopItemBat created = new global::dravira.TShopItemBat();
			global::ProtoBuf.ProtoReader.NoteObject(created, reader);
			obj = created;
		}
		return obj;
	}
	/// <summary>
	/// Writes a TVipGradeInfo as three optional int varints: grade (1), point (2) and reward (3).
	/// Each is omitted when zero.
	/// </summary>
	private static void Write(global::dravira.TVipGradeInfo obj, global::ProtoBuf.ProtoWriter writer) {
		if (obj.GetType() != typeof(global::dravira.TVipGradeInfo)) {
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dravira.TVipGradeInfo), obj.GetType());
		}
		int grade = obj.grade;
		if (grade != 0) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(grade, writer);
		}
		int point = obj.point;
		if (point != 0) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(point, writer);
		}
		int reward = obj.reward;
		if (reward != 0) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(reward, writer);
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Reads a TVipGradeInfo. A stream with no fields returns an instance whose grade, point and
	/// reward keep their default values.
	/// </summary>
	private static global::dravira.TVipGradeInfo Read(global::dravira.TVipGradeInfo obj, global::ProtoBuf.ProtoReader reader) {
		int num;
		while ((num = reader.ReadFieldHeader()) > 0) {
			switch (num) {
				case 1: 
					if (obj == null) {
						global::dravira.TVipGradeInfo created = new global::dravira.TVipGradeInfo();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					obj.grade = reader.ReadInt32();
					continue;
				case 2: 
					if (obj == null) {
						global::dravira.TVipGradeInfo created = new global::dravira.TVipGradeInfo();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					obj.point = reader.ReadInt32();
					continue;
				case 3: 
					if (obj == null) {
						global::dravira.TVipGradeInfo created = new global::dravira.TVipGradeInfo();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					obj.reward = reader.ReadInt32();
					continue;
				default: 
					if (obj == null) {
						global::dravira.TVipGradeInfo created = new global::dravira.TVipGradeInfo();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					reader.AppendExtensionData(obj);
					continue;
			}
		}
		if (obj == null) {
			global::dravira.TVipGradeInfo created = new global::dravira.TVipGradeInfo();
			global::ProtoBuf.ProtoReader.NoteObject(created, reader);
			obj = created;
		}
		return obj;
	}
	/// <summary>
	/// Writes an UpdateAvatar, which holds a single string field, imageURL, under tag 1 with the
	/// length-delimited wire type. The field is omitted when imageURL is null or empty.
	/// </summary>
	private static void Write(global::dravira.UpdateAvatar obj, global::ProtoBuf.ProtoWriter writer) {
		if (obj.GetType() != typeof(global::dravira.UpdateAvatar)) {
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dravira.UpdateAvatar), obj.GetType());
		}
		string imageURL = obj.imageURL;
		if (imageURL != null && imageURL != "") {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.ProtoWriter.WriteString(imageURL, writer);
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Reads an UpdateAvatar. Only field 1 is recognized, and every other field number is kept as
	/// extension data so that Write can emit it again.
	/// </summary>
	private static global::dravira.UpdateAvatar Read(global::dravira.UpdateAvatar obj, global::ProtoBuf.ProtoReader reader) {
		int num;
		while ((num = reader.ReadFieldHeader()) > 0) {
			switch (num) {
				case 1: 
					if (obj == null) {
						global::dravira.UpdateAvatar created = new global::dravira.UpdateAvatar();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					// A null result leaves imageURL unchanged, which matters when merging into an
					// existing object. An empty string read from the stream is assigned as-is.
					string imageURL = reader.ReadString();
					if (imageURL != null) {
						obj.imageURL = imageURL;
					}
					continue;
				default: 
					if (obj == null) {
						global::dravira.UpdateAvatar created = new global::dravira.UpdateAvatar();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					reader.AppendExtensionData(obj);
					continue;
			}
		}
		// Reached when the message had no fields at all. In that case the caller still receives a
		// registered instance, whose imageURL keeps its default.
		if (obj == null) {
			global::dravira.UpdateAvatar created = new global::dravira.UpdateAvatar();
			global::ProtoBuf.ProtoReader.NoteObject(created, reader);
			obj = created;
		}
		return obj;
	}
}
