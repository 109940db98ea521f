/*
 * Converts six message types, TChannel, TCommon, TEventBanner, TEventMission, TFriendGiftInfo and
 * TFriendInviteInfo, to and from the protocol buffer wire format using protobuf-net's ProtoWriter
 * and ProtoReader. Each type has a Write and Read overload pair sharing one field-number map:
 * Write emits only fields that differ from their default, in ascending field-number order, then
 * appends any stored unknown fields. Read loops over field headers until the reader reports the
 * end of the message, assigns each known field and keeps unknown ones as extension data. Read
 * fills the instance it is given, or creates one on the first field and registers it with the
 * reader. Because zero, false, null and empty values are never written, reading such a message
 * leaves the target's existing values in place.
 */
using System;

public sealed partial class tprojectSerializer : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Writes a TChannel as up to nine fields numbered 1 to 9, in field order. obj must be
    /// non-null, because GetType is called on it before anything is written.
    /// </summary>
    private static void Write(dravira.TChannel obj, ProtoBuf.ProtoWriter dest)
    {
        Type type = obj.GetType();
        // Only an exact TChannel passes. A subclass instance is rejected through
        // ThrowUnexpectedSubtype, because this writer knows only the fields listed below.
        if (type != typeof(dravira.TChannel)) ThrowUnexpectedSubtype(typeof(dravira.TChannel), type);
        long id = default(long);
        id = obj.id;
        // Zero is the protobuf default, so an id of 0 produces no bytes at all. As an example, id
        // 5 encodes as tag byte 0x08 (field 1 shifted left by three, wire type 0 for varint)
        // followed by the value byte 0x05.
        if (id != default(long))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt64(id, dest);
        }
        else { }
        string name = default(string);
        name = obj.name;
        // Null and empty names are both skipped, so a reader cannot tell them apart. A non-empty
        // name goes out as field 2 with the length-delimited wire type, which gives tag byte 0x12,
        // then its UTF-8 length and bytes.
        if (name == null)
        {
        }
        else if (name != string.Empty)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(name, dest);
        }
        else { }
        long jackpotMoney = default(long);
        jackpotMoney = obj.jackpotMoney;
        // Like every numeric field here, jackpotMoney is omitted when it is 0. A reader then keeps
        // whatever jackpotMoney the target object already holds instead of setting 0.
        if (jackpotMoney != default(long))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt64(jackpotMoney, dest);
        }
        else { }
        int status = default(int);
        status = obj.status;
        if (status != default(int))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(status, dest);
        }
        else { }
        int order = default(int);
        order = obj.order;
        if (order != default(int))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(order, dest);
        }
        else { }
        long entryMinMoney = default(long);
        entryMinMoney = obj.entryMinMoney;
        // entryMinMoney and entryMaxMoney are written independently of each other. Nothing here
        // relates the two values or checks their order.
        if (entryMinMoney != default(long))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt64(entryMinMoney, dest);
        }
        else { }
        long entryMaxMoney = default(long);
        entryMaxMoney = obj.entryMaxMoney;
        if (entryMaxMoney != default(long))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt64(entryMaxMoney, dest);
        }
        else { }
        long minBet = default(long);
        minBet = obj.minBet;
        if (minBet != default(long))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt64(minBet, dest);
        }
        else { }
        bool isPrivate = default(bool);
        isPrivate = obj.isPrivate;
        // A boolean is written only when it is true. isPrivate = true then encodes as tag byte
        // 0x48 (field 9, varint) followed by 0x01. False leaves the field out entirely.
        if (isPrivate)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteBoolean(isPrivate, dest);
        }
        else { }
        // Writes out any fields that Read earlier stored on this object because it had no case for
        // them. They follow the known fields, so unknown data survives a read-then-write round
        // trip.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads a TChannel, merging into obj when the caller supplies one. Fields missing from the
    /// stream keep obj's current values. A field that appears twice ends with its last value,
    /// because each case simply assigns.
    /// </summary>
    private static dravira.TChannel Read(dravira.TChannel obj, ProtoBuf.ProtoReader source)
    {
        int num;
        // ReadFieldHeader returns the next field's number and consumes its tag. A result of 0 or
        // less means this message has ended, which stops the loop.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    // The object is created only when the first field arrives and obj is still
                    // null, so an instance passed in by the caller is reused. NoteObject registers
                    // the new instance with the reader as soon as it exists.
                    if ((object)obj == null) { dravira.TChannel vtmp = new dravira.TChannel(); ProtoBuf.ProtoReader.NoteObject(vtmp, source); obj = vtmp; }
                    obj.id = source.ReadInt64();
                    break;
                case 2:
                    if ((object)obj == null) { dravira.TChannel vtmp = new dravira.TChannel(); ProtoBuf.ProtoReader.NoteObject(vtmp, source); obj = vtmp; }
                    string name = default(string);
                    // The null check only guards the assignment. An empty string from the stream
                    // is assigned like any other value.
                    name = source.ReadString();
                    if (name != null) { obj.name = name; }
                    break;
                case 3:
                    if ((object)obj == null) { dravira.TChannel vtmp = new dravira.TChannel(); ProtoBuf.ProtoReader.NoteObject(vtmp, source); obj = vtmp; }
                    obj.jackpotMoney = source.ReadInt64();
                    break;
                case 4:
                    if ((object)obj == null) { dravira.TChannel vtmp = new dravira.TChannel(); ProtoBuf.ProtoReader.NoteObject(vtmp, source); obj = vtmp; }
                    obj.status = source.ReadInt32();
                    break;
                case 5:
                    if ((object)obj == null) { dravira.TChannel vtmp = new dravira.TChannel(); ProtoBuf.ProtoReader.NoteObject(vtmp, source); obj = vtmp; }
                    obj.order = source.ReadInt32();
                    break;
                case 6:
                    if ((object)obj == null) { dravira.TChannel vtmp = new dravira.TChannel(); ProtoBuf.ProtoReader.NoteObject(vtmp, source); obj = vtmp; }
                    obj.entryMinMoney = source.ReadInt64();
                    break;
                case 7:
                    if ((object)obj == null) { dravira.TChannel vtmp = new dravira.TChannel(); ProtoBuf.ProtoReader.NoteObject(vtmp, source); obj = vtmp; }
                    obj.entryMaxMoney = source.ReadInt64();
                    break;
                case 8:
                    if ((object)obj == null) { dravira.TChannel vtmp = new dravira.TChannel(); ProtoBuf.ProtoReader.NoteObject(vtmp, source); obj = vtmp; }
                    obj.minBet = source.ReadInt64();
                    break;
                case 9:
                    if ((object)obj == null) { dravira.TChannel vtmp = new dravira.TChannel(); ProtoBuf.ProtoReader.NoteObject(vtmp, source); obj = vtmp; }
                    obj.isPrivate = source.ReadBoolean();
                    break;
                default:
                    // Any field number without its own case is kept on the object as extension
                    // data rather than dropped. Write later emits it again through
                    // AppendExtensionData.
                    if ((object)obj == null) { dravira.TChannel vtmp = new dravira.TChannel(); ProtoBuf.ProtoReader.NoteObject(vtmp, source); obj = vtmp; }
                    source.AppendExtensionData(obj);
                    break;
            }
        }
        // An empty message still returns a new default TChannel, never null. A caller-supplied obj
        // is returned unchanged in that case.
        if ((object)obj == null) { dravira.TChannel vtmp = new dravira.TChannel(); ProtoBuf.ProtoReader.NoteObject(vtmp, source); obj = vtmp; }
        return obj;
    }
    /// <summary>
    /// Writes a TCommon as up to twelve fields in ascending order. It has the same preconditions as
    /// the other writers: obj must be non-null and of exactly this type.
    /// </summary>
    private static void Write(dravira.TCommon obj, ProtoBuf.ProtoWriter dest)
    {
        Type type = obj.GetType();
        if (type != typeof(dravira.TCommon)) ThrowUnexpectedSubtype(typeof(dravira.TCommon), type);
        int status = default(int);
        status = obj.status;
        if (status != default(int))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(status, dest);
        }
        else { }
        // The version numbers are written as plain Int64 varints without zigzag encoding. A
        // positive value takes as few bytes as it needs, while any negative value takes the full
        // ten bytes.
        long latestIOSVersion = default(long);
        latestIOSVersion = obj.latestIOSVersion;
        if (latestIOSVersion != default(long))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt64(latestIOSVersion, dest);
        }
        else { }
        long latestAndroidVersion = default(long);
        latestAndroidVersion = obj.latestAndroidVersion;
        if (latestAndroidVersion != default(long))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt64(latestAndroidVersion, dest);
        }
        else { }
        string iosLink = default(string);
        iosLink = obj.iosLink;
        // Each of the three string fields (4, 5 and 6) follows the same rule. Null and empty are
        // both omitted, and only a non-empty value is written length-delimited.
        if (iosLink == null)
        {
        }
        else if (iosLink != string.Empty)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(iosLink, dest);
        }
        else { }
        string androidLink = default(string);
        androidLink = obj.androidLink;
        if (androidLink == null)
        {
        }
        else if (androidLink != string.Empty)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(androidLink, dest);
        }
        else { }
        string inspection = default(string);
        inspection = obj.inspection;
        if (inspection == null)
        {
        }
        else if (inspection != string.Empty)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(inspection, dest);
        }
        else { }
        int refillCheckAmount = default(int);
        refillCheckAmount = obj.refillCheckAmount;
        // refillCheckAmount and the three friend amounts that follow are independent Int32 fields.
        // Each one is written only when it is non-zero.
        if (refillCheckAmount != default(int))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(refillCheckAmount, dest);
        }
        else { }
        int friendInviteRewardAmount = default(int);
        friendInviteRewardAmount = obj.friendInviteRewardAmount;
        if (friendInviteRewardAmount != default(int))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(friendInviteRewardAmount, dest);
        }
        else { }
        int friendGiftRewardAmount = default(int);
        friendGiftRewardAmount = obj.friendGiftRewardAmount;
        if (friendGiftRewardAmount != default(int))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(friendGiftRewardAmount, dest);
        }
        else { }
        int friendGiftAmount = default(int);
        friendGiftAmount = obj.friendGiftAmount;
        // Field numbers up to 15 still fit in a single tag byte. For example, friendGiftAmount as
        // field 10 with varint type gives tag 0x50.
        if (friendGiftAmount != default(int))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(friendGiftAmount, dest);
        }
        else { }
        bool iOSLocalBillingOn = default(bool);
        iOSLocalBillingOn = obj.iOSLocalBillingOn;
        // The two billing flags, fields 11 and 12, are written only when true. Setting only
        // aOSLocalBillingOn produces just tag 0x60 and value 0x01 for the pair.
        if (iOSLocalBillingOn)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteBoolean(iOSLocalBillingOn, dest);
        }
        else { }
        bool aOSLocalBillingOn = default(bool);
        aOSLocalBillingOn = obj.aOSLocalBillingOn;
        if (aOSLocalBillingOn)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteBoolean(aOSLocalBillingOn, dest);
        }
        else { }
        // Re-emits the unknown fields that Read stored on this TCommon, placed after all twelve
        // known fields.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads a TCommon, merging into obj when one is given, with the same lazy creation and
    /// end-of-message rules as the TChannel reader.
    /// </summary>
    private static dravira.TCommon Read(dravira.TCommon obj, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if ((object)obj == null) { dravira.TCommon vtmp = new dravira.TCommon(); ProtoBuf.ProtoReader.NoteObject(vtmp, source); obj = vtmp; }
                    // Each numeric case reads the type that the matching Write used: Int32 for
                    // status, Int64 for the two versions. A value written by that method therefore
                    // reads back unchanged.
                    obj.status = source.ReadInt32();
                    break;
                case 2:
                    if ((object)obj == null) { dravira.TCommon vtmp = new dravira.TCommon(); ProtoBuf.ProtoReader.NoteObject(vtmp, source); obj = vtmp; }
                    obj.latestIOSVersion = source.ReadInt64();
                    break;
                case 3:
                    if ((object)obj == null) { dravira.TCommon vtmp = new dravira.TCommon(); ProtoBuf.ProtoReader.NoteObject(vtmp, source); obj = vtmp; }
                    obj.latestAndroidVersion = source.ReadInt64();
                    break;
                case 4:
                    if ((object)obj == null) { dravira.TCommon vtmp = new dravira.TCommon(); ProtoBuf.ProtoReader.NoteObject(vtmp, source); obj = vtmp; }
                    string iosLink = default(string);
                    // A string read from the stream replaces the current link even when it is
                    // empty. A null result leaves the current value as it was.
                    iosLink = source.ReadString();
                    if (iosLink != null) { obj.iosLink = iosLink; }
                    break;
                case 5:
                    if ((object)obj == null) { dravira.TCommon vtmp = new dravira.TCommon(); ProtoBuf.ProtoReader.NoteObject(vtmp, source); obj = vtmp; }
                    string androidLink = default(string);
                    androidLink = source.ReadString();
                    if (androidLink != null) { obj.androidLink = androidLink; }
                    break;
                case 6:
                    if ((object)obj == null) { dravira.TCommon vtmp = new dravira.TCommon(); ProtoBuf.ProtoReader.NoteObject(vtmp, source); obj = vtmp; }
                    string inspection = default(string);
                    inspection = source.ReadString();
                    if (inspection != null) { obj.inspection = inspection; }
                    break;
                case 7:
                    if ((object)obj == null) { dravira.TCommon vtmp = new dravira.TCommon(); ProtoBuf.ProtoReader.NoteObject(vtmp, source); obj = vtmp; }
                    obj.refillCheckAmount = source.ReadInt32();
                    break;
                case 8:
                    if ((object)obj == null) { dravira.TCommon vtmp = new dravira.TCommon(); ProtoBuf.ProtoReader.NoteObject(vtmp, source); obj = vtmp; }
                    obj.friendInviteRewardAmount = source.ReadInt32();
                    break;
                case 9:
                    if ((object)obj == null) { dravira.TCommon vtmp = new dravira.TCommon(); ProtoBuf.ProtoReader.NoteObject(vtmp, source); obj = vtmp; }
                    obj.friendGiftRewardAmount = source.ReadInt32();
                    break;
                case 10:
                    if ((object)obj == null) { dravira.TCommon vtmp = new dravira.TCommon(); ProtoBuf.ProtoReader.NoteObject(vtmp, source); obj = vtmp; }
                    obj.friendGiftAmount = source.ReadInt32();
                    break;
                case 11:
                    if ((object)obj == null) { dravira.TCommon vtmp = new dravira.TCommon(); ProtoBuf.ProtoReader.NoteObject(vtmp, source); obj = vtmp; }
                    obj.iOSLocalBillingOn = source.ReadBoolean();
                    break;
                case 12:
                    if ((object)obj == null) { dravira.TCommon vtmp = new dravira.TCommon(); ProtoBuf.ProtoReader.NoteObject(vtmp, source); obj = vtmp; }
                    obj.aOSLocalBillingOn = source.ReadBoolean();
                    break;
                default:
                    if ((object)obj == null) { dravira.TCommon vtmp = new dravira.TCommon(); ProtoBuf.ProtoReader.NoteObject(vtmp, source); obj = vtmp; }
                    // Field numbers outside 1 to 12 are preserved as extension data, so they are
                    // written back out by Write.
                    source.AppendExtensionData(obj);
                    break;
            }
        }
        // A TCommon message with no fields yields a fresh default instance, or the caller's object
        // unchanged.
        if ((object)obj == null) { dravira.TCommon vtmp = new dravira.TCommon(); ProtoBuf.ProtoReader.NoteObject(vtmp, source); obj = vtmp; }
        return obj;
    }
    /// <summary>
    /// Writes a TEventBanner as an Int32 id in field 1 and two optional strings in fields 2 and 3.
    /// </summary>
    private static void Write(dravira.TEventBanner obj, ProtoBuf.ProtoWriter dest)
    {
        Type type = obj.GetType();
        if (type != typeof(dravira.TEventBanner)) ThrowUnexpectedSubtype(typeof(dravira.TEventBanner), type);
        int id = default(int);
        id = obj.id;
        // This id is an Int32, unlike the Int64 ids of TChannel and TEventMission. A value of 0 is
        // omitted.
        if (id != default(int))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(id, dest);
        }
        else { }
        string bannerImgUrl = default(string);
        bannerImgUrl = obj.bannerImgUrl;
        // bannerImgUrl and linkUrl are each written only when non-empty. A banner with both
        // strings empty therefore serializes to just its id, or to nothing at all when the id is
        // 0.
        if (bannerImgUrl == null)
        {
        }
        else if (bannerImgUrl != string.Empty)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(bannerImgUrl, dest);
        }
        else { }
        string linkUrl = default(string);
        linkUrl = obj.linkUrl;
        if (linkUrl == null)
        {
        }
        else if (linkUrl != string.Empty)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(linkUrl, dest);
        }
        else { }
        // Appends any unknown fields stored earlier on this banner.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads a TEventBanner field by field until ReadFieldHeader signals the end of the message. It
    /// either fills the given instance or creates one when the first field arrives.
    /// </summary>
    private static dravira.TEventBanner Read(dravira.TEventBanner obj, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if ((object)obj == null) { dravira.TEventBanner vtmp = new dravira.TEventBanner(); ProtoBuf.ProtoReader.NoteObject(vtmp, source); obj = vtmp; }
                    obj.id = source.ReadInt32();
                    break;
                case 2:
                    if ((object)obj == null) { dravira.TEventBanner vtmp = new dravira.TEventBanner(); ProtoBuf.ProtoReader.NoteObject(vtmp, source); obj = vtmp; }
                    string bannerImgUrl = default(string);
                    bannerImgUrl = source.ReadString();
                    // A null string from the reader leaves the current bannerImgUrl in place.
                    if (bannerImgUrl != null) { obj.bannerImgUrl = bannerImgUrl; }
                    break;
                case 3:
                    if ((object)obj == null) { dravira.TEventBanner vtmp = new dravira.TEventBanner(); ProtoBuf.ProtoReader.NoteObject(vtmp, source); obj = vtmp; }
                    string linkUrl = default(string);
                    linkUrl = source.ReadString();
                    if (linkUrl != null) { obj.linkUrl = linkUrl; }
                    break;
                default:
                    if ((object)obj == null) { dravira.TEventBanner vtmp = new dravira.TEventBanner(); ProtoBuf.ProtoReader.NoteObject(vtmp, source); obj = vtmp; }
                    // Unrecognised field numbers go into the banner's extension data instead of
                    // being skipped.
                    source.AppendExtensionData(obj);
                    break;
            }
        }
        // An empty payload still produces a new TEventBanner rather than null.
        if ((object)obj == null) { dravira.TEventBanner vtmp = new dravira.TEventBanner(); ProtoBuf.ProtoReader.NoteObject(vtmp, source); obj = vtmp; }
        return obj;
    }
    /// <summary>
    /// Writes a TEventMission as up to eight fields, including the Game enum in field 2, which is
    /// written as its integer value.
    /// </summary>
    private static void Write(dravira.TEventMission obj, ProtoBuf.ProtoWriter dest)
    {
        Type type = obj.GetType();
        if (type != typeof(dravira.TEventMission)) ThrowUnexpectedSubtype(typeof(dravira.TEventMission), type);
        long id = default(long);
        id = obj.id;
        if (id != default(long))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt64(id, dest);
        }
        else { }
        dravira.Game game = default(dravira.Game);
        game = obj.game;
        // Game.ALL is treated as the default and never written. Reading a message without field 2
        // leaves game as it was on the target, which for a new object is whatever TEventMission
        // starts with.
        if (game != dravira.Game.ALL)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            // The switch maps each named Game member to its integer value and writes that. Any
            // value that is not a named member goes to ThrowEnumException instead of being
            // written.
            switch (game)
            {
                case dravira.Game.ALL: ProtoBuf.ProtoWriter.WriteInt32((int)dravira.Game.ALL, dest); break;
                case dravira.Game.POKDENG: ProtoBuf.ProtoWriter.WriteInt32((int)dravira.Game.POKDENG, dest); break;
                case dravira.Game.SYRIBEX: ProtoBuf.ProtoWriter.WriteInt32((int)dravira.Game.SYRIBEX, dest); break;
                case dravira.Game.HOLDEM: ProtoBuf.ProtoWriter.WriteInt32((int)dravira.Game.HOLDEM, dest); break;
                case dravira.Game.POKDENG_BOSS: ProtoBuf.ProtoWriter.WriteInt32((int)dravira.Game.POKDENG_BOSS, dest); break;
                case dravira.Game.BACCARAT: ProtoBuf.ProtoWriter.WriteInt32((int)dravira.Game.BACCARAT, dest); break;
                case dravira.Game.EMPTY: ProtoBuf.ProtoWriter.WriteInt32((int)dravira.Game.EMPTY, dest); break;
                default: ProtoBuf.ProtoWriter.ThrowEnumException(dest, (object)game); break;
            }
        }
        else { }
        string localizeKey = default(string);
        // The value comes from the property localize_key. Null and empty values are omitted, as
        // for the other strings.
        localizeKey = obj.localize_key;
        if (localizeKey == null)
        {
        }
        else if (localizeKey != string.Empty)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(localizeKey, dest);
        }
        else { }
        int missionCount = default(int);
        missionCount = obj.mission_count;
        // mission_count and player_count are written independently. Nothing here relates one to
        // the other.
        if (missionCount != default(int))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(missionCount, dest);
        }
        else { }
        int playerCount = default(int);
        playerCount = obj.player_count;
        if (playerCount != default(int))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(playerCount, dest);
        }
        else { }
        long reward = default(long);
        reward = obj.reward;
        if (reward != default(long))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt64(reward, dest);
        }
        else { }
        bool isComplete = default(bool);
        isComplete = obj.is_complete;
        // is_complete is written as field 7 only when it is true.
        if (isComplete)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteBoolean(isComplete, dest);
        }
        else { }
        int rewardItem = default(int);
        rewardItem = obj.rewardItem;
        // rewardItem is an Int32 in field 8, written only when it is non-zero. It is separate from
        // the Int64 reward in field 6.
        if (rewardItem != default(int))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(rewardItem, dest);
        }
        else { }
        // Appends the stored unknown fields after field 8.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads a TEventMission, merging into obj when one is given. Field 2 is decoded through a
    /// switch over the Game members instead of a direct cast.
    /// </summary>
    private static dravira.TEventMission Read(dravira.TEventMission obj, ProtoBuf.ProtoReader source)
    {
        // Holds the decoded Game value between the switch and the assignment to the target. It is
        // declared before the loop and is overwritten each time field 2 appears.
        dravira.Game game = default(dravira.Game);
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if ((object)obj == null) { dravira.TEventMission vtmp = new dravira.TEventMission(); ProtoBuf.ProtoReader.NoteObject(vtmp, source); obj = vtmp; }
                    obj.id = source.ReadInt64();
                    break;
                case 2:
                    if ((object)obj == null) { dravira.TEventMission vtmp = new dravira.TEventMission(); ProtoBuf.ProtoReader.NoteObject(vtmp, source); obj = vtmp; }
                    // target refers to the same object as obj. The enum is decoded into game first
                    // and then stored through target.
                    dravira.TEventMission target = obj;
                    int rawGame = default(int);
                    rawGame = source.ReadInt32();
                    // Each accepted integer maps to exactly one named Game member. For example,
                    // reading the integer of Game.HOLDEM sets game to Game.HOLDEM.
                    switch (rawGame)
                    {
                        case (int)dravira.Game.ALL: game = dravira.Game.ALL; break;
                        case (int)dravira.Game.POKDENG: game = dravira.Game.POKDENG; break;
                        case (int)dravira.Game.SYRIBEX: game = dravira.Game.SYRIBEX; break;
                        case (int)dravira.Game.HOLDEM: game = dravira.Game.HOLDEM; break;
                        case (int)dravira.Game.POKDENG_BOSS: game = dravira.Game.POKDENG_BOSS; break;
                        case (int)dravira.Game.BACCARAT: game = dravira.Game.BACCARAT; break;
                        case (int)dravira.Game.EMPTY: game = dravira.Game.EMPTY; break;
                        // An integer that matches no named Game member is passed to
                        // ThrowEnumException with the Game type, rather than being stored as an
                        // undefined enum value.
                        default: source.ThrowEnumException(typeof(dravira.Game), rawGame); break;
                    }
                    target.game = game;
                    break;
                case 3:
                    if ((object)obj == null) { dravira.TEventMission vtmp = new dravira.TEventMission(); ProtoBuf.ProtoReader.NoteObject(vtmp, source); obj = vtmp; }
                    string localizeKey = default(string);
                    localizeKey = source.ReadString();
                    // A non-null string, including an empty one, replaces localize_key. A null
                    // result keeps the current value.
                    if (localizeKey != null) { obj.localize_key = localizeKey; }
                    break;
                case 4:
                    if ((object)obj == null) { dravira.TEventMission vtmp = new dravira.TEventMission(); ProtoBuf.ProtoReader.NoteObject(vtmp, source); obj = vtmp; }
                    obj.mission_count = source.ReadInt32();
                    break;
                case 5:
                    if ((object)obj == null) { dravira.TEventMission vtmp = new dravira.TEventMission(); ProtoBuf.ProtoReader.NoteObject(vtmp, source); obj = vtmp; }
                    obj.player_count = source.ReadInt32();
                    break;
                case 6:
                    if ((object)obj == null) { dravira.TEventMission vtmp = new dravira.TEventMission(); ProtoBuf.ProtoReader.NoteObject(vtmp, source); obj = vtmp; }
                    obj.reward = source.ReadInt64();
                    break;
                case 7:
                    if ((object)obj == null) { dravira.TEventMission vtmp = new dravira.TEventMission(); ProtoBuf.ProtoReader.NoteObject(vtmp, source); obj = vtmp; }
                    // is_complete is set from the stream, so an explicit false on the wire does
                    // overwrite an earlier true.
                    obj.is_complete = source.ReadBoolean();
                    break;
                case 8:
                    if ((object)obj == null) { dravira.TEventMission vtmp = new dravira.TEventMission(); ProtoBuf.ProtoReader.NoteObject(vtmp, source); obj = vtmp; }
                    obj.rewardItem = source.ReadInt32();
                    break;
                default:
                    if ((object)obj == null) { dravira.TEventMission vtmp = new dravira.TEventMission(); ProtoBuf.ProtoReader.NoteObject(vtmp, source); obj = vtmp; }
                    // Unknown field numbers are kept as extension data on the mission.
                    source.AppendExtensionData(obj);
                    break;
            }
        }
        // A message with no fields returns a new default TEventMission, or the caller's instance
        // unchanged.
        if ((object)obj == null) { dravira.TEventMission vtmp = new dravira.TEventMission(); ProtoBuf.ProtoReader.NoteObject(vtmp, source); obj = vtmp; }
        return obj;
    }
    /// <summary>
    /// Writes a TFriendGiftInfo as two Int32 counters in fields 1 and 2.
    /// </summary>
    private static void Write(dravira.TFriendGiftInfo obj, ProtoBuf.ProtoWriter dest)
    {
        Type type = obj.GetType();
        if (type != typeof(dravira.TFriendGiftInfo)) ThrowUnexpectedSubtype(typeof(dravira.TFriendGiftInfo), type);
        int totalGiftCount = default(int);
        totalGiftCount = obj.totalGiftCount;
        // Each counter is omitted when it is 0. A totalGiftCount of 3 with a lastRewardCount of 0
        // therefore encodes as just 0x08 0x03.
        if (totalGiftCount != default(int))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(totalGiftCount, dest);
        }
        else { }
        int lastRewardCount = default(int);
        lastRewardCount = obj.lastRewardCount;
        if (lastRewardCount != default(int))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(lastRewardCount, dest);
        }
        else { }
        // Appends any unknown fields stored on this object.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads the two counters in whatever order they arrive, merging into obj when it is given.
    /// </summary>
    private static dravira.TFriendGiftInfo Read(dravira.TFriendGiftInfo obj, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if ((object)obj == null) { dravira.TFriendGiftInfo vtmp = new dravira.TFriendGiftInfo(); ProtoBuf.ProtoReader.NoteObject(vtmp, source); obj = vtmp; }
                    obj.totalGiftCount = source.ReadInt32();
                    break;
                case 2:
                    if ((object)obj == null) { dravira.TFriendGiftInfo vtmp = new dravira.TFriendGiftInfo(); ProtoBuf.ProtoReader.NoteObject(vtmp, source); obj = vtmp; }
                    obj.lastRewardCount = source.ReadInt32();
                    break;
                default:
                    if ((object)obj == null) { dravira.TFriendGiftInfo vtmp = new dravira.TFriendGiftInfo(); ProtoBuf.ProtoReader.NoteObject(vtmp, source); obj = vtmp; }
                    // Fields other than 1 and 2 are saved as extension data so Write can emit them
                    // again.
                    source.AppendExtensionData(obj);
                    break;
            }
        }
        // An empty message yields a new TFriendGiftInfo with default counters.
        if ((object)obj == null) { dravira.TFriendGiftInfo vtmp = new dravira.TFriendGiftInfo(); ProtoBuf.ProtoReader.NoteObject(vtmp, source); obj = vtmp; }
        return obj;
    }
    /// <summary>
    /// Writes a TFriendInviteInfo. Its layout matches TFriendGiftInfo: totalInviteCount in field 1
    /// and lastRewardCount in field 2, both as Int32.
    /// </summary>
    private static void Write(dravira.TFriendInviteInfo obj, ProtoBuf.ProtoWriter dest)
    {
        Type type = obj.GetType();
        if (type != typeof(dravira.TFriendInviteInfo)) ThrowUnexpectedSubtype(typeof(dravira.TFriendInviteInfo), type);
        int totalInviteCount = default(int);
        totalInviteCount = obj.totalInviteCount;
        // A zero count is left out, so a reader keeps the target's existing value for that field.
        if (totalInviteCount != default(int))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(totalInviteCount, dest);
        }
        else { }
        int lastRewardCount = default(int);
        lastRewardCount = obj.lastRewardCount;
        if (lastRewardCount != default(int))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(lastRewardCount, dest);
        }
        else { }
        // Appends the unknown fields kept from an earlier read.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads a TFriendInviteInfo, assigning fields 1 and 2 as they appear. A repeated field ends
    /// with its last value.
    /// </summary>
    private static dravira.TFriendInviteInfo Read(dravira.TFriendInviteInfo obj, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if ((object)obj == null) { dravira.TFriendInviteInfo vtmp = new dravira.TFriendInviteInfo(); ProtoBuf.ProtoReader.NoteObject(vtmp, source); obj = vtmp; }
                    obj.totalInviteCount = source.ReadInt32();
                    break;
                case 2:
                    if ((object)obj == null) { dravira.TFriendInviteInfo vtmp = new dravira.TFriendInviteInfo(); ProtoBuf.ProtoReader.NoteObject(vtmp, source); obj = vtmp; }
                    obj.lastRewardCount = source.ReadInt32();
                    break;
                default:
                    if ((object)obj == null) { dravira.TFriendInviteInfo vtmp = new dravira.TFriendInviteInfo(); ProtoBuf.ProtoReader.NoteObject(vtmp, source); obj = vtmp; }
                    // Any other field number is preserved in the object's extension data.
                    source.AppendExtensionData(obj);
                    break;
            }
        }
        // When no fields were read, a new TFriendInviteInfo is created and registered so the
        // method never returns null.
        if ((object)obj == null) { dravira.TFriendInviteInfo vtmp = new dravira.TFriendInviteInfo(); ProtoBuf.ProtoReader.NoteObject(vtmp, source); obj = vtmp; }
        return obj;
    }
}
