/*
 * Reads and writes protocol-buffer data for the dravira packet-type enum and the PDBossBet,
 * PDBossBetResult and PDBossFireRoomEvent messages, as part of a partial TypeModel serializer. The
 * enum reader turns a varint wire value into an enum member through a fixed table of numbers. Each
 * message writer first rejects derived types, then writes every field that differs from its
 * default as a field header plus value, and finally appends any extension data kept on the
 * instance. Each message reader loops over field headers until the message ends, creates the
 * instance lazily and registers it with the reader, and keeps unknown fields as extension data so
 * a later write can send them back out. The fire-room-event writer nests the room, player and
 * dealer objects as length-delimited sub-messages through the class's Write overloads for those
 * types.
 */
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class tprojectSerializer : TypeModel
{
    /// <summary>
    /// The value argument is never read; the result depends only on the int32 on the wire. For
    /// example, wire value 262 gives PDBossFireRoomEvent and 101 gives LoginResult.
    /// </summary>
    static private dravira.Packet.Type Read(dravira.Packet.Type value, ProtoReader source) {
        // Starts at the enum's default and stays there unless a case assigns it, so it is what
        // gets returned if the default branch does not leave the method.
        dravira.Packet.Type ret = default(dravira.Packet.Type);
        // Reads the enum's number as a varint, the same way a plain int32 field is read.
        int wireValue = source.ReadInt32();
        // Each case matches one exact number, and the numbers are not contiguous. Gaps such as
        // 109, 130, 131, 135 and 136 have no case and go to the default branch, the same as any
        // unlisted value.
        switch (wireValue)
        {
            case 100: ret = dravira.Packet.Type.Login; break;
            case 101: ret = dravira.Packet.Type.LoginResult; break;
            case 102: ret = dravira.Packet.Type.Ping; break;
            case 103: ret = dravira.Packet.Type.EventBanner; break;
            case 104: ret = dravira.Packet.Type.EventBannerResult; break;
            case 105: ret = dravira.Packet.Type.InputCoupon; break;
            case 106: ret = dravira.Packet.Type.InputCouponResult; break;
            case 107: ret = dravira.Packet.Type.EventReward; break;
            case 108: ret = dravira.Packet.Type.EventRewardResult; break;
            case 110: ret = dravira.Packet.Type.BroadCastPPC; break;
            case 111: ret = dravira.Packet.Type.BoxInfo; break;
            case 112: ret = dravira.Packet.Type.BoxInfoResult; break;
            case 113: ret = dravira.Packet.Type.OpenBox; break;
            case 114: ret = dravira.Packet.Type.OpenBoxResult; break;
            case 115: ret = dravira.Packet.Type.PlayerAddInfo; break;
            case 116: ret = dravira.Packet.Type.PlayerAddInfoResult; break;
            case 117: ret = dravira.Packet.Type.PlayerPPC; break;
            case 118: ret = dravira.Packet.Type.PlayerPPCResult; break;
            case 119: ret = dravira.Packet.Type.TotalPPC; break;
            case 120: ret = dravira.Packet.Type.TotalPPCResult; break;
            case 121: ret = dravira.Packet.Type.LocalBilling; break;
            case 122: ret = dravira.Packet.Type.LocalBillingResult; break;
            case 123: ret = dravira.Packet.Type.LocalBillingCallBack; break;
            case 124: ret = dravira.Packet.Type.PlayerInfo; break;
            case 125: ret = dravira.Packet.Type.ShopInfo; break;
            case 126: ret = dravira.Packet.Type.ShopInfoResult; break;
            case 127: ret = dravira.Packet.Type.StoreBilling; break;
            case 128: ret = dravira.Packet.Type.StoreBillingResult; break;
            case 129: ret = dravira.Packet.Type.ViewPPC; break;
            case 132: ret = dravira.Packet.Type.Say; break;
            case 133: ret = dravira.Packet.Type.Alert; break;
            case 134: ret = dravira.Packet.Type.AlertList; break;
            case 137: ret = dravira.Packet.Type.JackpotInfo; break;
            case 138: ret = dravira.Packet.Type.JackpotUpdated; break;
            case 139: ret = dravira.Packet.Type.SayInChannel; break;
            case 140: ret = dravira.Packet.Type.BuyItem; break;
            case 141: ret = dravira.Packet.Type.BuyItemResult; break;
            case 142: ret = dravira.Packet.Type.TrackScene; break;
            case 145: ret = dravira.Packet.Type.SendGiftTo; break;
            case 146: ret = dravira.Packet.Type.SendGiftToResult; break;
            case 147: ret = dravira.Packet.Type.SendMoneyTo; break;
            case 148: ret = dravira.Packet.Type.SendMoneyToResult; break;
            case 149: ret = dravira.Packet.Type.SendRateResponse; break;
            case 150: ret = dravira.Packet.Type.Pong; break;
            case 151: ret = dravira.Packet.Type.ShowCenterLabel; break;
            case 152: ret = dravira.Packet.Type.ConnectFacebook; break;
            case 153: ret = dravira.Packet.Type.ConnectFacebookResult; break;
            case 154: ret = dravira.Packet.Type.TrackEvent; break;
            case 155: ret = dravira.Packet.Type.UpdateAvatar; break;
            case 156: ret = dravira.Packet.Type.UpdateAvatarResult; break;
            case 157: ret = dravira.Packet.Type.PlayerUpdated; break;
            case 158: ret = dravira.Packet.Type.EventMission; break;
            case 159: ret = dravira.Packet.Type.EventMissionResult; break;
            case 160: ret = dravira.Packet.Type.MissionReward; break;
            case 161: ret = dravira.Packet.Type.MissionRewardResult; break;
            case 162: ret = dravira.Packet.Type.LoadMailBox; break;
            case 163: ret = dravira.Packet.Type.LoadMailBoxResult; break;
            case 164: ret = dravira.Packet.Type.MailBoxReward; break;
            case 165: ret = dravira.Packet.Type.MailBoxRewardResult; break;
            case 166: ret = dravira.Packet.Type.RealTimeNotice; break;
            case 167: ret = dravira.Packet.Type.GameFriends; break;
            case 168: ret = dravira.Packet.Type.GameFriendsResult; break;
            case 169: ret = dravira.Packet.Type.FacebookFriendInvite; break;
            case 170: ret = dravira.Packet.Type.FacebookFriendInviteResult; break;
            case 171: ret = dravira.Packet.Type.FriendInviteInfo; break;
            case 172: ret = dravira.Packet.Type.FriendInviteInfoResult; break;
            case 173: ret = dravira.Packet.Type.FriendInviteReward; break;
            case 174: ret = dravira.Packet.Type.FriendInviteRewardResult; break;
            case 175: ret = dravira.Packet.Type.FriendGift; break;
            case 176: ret = dravira.Packet.Type.FriendGiftResult; break;
            case 177: ret = dravira.Packet.Type.FriendGiftInfo; break;
            case 178: ret = dravira.Packet.Type.FriendGiftInfoResult; break;
            case 179: ret = dravira.Packet.Type.FriendGiftReward; break;
            case 180: ret = dravira.Packet.Type.FriendGiftRewardResult; break;
            case 181: ret = dravira.Packet.Type.AchievementInfo; break;
            case 182: ret = dravira.Packet.Type.AchievementInfoResult; break;
            case 183: ret = dravira.Packet.Type.AchievementReward; break;
            case 184: ret = dravira.Packet.Type.AchievementRewardResult; break;
            case 185: ret = dravira.Packet.Type.AchievementNotice; break;
            case 186: ret = dravira.Packet.Type.FacebookFriendAdd; break;
            case 187: ret = dravira.Packet.Type.DeveloperPayload; break;
            case 188: ret = dravira.Packet.Type.DeveloperPayloadResult; break;
            case 189: ret = dravira.Packet.Type.FacebookFeedNotice; break;
            case 190: ret = dravira.Packet.Type.AdvertisementInfo; break;
            case 191: ret = dravira.Packet.Type.AdvertisementInfoResult; break;
            case 192: ret = dravira.Packet.Type.AdViewReward; break;
            case 193: ret = dravira.Packet.Type.AdViewRewardResult; break;
            case 194: ret = dravira.Packet.Type.VipBenefitCheck; break;
            case 195: ret = dravira.Packet.Type.VipBenefitCheckResult; break;
            case 196: ret = dravira.Packet.Type.VipReward; break;
            case 197: ret = dravira.Packet.Type.VipRewardResult; break;
            case 198: ret = dravira.Packet.Type.GameFriendReq; break;
            case 199: ret = dravira.Packet.Type.GameFriendReqResult; break;
            // The 901–939 block comes before the 2xx cases in the text, but a switch does not
            // depend on case order, so this placement changes nothing.
            case 901: ret = dravira.Packet.Type.ShopInfoForHot; break;
            case 902: ret = dravira.Packet.Type.ShopInfoForHotResult; break;
            case 903: ret = dravira.Packet.Type.BuyPPointItem; break;
            case 904: ret = dravira.Packet.Type.BuyPPointItemResult; break;
            case 905: ret = dravira.Packet.Type.MyRank; break;
            case 906: ret = dravira.Packet.Type.MyRankResult; break;
            case 907: ret = dravira.Packet.Type.TotalRankByPPC; break;
            case 908: ret = dravira.Packet.Type.TotalRankByPPCResult; break;
            case 909: ret = dravira.Packet.Type.TotalRankByPPCCount; break;
            case 910: ret = dravira.Packet.Type.TotalRankByPPCCountResult; break;
            case 911: ret = dravira.Packet.Type.ShopInfoForBat; break;
            case 912: ret = dravira.Packet.Type.ShopInfoForBatResult; break;
            case 913: ret = dravira.Packet.Type.BatReady; break;
            case 914: ret = dravira.Packet.Type.BatReadyResult; break;
            case 915: ret = dravira.Packet.Type.BatComplete; break;
            case 916: ret = dravira.Packet.Type.BatCompleteResult; break;
            case 917: ret = dravira.Packet.Type.BankMoneyUpgrade; break;
            case 918: ret = dravira.Packet.Type.BankMoneyUpgradeResult; break;
            case 919: ret = dravira.Packet.Type.BankMoneyTransfer; break;
            case 920: ret = dravira.Packet.Type.BankMoneyTransferResult; break;
            case 921: ret = dravira.Packet.Type.SearchPrivateRoom; break;
            case 922: ret = dravira.Packet.Type.SearchPrivateRoomResult; break;
            case 923: ret = dravira.Packet.Type.PrivateRoomList; break;
            case 924: ret = dravira.Packet.Type.PrivateRoomListResult; break;
            case 925: ret = dravira.Packet.Type.CreatePrivateRoom; break;
            case 926: ret = dravira.Packet.Type.CreatePrivateRoomResult; break;
            case 927: ret = dravira.Packet.Type.JoinPrivateRoom; break;
            case 928: ret = dravira.Packet.Type.JoinPrivateRoomResult; break;
            case 929: ret = dravira.Packet.Type.PrivateRoomInviteList; break;
            case 930: ret = dravira.Packet.Type.PrivateRoomInviteListResult; break;
            case 931: ret = dravira.Packet.Type.InvitePrivateRoom; break;
            case 932: ret = dravira.Packet.Type.InvitePrivateRoomResult; break;
            case 933: ret = dravira.Packet.Type.ChangeHostPrivateRoom; break;
            case 934: ret = dravira.Packet.Type.ChangeHostPrivateRoomResult; break;
            case 935: ret = dravira.Packet.Type.LeavePrivateRoom; break;
            case 936: ret = dravira.Packet.Type.LeavePrivateRoomResult; break;
            case 937: ret = dravira.Packet.Type.FacebookBilling; break;
            case 938: ret = dravira.Packet.Type.FacebookBillingResult; break;
            case 939: ret = dravira.Packet.Type.FacebookBillingCallBack; break;
            // Room and game packets use the 202–221 range. A new member must get a number that no
            // other case in this switch uses.
            case 202: ret = dravira.Packet.Type.JoinRoom; break;
            case 203: ret = dravira.Packet.Type.JoinRoomResult; break;
            case 204: ret = dravira.Packet.Type.RoomStateChanged; break;
            case 205: ret = dravira.Packet.Type.Bet; break;
            case 206: ret = dravira.Packet.Type.BetResult; break;
            case 207: ret = dravira.Packet.Type.PlayerJoined; break;
            case 208: ret = dravira.Packet.Type.PlayerLeft; break;
            case 209: ret = dravira.Packet.Type.HitOrStay; break;
            case 210: ret = dravira.Packet.Type.HitOrStayResult; break;
            case 211: ret = dravira.Packet.Type.LeaveRoom; break;
            case 212: ret = dravira.Packet.Type.LeaveRoomResult; break;
            case 213: ret = dravira.Packet.Type.DealerOpenPlayer; break;
            case 214: ret = dravira.Packet.Type.DealerOpenPlayerResult; break;
            case 215: ret = dravira.Packet.Type.GetRooms; break;
            case 216: ret = dravira.Packet.Type.GetRoomsResult; break;
            case 217: ret = dravira.Packet.Type.UpdatedDecks; break;
            case 218: ret = dravira.Packet.Type.FireRoomEvent; break;
            case 219: ret = dravira.Packet.Type.StartGame; break;
            case 220: ret = dravira.Packet.Type.PdPlayerRecord; break;
            case 221: ret = dravira.Packet.Type.PdPlayerRecordResult; break;
            // The PDBoss packets have their own block, 250–265, separate from the 202–221 room
            // packets, so the two sets of room messages never share a type number.
            case 250: ret = dravira.Packet.Type.PDBossJoinRoom; break;
            case 251: ret = dravira.Packet.Type.PDBossJoinRoomResult; break;
            case 252: ret = dravira.Packet.Type.PDBossRoomStateChanged; break;
            case 253: ret = dravira.Packet.Type.PDBossBet; break;
            case 254: ret = dravira.Packet.Type.PDBossBetResult; break;
            case 255: ret = dravira.Packet.Type.PDBossPlayerJoined; break;
            case 256: ret = dravira.Packet.Type.PDBossPlayerLeft; break;
            case 257: ret = dravira.Packet.Type.PDBossHitOrStay; break;
            case 258: ret = dravira.Packet.Type.PDBossHitOrStayResult; break;
            case 259: ret = dravira.Packet.Type.PDBossLeaveRoom; break;
            case 260: ret = dravira.Packet.Type.PDBossLeaveRoomResult; break;
            case 261: ret = dravira.Packet.Type.PDBossUpdatedDecks; break;
            case 262: ret = dravira.Packet.Type.PDBossFireRoomEvent; break;
            case 263: ret = dravira.Packet.Type.PDBossStartGame; break;
            case 264: ret = dravira.Packet.Type.PdBossPlayerRecord; break;
            case 265: ret = dravira.Packet.Type.PdBossPlayerRecordResult; break;
            // Each game variant keeps its own hundred-block: Bet9 in 300–317, Hd in 400–415 and
            // Bac in 500–515.
            case 300: ret = dravira.Packet.Type.Bet9JoinRoom; break;
            case 301: ret = dravira.Packet.Type.Bet9JoinRoomResult; break;
            case 302: ret = dravira.Packet.Type.Bet9RoomStateChanged; break;
            case 303: ret = dravira.Packet.Type.Bet9Bet; break;
            case 304: ret = dravira.Packet.Type.Bet9BetResult; break;
            case 305: ret = dravira.Packet.Type.Bet9PlayerJoined; break;
            case 306: ret = dravira.Packet.Type.Bet9PlayerLeft; break;
            case 307: ret = dravira.Packet.Type.Bet9LeaveRoom; break;
            case 308: ret = dravira.Packet.Type.Bet9LeaveRoomResult; break;
            case 309: ret = dravira.Packet.Type.Bet9GetRooms; break;
            case 310: ret = dravira.Packet.Type.Bet9GetRoomsResult; break;
            case 311: ret = dravira.Packet.Type.Bet9UpdatedDecks; break;
            case 312: ret = dravira.Packet.Type.Bet9FireRoomEvent; break;
            case 313: ret = dravira.Packet.Type.Bet9StartGame; break;
            case 314: ret = dravira.Packet.Type.Bet9PlayerRecord; break;
            case 315: ret = dravira.Packet.Type.Bet9PlayerRecordResult; break;
            case 316: ret = dravira.Packet.Type.Bet9ChangeCard; break;
            case 317: ret = dravira.Packet.Type.Bet9ChangeCardResult; break;
            case 400: ret = dravira.Packet.Type.HdJoinRoom; break;
            case 401: ret = dravira.Packet.Type.HdJoinRoomResult; break;
            case 402: ret = dravira.Packet.Type.HdRoomStateChanged; break;
            case 403: ret = dravira.Packet.Type.HdBet; break;
            case 404: ret = dravira.Packet.Type.HdBetResult; break;
            case 405: ret = dravira.Packet.Type.HdPlayerJoined; break;
            case 406: ret = dravira.Packet.Type.HdPlayerLeft; break;
            case 407: ret = dravira.Packet.Type.HdLeaveRoom; break;
            case 408: ret = dravira.Packet.Type.HdLeaveRoomResult; break;
            case 409: ret = dravira.Packet.Type.HdGetRooms; break;
            case 410: ret = dravira.Packet.Type.HdGetRoomsResult; break;
            case 411: ret = dravira.Packet.Type.HdUpdatedDecks; break;
            case 412: ret = dravira.Packet.Type.HdFireRoomEvent; break;
            case 413: ret = dravira.Packet.Type.HdStartGame; break;
            case 414: ret = dravira.Packet.Type.HdPlayerRecord; break;
            case 415: ret = dravira.Packet.Type.HdPlayerRecordResult; break;
            case 500: ret = dravira.Packet.Type.BacJoinRoom; break;
            case 501: ret = dravira.Packet.Type.BacJoinRoomResult; break;
            case 502: ret = dravira.Packet.Type.BacRoomStateChanged; break;
            case 503: ret = dravira.Packet.Type.BacBet; break;
            case 504: ret = dravira.Packet.Type.BacBetResult; break;
            case 505: ret = dravira.Packet.Type.BacPlayerJoined; break;
            case 506: ret = dravira.Packet.Type.BacPlayerLeft; break;
            case 507: ret = dravira.Packet.Type.BacLeaveRoom; break;
            case 508: ret = dravira.Packet.Type.BacLeaveRoomResult; break;
            case 509: ret = dravira.Packet.Type.BacIndicateCard; break;
            case 510: ret = dravira.Packet.Type.BacBettingSummary; break;
            case 511: ret = dravira.Packet.Type.BacUpdatedDecks; break;
            case 512: ret = dravira.Packet.Type.BacFireRoomEvent; break;
            case 513: ret = dravira.Packet.Type.BacBurnCard; break;
            case 514: ret = dravira.Packet.Type.BacPlayerRecord; break;
            case 515: ret = dravira.Packet.Type.BacPlayerRecordResult; break;
            // The 993–999 numbers cover the ping timer, localization and init packets.
            case 993: ret = dravira.Packet.Type.WaitPingPongTimer; break;
            case 994: ret = dravira.Packet.Type.UpdateLocalize; break;
            case 995: ret = dravira.Packet.Type.UpdateLocalizeResult; break;
            case 996: ret = dravira.Packet.Type.LocalizeInfo; break;
            case 997: ret = dravira.Packet.Type.LocalizeInfoResult; break;
            case 998: ret = dravira.Packet.Type.Init; break;
            case 999: ret = dravira.Packet.Type.InitResult; break;
            // Any number without a case, including zero and negative values, is reported as an
            // enum error for dravira.Packet.Type, together with the wire value that was read.
            default: source.ThrowEnumException(typeof(dravira.Packet.Type), wireValue); break;
        }
        // Returns the mapped member, for example BacBurnCard when 513 was read.
        return ret;
    }

    /// <summary>
    /// Encodes one PDBossBet. It writes at most one field, field 1, followed by any unknown fields
    /// kept from an earlier read.
    /// </summary>
    static private void  Write(dravira.PDBossBet instance, ProtoWriter dest)
    {
        // Only the exact type is accepted. A subclass instance fails here, because this writer
        // would leave out any extra fields that subclass holds.
        if(instance.GetType() != typeof(dravira.PDBossBet))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof (dravira.PDBossBet), instance.GetType());
        }
        long amount = 0L;
        amount = instance.amount;
        // A zero amount is not written. The reader then never sees field 1 and leaves amount at
        // the value the instance was created with. For example, an amount of 500 becomes a varint
        // header for field 1 followed by 500, while an amount of 0 adds no bytes.
        if(amount != 0L)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt64(amount, dest);
        }
        // Writes back any fields the reader could not recognise, so data from a newer schema
        // survives a read-then-write round trip.
        ProtoWriter.AppendExtensionData((IExtensible)instance, dest);
    }

    /// <summary>
    /// Either fills in the instance it is given or creates a new one, so fields on the wire are
    /// merged into existing values rather than replacing the whole object.
    /// </summary>
    static private dravira.PDBossBet Read(dravira.PDBossBet instance, ProtoReader source)
    {
        int fieldNumber;
        // ReadFieldHeader returns zero or less when the message or sub-message ends, which ends
        // the loop.
        while((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    // The object is created only when the first field arrives, and NoteObject
                    // registers the new object with the reader before any field is stored in it.
                    if(instance == null)
                    {
                        ProtoReader.NoteObject(instance = new dravira.PDBossBet(), source);
                    }
                    // If field 1 appears more than once, each read overwrites the last, so the
                    // final value on the wire wins.
                    instance.amount = source.ReadInt64();
                    break;
                // Any field number other than 1 is kept as extension data instead of being
                // dropped, which is what AppendExtensionData on the write side needs.
                default:
                    if(instance == null)
                    {
                        ProtoReader.NoteObject(instance = new dravira.PDBossBet(), source);
                    }
                    source.AppendExtensionData((IExtensible)instance);
                    break;
            }
        }
        // A message with no fields still returns a fresh, registered PDBossBet with every field
        // left at its default, never null.
        if(instance == null)
        {
            ProtoReader.NoteObject(instance = new dravira.PDBossBet(), source);
        }
        return instance;
    }

    /// <summary>
    /// Encodes one PDBossBetResult. Its single field is status, sent as field 1 with the
    /// length-delimited string wire type.
    /// </summary>
    static private void  Write(dravira.PDBossBetResult instance, ProtoWriter dest)
    {
        if(instance.GetType() != typeof(dravira.PDBossBetResult))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof (dravira.PDBossBetResult), instance.GetType());
        }
        string status = null;
        status = instance.status;
        // Null and empty strings are both left out, so after a round trip either one comes back as
        // whatever status the receiving instance already held.
        if(status != null && status != "")
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            ProtoWriter.WriteString(status, dest);
        }
        ProtoWriter.AppendExtensionData((IExtensible)instance, dest);
    }

    /// <summary>
    /// Works like the PDBossBet reader, except that field 1 is a string and is assigned only when
    /// it is not null.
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
                    // recycled is just another reference to the same instance, so assigning to it
                    // changes the object that is returned.
                    dravira.PDBossBetResult recycled = instance;
                    string s = source.ReadString();
                    // A null result from ReadString leaves the current status in place instead of
                    // clearing it.
                    if(s != null)
                    {
                        recycled.status = s;
                    }
                    break;
                }
                // Unknown fields are kept as extension data here too, and creating the instance
                // first guarantees there is an object to hold them.
                default:
                    if(instance == null)
                    {
                        ProtoReader.NoteObject(instance = new dravira.PDBossBetResult(), source);
                    }
                    source.AppendExtensionData((IExtensible)instance);
                    break;
            }
        }
        // An empty message still produces a new, registered PDBossBetResult, so callers always get
        // an object back.
        if(instance == null)
        {
            ProtoReader.NoteObject(instance = new dravira.PDBossBetResult(), source);
        }
        return instance;
    }

    /// <summary>
    /// Encodes a PDBossFireRoomEvent as fields 1–7 in order: four scalars, then three nested
    /// messages. Scalars equal to zero and null objects are skipped, so the reader keeps its
    /// defaults for them.
    /// </summary>
    static private void  Write(dravira.PDBossFireRoomEvent instance, ProtoWriter dest)
    {
        if(instance.GetType() != typeof(dravira.PDBossFireRoomEvent))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof (dravira.PDBossFireRoomEvent), instance.GetType());
        }
        // The locals begin at the same defaults that the checks below compare against, and each
        // one is then loaded from the instance just before it is tested.
        long playerId = 0L;
        int type = 0;
        long param1 = 0L;
        long param2 = 0L;
        dravira.TPDBossRoom room = null;
        dravira.TPlayer player = null;
        dravira.TPlayer dealerPlayer = null;
        playerId = instance.playerID;
        // playerID goes in field 1 as an int64 varint. A zero ID is not sent at all.
        if(playerId != 0L)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt64(playerId, dest);
        }
        // type is the only int32 scalar, written in field 2. The other scalars use int64.
        type = instance.type;
        if(type != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(type, dest);
        }
        param1 = instance.param1;
        // param1 and param2 (fields 3 and 4) are written only when they are non-zero, so a zero
        // and a missing value look the same on the wire.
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
        // The room is written as a length-delimited sub-message in field 5. The token from
        // StartSubItem must be passed to the matching EndSubItem so that the writer can close the
        // nested message and record its length.
        room = instance.room;
        if(room != null)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem(room, dest);
            // Resolves to the class's Write overload for TPDBossRoom, which writes the room's own
            // fields inside the open sub-item.
            Write(room, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        // The player goes in field 6 using the same start, write and end pattern, with its own
        // token, so these sub-items never overlap.
        player = instance.player;
        if(player != null)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem(player, dest);
            Write(player, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        // dealerPlayer has the same TPlayer type as player but uses field 7, so a reader tells the
        // two apart only by field number.
        dealerPlayer = instance.dealerPlayer;
        if(dealerPlayer != null)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem(dealerPlayer, dest);
            Write(dealerPlayer, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        // Extension data is appended after all known fields, so fields kept from an earlier read
        // are written after fields 1–7.
        ProtoWriter.AppendExtensionData((IExtensible)instance, dest);
    }

}
