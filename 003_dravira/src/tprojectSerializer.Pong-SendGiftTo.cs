/*
 * Serializes and deserializes a group of dravira message types for a protobuf-net TypeModel, with
 * one static Write and Read overload pair per type. Each Write rejects derived runtime types and
 * skips any field that holds its default: zero numbers, null or empty strings, null sub-objects or
 * lists, and the ALL game value. It emits the remaining fields with headers and then appends any
 * unknown fields kept from an earlier read. Each Read loops over field headers until none are
 * left, creating and registering the target object the first time a field arrives, or at the end
 * if none did. Nested messages and list entries are framed by StartSubItem/EndSubItem around a
 * call to the element type's own Write or Read overload.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;
using dravira;
public sealed partial class tprojectSerializer : TypeModel
{
    /// <summary>
    /// Emits Pong's single float field, plus any extension data carried over from a previous Read,
    /// into the current message or sub-item of the writer.
    /// </summary>
    private static void Write(global::dravira.Pong obj, ProtoWriter writer)
    {
        // The exact-type check hands any subclass to ThrowUnexpectedSubtype instead of writing it,
        // so derived types are not silently written as the base layout.
        if(obj.GetType() != typeof(global::dravira.Pong))ThrowUnexpectedSubtype(typeof(global::dravira.Pong), obj.GetType());
        float tmp1 = obj.time;
        // Zero is skipped because the reader leaves an absent field at its constructed value;
        // -0.0f compares equal to 0 and is skipped too, while NaN compares unequal and is written
        // as 4 fixed bytes.
        if (tmp1 != default(float)) { ProtoWriter.WriteFieldHeader(1, WireType.Fixed32, writer); ProtoWriter.WriteSingle(tmp1, writer); }
        // Unknown fields that Read stored through AppendExtensionData are written back here, so a
        // read-then-write round trip keeps fields this model does not map.
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Fills obj when one is passed in; otherwise it creates the instance lazily, so the reader is
    /// left positioned after the last field of this message or sub-item.
    /// </summary>
    private static global::dravira.Pong Read(global::dravira.Pong obj, ProtoReader reader)
    {
        int fieldNumber;
        // ReadFieldHeader returns zero at the end of the message or of the enclosing sub-item,
        // which ends the loop; fields may arrive in any order and repeats overwrite.
        while((fieldNumber = reader.ReadFieldHeader()) > 0) switch(fieldNumber)
        {
            // The instance is created and registered with the reader before the value is stored,
            // so the reader knows about it even though it was not passed in.
            case 1: if(obj == null)ProtoReader.NoteObject(obj = new global::dravira.Pong(), reader);  obj.time = reader.ReadSingle(); break;
            // Any field number this overload does not map is kept as extension data on the object
            // rather than dropped.
            default: if(obj == null)ProtoReader.NoteObject(obj = new global::dravira.Pong(), reader);  reader.AppendExtensionData(obj); break; // default
        }
        // Covers an empty message with no fields, so callers always get a non-null object back.
        if(obj == null)ProtoReader.NoteObject(obj = new global::dravira.Pong(), reader);  
        return obj;
    }
    private static void Write(global::dravira.PrivateRoomInviteList obj, ProtoWriter writer)
    {
        if(obj.GetType() != typeof(global::dravira.PrivateRoomInviteList))ThrowUnexpectedSubtype(typeof(global::dravira.PrivateRoomInviteList), obj.GetType());
        int tmp1 = obj.id;
        // WriteInt32 with the Variant wire type encodes a positive id compactly; for example, 300
        // takes two bytes, while a negative id takes the full ten-byte varint.
        if (tmp1 != default(int)) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer); ProtoWriter.WriteInt32(tmp1, writer); }
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    private static global::dravira.PrivateRoomInviteList Read(global::dravira.PrivateRoomInviteList obj, ProtoReader reader)
    {
        int fieldNumber;
        while((fieldNumber = reader.ReadFieldHeader()) > 0) switch(fieldNumber)
        {
            case 1: if(obj == null)ProtoReader.NoteObject(obj = new global::dravira.PrivateRoomInviteList(), reader);  obj.id = reader.ReadInt32(); break;
            default: if(obj == null)ProtoReader.NoteObject(obj = new global::dravira.PrivateRoomInviteList(), reader);  reader.AppendExtensionData(obj); break; // default
        }
        if(obj == null)ProtoReader.NoteObject(obj = new global::dravira.PrivateRoomInviteList(), reader);  
        return obj;
    }
    private static void Write(global::dravira.PrivateRoomInviteListResult obj, ProtoWriter writer)
    {
        if(obj.GetType() != typeof(global::dravira.PrivateRoomInviteListResult))ThrowUnexpectedSubtype(typeof(global::dravira.PrivateRoomInviteListResult), obj.GetType());
        string tmp1 = obj.status;
        // Both null and "" are omitted, so after a round trip the two cannot be told apart; the
        // reader leaves status at its constructed value.
        if (tmp1 != default(string) && tmp1 != "") { ProtoWriter.WriteFieldHeader(1, WireType.String, writer); ProtoWriter.WriteString(tmp1, writer); }
        { List<global::dravira.TInvitePlayer> tmpList = obj.friends; if (tmpList != null) { // write sub-message object
                // Each friend is written as its own field-2 entry with a length-delimited
                // sub-item, in list order; a null or empty list writes nothing at all.
                foreach (var tmpChild in tmpList) { ProtoWriter.WriteFieldHeader(2, WireType.String, writer); var tmpToken = ProtoWriter.StartSubItem(tmpChild, writer); Write(tmpChild, writer); ProtoWriter.EndSubItem(tmpToken, writer); }
            }
        }
        { List<global::dravira.TInvitePlayer> tmpList = obj.lobbyPlayers; if (tmpList != null) { // write sub-message object
                // Lobby players use the same unpacked repeated layout as friends, but under field
                // 3, so the two lists stay separate on the wire.
                foreach (var tmpChild in tmpList) { ProtoWriter.WriteFieldHeader(3, WireType.String, writer); var tmpToken = ProtoWriter.StartSubItem(tmpChild, writer); Write(tmpChild, writer); ProtoWriter.EndSubItem(tmpToken, writer); }
            }
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    private static global::dravira.PrivateRoomInviteListResult Read(global::dravira.PrivateRoomInviteListResult obj, ProtoReader reader)
    {
        int fieldNumber;
        while((fieldNumber = reader.ReadFieldHeader()) > 0) switch(fieldNumber)
        {
            // A string field that appears more than once keeps only the last value read.
            case 1: if(obj == null)ProtoReader.NoteObject(obj = new global::dravira.PrivateRoomInviteListResult(), reader); { obj.status = reader.ReadString(); } break;
            case 2:
                {
                    if(obj == null)ProtoReader.NoteObject(obj = new global::dravira.PrivateRoomInviteListResult(), reader); 
                    // Entries are added to the list already held in obj.friends when there is one,
                    // so reading into an existing object appends to it rather than replacing it.
                    var tmp5 = obj.friends; if(tmp5 == null) tmp5 = new List<global::dravira.TInvitePlayer>();
                    var hint6 = fieldNumber;
                    // TryReadFieldHeader consumes the next header only when it is field 2 again,
                    // so consecutive entries are read in one pass; any other header is left for
                    // the outer loop, and a later, non-adjacent field 2 re-enters this case.
                    do { SubItemToken tmp7 = ProtoReader.StartSubItem(reader); tmp5.Add(Read((global::dravira.TInvitePlayer)null, reader)); ProtoReader.EndSubItem(tmp7, reader); } while (reader.TryReadFieldHeader(hint6));
                }
                break;
            case 3:
                {
                    if(obj == null)ProtoReader.NoteObject(obj = new global::dravira.PrivateRoomInviteListResult(), reader); 
                    var tmp11 = obj.lobbyPlayers; if(tmp11 == null) tmp11 = new List<global::dravira.TInvitePlayer>();
                    var hint12 = fieldNumber;
                    // Casting null picks the TInvitePlayer overload of Read and makes it build a
                    // fresh element for each entry.
                    do { SubItemToken tmp13 = ProtoReader.StartSubItem(reader); tmp11.Add(Read((dravira.TInvitePlayer)null, reader)); ProtoReader.EndSubItem(tmp13, reader); } while (reader.TryReadFieldHeader(hint12));
                }
                break;
            default: if(obj == null)ProtoReader.NoteObject(obj = new global::dravira.PrivateRoomInviteListResult(), reader);  reader.AppendExtensionData(obj); break; // default
        }
        if(obj == null)ProtoReader.NoteObject(obj = new global::dravira.PrivateRoomInviteListResult(), reader);  
        return obj;
    }
    private static void Write(global::dravira.PrivateRoomList obj, ProtoWriter writer)
    {
        if(obj.GetType() != typeof(global::dravira.PrivateRoomList))ThrowUnexpectedSubtype(typeof(global::dravira.PrivateRoomList), obj.GetType());
        global::dravira.Game tmp1 = obj.game;
        // ALL is treated as the default and is not written, so an object whose game is ALL
        // produces no field 1 at all.
        if (tmp1 != global::dravira.Game.ALL) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer); switch(tmp1) {
                case global::dravira.Game.ALL: ProtoWriter.WriteInt32((int)global::dravira.Game.ALL, writer); break;
                case global::dravira.Game.POKDENG: ProtoWriter.WriteInt32((int)global::dravira.Game.POKDENG, writer); break;
                case global::dravira.Game.SYRIBEX: ProtoWriter.WriteInt32((int)global::dravira.Game.SYRIBEX, writer); break;
                case global::dravira.Game.HOLDEM: ProtoWriter.WriteInt32((int)global::dravira.Game.HOLDEM, writer); break;
                case global::dravira.Game.POKDENG_BOSS: ProtoWriter.WriteInt32((int)global::dravira.Game.POKDENG_BOSS, writer); break;
                case global::dravira.Game.BACCARAT: ProtoWriter.WriteInt32((int)global::dravira.Game.BACCARAT, writer); break;
                case global::dravira.Game.EMPTY: ProtoWriter.WriteInt32((int)global::dravira.Game.EMPTY, writer); break;
                // A value that matches none of the listed members reaches ThrowEnumException
                // instead of being written as a raw number.
                default: ProtoWriter.ThrowEnumException(writer, tmp1); break;
            }
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    private static global::dravira.PrivateRoomList Read(global::dravira.PrivateRoomList obj, ProtoReader reader)
    {
        int fieldNumber;
        while((fieldNumber = reader.ReadFieldHeader()) > 0) switch(fieldNumber)
        {
            // Raw wire values are mapped explicitly. For example, 6 becomes BACCARAT and -1
            // becomes EMPTY, while 0 or 7 falls to ThrowEnumException.
            case 1: if(obj == null)ProtoReader.NoteObject(obj = new global::dravira.PrivateRoomList(), reader);  { int tmpValue = reader.ReadInt32(); switch(tmpValue) {
                    case 1: obj.game = global::dravira.Game.ALL; break;
                    case 2: obj.game = global::dravira.Game.POKDENG; break;
                    case 3: obj.game = global::dravira.Game.SYRIBEX; break;
                    case 4: obj.game = global::dravira.Game.HOLDEM; break;
                    case 5: obj.game = global::dravira.Game.POKDENG_BOSS; break;
                    case 6: obj.game = global::dravira.Game.BACCARAT; break;
                    case -1: obj.game = global::dravira.Game.EMPTY; break;
                    default: reader.ThrowEnumException(typeof(global::dravira.Game), tmpValue); break;
                } }
            // The break sits outside the inner switch block so that it ends case 1 of the outer
            // switch after the enum has been assigned.
            break;
            default: if(obj == null)ProtoReader.NoteObject(obj = new global::dravira.PrivateRoomList(), reader);  reader.AppendExtensionData(obj); break; // default
        }
        if(obj == null)ProtoReader.NoteObject(obj = new global::dravira.PrivateRoomList(), reader);  
        return obj;
    }
    private static void Write(global::dravira.PrivateRoomListResult obj, ProtoWriter writer)
    {
        if(obj.GetType() != typeof(global::dravira.PrivateRoomListResult))ThrowUnexpectedSubtype(typeof(global::dravira.PrivateRoomListResult), obj.GetType());
        { List<global::dravira.TPrivateRoom> tmpList = obj.privateRoom; if (tmpList != null) { // write sub-message object
                // Each room is written as its own length-delimited field-1 entry; the sub-item
                // token must be passed back to EndSubItem so the writer can close that entry's
                // length.
                foreach (var tmpChild in tmpList) { ProtoWriter.WriteFieldHeader(1, WireType.String, writer); var tmpToken = ProtoWriter.StartSubItem(tmpChild, writer); Write(tmpChild, writer); ProtoWriter.EndSubItem(tmpToken, writer); }
            }
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    private static global::dravira.PrivateRoomListResult Read(global::dravira.PrivateRoomListResult obj, ProtoReader reader)
    {
        int fieldNumber;
        while((fieldNumber = reader.ReadFieldHeader()) > 0) switch(fieldNumber)
        {
            case 1:
                {
                    if(obj == null)ProtoReader.NoteObject(obj = new global::dravira.PrivateRoomListResult(), reader); 
                    // Rooms are added to any list already present on obj.privateRoom, following
                    // the same append behaviour as the invite lists.
                    var tmp1 = obj.privateRoom; if(tmp1 == null) tmp1 = new List<global::dravira.TPrivateRoom>();
                    var hint2 = fieldNumber;
                    // Consecutive field-1 headers are consumed inside this loop, one TPrivateRoom
                    // read per framed sub-item.
                    do { SubItemToken tmp3 = ProtoReader.StartSubItem(reader); tmp1.Add(Read((dravira.TPrivateRoom)null, reader)); ProtoReader.EndSubItem(tmp3, reader); } while (reader.TryReadFieldHeader(hint2));
                }
                break;
            default: if(obj == null)ProtoReader.NoteObject(obj = new global::dravira.PrivateRoomListResult(), reader);  reader.AppendExtensionData(obj); break; // default
        }
        if(obj == null)ProtoReader.NoteObject(obj = new global::dravira.PrivateRoomListResult(), reader);  
        return obj;
    }
    private static void Write(global::dravira.RealTimeNotice obj, ProtoWriter writer)
    {
        if(obj.GetType() != typeof(global::dravira.RealTimeNotice))ThrowUnexpectedSubtype(typeof(global::dravira.RealTimeNotice), obj.GetType());
        { global::dravira.TNotice tmpObj = obj.notice; // write sub-message object
            if(tmpObj != null){
                // The notice is stored under field 3, and the reader below matches only that
                // number.
                ProtoWriter.WriteFieldHeader(3, WireType.String, writer); var tmpToken = ProtoWriter.StartSubItem(tmpObj, writer); Write(tmpObj, writer); ProtoWriter.EndSubItem(tmpToken, writer);
            }
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    private static global::dravira.RealTimeNotice Read(global::dravira.RealTimeNotice obj, ProtoReader reader)
    {
        int fieldNumber;
        // Field numbers other than 3, including 1 and 2, fall to the default case and are kept as
        // extension data.
        while((fieldNumber = reader.ReadFieldHeader()) > 0) switch(fieldNumber)
        {
            case 3: if(obj == null)ProtoReader.NoteObject(obj = new global::dravira.RealTimeNotice(), reader);  {
                    var tmp1 = obj.notice;
                    // The current notice is passed in so that Read merges incoming fields into the
                    // existing instance instead of always building a new one.
                    var tmp2 = ProtoReader.StartSubItem(reader); var tmpRes2 = Read(tmp1, reader); ProtoReader.EndSubItem(tmp2, reader);
                    // The existing reference is only replaced when the nested Read returns
                    // something, so a prior notice is never cleared here.
                    if (tmpRes2 != null)
                        obj.notice = tmpRes2;
                }
            break;
            default: if(obj == null)ProtoReader.NoteObject(obj = new global::dravira.RealTimeNotice(), reader);  reader.AppendExtensionData(obj); break; // default
        }
        if(obj == null)ProtoReader.NoteObject(obj = new global::dravira.RealTimeNotice(), reader);  
        return obj;
    }
    private static void Write(global::dravira.RoomStateChanged obj, ProtoWriter writer)
    {
        if(obj.GetType() != typeof(global::dravira.RoomStateChanged))ThrowUnexpectedSubtype(typeof(global::dravira.RoomStateChanged), obj.GetType());
        { global::dravira.TRoom tmpObj = obj.room; // write sub-message object
            if(tmpObj != null){
                // A null room writes no field, so on read obj.room keeps whatever the constructor
                // gave it.
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer); var tmpToken = ProtoWriter.StartSubItem(tmpObj, writer); Write(tmpObj, writer); ProtoWriter.EndSubItem(tmpToken, writer);
            }
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    private static global::dravira.RoomStateChanged Read(global::dravira.RoomStateChanged obj, ProtoReader reader)
    {
        int fieldNumber;
        while((fieldNumber = reader.ReadFieldHeader()) > 0) switch(fieldNumber)
        {
            case 1: if(obj == null)ProtoReader.NoteObject(obj = new global::dravira.RoomStateChanged(), reader);  {
                    var tmp1 = obj.room;
                    // As with the other sub-messages, the existing room is merged into, and the
                    // reader must return to this level through EndSubItem before the next header
                    // is read.
                    var tmp2 = ProtoReader.StartSubItem(reader); var tmpRes2 = Read(tmp1, reader); ProtoReader.EndSubItem(tmp2, reader);
                    if (tmpRes2 != null)
                        obj.room = tmpRes2;
                }
            break;
            default: if(obj == null)ProtoReader.NoteObject(obj = new global::dravira.RoomStateChanged(), reader);  reader.AppendExtensionData(obj); break; // default
        }
        if(obj == null)ProtoReader.NoteObject(obj = new global::dravira.RoomStateChanged(), reader);  
        return obj;
    }
    private static void Write(global::dravira.Say obj, ProtoWriter writer)
    {
        if(obj.GetType() != typeof(global::dravira.Say))ThrowUnexpectedSubtype(typeof(global::dravira.Say), obj.GetType());
        long tmp1 = obj.playerID;
        // playerID is a long written as a varint; 0 is omitted and therefore reads back as the
        // constructed value.
        if (tmp1 != default(long)) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer); ProtoWriter.WriteInt64(tmp1, writer); }
        string tmp2 = obj.emoticonID;
        // emoticonID, text and playerName each follow the same rule: null or empty strings are
        // skipped, and any other value is written as a length-prefixed string under its own field
        // number.
        if (tmp2 != default(string) && tmp2 != "") { ProtoWriter.WriteFieldHeader(2, WireType.String, writer); ProtoWriter.WriteString(tmp2, writer); }
        string tmp3 = obj.text;
        if (tmp3 != default(string) && tmp3 != "") { ProtoWriter.WriteFieldHeader(3, WireType.String, writer); ProtoWriter.WriteString(tmp3, writer); }
        string tmp4 = obj.playerName;
        if (tmp4 != default(string) && tmp4 != "") { ProtoWriter.WriteFieldHeader(4, WireType.String, writer); ProtoWriter.WriteString(tmp4, writer); }
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    private static global::dravira.Say Read(global::dravira.Say obj, ProtoReader reader)
    {
        int fieldNumber;
        while((fieldNumber = reader.ReadFieldHeader()) > 0) switch(fieldNumber)
        {
            case 1: if(obj == null)ProtoReader.NoteObject(obj = new global::dravira.Say(), reader);  obj.playerID = reader.ReadInt64(); break;
            case 2: if(obj == null)ProtoReader.NoteObject(obj = new global::dravira.Say(), reader); { obj.emoticonID = reader.ReadString(); } break;
            case 3: if(obj == null)ProtoReader.NoteObject(obj = new global::dravira.Say(), reader); { obj.text = reader.ReadString(); } break;
            case 4: if(obj == null)ProtoReader.NoteObject(obj = new global::dravira.Say(), reader); { obj.playerName = reader.ReadString(); } break;
            default: if(obj == null)ProtoReader.NoteObject(obj = new global::dravira.Say(), reader);  reader.AppendExtensionData(obj); break; // default
        }
        if(obj == null)ProtoReader.NoteObject(obj = new global::dravira.Say(), reader);  
        return obj;
    }
    private static void Write(global::dravira.SayInChannel obj, ProtoWriter writer)
    {
        if(obj.GetType() != typeof(global::dravira.SayInChannel))ThrowUnexpectedSubtype(typeof(global::dravira.SayInChannel), obj.GetType());
        { global::dravira.TPlayer tmpObj = obj.player; // write sub-message object
            if(tmpObj != null){
                // The nested player is written first as field 1, with its own framing, before the
                // text field.
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer); var tmpToken = ProtoWriter.StartSubItem(tmpObj, writer); Write(tmpObj, writer); ProtoWriter.EndSubItem(tmpToken, writer);
            }
        }
        string tmp2 = obj.text;
        if (tmp2 != default(string) && tmp2 != "") { ProtoWriter.WriteFieldHeader(2, WireType.String, writer); ProtoWriter.WriteString(tmp2, writer); }
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    private static global::dravira.SayInChannel Read(global::dravira.SayInChannel obj, ProtoReader reader)
    {
        int fieldNumber;
        while((fieldNumber = reader.ReadFieldHeader()) > 0) switch(fieldNumber)
        {
            case 1: if(obj == null)ProtoReader.NoteObject(obj = new global::dravira.SayInChannel(), reader);  {
                    var tmp1 = obj.player;
                    var tmp2 = ProtoReader.StartSubItem(reader); var tmpRes2 = Read(tmp1, reader); ProtoReader.EndSubItem(tmp2, reader);
                    // An existing player object on obj is updated in place by the nested Read, and
                    // a null result keeps the old reference.
                    if (tmpRes2 != null)
                        obj.player = tmpRes2;
                }
            break;
            // Text is read as a plain string, and a later duplicate field 2 overwrites the earlier
            // one.
            case 2: if(obj == null)ProtoReader.NoteObject(obj = new global::dravira.SayInChannel(), reader); { obj.text = reader.ReadString(); } break;
            default: if(obj == null)ProtoReader.NoteObject(obj = new global::dravira.SayInChannel(), reader);  reader.AppendExtensionData(obj); break; // default
        }
        if(obj == null)ProtoReader.NoteObject(obj = new global::dravira.SayInChannel(), reader);  
        return obj;
    }
    private static void Write(global::dravira.SearchPrivateRoom obj, ProtoWriter writer)
    {
        if(obj.GetType() != typeof(global::dravira.SearchPrivateRoom))ThrowUnexpectedSubtype(typeof(global::dravira.SearchPrivateRoom), obj.GetType());
        int tmp1 = obj.id;
        // The search id follows the int rule: 0 is not written, and other values go out as a
        // varint under field 1.
        if (tmp1 != default(int)) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer); ProtoWriter.WriteInt32(tmp1, writer); }
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    private static global::dravira.SearchPrivateRoom Read(global::dravira.SearchPrivateRoom obj, ProtoReader reader)
    {
        int fieldNumber;
        while((fieldNumber = reader.ReadFieldHeader()) > 0) switch(fieldNumber)
        {
            case 1: if(obj == null)ProtoReader.NoteObject(obj = new global::dravira.SearchPrivateRoom(), reader);  obj.id = reader.ReadInt32(); break;
            default: if(obj == null)ProtoReader.NoteObject(obj = new global::dravira.SearchPrivateRoom(), reader);  reader.AppendExtensionData(obj); break; // default
        }
        if(obj == null)ProtoReader.NoteObject(obj = new global::dravira.SearchPrivateRoom(), reader);  
        return obj;
    }
    private static void Write(global::dravira.SearchPrivateRoomResult obj, ProtoWriter writer)
    {
        if(obj.GetType() != typeof(global::dravira.SearchPrivateRoomResult))ThrowUnexpectedSubtype(typeof(global::dravira.SearchPrivateRoomResult), obj.GetType());
        string tmp1 = obj.status;
        if (tmp1 != default(string) && tmp1 != "") { ProtoWriter.WriteFieldHeader(1, WireType.String, writer); ProtoWriter.WriteString(tmp1, writer); }
        { global::dravira.TPrivateRoom tmpObj = obj.privateRoom; // write sub-message object
            if(tmpObj != null){
                // A null room is omitted, so a result that carries only a status writes just field
                // 1.
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer); var tmpToken = ProtoWriter.StartSubItem(tmpObj, writer); Write(tmpObj, writer); ProtoWriter.EndSubItem(tmpToken, writer);
            }
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    private static global::dravira.SearchPrivateRoomResult Read(global::dravira.SearchPrivateRoomResult obj, ProtoReader reader)
    {
        int fieldNumber;
        while((fieldNumber = reader.ReadFieldHeader()) > 0) switch(fieldNumber)
        {
            case 1: if(obj == null)ProtoReader.NoteObject(obj = new global::dravira.SearchPrivateRoomResult(), reader); { obj.status = reader.ReadString(); } break;
            case 2: if(obj == null)ProtoReader.NoteObject(obj = new global::dravira.SearchPrivateRoomResult(), reader);  {
                    var tmp1 = obj.privateRoom;
                    // The existing privateRoom is passed through so that its fields are merged
                    // with the incoming data.
                    var tmp2 = ProtoReader.StartSubItem(reader); var tmpRes2 = Read(tmp1, reader); ProtoReader.EndSubItem(tmp2, reader);
                    if (tmpRes2 != null)
                        obj.privateRoom = tmpRes2;
                }
            break;
            default: if(obj == null)ProtoReader.NoteObject(obj = new global::dravira.SearchPrivateRoomResult(), reader);  reader.AppendExtensionData(obj); break; // default
        }
        if(obj == null)ProtoReader.NoteObject(obj = new global::dravira.SearchPrivateRoomResult(), reader);  
        return obj;
    }
    private static void Write(global::dravira.SendGiftTo obj, ProtoWriter writer)
    {
        if(obj.GetType() != typeof(global::dravira.SendGiftTo))ThrowUnexpectedSubtype(typeof(global::dravira.SendGiftTo), obj.GetType());
        int tmp1 = obj.id;
        // SendGiftTo carries only an id, so an object with id 0 serializes to nothing but its
        // extension data.
        if (tmp1 != default(int)) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer); ProtoWriter.WriteInt32(tmp1, writer); }
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    private static global::dravira.SendGiftTo Read(global::dravira.SendGiftTo obj, ProtoReader reader)
    {
        int fieldNumber;
        while((fieldNumber = reader.ReadFieldHeader()) > 0) switch(fieldNumber)
        {
            // Incoming id values replace whatever the passed-in object held; when the field is
            // absent, the prior value is kept.
            case 1: if(obj == null)ProtoReader.NoteObject(obj = new global::dravira.SendGiftTo(), reader);  obj.id = reader.ReadInt32(); break;
            default: if(obj == null)ProtoReader.NoteObject(obj = new global::dravira.SendGiftTo(), reader);  reader.AppendExtensionData(obj); break; // default
        }
        // When the message has no fields at all, a fresh SendGiftTo is still created, registered
        // and returned.
        if(obj == null)ProtoReader.NoteObject(obj = new global::dravira.SendGiftTo(), reader);  
        return obj;
    }
}
