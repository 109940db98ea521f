using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class tprojectSerializer : TypeModel
{
    /// <summary>
    /// Maps a wire integer to a Packet.Type command code by explicit cases rather than by casting,
    /// so only listed values are accepted. Any unlisted value, such as 109, 130, 131, 143, 144 or
    /// anything from 200 to 201, reaches the default branch and throws instead of yielding an
    /// undefined enum value. The incoming value parameter is ignored; the result depends only on
    /// the wire.
    /// </summary>
    static private dravira.Packet.Type Read(dravira.Packet.Type value, ProtoReader source) {
        dravira.Packet.Type ret = default(dravira.Packet.Type);
        // Enums travel as varint int32 values, so this reads the raw number before it is mapped.
        int wireValue = source.ReadInt32();
        // The wire numbers are not contiguous and are not sorted in case order (the 2xx to 5xx
        // block follows the 9xx block), so a new code needs its own case with the exact number the
        // peer sends, placed anywhere in the switch.
        switch (wireValue)
        {
            case 100: ret = dravira.Packet.Type.DBET; break;
            case 101: ret = dravira.Packet.Type.DBET_DONE; break;
            case 102: ret = dravira.Packet.Type.DBET_REJECT; break;
            case 103: ret = dravira.Packet.Type.DBET_TAKE; break;
            case 104: ret = dravira.Packet.Type.ROOT_POSTING; break;
            case 105: ret = dravira.Packet.Type.SOLO_AUTHOR_QUERY; break;
            case 106: ret = dravira.Packet.Type.POST_CLICK_REQUEST; break;
            case 107: ret = dravira.Packet.Type.ADD_LIKE; break;
            case 108: ret = dravira.Packet.Type.REMOVE_LIKE; break;
            case 110: ret = dravira.Packet.Type.COMMENT_CLICK_REQUEST; break;
            case 111: ret = dravira.Packet.Type.SOLO_AUTHOR_QUERY_RESULT; break;
            case 112: ret = dravira.Packet.Type.POST_CLICK_RESULT; break;
            case 113: ret = dravira.Packet.Type.ADD_LIKE_RESULT; break;
            case 114: ret = dravira.Packet.Type.REMOVE_LIKE_RESULT; break;
            case 115: ret = dravira.Packet.Type.COMMENT_CLICK_RESULT; break;
            case 116: ret = dravira.Packet.Type.CMD_REQUEST_COMMENT_LIST; break;
            case 117: ret = dravira.Packet.Type.CMD_RESULT_COMMENT_LIST; break;
            case 118: ret = dravira.Packet.Type.CMD_NEW_COMMENT; break;
            case 119: ret = dravira.Packet.Type.MODIFY_COMMENT; break;
            case 120: ret = dravira.Packet.Type.DELETE_COMMENT; break;
            case 121: ret = dravira.Packet.Type.CMD_MODIFY_COMMENT; break;
            case 122: ret = dravira.Packet.Type.CMD_DELETE_COMMENT; break;
            case 123: ret = dravira.Packet.Type.ROOT_POSTING_RESULT; break;
            case 124: ret = dravira.Packet.Type.CMD_NOTIFY_COMMENT; break;
            case 125: ret = dravira.Packet.Type.CMD_ALL_UNREAD_COUNT; break;
            case 126: ret = dravira.Packet.Type.CMD_COMMENT_END; break;
            case 127: ret = dravira.Packet.Type.CMD_SEND_GIFT; break;
            case 128: ret = dravira.Packet.Type.CMD_GET_WX_TOKEN; break;
            case 129: ret = dravira.Packet.Type.CMD_GET_WX_TOKEN_RESULT; break;
            case 132: ret = dravira.Packet.Type.CMD_PYQ_AUTH_REQ; break;
            case 133: ret = dravira.Packet.Type.CMD_PYQ_AUTH_RET; break;
            case 134: ret = dravira.Packet.Type.CMD_QZONE_AUTH_REQ; break;
            case 137: ret = dravira.Packet.Type.CMD_QZONE_AUTH_RET; break;
            case 138: ret = dravira.Packet.Type.CMD_REQUEST_USER_COMMENT_LIST; break;
            case 139: ret = dravira.Packet.Type.CMD_RESULT_USER_COMMENT_LIST; break;
            case 140: ret = dravira.Packet.Type.CMD_REQUEST_COMMENT; break;
            case 141: ret = dravira.Packet.Type.CMD_RESULT_COMMENT; break;
            case 142: ret = dravira.Packet.Type.CMD_REQUEST_COMMENT_DETAIL; break;
            case 145: ret = dravira.Packet.Type.CMD_RESULT_COMMENT_DETAIL; break;
            case 146: ret = dravira.Packet.Type.CMD_SET_PRIVATE; break;
            case 147: ret = dravira.Packet.Type.CMD_SET_PRIVATE_RET; break;
            case 148: ret = dravira.Packet.Type.CMD_DELETE_POST; break;
            case 149: ret = dravira.Packet.Type.CMD_DELETE_POST_RET; break;
            case 150: ret = dravira.Packet.Type.CMD_SEND_EVAL; break;
            case 151: ret = dravira.Packet.Type.CMD_EVAL_LIST_REQ; break;
            case 152: ret = dravira.Packet.Type.CMD_EVAL_LIST_RET; break;
            case 153: ret = dravira.Packet.Type.CMD_EVAL_OPEN; break;
            case 154: ret = dravira.Packet.Type.CMD_EVAL_OPEN_RET; break;
            case 155: ret = dravira.Packet.Type.CMD_GET_OPEN_TIME; break;
            case 156: ret = dravira.Packet.Type.CMD_GET_OPEN_TIME_RET; break;
            case 157: ret = dravira.Packet.Type.CMD_GET_COMMENT_APPRECIATE; break;
            case 158: ret = dravira.Packet.Type.CMD_GET_COMMENT_APPRECIATE_RET; break;
            case 159: ret = dravira.Packet.Type.CMD_CLICK_COMMENT_APPRECIATE; break;
            case 160: ret = dravira.Packet.Type.CMD_CLICK_APPRECIATE_RET; break;
            case 161: ret = dravira.Packet.Type.CMD_CANCEL_COMMENT_APPRECIATE; break;
            case 162: ret = dravira.Packet.Type.CMD_CANCEL_APPRECIATE_RET; break;
            case 163: ret = dravira.Packet.Type.CMD_PUBLISH_POST; break;
            case 164: ret = dravira.Packet.Type.CMD_PUBLISH_POST_RET; break;
            case 165: ret = dravira.Packet.Type.CMD_SEND_WELFARE_GIFT; break;
            case 166: ret = dravira.Packet.Type.CMD_SEND_WELFARE_GIFT_RET; break;
            case 167: ret = dravira.Packet.Type.CMD_REQ_FOLLOWING; break;
            case 168: ret = dravira.Packet.Type.CMD_REQ_FOLLOWING_RET; break;
            case 169: ret = dravira.Packet.Type.CMD_REQ_BLACKLIST; break;
            case 170: ret = dravira.Packet.Type.CMD_REQ_BLACKLIST_RET; break;
            case 171: ret = dravira.Packet.Type.CMD_REMOVE_FOLLOW; break;
            case 172: ret = dravira.Packet.Type.CMD_REMOVE_FOLLOW_RET; break;
            case 173: ret = dravira.Packet.Type.CMD_ADD_FOLLOWING; break;
            case 174: ret = dravira.Packet.Type.CMD_ADD_FOLLOWING_RET; break;
            case 175: ret = dravira.Packet.Type.CMD_ADD_BLACKLIST; break;
            case 176: ret = dravira.Packet.Type.CMD_ADD_BLACKLIST_RET; break;
            case 177: ret = dravira.Packet.Type.CMD_REMOVE_BLACK; break;
            case 178: ret = dravira.Packet.Type.CMD_REMOVE_BLACK_RET; break;
            case 179: ret = dravira.Packet.Type.CMD_GET_PLAYER_INFO; break;
            case 180: ret = dravira.Packet.Type.CMD_GET_PLAYER_INFO_RET; break;
            case 181: ret = dravira.Packet.Type.CMD_GET_NEW_STATUS; break;
            case 182: ret = dravira.Packet.Type.CMD_GET_NEW_STATUS_RET; break;
            case 183: ret = dravira.Packet.Type.CMD_GET_PLAYER_SETTING; break;
            case 184: ret = dravira.Packet.Type.CMD_GET_PLAYER_SETTING_RET; break;
            case 185: ret = dravira.Packet.Type.CMD_UPDATE_PLAYER_SETTING; break;
            case 186: ret = dravira.Packet.Type.CMD_UPDATE_PLAYER_SETTING_RET; break;
            case 187: ret = dravira.Packet.Type.CMD_POST_ADDLIKE_COMMENT; break;
            case 188: ret = dravira.Packet.Type.CMD_POST_ADDLIKE_COMMENT_RET; break;
            case 189: ret = dravira.Packet.Type.CMD_MODIFY_NICKNAME; break;
            case 190: ret = dravira.Packet.Type.CMD_MODIFY_NICKNAME_RET; break;
            case 191: ret = dravira.Packet.Type.CMD_MODIFY_ICON_IMAGE; break;
            case 192: ret = dravira.Packet.Type.CMD_MODIFY_ICON_IMAGE_RET; break;
            case 193: ret = dravira.Packet.Type.CMD_MODIFY_GENDER; break;
            case 194: ret = dravira.Packet.Type.CMD_MODIFY_GENDER_RET; break;
            case 195: ret = dravira.Packet.Type.CMD_CHECK_ACCOUNT_REQ; break;
            case 196: ret = dravira.Packet.Type.CMD_CHECK_ACCOUNT_RET; break;
            case 197: ret = dravira.Packet.Type.CMD_MODIFY_SHARETITLE; break;
            case 198: ret = dravira.Packet.Type.CMD_MODIFY_SHARETITLE_RET; break;
            case 199: ret = dravira.Packet.Type.CMD_BEEN_REPORTED_ALERT; break;
            case 901: ret = dravira.Packet.Type.CMD_SOLO_AUTHOR_REQUEST; break;
            case 902: ret = dravira.Packet.Type.CMD_SOLO_AUTHOR_RESULT; break;
            case 903: ret = dravira.Packet.Type.CMD_REQUEST_ONE_POST; break;
            case 904: ret = dravira.Packet.Type.CMD_RESULT_ONE_POST; break;
            case 905: ret = dravira.Packet.Type.CMD_REPORT_USER; break;
            case 906: ret = dravira.Packet.Type.CMD_REPORT_USER_RET; break;
            case 907: ret = dravira.Packet.Type.CMD_REPORT_POST; break;
            case 908: ret = dravira.Packet.Type.CMD_REPORT_POST_RET; break;
            case 909: ret = dravira.Packet.Type.CMD_REPORT_COMMENT; break;
            case 910: ret = dravira.Packet.Type.CMD_REPORT_COMMENT_RET; break;
            case 911: ret = dravira.Packet.Type.CMD_REPORT_POST_COMMENT; break;
            case 912: ret = dravira.Packet.Type.CMD_REPORT_POST_COMMENT_RET; break;
            case 913: ret = dravira.Packet.Type.CMD_REQUEST_MESSAGE_LIST; break;
            case 914: ret = dravira.Packet.Type.CMD_RESULT_MESSAGE_LIST; break;
            case 915: ret = dravira.Packet.Type.CMD_REQUEST_READ_MSG; break;
            case 916: ret = dravira.Packet.Type.CMD_RESULT_READ_MSG; break;
            case 917: ret = dravira.Packet.Type.CMD_MESSAGE_POST_REQUEST; break;
            case 918: ret = dravira.Packet.Type.CMD_MESSAGE_POST_RESULT; break;
            case 919: ret = dravira.Packet.Type.CMD_REQUEST_SYSTEM_NOTIFY; break;
            case 920: ret = dravira.Packet.Type.CMD_RESULT_SYSTEM_NOTIFY; break;
            case 921: ret = dravira.Packet.Type.CMD_REQUEST_MESSAGE_HISTORY; break;
            case 922: ret = dravira.Packet.Type.CMD_RESULT_MESSAGE_HISTORY; break;
            case 923: ret = dravira.Packet.Type.CMD_HIDDEN_POST_REQUEST; break;
            case 924: ret = dravira.Packet.Type.CMD_HIDDEN_POST_RESULT; break;
            case 925: ret = dravira.Packet.Type.CMD_REQUEST_COMMENT_HOT_LIST; break;
            case 926: ret = dravira.Packet.Type.CMD_RESULT_COMMENT_HOT_LIST; break;
            case 927: ret = dravira.Packet.Type.CMD_TOP_POST_REQUEST; break;
            case 928: ret = dravira.Packet.Type.CMD_TOP_POST_RESULT; break;
            case 929: ret = dravira.Packet.Type.CMD_REQUEST_ASYNC_LIST; break;
            case 930: ret = dravira.Packet.Type.CMD_RESULT_ASYNC_LIST; break;
            case 931: ret = dravira.Packet.Type.CMD_REQUEST_FOLLOWING_COMMENT_LIST; break;
            case 932: ret = dravira.Packet.Type.CMD_RESULT_FOLLOWING_COMMENT_LIST; break;
            case 933: ret = dravira.Packet.Type.CMD_DELETE_MESSAGE_REQUEST; break;
            case 934: ret = dravira.Packet.Type.CMD_DELETE_MESSAGE_RESULT; break;
            case 935: ret = dravira.Packet.Type.CMD_IGNORE_MESSAGE_REQUEST; break;
            case 936: ret = dravira.Packet.Type.CMD_IGNORE_MESSAGE_RESULT; break;
            case 937: ret = dravira.Packet.Type.CMD_IGNORE_STATE_REQUEST; break;
            case 938: ret = dravira.Packet.Type.CMD_IGNORE_STATE_RESULT; break;
            case 939: ret = dravira.Packet.Type.CMD_MESSAGE_READ_REQUEST; break;
            case 202: ret = dravira.Packet.Type.FISH_SWARM_DONE; break;
            case 203: ret = dravira.Packet.Type.IN_SHOW_TOUCH_EFFECT; break;
            case 204: ret = dravira.Packet.Type.IN_SHOW_CANNON_READY; break;
            case 205: ret = dravira.Packet.Type.CH_FIRE; break;
            case 206: ret = dravira.Packet.Type.IN_DUMMY_FIRE; break;
            case 207: ret = dravira.Packet.Type.IN_CANNON_LEVELUP; break;
            case 208: ret = dravira.Packet.Type.IN_TRIGGER_FORTNUMSHOW; break;
            case 209: ret = dravira.Packet.Type.IN_UPLEVEL_NUMSHOW; break;
            case 210: ret = dravira.Packet.Type.IN_FORT_IDLE; break;
            case 211: ret = dravira.Packet.Type.IN_HIT_FISH; break;
            case 212: ret = dravira.Packet.Type.IN_CATCH_SYNC; break;
            case 213: ret = dravira.Packet.Type.IN_SHUT_ROOM; break;
            case 214: ret = dravira.Packet.Type.IN_SYNC_BULLET; break;
            case 215: ret = dravira.Packet.Type.IN_STORM_BULLET; break;
            case 216: ret = dravira.Packet.Type.IN_STORM_BOMB; break;
            case 217: ret = dravira.Packet.Type.IN_GM_REWARD; break;
            case 218: ret = dravira.Packet.Type.IN_BOSS_REWARD; break;
            case 219: ret = dravira.Packet.Type.IN_LOCK_FISH_REQUEST; break;
            case 220: ret = dravira.Packet.Type.IN_LOCK_FISH_SUCCESS; break;
            case 221: ret = dravira.Packet.Type.IN_LOCK_FISH_FAILED; break;
            case 250: ret = dravira.Packet.Type.IN_USE_SKILL_REQUEST; break;
            case 251: ret = dravira.Packet.Type.IN_USE_STORM_SUCCESS; break;
            case 252: ret = dravira.Packet.Type.IN_USE_STORM_FAILED; break;
            case 253: ret = dravira.Packet.Type.IN_USE_BOMB_SUCCESS; break;
            case 254: ret = dravira.Packet.Type.IN_USE_BOMB_FAILED; break;
            case 255: ret = dravira.Packet.Type.IN_SALVO_SUCCESS; break;
            case 256: ret = dravira.Packet.Type.IN_SALVO_FAILED; break;
            case 257: ret = dravira.Packet.Type.IN_BUY_LOCAL_SUCCESS; break;
            case 258: ret = dravira.Packet.Type.IN_BUY_LOCAL_FAILED; break;
            case 259: ret = dravira.Packet.Type.IN_LOTTO; break;
            case 260: ret = dravira.Packet.Type.IN_SHARE; break;
            case 261: ret = dravira.Packet.Type.IN_USE_SKILL_SUCC; break;
            case 262: ret = dravira.Packet.Type.IN_USE_SKILL_FAIL; break;
            case 263: ret = dravira.Packet.Type.IN_ASYNC_DATA; break;
            case 264: ret = dravira.Packet.Type.IN_USE_STORM2_SUCCESS; break;
            case 265: ret = dravira.Packet.Type.IN_USE_STORM2_FAILED; break;
            case 300: ret = dravira.Packet.Type.IN_SHOW_DEVICE; break;
            case 301: ret = dravira.Packet.Type.IN_UPGRADE_DONE; break;
            case 302: ret = dravira.Packet.Type.IN_UPGRADE_SKIP; break;
            case 303: ret = dravira.Packet.Type.IN_GET_PAYRATE; break;
            case 304: ret = dravira.Packet.Type.IN_START_PATH; break;
            case 305: ret = dravira.Packet.Type.IN_START_PATH_RET; break;
            case 306: ret = dravira.Packet.Type.IN_CANCEL_PATH; break;
            case 307: ret = dravira.Packet.Type.IN_CANCEL_PATH_RET; break;
            case 308: ret = dravira.Packet.Type.IN_LACK_COUNTER; break;
            case 309: ret = dravira.Packet.Type.IN_SHIP_LOG_REQUEST; break;
            case 310: ret = dravira.Packet.Type.IN_SHIP_LOG_SUCCESS; break;
            case 311: ret = dravira.Packet.Type.IN_SHIP_LOG_FAILED; break;
            case 312: ret = dravira.Packet.Type.IN_SHIP_WIN_REQUEST; break;
            case 313: ret = dravira.Packet.Type.IN_SHIP_WIN_SUCCESS; break;
            case 314: ret = dravira.Packet.Type.IN_SHIP_WIN_FAILED; break;
            case 315: ret = dravira.Packet.Type.IN_UPDATE_PROGRESS; break;
            case 316: ret = dravira.Packet.Type.IN_UPDATE_PROGRESS2; break;
            case 317: ret = dravira.Packet.Type.IN_SYNC_RATE; break;
            case 400: ret = dravira.Packet.Type.OUT_JOIN_DONE; break;
            case 401: ret = dravira.Packet.Type.OUT_SHOW_TOUCH_EFFECT; break;
            case 402: ret = dravira.Packet.Type.OUT_SHOW_CANNON_READY; break;
            case 403: ret = dravira.Packet.Type.FIRE; break;
            case 404: ret = dravira.Packet.Type.OUT_DUMMY_FIRE; break;
            case 405: ret = dravira.Packet.Type.OUT_CANNON_LEVELUP; break;
            case 406: ret = dravira.Packet.Type.OUT_TRIGGER_FORTNUMSHOW; break;
            case 407: ret = dravira.Packet.Type.OUT_UPLEVEL_NUMSHOW; break;
            case 408: ret = dravira.Packet.Type.OUT_FORT_IDLE; break;
            case 409: ret = dravira.Packet.Type.OUT_HIT_FISH; break;
            case 410: ret = dravira.Packet.Type.OUT_CATCH_SYNC; break;
            case 411: ret = dravira.Packet.Type.OUT_SHUT_ROOM; break;
            case 412: ret = dravira.Packet.Type.OUT_SYNC_BULLET; break;
            case 413: ret = dravira.Packet.Type.OUT_STORM_BULLET; break;
            case 414: ret = dravira.Packet.Type.OUT_STORM_BOMB; break;
            case 415: ret = dravira.Packet.Type.OUT_GM_REWARD; break;
            case 500: ret = dravira.Packet.Type.OUT_SHOW_DEVICE; break;
            case 501: ret = dravira.Packet.Type.OUT_UPGRADE_DONE; break;
            case 502: ret = dravira.Packet.Type.OUT_UPGRADE_SKIP; break;
            case 503: ret = dravira.Packet.Type.OUT_GET_PAYRATE; break;
            case 504: ret = dravira.Packet.Type.OUT_START_PATH; break;
            case 505: ret = dravira.Packet.Type.OUT_CANCEL_PATH; break;
            case 506: ret = dravira.Packet.Type.OUT_LACK_COUNTER; break;
            case 507: ret = dravira.Packet.Type.OUT_SHIP_LOG_REQUEST; break;
            case 508: ret = dravira.Packet.Type.OUT_SHIP_LOG_SUCCESS; break;
            case 509: ret = dravira.Packet.Type.OUT_SHIP_LOG_FAILED; break;
            case 510: ret = dravira.Packet.Type.OUT_SHIP_WIN_REQUEST; break;
            case 511: ret = dravira.Packet.Type.OUT_SHIP_WIN_SUCCESS; break;
            case 512: ret = dravira.Packet.Type.OUT_SHIP_WIN_FAILED; break;
            case 513: ret = dravira.Packet.Type.OUT_UPDATE_PROGRESS; break;
            case 514: ret = dravira.Packet.Type.OUT_UPDATE_PROGRESS2; break;
            case 515: ret = dravira.Packet.Type.OUT_SYNC_RATE; break;
            case 993: ret = dravira.Packet.Type.CMD_USE_EMOJI_REQUEST; break;
            case 994: ret = dravira.Packet.Type.CMD_SET_SCORE_REQUEST; break;
            case 995: ret = dravira.Packet.Type.CMD_CLIENT_AD_REQUEST; break;
            case 996: ret = dravira.Packet.Type.CMD_USE_EMOJI_RESPONSE; break;
            case 997: ret = dravira.Packet.Type.CMD_SET_SCORE_RESPONSE; break;
            case 998: ret = dravira.Packet.Type.CMD_CLIENT_AD_RESPONSE; break;
            case 999: ret = dravira.Packet.Type.CMD_SEND_TRUMPET_REQUEST; break;
            // ThrowEnumException throws, so ret is returned only when a case matched; the
            // default(...) starting value never escapes for an unknown code.
            default: source.ThrowEnumException(typeof(dravira.Packet.Type), wireValue); break;
        }
        return ret;
    }

    /// <summary>
    /// Writes a PDBossBet as field 1 (varint int64 amount) followed by any unknown fields kept from
    /// an earlier read.
    /// </summary>
    static private void  Write(dravira.PDBossBet instance, ProtoWriter dest)
    {
        // Only the exact type is handled here, so a derived instance is rejected instead of being
        // written without its extra members.
        if(instance.GetType() != typeof(dravira.PDBossBet))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof (dravira.PDBossBet), instance.GetType());
        }
        long amount = 0L;
        amount = instance.amount;
        // A zero amount is left off the wire and reads back as zero, because the reader leaves the
        // default when field 1 is absent. For example, amount 0 encodes to an empty message, while
        // amount 5 encodes to the bytes 0x08 0x05.
        if(amount != 0L)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt64(amount, dest);
        }
        // Unknown fields captured on read are written after the known fields, so a message passes
        // through this type without losing data it does not model.
        ProtoWriter.AppendExtensionData((IExtensible)instance, dest);
    }

    /// <summary>
    /// Builds or fills a PDBossBet from the reader until ReadFieldHeader returns 0 at the end of
    /// the message. When instance is passed in, fields present on the wire overwrite it and absent
    /// fields keep their current values.
    /// </summary>
    static private dravira.PDBossBet Read(dravira.PDBossBet instance, ProtoReader source)
    {
        int fieldNumber;
        // A field number of 0 or below ends the loop, which marks the end of this message or
        // sub-item.
        while((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if(instance == null)
                    {
                        // The object is created lazily and registered with NoteObject as soon as
                        // it exists, so reference tracking in the reader sees it before any of its
                        // fields are filled in.
                        ProtoReader.NoteObject(instance = new dravira.PDBossBet(), source);
                    }
                    // A repeated field 1 overwrites the amount, so the last value on the wire
                    // wins.
                    instance.amount = source.ReadInt64();
                    break;
                default:
                    if(instance == null)
                    {
                        ProtoReader.NoteObject(instance = new dravira.PDBossBet(), source);
                    }
                    // Fields other than 1 are stored as extension data rather than being dropped,
                    // so a newer peer's fields survive a read and a later write.
                    source.AppendExtensionData((IExtensible)instance);
                    break;
            }
        }
        // An empty message still yields a registered instance with default values, so callers
        // never get null back.
        if(instance == null)
        {
            ProtoReader.NoteObject(instance = new dravira.PDBossBet(), source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a PDBossBetResult as field 1 (length-delimited string status), then any preserved
    /// unknown fields.
    /// </summary>
    static private void  Write(dravira.PDBossBetResult instance, ProtoWriter dest)
    {
        if(instance.GetType() != typeof(dravira.PDBossBetResult))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof (dravira.PDBossBetResult), instance.GetType());
        }
        string status = null;
        status = instance.status;
        // Both null and empty status are omitted, so either of them reads back as the type's
        // default status and the two cannot be told apart after a round trip.
        if(status != null && status != "")
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            ProtoWriter.WriteString(status, dest);
        }
        ProtoWriter.AppendExtensionData((IExtensible)instance, dest);
    }

    /// <summary>
    /// Reads a PDBossBetResult, creating it on first need and keeping unknown fields as extension
    /// data. As with the bet reader, a passed-in instance is updated in place.
    /// </summary>
    static private dravira.PDBossBetResult Read(dravira.PDBossBetResult instance, ProtoReader source)
    {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                {
                    if(instance == null)
                    {
                        ProtoReader.NoteObject(instance = new dravira.PDBossBetResult(), source);
                    }
                    // The instance is copied into a local before the string is read, so the later
                    // assignment targets the object that was already registered.
                    dravira.PDBossBetResult recycled = instance;
                    string s = source.ReadString();
                    // A null result from ReadString leaves the existing status untouched rather
                    // than clearing it.
                    if(s != null)
                    {
                        recycled.status = s;
                    }
                    break;
                }
                default:
                    if(instance == null)
                    {
                        ProtoReader.NoteObject(instance = new dravira.PDBossBetResult(), source);
                    }
                    source.AppendExtensionData((IExtensible)instance);
                    break;
            }
        }
        // An empty message returns a fresh instance instead of null.
        if(instance == null)
        {
            ProtoReader.NoteObject(instance = new dravira.PDBossBetResult(), source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a PDBossFireRoomEvent: fields 1 to 4 are varint scalars, 1, 3 and 4 as int64 and 2 as
    /// int32, and fields 5 to 7 are nested length-delimited messages. Fields are emitted in
    /// ascending number order, and each zero or null value is skipped, so a reader sees an absent
    /// field and keeps its default.
    /// </summary>
    static private void  Write(dravira.PDBossFireRoomEvent instance, ProtoWriter dest)
    {
        if(instance.GetType() != typeof(dravira.PDBossFireRoomEvent))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof (dravira.PDBossFireRoomEvent), instance.GetType());
        }
        long playerId = 0L;
        int type = 0;
        long param1 = 0L;
        long param2 = 0L;
        dravira.TPDBossRoom room = null;
        dravira.TPlayer player = null;
        dravira.TPlayer dealerPlayer = null;
        playerId = instance.playerID;
        if(playerId != 0L)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt64(playerId, dest);
        }
        type = instance.type;
        // A type of 0 is not sent, so 0 cannot be told apart from an unset type on the receiving
        // side.
        if(type != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(type, dest);
        }
        param1 = instance.param1;
        if(param1 != 0L)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteInt64(param1, dest);
        }
        param2 = instance.param2;
        if(param2 != 0L)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteInt64(param2, dest);
        }
        room = instance.room;
        // Nested objects are framed by StartSubItem and EndSubItem, which produce the length
        // prefix for the sub-message. Each token must be closed in the same order it was opened,
        // or the enclosing message's lengths break.
        if(room != null)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
            // The token is declared inside this block, so room, player and dealerPlayer each get
            // their own frame that is opened and closed before the next field starts.
            SubItemToken token = ProtoWriter.StartSubItem(room, dest);
            Write(room, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        player = instance.player;
        if(player != null)
        {
            // player and dealerPlayer share the TPlayer type but go under different field numbers,
            // 6 and 7, and that number is the only thing that tells them apart on the wire.
            ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem(player, dest);
            Write(player, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        dealerPlayer = instance.dealerPlayer;
        if(dealerPlayer != null)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem(dealerPlayer, dest);
            Write(dealerPlayer, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        // Extension data goes last, after all known fields and sub-items, so unknown fields from a
        // previous read are passed through unchanged.
        ProtoWriter.AppendExtensionData((IExtensible)instance, dest);
    }

}
