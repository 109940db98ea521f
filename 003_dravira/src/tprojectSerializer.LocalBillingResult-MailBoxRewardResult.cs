/*
 * Converts a set of message classes to and from the protocol buffers wire format, using
 * protobuf-net's ProtoWriter and ProtoReader, with one Write and one Read overload per message
 * type on a shared serializer class. Each Write refuses subclass instances, emits its set fields
 * in ascending field-number order, and then replays any unknown fields kept from an earlier read.
 * Each Read loops over field headers until the current message or sub-item ends, dispatches on the
 * field number, and parks unrecognized fields in the instance's extension data. Nested messages
 * are framed with StartSubItem/EndSubItem and handed to the overload for their type, so
 * LoginResult recurses into player, channel, shop, notice, achievement, grade and lobby types.
 * Reads accept an existing instance to merge into and otherwise create one lazily, so they never
 * return null.
 */
using System;
using ProtoBuf.Meta;
public sealed partial class tprojectSerializer : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Reads a LocalBillingResult from the current message or sub-item and fills id from field 1
    /// and requestUrl from field 2, both as strings. A non-null instance passed in is updated in
    /// place, so any field absent from the stream keeps the value it already had.
    /// </summary>
    private static global::dravira.LocalBillingResult Read(global::dravira.LocalBillingResult instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        // ReadFieldHeader returns 0 at the end of the message or of the enclosing sub-item, which
        // ends the loop. A positive result is the field number of the next record, for example 1
        // for id or 2 for requestUrl.
        while ((num = source.ReadFieldHeader()) > 0)
            switch (num)
            {
                case 1:
                    // The instance is created on first use and registered with NoteObject before
                    // any field is assigned, so the reader's object tracking holds the same object
                    // that is finally returned to the caller.
                    if (instance == null) { global::dravira.LocalBillingResult tmp = new global::dravira.LocalBillingResult(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); instance = tmp; } ;
                    {
                        global::dravira.LocalBillingResult typed_val = instance;
                        string new_val = source.ReadString();
                        // Only a non-null string replaces the field. When field 1 appears twice in
                        // one payload, each occurrence overwrites the previous one and the last
                        // value on the wire wins.
                        if (new_val != null)
                        {
                            typed_val.id = new_val;
                        }
                        else
                        {
                        }
                    }
                    break;
                case 2:
                    if (instance == null) { global::dravira.LocalBillingResult tmp = new global::dravira.LocalBillingResult(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); instance = tmp; } ;
                    {
                        global::dravira.LocalBillingResult typed_val = instance;
                        string new_val = source.ReadString();
                        if (new_val != null)
                        {
                            typed_val.requestUrl = new_val;
                        }
                        else
                        {
                        }
                    }
                    break;
                // Any field number other than 1 and 2 lands here. AppendExtensionData copies the
                // raw record into the instance's extension store, so a later Write can emit it
                // again rather than dropping it.
                default:
                    if (instance == null) { global::dravira.LocalBillingResult tmp = new global::dravira.LocalBillingResult(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); instance = tmp; } ;
                    source.AppendExtensionData(instance);
                    break;
            }
        // Creating the instance after the loop covers an empty payload: a zero-length sub-item
        // never enters the loop and still yields a fresh LocalBillingResult rather than null.
        if (instance == null) { global::dravira.LocalBillingResult tmp = new global::dravira.LocalBillingResult(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); instance = tmp; } ;
        return instance;
    }
    /// <summary>
    /// LocalizeInfo has no known fields, so writing it consists only of the type check and
    /// replaying extension data. An instance that was filled by the Read below therefore writes
    /// back every field it arrived with.
    /// </summary>
    private static void Write(global::dravira.LocalizeInfo instance, global::ProtoBuf.ProtoWriter dest)
    {
        // Only the exact LocalizeInfo type passes. For a subclass instance, ThrowUnexpectedSubtype
        // raises before this method writes any bytes of its own.
        if (instance.GetType() != typeof(global::dravira.LocalizeInfo)) TypeModel.ThrowUnexpectedSubtype(typeof(global::dravira.LocalizeInfo), instance.GetType());
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Every field of a LocalizeInfo goes through the default branch, so the whole payload ends up
    /// in extension data, whatever its field numbers or wire types are.
    /// </summary>
    private static global::dravira.LocalizeInfo Read(global::dravira.LocalizeInfo instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
            switch (num)
            {
                default:
                    if (instance == null) { global::dravira.LocalizeInfo tmp = new global::dravira.LocalizeInfo(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); instance = tmp; } ;
                    source.AppendExtensionData(instance);
                    break;
            }
        // With an empty sub-item the loop never runs, and this line supplies the new instance so
        // callers never receive null.
        if (instance == null) { global::dravira.LocalizeInfo tmp = new global::dravira.LocalizeInfo(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); instance = tmp; } ;
        return instance;
    }
    /// <summary>
    /// Writes languageCode as field 1 when it has text. For "en" the output is header byte 10,
    /// computed as (1 &lt;&lt; 3) | 2 for a length-delimited field, then length 2, then the two
    /// UTF-8 bytes.
    /// </summary>
    private static void Write(global::dravira.LocalizeInfoResult instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(global::dravira.LocalizeInfoResult)) TypeModel.ThrowUnexpectedSubtype(typeof(global::dravira.LocalizeInfoResult), instance.GetType());
        {
            string val = instance.languageCode;
            // Both null and "" are skipped, so a reader leaves languageCode at whatever its own
            // instance already holds. An empty string therefore cannot be told apart from an unset
            // value after a round trip.
            if (val != null) 
            {
                if (val != "")
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(val, dest);
                }
                else
                {
                }
            }
        }
        // Extension data is appended after the known fields, so unknown records appear at the end
        // of the output whatever position they had in the input.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Mirrors the LocalizeInfoResult writer: field 1 fills languageCode, and every other field
    /// number is kept as extension data so it is written out again later.
    /// </summary>
    private static global::dravira.LocalizeInfoResult Read(global::dravira.LocalizeInfoResult instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
            switch (num)
            {
                case 1:
                    if (instance == null) { global::dravira.LocalizeInfoResult tmp = new global::dravira.LocalizeInfoResult(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); instance = tmp; } ;
                    {
                        global::dravira.LocalizeInfoResult typed_val = instance;
                        string new_val = source.ReadString();
                        if (new_val != null)
                        {
                            typed_val.languageCode = new_val;
                        }
                        else
                        {
                        }
                    }
                    break;
                default:
                    if (instance == null) { global::dravira.LocalizeInfoResult tmp = new global::dravira.LocalizeInfoResult(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); instance = tmp; } ;
                    source.AppendExtensionData(instance);
                    break;
            }
        if (instance == null) { global::dravira.LocalizeInfoResult tmp = new global::dravira.LocalizeInfoResult(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); instance = tmp; } ;
        return instance;
    }
    /// <summary>
    /// Writes a Login as fields 1 and 3 through 10, in that order. Field 2 is not emitted here, and
    /// the Read below has no case for it, so an incoming field 2 is kept only as extension data.
    /// </summary>
    private static void Write(global::dravira.Login instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(global::dravira.Login)) TypeModel.ThrowUnexpectedSubtype(typeof(global::dravira.Login), instance.GetType());
        {
            // userID is checked only for null, unlike the other strings in this method. An empty
            // userID is still written, as header byte 10 followed by a zero length byte, so a
            // reader receives it as present.
            string val = instance.userID;
            if (val != null) 
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(val, dest);
            }
        }
        {
            global::System.Int32 val = instance.clientVersion;
            // A clientVersion of 0 is not written, so a reader cannot tell 0 from absent. For 42
            // the bytes are header 24, which is (3 << 3) | 0 for a varint, then 42. A negative
            // value takes ten bytes because int32 varints are sign-extended to 64 bits.
            if (val != default(global::System.Int32)) 
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
        }
        {
            string val = instance.deviceID;
            if (val != null) 
            {
                // An empty deviceID is treated like null and skipped. The same rule holds for
                // name, imageURL, clientOS, pushToken, accessToken and deviceUID below, each under
                // its own field number from 5 to 10.
                if (val != "")
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(val, dest);
                }
                else
                {
                }
            }
        }
        {
            string val = instance.name;
            if (val != null) 
            {
                if (val != "")
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(val, dest);
                }
                else
                {
                }
            }
        }
        {
            string val = instance.imageURL;
            if (val != null) 
            {
                if (val != "")
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(val, dest);
                }
                else
                {
                }
            }
        }
        {
            string val = instance.clientOS;
            if (val != null) 
            {
                if (val != "")
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(val, dest);
                }
                else
                {
                }
            }
        }
        {
            string val = instance.pushToken;
            if (val != null) 
            {
                if (val != "")
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(val, dest);
                }
                else
                {
                }
            }
        }
        {
            string val = instance.accessToken;
            if (val != null) 
            {
                if (val != "")
                {
                    // Field 9 gets header byte 74, which is (9 << 3) | 2; every header in this
                    // writer stays a single byte, because all field numbers are below 16.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(val, dest);
                }
                else
                {
                }
            }
        }
        {
            string val = instance.deviceUID;
            if (val != null) 
            {
                if (val != "")
                {
                    // Field 10 gets header byte 82, which is (10 << 3) | 2.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(val, dest);
                }
                else
                {
                }
            }
        }
        // Unknown fields kept from an earlier Read, such as a field 2 record, are written here,
        // after deviceUID.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads a Login and merges it into the given instance. Each case assigns one field, and any
    /// field number outside 1 and 3 to 10 goes to extension data.
    /// </summary>
    private static global::dravira.Login Read(global::dravira.Login instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
            switch (num)
            {
                case 1:
                    if (instance == null) { global::dravira.Login tmp = new global::dravira.Login(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); instance = tmp; } ;
                    {
                        global::dravira.Login typed_val = instance;
                        string new_val = source.ReadString();
                        if (new_val != null)
                        {
                            typed_val.userID = new_val;
                        }
                        else
                        {
                        }
                    }
                    break;
                case 3:
                    if (instance == null) { global::dravira.Login tmp = new global::dravira.Login(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); instance = tmp; } ;
                    {
                        // clientVersion is assigned directly with no null check, since it is a
                        // value type. A repeated field 3 overwrites the earlier value, so the last
                        // occurrence on the wire wins.
                        instance.clientVersion = source.ReadInt32();
                    }
                    break;
                case 4:
                    if (instance == null) { global::dravira.Login tmp = new global::dravira.Login(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); instance = tmp; } ;
                    {
                        global::dravira.Login typed_val = instance;
                        string new_val = source.ReadString();
                        if (new_val != null)
                        {
                            typed_val.deviceID = new_val;
                        }
                        else
                        {
                        }
                    }
                    break;
                case 5:
                    if (instance == null) { global::dravira.Login tmp = new global::dravira.Login(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); instance = tmp; } ;
                    {
                        global::dravira.Login typed_val = instance;
                        string new_val = source.ReadString();
                        if (new_val != null)
                        {
                            typed_val.name = new_val;
                        }
                        else
                        {
                        }
                    }
                    break;
                case 6:
                    if (instance == null) { global::dravira.Login tmp = new global::dravira.Login(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); instance = tmp; } ;
                    {
                        global::dravira.Login typed_val = instance;
                        string new_val = source.ReadString();
                        if (new_val != null)
                        {
                            typed_val.imageURL = new_val;
                        }
                        else
                        {
                        }
                    }
                    break;
                case 7:
                    if (instance == null) { global::dravira.Login tmp = new global::dravira.Login(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); instance = tmp; } ;
                    {
                        global::dravira.Login typed_val = instance;
                        string new_val = source.ReadString();
                        if (new_val != null)
                        {
                            typed_val.clientOS = new_val;
                        }
                        else
                        {
                        }
                    }
                    break;
                case 8:
                    if (instance == null) { global::dravira.Login tmp = new global::dravira.Login(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); instance = tmp; } ;
                    {
                        global::dravira.Login typed_val = instance;
                        string new_val = source.ReadString();
                        if (new_val != null)
                        {
                            typed_val.pushToken = new_val;
                        }
                        else
                        {
                        }
                    }
                    break;
                case 9:
                    if (instance == null) { global::dravira.Login tmp = new global::dravira.Login(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); instance = tmp; } ;
                    {
                        global::dravira.Login typed_val = instance;
                        string new_val = source.ReadString();
                        if (new_val != null)
                        {
                            typed_val.accessToken = new_val;
                        }
                        else
                        {
                        }
                    }
                    break;
                case 10:
                    if (instance == null) { global::dravira.Login tmp = new global::dravira.Login(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); instance = tmp; } ;
                    {
                        global::dravira.Login typed_val = instance;
                        string new_val = source.ReadString();
                        if (new_val != null)
                        {
                            typed_val.deviceUID = new_val;
                        }
                        else
                        {
                        }
                    }
                    break;
                // Field 2 and any field number above 10 arrive here and are preserved rather than
                // discarded.
                default:
                    if (instance == null) { global::dravira.Login tmp = new global::dravira.Login(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); instance = tmp; } ;
                    source.AppendExtensionData(instance);
                    break;
            }
        // A Login payload with no records still produces a new instance here, with every field at
        // its constructor default.
        if (instance == null) { global::dravira.Login tmp = new global::dravira.Login(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); instance = tmp; } ;
        return instance;
    }
    /// <summary>
    /// Writes a LoginResult: status goes out as field 1, followed by single nested messages and
    /// repeated lists in fields 2 through 12. Each nested value is a length-delimited sub-item
    /// whose bytes come from the Write overload for its own type.
    /// </summary>
    private static void Write(global::dravira.LoginResult instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(global::dravira.LoginResult)) TypeModel.ThrowUnexpectedSubtype(typeof(global::dravira.LoginResult), instance.GetType());
        {
            string val = instance.status;
            if (val != null) 
            {
                if (val != "")
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(val, dest);
                }
                else
                {
                }
            }
        }
        {
            // A null player is omitted entirely. A non-null player is written even if all its
            // fields are default, which produces header 18, computed as (2 << 3) | 2, and then a
            // zero length.
            global::dravira.TPlayer val = instance.player;
            if (val != null) 
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                // StartSubItem reserves the length prefix and returns a token, and EndSubItem with
                // that same token fills the prefix in once the nested Write has finished. Every
                // Start must be matched by its End in this order, including inside the list loops
                // below.
                var tok = global::ProtoBuf.ProtoWriter.StartSubItem(val, dest);
                Write(val, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
            }
        }
        {
            global::System.Collections.Generic.List<global::dravira.TChannel> val = instance.channels;
            if (val != null) 
            {
                // Each list element becomes its own field 3 record, so three channels produce
                // three field 3 headers, each followed by one length-prefixed TChannel. A null
                // list and an empty list both write nothing, so readers cannot tell the two apart.
                foreach (var val2 in val)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
                    var tok = global::ProtoBuf.ProtoWriter.StartSubItem(val2, dest);
                    Write(val2, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
                }
            }
        }
        {
            global::System.Collections.Generic.List<global::dravira.TShopItem> val = instance.shopItems;
            if (val != null) 
            {
                foreach (var val2 in val)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
                    var tok = global::ProtoBuf.ProtoWriter.StartSubItem(val2, dest);
                    Write(val2, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
                }
            }
        }
        {
            global::System.Collections.Generic.List<global::dravira.TNotice> val = instance.notices;
            if (val != null) 
            {
                foreach (var val2 in val)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
                    var tok = global::ProtoBuf.ProtoWriter.StartSubItem(val2, dest);
                    Write(val2, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
                }
            }
        }
        {
            global::System.Collections.Generic.List<global::dravira.TAchievementData> val = instance.achievementDataes;
            if (val != null) 
            {
                foreach (var val2 in val)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, dest);
                    var tok = global::ProtoBuf.ProtoWriter.StartSubItem(val2, dest);
                    Write(val2, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
                }
            }
        }
        {
            global::System.Collections.Generic.List<global::dravira.Bet9Channel> val = instance.bet9Channels;
            if (val != null) 
            {
                foreach (var val2 in val)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, dest);
                    var tok = global::ProtoBuf.ProtoWriter.StartSubItem(val2, dest);
                    Write(val2, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
                }
            }
        }
        {
            global::System.Collections.Generic.List<global::dravira.HdChannel> val = instance.hdChannels;
            if (val != null) 
            {
                foreach (var val2 in val)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, dest);
                    var tok = global::ProtoBuf.ProtoWriter.StartSubItem(val2, dest);
                    Write(val2, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
                }
            }
        }
        {
            global::System.Collections.Generic.List<global::dravira.TVipGradeInfo> val = instance.vipGrades;
            if (val != null) 
            {
                foreach (var val2 in val)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.String, dest);
                    var tok = global::ProtoBuf.ProtoWriter.StartSubItem(val2, dest);
                    Write(val2, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
                }
            }
        }
        {
            // pdBossChannels reuses the TChannel writer under field 10, so the same element type
            // travels under two field numbers and the reader separates the two lists only by
            // number.
            global::System.Collections.Generic.List<global::dravira.TChannel> val = instance.pdBossChannels;
            if (val != null) 
            {
                foreach (var val2 in val)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.String, dest);
                    var tok = global::ProtoBuf.ProtoWriter.StartSubItem(val2, dest);
                    Write(val2, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
                }
            }
        }
        {
            global::System.Collections.Generic.List<global::dravira.BacChannel> val = instance.bacChannels;
            if (val != null) 
            {
                foreach (var val2 in val)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.String, dest);
                    var tok = global::ProtoBuf.ProtoWriter.StartSubItem(val2, dest);
                    Write(val2, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
                }
            }
        }
        {
            // mainLobby is written last among the known fields, under header byte 98, which is (12
            // << 3) | 2.
            global::dravira.TMainLobby val = instance.mainLobby;
            if (val != null) 
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.String, dest);
                var tok = global::ProtoBuf.ProtoWriter.StartSubItem(val, dest);
                Write(val, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
            }
        }
        // Unknown fields from an earlier read of a LoginResult follow mainLobby.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads a LoginResult. A single nested message merges into the value already present, while
    /// repeated fields add elements, so when lists already exist on the instance they are extended
    /// rather than replaced.
    /// </summary>
    private static global::dravira.LoginResult Read(global::dravira.LoginResult instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
            switch (num)
            {
                case 1:
                    if (instance == null) { global::dravira.LoginResult tmp = new global::dravira.LoginResult(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); instance = tmp; } ;
                    {
                        global::dravira.LoginResult typed_val = instance;
                        string new_val = source.ReadString();
                        if (new_val != null)
                        {
                            typed_val.status = new_val;
                        }
                        else
                        {
                        }
                    }
                    break;
                case 2:
                    if (instance == null) { global::dravira.LoginResult tmp = new global::dravira.LoginResult(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); instance = tmp; } ;
                    {
                        global::dravira.LoginResult typed_val = instance;
                        // The current player is passed to the nested Read as its target, so a
                        // second field 2 in the stream merges its fields into the same TPlayer
                        // instead of replacing it.
                        global::dravira.TPlayer  prev_val = instance.player;
                        var  tok = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        global::dravira.TPlayer  new_val = Read(prev_val, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(tok, source);
                        // A null result leaves player untouched, although the nested Read always
                        // returns an instance because it creates one when needed.
                        if (new_val != null)
                        {
                            typed_val.player = new_val;
                        }
                        else
                        {
                        }
                    }
                    break;
                case 3:
                    if (instance == null) { global::dravira.LoginResult tmp = new global::dravira.LoginResult(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); instance = tmp; } ;
                    {
                        // An existing channels list is appended to, not cleared, so reading twice
                        // into one instance keeps the earlier elements.
                        global::System.Collections.Generic.List<global::dravira.TChannel> typed_val = instance.channels;
                        if (typed_val == null) typed_val = new global::System.Collections.Generic.List<global::dravira.TChannel>();
                        // FieldNumber captures the current number, 3 here, so the loop below can
                        // keep consuming consecutive records with that same number in a single
                        // pass.
                        int field = source.FieldNumber;
                        // TryReadFieldHeader consumes the next header only when it carries the
                        // same field number. Otherwise it leaves that header for the outer loop,
                        // so channel records that are separated by other fields are gathered over
                        // several passes through case 3.
                        do
                        {
                            global::System.Collections.Generic.List<global::dravira.TChannel> var_val = typed_val;
                            var  tok = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            // Passing null makes the nested Read create a fresh TChannel for every
                            // element, even when the list already held items.
                            global::dravira.TChannel  tmp = Read((global::dravira.TChannel)null, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(tok, source);
                            // Elements are added in stream order, so the order in which the writer
                            // iterated the list is reproduced.
                            var_val.Add(tmp);
                        }
                        while (source.TryReadFieldHeader(field));
                    }
                    break;
                case 4:
                    if (instance == null) { global::dravira.LoginResult tmp = new global::dravira.LoginResult(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); instance = tmp; } ;
                    {
                        global::System.Collections.Generic.List<global::dravira.TShopItem> typed_val = instance.shopItems;
                        if (typed_val == null) typed_val = new global::System.Collections.Generic.List<global::dravira.TShopItem>();
                        int field = source.FieldNumber;
                        do
                        {
                            global::System.Collections.Generic.List<global::dravira.TShopItem> var_val = typed_val;
                            var  tok = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            global::dravira.TShopItem  tmp = Read((global::dravira.TShopItem)null, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(tok, source);
                            var_val.Add(tmp);
                        }
                        while (source.TryReadFieldHeader(field));
                    }
                    break;
                case 5:
                    if (instance == null) { global::dravira.LoginResult tmp = new global::dravira.LoginResult(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); instance = tmp; } ;
                    {
                        global::System.Collections.Generic.List<global::dravira.TNotice> typed_val = instance.notices;
                        if (typed_val == null) typed_val = new global::System.Collections.Generic.List<global::dravira.TNotice>();
                        int field = source.FieldNumber;
                        do
                        {
                            global::System.Collections.Generic.List<global::dravira.TNotice> var_val = typed_val;
                            var  tok = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            global::dravira.TNotice  tmp = Read((global::dravira.TNotice)null, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(tok, source);
                            var_val.Add(tmp);
                        }
                        while (source.TryReadFieldHeader(field));
                    }
                    break;
                case 6:
                    if (instance == null) { global::dravira.LoginResult tmp = new global::dravira.LoginResult(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); instance = tmp; } ;
                    {
                        global::System.Collections.Generic.List<global::dravira.TAchievementData> typed_val = instance.achievementDataes;
                        if (typed_val == null) typed_val = new global::System.Collections.Generic.List<global::dravira.TAchievementData>();
                        int field = source.FieldNumber;
                        do
                        {
                            global::System.Collections.Generic.List<global::dravira.TAchievementData> var_val = typed_val;
                            var  tok = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            global::dravira.TAchievementData  tmp = Read((global::dravira.TAchievementData)null, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(tok, source);
                            var_val.Add(tmp);
                        }
                        while (source.TryReadFieldHeader(field));
                    }
                    break;
                case 7:
                    if (instance == null) { global::dravira.LoginResult tmp = new global::dravira.LoginResult(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); instance = tmp; } ;
                    {
                        global::System.Collections.Generic.List<global::dravira.Bet9Channel> typed_val = instance.bet9Channels;
                        if (typed_val == null) typed_val = new global::System.Collections.Generic.List<global::dravira.Bet9Channel>();
                        int field = source.FieldNumber;
                        do
                        {
                            global::System.Collections.Generic.List<global::dravira.Bet9Channel> var_val = typed_val;
                            var  tok = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            global::dravira.Bet9Channel  tmp = Read((global::dravira.Bet9Channel)null, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(tok, source);
                            var_val.Add(tmp);
                        }
                        while (source.TryReadFieldHeader(field));
                    }
                    break;
                case 8:
                    if (instance == null) { global::dravira.LoginResult tmp = new global::dravira.LoginResult(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); instance = tmp; } ;
                    {
                        global::System.Collections.Generic.List<global::dravira.HdChannel> typed_val = instance.hdChannels;
                        if (typed_val == null) typed_val = new global::System.Collections.Generic.List<global::dravira.HdChannel>();
                        int field = source.FieldNumber;
                        do
                        {
                            global::System.Collections.Generic.List<global::dravira.HdChannel> var_val = typed_val;
                            var  tok = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            global::dravira.HdChannel  tmp = Read((global::dravira.HdChannel)null, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(tok, source);
                            var_val.Add(tmp);
                        }
                        while (source.TryReadFieldHeader(field));
                    }
                    break;
                case 9:
                    if (instance == null) { global::dravira.LoginResult tmp = new global::dravira.LoginResult(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); instance = tmp; } ;
                    {
                        global::System.Collections.Generic.List<global::dravira.TVipGradeInfo> typed_val = instance.vipGrades;
                        if (typed_val == null) typed_val = new global::System.Collections.Generic.List<global::dravira.TVipGradeInfo>();
                        int field = source.FieldNumber;
                        do
                        {
                            global::System.Collections.Generic.List<global::dravira.TVipGradeInfo> var_val = typed_val;
                            var  tok = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            global::dravira.TVipGradeInfo  tmp = Read((global::dravira.TVipGradeInfo)null, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(tok, source);
                            var_val.Add(tmp);
                        }
                        while (source.TryReadFieldHeader(field));
                    }
                    break;
                case 10:
                    if (instance == null) { global::dravira.LoginResult tmp = new global::dravira.LoginResult(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); instance = tmp; } ;
                    {
                        // Field 10 carries TChannel items just like field 3, but they are stored
                        // in pdBossChannels. Swapping the two case numbers would mix up the two
                        // lists without any error being raised.
                        global::System.Collections.Generic.List<global::dravira.TChannel> typed_val = instance.pdBossChannels;
                        if (typed_val == null) typed_val = new global::System.Collections.Generic.List<global::dravira.TChannel>();
                        int field = source.FieldNumber;
                        do
                        {
                            global::System.Collections.Generic.List<global::dravira.TChannel> var_val = typed_val;
                            var  tok = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            global::dravira.TChannel  tmp = Read((global::dravira.TChannel)null, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(tok, source);
                            var_val.Add(tmp);
                        }
                        while (source.TryReadFieldHeader(field));
                    }
                    break;
                case 11:
                    if (instance == null) { global::dravira.LoginResult tmp = new global::dravira.LoginResult(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); instance = tmp; } ;
                    {
                        global::System.Collections.Generic.List<global::dravira.BacChannel> typed_val = instance.bacChannels;
                        if (typed_val == null) typed_val = new global::System.Collections.Generic.List<global::dravira.BacChannel>();
                        int field = source.FieldNumber;
                        do
                        {
                            global::System.Collections.Generic.List<global::dravira.BacChannel> var_val = typed_val;
                            var  tok = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            global::dravira.BacChannel  tmp = Read((global::dravira.BacChannel)null, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(tok, source);
                            var_val.Add(tmp);
                        }
                        while (source.TryReadFieldHeader(field));
                    }
                    break;
                case 12:
                    if (instance == null) { global::dravira.LoginResult tmp = new global::dravira.LoginResult(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); instance = tmp; } ;
                    {
                        global::dravira.LoginResult typed_val = instance;
                        // The current mainLobby is passed as the target, so a repeated field 12
                        // merges into one TMainLobby, the same way field 2 merges into player.
                        global::dravira.TMainLobby  prev_val = instance.mainLobby;
                        var  tok = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        global::dravira.TMainLobby  new_val = Read(prev_val, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(tok, source);
                        if (new_val != null)
                        {
                            typed_val.mainLobby = new_val;
                        }
                        else
                        {
                        }
                    }
                    break;
                default:
                    // Field numbers 0 and above 12 reach this branch and are kept for the next
                    // Write.
                    if (instance == null) { global::dravira.LoginResult tmp = new global::dravira.LoginResult(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); instance = tmp; } ;
                    source.AppendExtensionData(instance);
                    break;
            }
        // An empty LoginResult payload yields an instance whose lists remain as the constructor
        // left them.
        if (instance == null) { global::dravira.LoginResult tmp = new global::dravira.LoginResult(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); instance = tmp; } ;
        return instance;
    }
    /// <summary>
    /// MailBoxReward carries a single Int64 id as field 1. For id 300 the bytes are 8, the header
    /// (1 &lt;&lt; 3) | 0, then the varint pair 0xAC 0x02, and an id of 0 writes nothing but the
    /// extension data.
    /// </summary>
    private static void Write(global::dravira.MailBoxReward instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(global::dravira.MailBoxReward)) TypeModel.ThrowUnexpectedSubtype(typeof(global::dravira.MailBoxReward), instance.GetType());
        {
            global::System.Int64 val = instance.id;
            // Zero is the skip value, so an id of 0 is indistinguishable from a missing id on the
            // reading side.
            if (val != default(global::System.Int64)) 
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt64(val, dest);
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads a MailBoxReward. Field 1 sets id, and anything else is kept as extension data.
    /// </summary>
    private static global::dravira.MailBoxReward Read(global::dravira.MailBoxReward instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
            switch (num)
            {
                case 1:
                    if (instance == null) { global::dravira.MailBoxReward tmp = new global::dravira.MailBoxReward(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); instance = tmp; } ;
                    {
                        // The varint is read as a signed 64-bit value, so negative ids written by
                        // WriteInt64 come back unchanged, and the last field 1 in the stream wins.
                        instance.id = source.ReadInt64();
                    }
                    break;
                default:
                    if (instance == null) { global::dravira.MailBoxReward tmp = new global::dravira.MailBoxReward(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); instance = tmp; } ;
                    source.AppendExtensionData(instance);
                    break;
            }
        // A zero-length payload produces a MailBoxReward with its id left at the constructor
        // default.
        if (instance == null) { global::dravira.MailBoxReward tmp = new global::dravira.MailBoxReward(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); instance = tmp; } ;
        return instance;
    }
    /// <summary>
    /// Writes a MailBoxRewardResult: status as field 1 and then three numeric fields 2 to 4, each
    /// skipped when it holds zero. A result with an empty status and all zeros serializes to its
    /// extension data alone, which is zero bytes if none was kept.
    /// </summary>
    private static void Write(global::dravira.MailBoxRewardResult instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(global::dravira.MailBoxRewardResult)) TypeModel.ThrowUnexpectedSubtype(typeof(global::dravira.MailBoxRewardResult), instance.GetType());
        {
            string val = instance.status;
            if (val != null) 
            {
                // As with the other status strings, "" is skipped just like null.
                if (val != "")
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(val, dest);
                }
                else
                {
                }
            }
        }
        {
            // id uses field 2 here, not field 1 as in MailBoxReward, so the two messages cannot be
            // read with each other's Read.
            global::System.Int64 val = instance.id;
            if (val != default(global::System.Int64)) 
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt64(val, dest);
            }
        }
        {
            // gameMoney is an Int64, so amounts beyond the Int32 range are written as-is. For
            // example, 5,000,000,000 needs 33 bits and therefore takes five varint bytes after
            // header 24.
            global::System.Int64 val = instance.gameMoney;
            if (val != default(global::System.Int64)) 
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt64(val, dest);
            }
        }
        {
            // jewel is an Int32 written under header 32, (4 << 3) | 0. A value of 0 is left out.
            global::System.Int32 val = instance.jewel;
            if (val != default(global::System.Int32)) 
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
        }
        // Unknown fields from an earlier read appear after field 4, so the output order is always
        // the known fields first and the kept fields last.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
}
