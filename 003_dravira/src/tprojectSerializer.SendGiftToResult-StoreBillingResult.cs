public sealed partial class tprojectSerializer : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Serializes a SendGiftToResult, which has no known fields of its own, so only unknown fields
    /// kept from an earlier read are written back. The instance must not be null, because the type
    /// check below calls GetType on it.
    /// </summary>
    private static void Write(global::dravira.SendGiftToResult obj, ProtoBuf.ProtoWriter writer)
    {
        // Only the exact type is accepted. A derived instance is rejected rather than written with
        // this layout, because a subclass's own fields would otherwise be silently dropped from
        // the output.
        if (obj.GetType() != typeof(global::dravira.SendGiftToResult))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dravira.SendGiftToResult), obj.GetType());
        // Writes any unknown fields captured in the object's extension store by an earlier Read.
        // Doing this last places them after the known fields, so a message read and written again
        // keeps fields this model does not understand.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a SendGiftToResult. When obj is null, a new instance is created; otherwise the fields
    /// are merged into the given instance. Every field number lands in the default branch, so the
    /// whole payload ends up in the extension store.
    /// </summary>
    private static global::dravira.SendGiftToResult Read(global::dravira.SendGiftToResult obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        // ReadFieldHeader returns zero when the current message or sub-item ends, which ends the
        // loop. Each positive value is the field number of the next entry.
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                default:
                    // The instance is created lazily on the first field and registered with
                    // NoteObject, so the reader's reference tracking sees the same object that is
                    // then filled in.
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.SendGiftToResult(), reader);
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        // Covers an empty payload, where no field header was read and no instance was made yet.
        // With it, a null obj still yields a fresh default object and never null.
        if (obj == null)
            ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.SendGiftToResult(), reader);
        return obj;
    }

    /// <summary>
    /// Writes a SendMoneyTo as field 1 (playerID, 64-bit varint) and field 2 (money, 32-bit
    /// varint), followed by any preserved unknown fields.
    /// </summary>
    private static void Write(global::dravira.SendMoneyTo obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::dravira.SendMoneyTo))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dravira.SendMoneyTo), obj.GetType());
        {
            // Fields holding zero are skipped. A playerID of 0 produces no bytes at all, and on
            // read it simply stays at the default the constructor gave it.
            long val = obj.playerID;
            if (val != 0L)
            {
                // The header must come before the value. Field 1 with the Variant wire type is
                // encoded as the single tag byte (1 << 3) | 0 = 8, and the varint follows it.
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt64(val, writer);
            }
        }
        {
            // Same zero-skipping rule as playerID. Under the protobuf varint rules a negative
            // money is still written, but as a 32-bit value sign-extended to ten bytes.
            int val = obj.money;
            if (val != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(val, writer);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a SendMoneyTo by dispatching on field number. If a field appears twice, the later
    /// value overwrites the earlier one, and any field missing from the input keeps its current
    /// value.
    /// </summary>
    private static global::dravira.SendMoneyTo Read(global::dravira.SendMoneyTo obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                // Field 1 holds playerID. Every case creates the instance first, because the field
                // can be the first entry in the stream.
                case 1:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.SendMoneyTo(), reader);
                    {
                        // ReadInt64 decodes the varint the writer produced. For example, a payload
                        // of tag 8 followed by 0x2A sets playerID to 42.
                        obj.playerID = reader.ReadInt64();
                    }
                    break;
                case 2:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.SendMoneyTo(), reader);
                    {
                        // The writer always emits money with WriteInt32, so it is read back as a
                        // 32-bit value. A 64-bit value sent under field 2 would not fit in this
                        // int.
                        obj.money = reader.ReadInt32();
                    }
                    break;
                // Any field number other than 1 or 2 is buffered into the extension store and not
                // discarded, so Write can emit it again unchanged.
                default:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.SendMoneyTo(), reader);
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        // A SendMoneyTo with both fields zero is written as zero bytes, and this is the line that
        // turns that empty input back into an object.
        if (obj == null)
            ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.SendMoneyTo(), reader);
        return obj;
    }

    /// <summary>
    /// Serializes a SendMoneyToResult, which has no known fields, so only the preserved extension
    /// data is written.
    /// </summary>
    private static void Write(global::dravira.SendMoneyToResult obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::dravira.SendMoneyToResult))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dravira.SendMoneyToResult), obj.GetType());
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a SendMoneyToResult. Every entry goes into the extension store, and an empty input
    /// still returns a new instance.
    /// </summary>
    private static global::dravira.SendMoneyToResult Read(global::dravira.SendMoneyToResult obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                default:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.SendMoneyToResult(), reader);
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null)
            ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.SendMoneyToResult(), reader);
        return obj;
    }

    /// <summary>
    /// Writes a SendRateResponse as its single field 1, response, which is a 32-bit varint and is
    /// omitted when zero.
    /// </summary>
    private static void Write(global::dravira.SendRateResponse obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::dravira.SendRateResponse))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dravira.SendRateResponse), obj.GetType());
        {
            // Because zero is not written, the reader cannot tell a response of 0 apart from a
            // response that was never sent; both leave the field at its default.
            int val = obj.response;
            if (val != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(val, writer);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a SendRateResponse. Field 1 sets response, and every other field is kept as extension
    /// data.
    /// </summary>
    private static global::dravira.SendRateResponse Read(global::dravira.SendRateResponse obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.SendRateResponse(), reader);
                    {
                        obj.response = reader.ReadInt32();
                    }
                    break;
                default:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.SendRateResponse(), reader);
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null)
            ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.SendRateResponse(), reader);
        return obj;
    }

    /// <summary>
    /// ShopInfo has no known fields, so its encoded form is exactly the extension data captured by
    /// an earlier Read, which is empty for a freshly built instance.
    /// </summary>
    private static void Write(global::dravira.ShopInfo obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::dravira.ShopInfo))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dravira.ShopInfo), obj.GetType());
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    private static global::dravira.ShopInfo Read(global::dravira.ShopInfo obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                default:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.ShopInfo(), reader);
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null)
            ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.ShopInfo(), reader);
        return obj;
    }

    /// <summary>
    /// ShopInfoForBat has no known fields and uses the same pattern: type check, then re-emitting
    /// preserved unknown fields.
    /// </summary>
    private static void Write(global::dravira.ShopInfoForBat obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::dravira.ShopInfoForBat))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dravira.ShopInfoForBat), obj.GetType());
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    private static global::dravira.ShopInfoForBat Read(global::dravira.ShopInfoForBat obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                default:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.ShopInfoForBat(), reader);
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null)
            ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.ShopInfoForBat(), reader);
        return obj;
    }

    /// <summary>
    /// Writes ShopInfoForBatResult as a repeated field 1, where each TShopItemBat is a separate
    /// length-delimited entry and not one packed block.
    /// </summary>
    private static void Write(global::dravira.ShopInfoForBatResult obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::dravira.ShopInfoForBatResult))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dravira.ShopInfoForBatResult), obj.GetType());
        {
            // A null list and an empty list both produce no field-1 entries, so a reader cannot
            // tell the two apart.
            global::System.Collections.Generic.List<global::dravira.TShopItemBat> list = obj.shopItems;
            if (list != null)
            {
                // Each element gets its own header. With three items the output holds three
                // field-1 entries in list order, and that order is the order in which Read appends
                // them.
                foreach (global::dravira.TShopItemBat item in list)
                {
                    // The String wire type is the protobuf length-delimited type. Here it marks a
                    // nested message, not text.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                    // StartSubItem opens a length-prefixed region for the nested message. The
                    // token must be handed to EndSubItem after the nested Write, so the length is
                    // finalized before the next header is written.
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                    Write(item, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads ShopInfoForBatResult. Field-1 entries are decoded as nested TShopItemBat messages and
    /// appended to shopItems, and all other fields go to the extension store.
    /// </summary>
    private static global::dravira.ShopInfoForBatResult Read(global::dravira.ShopInfoForBatResult obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.ShopInfoForBatResult(), reader);
                    {
                        // Elements are added to the list already on the object, which must exist
                        // by this point. Reading into an object that already holds items adds to
                        // them rather than replacing them.
                        global::System.Collections.Generic.List<global::dravira.TShopItemBat> list = obj.shopItems;
                        // The current field number is saved so the do-while can keep consuming
                        // entries while the next header repeats the same number.
                        int fieldNumber = reader.FieldNumber;
                        do
                        {
                            // Each element lives inside its own length-delimited sub-item.
                            // StartSubItem limits the nested Read to that length, and EndSubItem
                            // moves back to the outer message.
                            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                            global::dravira.TShopItemBat item = Read((global::dravira.TShopItemBat)null, reader);
                            ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            // The nested Read is given null, so every element is a fresh
                            // TShopItemBat, even when an earlier element had identical content.
                            list.Add(item);
                        }
                        while (reader.TryReadFieldHeader(fieldNumber));
                    }
                    break;
                default:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.ShopInfoForBatResult(), reader);
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null)
            ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.ShopInfoForBatResult(), reader);
        return obj;
    }

    /// <summary>
    /// ShopInfoForHot has no known fields. Only preserved unknown fields are written, after the
    /// exact-type check.
    /// </summary>
    private static void Write(global::dravira.ShopInfoForHot obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::dravira.ShopInfoForHot))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dravira.ShopInfoForHot), obj.GetType());
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    private static global::dravira.ShopInfoForHot Read(global::dravira.ShopInfoForHot obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                default:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.ShopInfoForHot(), reader);
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null)
            ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.ShopInfoForHot(), reader);
        return obj;
    }

    /// <summary>
    /// Writes ShopInfoForHotResult with the same repeated-sub-message layout as the Bat variant,
    /// but with TShopHotItem elements under field 1.
    /// </summary>
    private static void Write(global::dravira.ShopInfoForHotResult obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::dravira.ShopInfoForHotResult))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dravira.ShopInfoForHotResult), obj.GetType());
        {
            // Nothing is written when shopItems is null or empty. Each present element becomes its
            // own length-delimited field-1 entry.
            global::System.Collections.Generic.List<global::dravira.TShopHotItem> list = obj.shopItems;
            if (list != null)
            {
                foreach (global::dravira.TShopHotItem item in list)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                    Write(item, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads ShopInfoForHotResult and appends each field-1 TShopHotItem to shopItems. Everything
    /// else goes to the extension store.
    /// </summary>
    private static global::dravira.ShopInfoForHotResult Read(global::dravira.ShopInfoForHotResult obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.ShopInfoForHotResult(), reader);
                    {
                        // Appends to the existing list, so the list must already exist. When
                        // field-1 runs are separated by other fields, each run re-enters this case
                        // and keeps adding to the same list.
                        global::System.Collections.Generic.List<global::dravira.TShopHotItem> list = obj.shopItems;
                        int fieldNumber = reader.FieldNumber;
                        do
                        {
                            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                            global::dravira.TShopHotItem item = Read((global::dravira.TShopHotItem)null, reader);
                            ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            list.Add(item);
                        }
                        while (reader.TryReadFieldHeader(fieldNumber));
                    }
                    break;
                default:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.ShopInfoForHotResult(), reader);
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null)
            ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.ShopInfoForHotResult(), reader);
        return obj;
    }

    /// <summary>
    /// Writes ShopInfoResult as repeated TShopItem sub-messages under field 1, followed by
    /// voucherDesc as a string under field 2, and finally the extension data.
    /// </summary>
    private static void Write(global::dravira.ShopInfoResult obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::dravira.ShopInfoResult))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dravira.ShopInfoResult), obj.GetType());
        {
            global::System.Collections.Generic.List<global::dravira.TShopItem> list = obj.shopItems;
            if (list != null)
            {
                foreach (global::dravira.TShopItem item in list)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                    Write(item, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
        }
        {
            // voucherDesc is written after the items. A reader dispatches on field number and not
            // on position, so the order does not change the result.
            string val = obj.voucherDesc;
            // Both null and empty strings are skipped, so either one reads back as whatever
            // default the constructor gives voucherDesc.
            if (val != null && val != "")
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(val, writer);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads ShopInfoResult. Field 1 appends TShopItem entries to shopItems, field 2 sets
    /// voucherDesc, and unknown fields go to the extension store.
    /// </summary>
    private static global::dravira.ShopInfoResult Read(global::dravira.ShopInfoResult obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.ShopInfoResult(), reader);
                    {
                        global::System.Collections.Generic.List<global::dravira.TShopItem> list = obj.shopItems;
                        int fieldNumber = reader.FieldNumber;
                        do
                        {
                            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                            global::dravira.TShopItem item = Read((global::dravira.TShopItem)null, reader);
                            ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            list.Add(item);
                        }
                        while (reader.TryReadFieldHeader(fieldNumber));
                    }
                    break;
                case 2:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.ShopInfoResult(), reader);
                    {
                        // The null guard keeps the existing voucherDesc unless a string was
                        // actually read. A repeated field 2 leaves the last value read.
                        string val = reader.ReadString();
                        if (val != null)
                            obj.voucherDesc = val;
                    }
                    break;
                default:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.ShopInfoResult(), reader);
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null)
            ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.ShopInfoResult(), reader);
        return obj;
    }

    /// <summary>
    /// Writes ShowCenterLabel as its one string field, text under field 1, and omits it when null
    /// or empty.
    /// </summary>
    private static void Write(global::dravira.ShowCenterLabel obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::dravira.ShowCenterLabel))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dravira.ShowCenterLabel), obj.GetType());
        {
            string val = obj.text;
            if (val != null && val != "")
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(val, writer);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads ShowCenterLabel. Field 1 supplies text, and all other fields are stored as extension
    /// data.
    /// </summary>
    private static global::dravira.ShowCenterLabel Read(global::dravira.ShowCenterLabel obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.ShowCenterLabel(), reader);
                    {
                        // An entry of zero length present on the wire gives an empty string here,
                        // which replaces any earlier text even though Write itself never emits
                        // one.
                        string val = reader.ReadString();
                        if (val != null)
                            obj.text = val;
                    }
                    break;
                default:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.ShowCenterLabel(), reader);
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null)
            ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.ShowCenterLabel(), reader);
        return obj;
    }

    /// <summary>
    /// StartGame carries no known fields. Its encoding holds only preserved unknown fields, and
    /// reading it always yields an instance.
    /// </summary>
    private static void Write(global::dravira.StartGame obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::dravira.StartGame))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dravira.StartGame), obj.GetType());
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    private static global::dravira.StartGame Read(global::dravira.StartGame obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                default:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.StartGame(), reader);
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null)
            ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.StartGame(), reader);
        return obj;
    }

    /// <summary>
    /// StoreBilling has no known fields and uses the same type-check-then-extension-data pattern as
    /// the other field-less messages here.
    /// </summary>
    private static void Write(global::dravira.StoreBilling obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::dravira.StoreBilling))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dravira.StoreBilling), obj.GetType());
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    private static global::dravira.StoreBilling Read(global::dravira.StoreBilling obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                default:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.StoreBilling(), reader);
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null)
            ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.StoreBilling(), reader);
        return obj;
    }

    /// <summary>
    /// Writes StoreBillingResult as status, a string under field 1, and player, a nested TPlayer
    /// message under field 2. Each is omitted when null, and status is also omitted when empty.
    /// </summary>
    private static void Write(global::dravira.StoreBillingResult obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::dravira.StoreBillingResult))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dravira.StoreBillingResult), obj.GetType());
        {
            string val = obj.status;
            if (val != null && val != "")
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(val, writer);
            }
        }
        {
            // A null player writes nothing, so after a read the player field keeps whatever the
            // object held before.
            global::dravira.TPlayer val = obj.player;
            if (val != null)
            {
                // The nested TPlayer is framed the same way as the list elements: header,
                // StartSubItem, recursive Write, then EndSubItem with the matching token.
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, writer);
                Write(val, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads StoreBillingResult. Field 1 sets status, field 2 merges a nested TPlayer, and all
    /// other fields go to the extension store.
    /// </summary>
    private static global::dravira.StoreBillingResult Read(global::dravira.StoreBillingResult obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.StoreBillingResult(), reader);
                    {
                        string val = reader.ReadString();
                        if (val != null)
                            obj.status = val;
                    }
                    break;
                case 2:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.StoreBillingResult(), reader);
                    {
                        // The sub-item token bounds the nested read to the length prefix of the
                        // player message, so the TPlayer reader stops at its end and not at the
                        // end of the outer message.
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        // The current player is passed in, not null. If one already exists, the
                        // incoming fields are merged into it, so a second field-2 entry adds to
                        // the first instead of replacing it.
                        global::dravira.TPlayer val = Read(obj.player, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        // Assigning only a non-null result means that when player started out
                        // null, the instance the nested Read creates is the one stored.
                        if (val != null)
                            obj.player = val;
                    }
                    break;
                default:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.StoreBillingResult(), reader);
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null)
            ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.StoreBillingResult(), reader);
        return obj;
    }
}
