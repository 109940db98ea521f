/*
 * Turns a numeric key and a boxed object into a call to the Write overload for one concrete
 * message type, as the write path of a protobuf-net TypeModel subclass. The base TypeModel calls
 * the protected Serialize override with that key and a destination ProtoWriter. A single switch
 * then maps each key to exactly one cast and one Write call. Nothing here keeps state between
 * calls, and each Write overload receives the same dest the caller passed in, so how fields are
 * written and framed is left to those overloads and to ProtoWriter.
 */
using System;
using ProtoBuf.Meta;
using ProtoBuf;

public sealed partial class tprojectSerializer : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Writes one message body to dest for a numeric type key. The key, not value.GetType(),
    /// decides which writer runs, so the caller must pass the key that belongs to the value's own
    /// type. For example, key 0 pairs with AchievementInfo, key 16 with BacBetType.BetType and key
    /// 296 with WaitPingPongTimer. Keys run densely from 0 to 296, 297 kinds in all. The method
    /// writes nothing of its own besides the chosen body, and it never flushes or closes dest.
    /// </summary>
    protected override void Serialize(int key, object value, ProtoWriter dest)
    {
        // Each case casts value to a single concrete type, and that static type picks the Write
        // overload at compile time. A value whose type does not match the key fails at the cast
        // with an InvalidCastException before any byte reaches dest. Changing the type named in a
        // cast changes which writer runs, even though the key stays the same.
        switch(key)
        {
        // The keys follow the case-insensitive alphabetical order of the type names. Adding or
        // removing a type anywhere but the end would renumber every later key. Every table that
        // maps a type to a key must change together with this switch, or values get written with
        // another type's writer.
        case 0:
        // Key 0 goes to AchievementInfo because "achievementinfo" is the first name in lower-case
        // order. Each later case adds one, so a type's key equals the number of names that sort
        // before it. For example, AchievementInfoResult has one name ahead of it and so gets key
        // 1.
        Write((dravira.AchievementInfo)value, dest);
        break;
        case 1:
        // A null value passes a cast to a class type unchanged, so it would reach the Write
        // overload as null. If the named type were a struct or enum, unboxing null would throw
        // instead. Which of these applies depends on how each type is declared.
        Write((dravira.AchievementInfoResult)value, dest);
        break;
        case 2:
        Write((dravira.AchievementNotice)value, dest);
        break;
        case 3:
        // AchievementReward at 3 follows AchievementNotice at 2. After the shared "achievement",
        // the letter n sorts before r.
        Write((dravira.AchievementReward)value, dest);
        break;
        case 4:
        Write((dravira.AchievementRewardResult)value, dest);
        break;
        case 5:
        // AdvertisementInfo at 5 comes after every Achievement name. Comparing "ach" with "adv",
        // the second letters are equal and c sorts before d.
        Write((dravira.AdvertisementInfo)value, dest);
        break;
        case 6:
        Write((dravira.AdvertisementInfoResult)value, dest);
        break;
        // AdViewReward comes after AdvertisementInfoResult because the order ignores case. In an
        // ordinal, case-sensitive order the capital V would sort first.
        case 7:
        Write((dravira.AdViewReward)value, dest);
        break;
        case 8:
        Write((dravira.AdViewRewardResult)value, dest);
        break;
        case 9:
        // Alert at 9 follows the whole Ad group, because "ad" sorts before "al".
        Write((dravira.Alert)value, dest);
        break;
        case 10:
        Write((dravira.AlertList)value, dest);
        break;
        case 11:
        // The Bac names run from 11 to 36 and all come before BankMoneyTransfer at 37. At the
        // third letter, c in "bac" sorts before n in "ban".
        Write((dravira.BacBet)value, dest);
        break;
        case 12:
        Write((dravira.BacBetResult)value, dest);
        break;
        case 13:
        // BacBetting at 13 follows BacBetResult at 12. After "bacbet", r sorts before t.
        Write((dravira.BacBetting)value, dest);
        break;
        case 14:
        Write((dravira.BacBettingSummary)value, dest);
        break;
        case 15:
        // BacBetType at 15 follows BacBettingSummary at 14. Both start with "bacbett", and the
        // next letters i and y decide the order.
        Write((dravira.BacBetType)value, dest);
        break;
        // A nested type takes the key right after its containing type. Its full dotted name sorts
        // just after the outer name and before any longer sibling such as BacBetResult.
        case 16:
        // BetType is nested in three outer types, at keys 16, 48 and 125. Each one is a separate
        // type with its own key and its own writer, so only the outer name in the cast tells them
        // apart.
        Write((dravira.BacBetType.BetType)value, dest);
        break;
        case 17:
        // BacBurnCard at 17 comes after the nested BacBetType.BetType because "bacbe" sorts before
        // "bacbu".
        Write((dravira.BacBurnCard)value, dest);
        break;
        case 18:
        Write((dravira.BacChannel)value, dest);
        break;
        case 19:
        Write((dravira.BacFireRoomEvent)value, dest);
        break;
        case 20:
        Write((dravira.BacIndicateCard)value, dest);
        break;
        case 21:
        Write((dravira.BacJoinRoom)value, dest);
        break;
        case 22:
        Write((dravira.BacJoinRoomResult)value, dest);
        break;
        case 23:
        Write((dravira.BacLeaveRoom)value, dest);
        break;
        case 24:
        Write((dravira.BacLeaveRoomResult)value, dest);
        break;
        case 25:
        Write((dravira.BacPlayer)value, dest);
        break;
        case 26:
        Write((dravira.BacPlayerGame)value, dest);
        break;
        case 27:
        Write((dravira.BacPlayerJoined)value, dest);
        break;
        case 28:
        Write((dravira.BacPlayerLeft)value, dest);
        break;
        case 29:
        Write((dravira.BacPlayerRecord)value, dest);
        break;
        case 30:
        Write((dravira.BacPlayerRecordResult)value, dest);
        break;
        case 31:
        Write((dravira.BacRoom)value, dest);
        break;
        case 32:
        Write((dravira.BacRoomOptions)value, dest);
        break;
        case 33:
        Write((dravira.BacRoomStateChanged)value, dest);
        break;
        case 34:
        Write((dravira.BacRoomStub)value, dest);
        break;
        case 35:
        Write((dravira.BacScoreBoard)value, dest);
        break;
        case 36:
        Write((dravira.BacUpdatedDecks)value, dest);
        break;
        case 37:
        Write((dravira.BankMoneyTransfer)value, dest);
        break;
        case 38:
        // The nested TransferTask gets 38 and sits between BankMoneyTransfer at 37 and
        // BankMoneyTransferResult at 39. Removing it would shift every key from 39 through 296
        // down by one.
        Write((dravira.BankMoneyTransfer.TransferTask)value, dest);
        break;
        case 39:
        Write((dravira.BankMoneyTransferResult)value, dest);
        break;
        case 40:
        Write((dravira.BankMoneyUpgrade)value, dest);
        break;
        case 41:
        Write((dravira.BankMoneyUpgradeResult)value, dest);
        break;
        case 42:
        // BatComplete at 42 follows BankMoneyUpgradeResult at 41. At the third letter, n sorts
        // before t.
        Write((dravira.BatComplete)value, dest);
        break;
        case 43:
        Write((dravira.BatCompleteResult)value, dest);
        break;
        case 44:
        Write((dravira.BatReady)value, dest);
        break;
        case 45:
        Write((dravira.BatReadyResult)value, dest);
        break;
        case 46:
        // Bet at 46 comes before Bet9Bet because a name that is a prefix of another sorts first.
        Write((dravira.Bet)value, dest);
        break;
        case 47:
        Write((dravira.Bet9Bet)value, dest);
        break;
        // Bet9Bet.BetType sits between Bet9Bet and Bet9BetResult. The dot in its name sorts before
        // the letter R.
        case 48:
        Write((dravira.Bet9Bet.BetType)value, dest);
        break;
        case 49:
        Write((dravira.Bet9BetResult)value, dest);
        break;
        case 50:
        Write((dravira.Bet9ChangeCard)value, dest);
        break;
        case 51:
        Write((dravira.Bet9ChangeCardResult)value, dest);
        break;
        case 52:
        Write((dravira.Bet9Channel)value, dest);
        break;
        case 53:
        Write((dravira.Bet9FireRoomEvent)value, dest);
        break;
        case 54:
        Write((dravira.Bet9GetRooms)value, dest);
        break;
        case 55:
        Write((dravira.Bet9GetRoomsResult)value, dest);
        break;
        case 56:
        Write((dravira.Bet9JoinRoom)value, dest);
        break;
        case 57:
        Write((dravira.Bet9JoinRoomResult)value, dest);
        break;
        case 58:
        Write((dravira.Bet9LeaveRoom)value, dest);
        break;
        case 59:
        Write((dravira.Bet9LeaveRoomResult)value, dest);
        break;
        case 60:
        Write((dravira.Bet9Player)value, dest);
        break;
        case 61:
        Write((dravira.Bet9PlayerGame)value, dest);
        break;
        case 62:
        Write((dravira.Bet9PlayerJoined)value, dest);
        break;
        case 63:
        Write((dravira.Bet9PlayerLeft)value, dest);
        break;
        case 64:
        Write((dravira.Bet9PlayerRecord)value, dest);
        break;
        case 65:
        Write((dravira.Bet9PlayerRecordResult)value, dest);
        break;
        case 66:
        Write((dravira.Bet9Room)value, dest);
        break;
        case 67:
        Write((dravira.Bet9RoomOptions)value, dest);
        break;
        case 68:
        Write((dravira.Bet9RoomStateChanged)value, dest);
        break;
        case 69:
        Write((dravira.Bet9RoomStub)value, dest);
        break;
        case 70:
        Write((dravira.Bet9StartGame)value, dest);
        break;
        case 71:
        Write((dravira.Bet9UpdatedDecks)value, dest);
        break;
        case 72:
        // BetResult gets 72, after the whole Bet9 run from 47 to 71. Right after "bet", the digit
        // 9 sorts below the letter r, so every Bet9 name comes first.
        Write((dravira.BetResult)value, dest);
        break;
        case 73:
        Write((dravira.BoxInfo)value, dest);
        break;
        case 74:
        Write((dravira.BoxInfoResult)value, dest);
        break;
        case 75:
        // BroadCastPPC at 75 follows BoxInfoResult at 74, because "bo" sorts before "br".
        Write((dravira.BroadCastPPC)value, dest);
        break;
        case 76:
        Write((dravira.BuyItem)value, dest);
        break;
        case 77:
        Write((dravira.BuyItemResult)value, dest);
        break;
        case 78:
        // BuyPPointItem at 78 follows BuyItemResult at 77. After "buy", i sorts before p.
        Write((dravira.BuyPPointItem)value, dest);
        break;
        case 79:
        Write((dravira.BuyPPointItemResult)value, dest);
        break;
        case 80:
        // ChangeHostPrivateRoom at 80 starts the C names. ConnectFacebook at 82 and
        // CreatePrivateRoom at 84 follow it because h, o and r come in that order at the second
        // letter.
        Write((dravira.ChangeHostPrivateRoom)value, dest);
        break;
        case 81:
        Write((dravira.ChangeHostPrivateRoomResult)value, dest);
        break;
        case 82:
        Write((dravira.ConnectFacebook)value, dest);
        break;
        case 83:
        Write((dravira.ConnectFacebookResult)value, dest);
        break;
        case 84:
        Write((dravira.CreatePrivateRoom)value, dest);
        break;
        case 85:
        Write((dravira.CreatePrivateRoomResult)value, dest);
        break;
        case 86:
        Write((dravira.DealerOpenPlayer)value, dest);
        break;
        case 87:
        Write((dravira.DealerOpenPlayerResult)value, dest);
        break;
        case 88:
        Write((dravira.DeveloperPayload)value, dest);
        break;
        case 89:
        Write((dravira.DeveloperPayloadResult)value, dest);
        break;
        case 90:
        Write((dravira.EventBanner)value, dest);
        break;
        case 91:
        Write((dravira.EventBannerResult)value, dest);
        break;
        case 92:
        Write((dravira.EventMission)value, dest);
        break;
        case 93:
        Write((dravira.EventMissionResult)value, dest);
        break;
        case 94:
        Write((dravira.EventReward)value, dest);
        break;
        case 95:
        Write((dravira.EventRewardResult)value, dest);
        break;
        case 96:
        Write((dravira.FacebookBilling)value, dest);
        break;
        case 97:
        // FacebookBillingCallBack at 97 sits between FacebookBilling and FacebookBillingResult.
        // After the shared prefix, c sorts before r.
        Write((dravira.FacebookBillingCallBack)value, dest);
        break;
        case 98:
        Write((dravira.FacebookBillingResult)value, dest);
        break;
        case 99:
        Write((dravira.FacebookFeedNotice)value, dest);
        break;
        case 100:
        Write((dravira.FacebookFriendAdd)value, dest);
        break;
        case 101:
        Write((dravira.FacebookFriendInvite)value, dest);
        break;
        case 102:
        Write((dravira.FacebookFriendInviteResult)value, dest);
        break;
        case 103:
        // FireRoomEvent at 103 follows every Facebook name because "fa" sorts before "fi". It also
        // comes before the Friend names because "fir" sorts before "fri".
        Write((dravira.FireRoomEvent)value, dest);
        break;
        // Friend_Status and Friend_Type come before FriendGift. The underscore sorts below letters
        // when names are compared in lower case, and it would not if they were compared in upper
        // case.
        case 104:
        Write((dravira.Friend_Status)value, dest);
        break;
        case 105:
        Write((dravira.Friend_Type)value, dest);
        break;
        case 106:
        Write((dravira.FriendGift)value, dest);
        break;
        case 107:
        Write((dravira.FriendGiftInfo)value, dest);
        break;
        case 108:
        Write((dravira.FriendGiftInfoResult)value, dest);
        break;
        case 109:
        // FriendGiftResult at 109 follows FriendGiftInfoResult, since i sorts before r after
        // "friendgift". FriendGiftReward at 110 comes next because s sorts before w after
        // "friendgiftre".
        Write((dravira.FriendGiftResult)value, dest);
        break;
        case 110:
        Write((dravira.FriendGiftReward)value, dest);
        break;
        case 111:
        Write((dravira.FriendGiftRewardResult)value, dest);
        break;
        case 112:
        Write((dravira.FriendInviteInfo)value, dest);
        break;
        case 113:
        Write((dravira.FriendInviteInfoResult)value, dest);
        break;
        case 114:
        Write((dravira.FriendInviteReward)value, dest);
        break;
        case 115:
        Write((dravira.FriendInviteRewardResult)value, dest);
        break;
        case 116:
        // Game at 116 is a prefix of the GameFriend names, so it takes the lowest key of that
        // group.
        Write((dravira.Game)value, dest);
        break;
        case 117:
        Write((dravira.GameFriendReq)value, dest);
        break;
        case 118:
        // GameFriends at 120 comes after GameFriendReqResult at 119. After "gamefriend", r sorts
        // before s, so all the Req names, including the nested ReqType, come first.
        Write((dravira.GameFriendReq.ReqType)value, dest);
        break;
        case 119:
        Write((dravira.GameFriendReqResult)value, dest);
        break;
        case 120:
        Write((dravira.GameFriends)value, dest);
        break;
        case 121:
        Write((dravira.GameFriendsResult)value, dest);
        break;
        case 122:
        // GetRooms at 122 follows GameFriendsResult at 121, because "ga" sorts before "ge".
        Write((dravira.GetRooms)value, dest);
        break;
        case 123:
        Write((dravira.GetRoomsResult)value, dest);
        break;
        case 124:
        // The Hd names run from 124 to 146, and HdBet.BetType at 125 is one of them.
        Write((dravira.HdBet)value, dest);
        break;
        case 125:
        Write((dravira.HdBet.BetType)value, dest);
        break;
        case 126:
        Write((dravira.HdBetResult)value, dest);
        break;
        case 127:
        Write((dravira.HdChannel)value, dest);
        break;
        case 128:
        Write((dravira.HdFireRoomEvent)value, dest);
        break;
        case 129:
        Write((dravira.HdGetRooms)value, dest);
        break;
        case 130:
        Write((dravira.HdGetRoomsResult)value, dest);
        break;
        case 131:
        Write((dravira.HdJoinRoom)value, dest);
        break;
        case 132:
        Write((dravira.HdJoinRoomResult)value, dest);
        break;
        case 133:
        Write((dravira.HdLeaveRoom)value, dest);
        break;
        case 134:
        Write((dravira.HdLeaveRoomResult)value, dest);
        break;
        case 135:
        Write((dravira.HdPlayer)value, dest);
        break;
        case 136:
        Write((dravira.HdPlayerGame)value, dest);
        break;
        case 137:
        Write((dravira.HdPlayerJoined)value, dest);
        break;
        case 138:
        Write((dravira.HdPlayerLeft)value, dest);
        break;
        case 139:
        Write((dravira.HdPlayerRecord)value, dest);
        break;
        case 140:
        Write((dravira.HdPlayerRecordResult)value, dest);
        break;
        case 141:
        Write((dravira.HdRoom)value, dest);
        break;
        case 142:
        Write((dravira.HdRoomOptions)value, dest);
        break;
        case 143:
        Write((dravira.HdRoomStateChanged)value, dest);
        break;
        case 144:
        Write((dravira.HdRoomStub)value, dest);
        break;
        case 145:
        Write((dravira.HdStartGame)value, dest);
        break;
        case 146:
        Write((dravira.HdUpdatedDecks)value, dest);
        break;
        case 147:
        // HitOrStay at 147 follows HdUpdatedDecks at 146, because "hd" sorts before "hi".
        Write((dravira.HitOrStay)value, dest);
        break;
        case 148:
        Write((dravira.HitOrStayResult)value, dest);
        break;
        case 149:
        Write((dravira.Init)value, dest);
        break;
        case 150:
        Write((dravira.InitResult)value, dest);
        break;
        case 151:
        // InputCoupon at 151 follows InitResult at 150. After "in", i sorts before p.
        Write((dravira.InputCoupon)value, dest);
        break;
        case 152:
        Write((dravira.InputCouponResult)value, dest);
        break;
        case 153:
        Write((dravira.InvitePrivateRoom)value, dest);
        break;
        case 154:
        Write((dravira.InvitePrivateRoomResult)value, dest);
        break;
        case 155:
        Write((dravira.JackpotInfo)value, dest);
        break;
        case 156:
        Write((dravira.JackpotUpdated)value, dest);
        break;
        case 157:
        // JoinPrivateRoom at 157 comes before JoinRoom at 159. After "join", p sorts before r.
        Write((dravira.JoinPrivateRoom)value, dest);
        break;
        case 158:
        Write((dravira.JoinPrivateRoomResult)value, dest);
        break;
        case 159:
        Write((dravira.JoinRoom)value, dest);
        break;
        case 160:
        Write((dravira.JoinRoomResult)value, dest);
        break;
        case 161:
        Write((dravira.LeavePrivateRoom)value, dest);
        break;
        case 162:
        Write((dravira.LeavePrivateRoomResult)value, dest);
        break;
        case 163:
        Write((dravira.LeaveRoom)value, dest);
        break;
        case 164:
        Write((dravira.LeaveRoomResult)value, dest);
        break;
        case 165:
        Write((dravira.LoadMailBox)value, dest);
        break;
        case 166:
        Write((dravira.LoadMailBoxResult)value, dest);
        break;
        case 167:
        // LocalBilling at 167 comes before LocalizeInfo at 170. After "local", b sorts before i.
        Write((dravira.LocalBilling)value, dest);
        break;
        case 168:
        Write((dravira.LocalBillingCallBack)value, dest);
        break;
        case 169:
        Write((dravira.LocalBillingResult)value, dest);
        break;
        case 170:
        Write((dravira.LocalizeInfo)value, dest);
        break;
        case 171:
        Write((dravira.LocalizeInfoResult)value, dest);
        break;
        case 172:
        // Login at 173 follows LocalizeInfoResult at 171, because "loc" sorts before "log".
        Write((dravira.Login)value, dest);
        break;
        case 173:
        Write((dravira.LoginResult)value, dest);
        break;
        case 174:
        Write((dravira.MailBoxReward)value, dest);
        break;
        case 175:
        Write((dravira.MailBoxRewardResult)value, dest);
        break;
        case 176:
        Write((dravira.MissionReward)value, dest);
        break;
        case 177:
        Write((dravira.MissionRewardResult)value, dest);
        break;
        case 178:
        // MyRank at 178 comes after MailBoxReward at 174 and MissionReward at 176. At the second
        // letter, a, i and y come in that order.
        Write((dravira.MyRank)value, dest);
        break;
        case 179:
        Write((dravira.MyRankResult)value, dest);
        break;
        case 180:
        Write((dravira.OpenBox)value, dest);
        break;
        case 181:
        Write((dravira.OpenBoxResult)value, dest);
        break;
        // Packet and its nested Packet.Type use keys 182 and 183. They follow the same ordering
        // rule as every other type and get no lower number.
        case 182:
        Write((dravira.Packet)value, dest);
        break;
        case 183:
        Write((dravira.Packet.Type)value, dest);
        break;
        // The PDBoss types follow Packet.Type because the names are compared without regard to
        // case, so "pd" sorts after "pa".
        case 184:
        Write((dravira.PDBossBet)value, dest);
        break;
        case 185:
        Write((dravira.PDBossBetResult)value, dest);
        break;
        case 186:
        Write((dravira.PDBossFireRoomEvent)value, dest);
        break;
        case 187:
        Write((dravira.PDBossHitOrStay)value, dest);
        break;
        case 188:
        Write((dravira.PDBossHitOrStayResult)value, dest);
        break;
        case 189:
        Write((dravira.PDBossJoinRoom)value, dest);
        break;
        case 190:
        Write((dravira.PDBossJoinRoomResult)value, dest);
        break;
        case 191:
        Write((dravira.PDBossLeaveRoom)value, dest);
        break;
        case 192:
        Write((dravira.PDBossLeaveRoomResult)value, dest);
        break;
        case 193:
        Write((dravira.PDBossPlayerJoined)value, dest);
        break;
        case 194:
        Write((dravira.PDBossPlayerLeft)value, dest);
        break;
        // PdBossPlayerRecord and its result are written with a lower-case d, yet they fall inside
        // the PDBoss run. Their names differ only in case, so they sort among the PDBoss names at
        // 193 to 198. They are distinct types from the PDBoss ones, so the exact spelling in the
        // cast matters.
        case 195:
        Write((dravira.PdBossPlayerRecord)value, dest);
        break;
        case 196:
        Write((dravira.PdBossPlayerRecordResult)value, dest);
        break;
        case 197:
        Write((dravira.PDBossRoomStateChanged)value, dest);
        break;
        case 198:
        Write((dravira.PDBossStartGame)value, dest);
        break;
        case 199:
        Write((dravira.PDBossUpdatedDecks)value, dest);
        break;
        // PdPlayerRecord, with no Boss in its name, comes after the whole PDBoss group because
        // "pdp" sorts after "pdb".
        case 200:
        Write((dravira.PdPlayerRecord)value, dest);
        break;
        case 201:
        Write((dravira.PdPlayerRecordResult)value, dest);
        break;
        case 202:
        // Ping at 202 sits between the Pd names and the Player names, because "pd" sorts before
        // "pi", which sorts before "pl".
        Write((dravira.Ping)value, dest);
        break;
        case 203:
        Write((dravira.PlayerAddInfo)value, dest);
        break;
        case 204:
        Write((dravira.PlayerAddInfoResult)value, dest);
        break;
        case 205:
        Write((dravira.PlayerInfo)value, dest);
        break;
        case 206:
        Write((dravira.PlayerJoined)value, dest);
        break;
        case 207:
        Write((dravira.PlayerLeft)value, dest);
        break;
        case 208:
        Write((dravira.PlayerPPC)value, dest);
        break;
        case 209:
        Write((dravira.PlayerPPCResult)value, dest);
        break;
        case 210:
        Write((dravira.PlayerUpdated)value, dest);
        break;
        case 211:
        // PlayRecord at 211 comes after all the Player names. In "playe" and "playr", e sorts
        // before r.
        Write((dravira.PlayRecord)value, dest);
        break;
        case 212:
        // Pong at 212 follows PlayRecord, because "pl" sorts before "po".
        Write((dravira.Pong)value, dest);
        break;
        case 213:
        Write((dravira.PrivateRoomInviteList)value, dest);
        break;
        case 214:
        Write((dravira.PrivateRoomInviteListResult)value, dest);
        break;
        case 215:
        Write((dravira.PrivateRoomList)value, dest);
        break;
        case 216:
        Write((dravira.PrivateRoomListResult)value, dest);
        break;
        case 217:
        Write((dravira.RealTimeNotice)value, dest);
        break;
        case 218:
        Write((dravira.RoomStateChanged)value, dest);
        break;
        case 219:
        Write((dravira.Say)value, dest);
        break;
        case 220:
        Write((dravira.SayInChannel)value, dest);
        break;
        case 221:
        Write((dravira.SearchPrivateRoom)value, dest);
        break;
        case 222:
        Write((dravira.SearchPrivateRoomResult)value, dest);
        break;
        case 223:
        Write((dravira.SendGiftTo)value, dest);
        break;
        case 224:
        Write((dravira.SendGiftToResult)value, dest);
        break;
        case 225:
        Write((dravira.SendMoneyTo)value, dest);
        break;
        case 226:
        Write((dravira.SendMoneyToResult)value, dest);
        break;
        case 227:
        // SendRateResponse at 227 follows SendMoneyToResult at 226. After "send", m sorts before
        // r.
        Write((dravira.SendRateResponse)value, dest);
        break;
        case 228:
        Write((dravira.ShopInfo)value, dest);
        break;
        case 229:
        Write((dravira.ShopInfoForBat)value, dest);
        break;
        case 230:
        Write((dravira.ShopInfoForBatResult)value, dest);
        break;
        case 231:
        Write((dravira.ShopInfoForHot)value, dest);
        break;
        case 232:
        Write((dravira.ShopInfoForHotResult)value, dest);
        break;
        case 233:
        // ShopInfoResult at 233 comes after all four ShopInfoFor names. After "shopinfo", f sorts
        // before r.
        Write((dravira.ShopInfoResult)value, dest);
        break;
        case 234:
        // ShowCenterLabel at 234 follows the Shop names, because "shop" sorts before "show".
        Write((dravira.ShowCenterLabel)value, dest);
        break;
        case 235:
        Write((dravira.StartGame)value, dest);
        break;
        case 236:
        Write((dravira.StoreBilling)value, dest);
        break;
        case 237:
        Write((dravira.StoreBillingResult)value, dest);
        break;
        case 238:
        // TAchievementData at 238 begins the names that start with T. They do not mix with the A
        // names because the first letter already differs.
        Write((dravira.TAchievementData)value, dest);
        break;
        case 239:
        Write((dravira.TAchievementInfo)value, dest);
        break;
        case 240:
        Write((dravira.TAdvertisementInfo)value, dest);
        break;
        case 241:
        Write((dravira.TBacPlayerRecord)value, dest);
        break;
        case 242:
        Write((dravira.TBet9PlayerRecord)value, dest);
        break;
        case 243:
        Write((dravira.TBoxInfo)value, dest);
        break;
        case 244:
        // TChannel at 244 comes before TCommon at 245. After "tc", h sorts before o.
        Write((dravira.TChannel)value, dest);
        break;
        case 245:
        Write((dravira.TCommon)value, dest);
        break;
        case 246:
        Write((dravira.TEventBanner)value, dest);
        break;
        case 247:
        Write((dravira.TEventMission)value, dest);
        break;
        case 248:
        Write((dravira.TFriendGiftInfo)value, dest);
        break;
        case 249:
        Write((dravira.TFriendInviteInfo)value, dest);
        break;
        case 250:
        Write((dravira.TGameFriend)value, dest);
        break;
        case 251:
        Write((dravira.THdPlayerRecord)value, dest);
        break;
        case 252:
        Write((dravira.TInvitePlayer)value, dest);
        break;
        case 253:
        Write((dravira.TInvitePlayer.PlayerStatus)value, dest);
        break;
        case 254:
        // TMailBox at 254 comes before TMainLobby at 255. After "tmai", l sorts before n.
        Write((dravira.TMailBox)value, dest);
        break;
        case 255:
        Write((dravira.TMainLobby)value, dest);
        break;
        case 256:
        Write((dravira.TNotice)value, dest);
        break;
        // TotalPPC and the TotalRankByPPC types sort between TNotice and TPDBossRoom. Compared
        // without case, "to" lies between "tn" and "tp".
        case 257:
        Write((dravira.TotalPPC)value, dest);
        break;
        case 258:
        Write((dravira.TotalPPCResult)value, dest);
        break;
        case 259:
        Write((dravira.TotalRankByPPC)value, dest);
        break;
        case 260:
        // TotalRankByPPCCount at 260 and its result come before TotalRankByPPCResult at 262. After
        // "totalrankbyppc", c sorts before r.
        Write((dravira.TotalRankByPPCCount)value, dest);
        break;
        case 261:
        Write((dravira.TotalRankByPPCCountResult)value, dest);
        break;
        case 262:
        Write((dravira.TotalRankByPPCResult)value, dest);
        break;
        case 263:
        Write((dravira.TPDBossRoom)value, dest);
        break;
        case 264:
        Write((dravira.TPDBossRoomOptions)value, dest);
        break;
        case 265:
        // TPdPlayerRecord at 265 follows TPDBossRoomOptions at 264. Without case, "tpdb" sorts
        // before "tpdp".
        Write((dravira.TPdPlayerRecord)value, dest);
        break;
        case 266:
        Write((dravira.TPlayer)value, dest);
        break;
        case 267:
        Write((dravira.TPlayerAddInfo)value, dest);
        break;
        case 268:
        Write((dravira.TPlayerBase)value, dest);
        break;
        case 269:
        Write((dravira.TPlayerGame)value, dest);
        break;
        case 270:
        Write((dravira.TPlayerOptions)value, dest);
        break;
        case 271:
        Write((dravira.TPlayerPrivate)value, dest);
        break;
        case 272:
        Write((dravira.TPlayerRefill)value, dest);
        break;
        case 273:
        Write((dravira.TPlayerVip)value, dest);
        break;
        case 274:
        // TPPCInfo at 274 follows TPlayerVip at 273. At the third letter, l sorts before p.
        Write((dravira.TPPCInfo)value, dest);
        break;
        case 275:
        Write((dravira.TPPCRankInfo)value, dest);
        break;
        case 276:
        Write((dravira.TPrivateRoom)value, dest);
        break;
        // TrackEvent and TrackScene come after TPrivateRoom and before TRoom. Compared in lower
        // case, "tra" sorts after "tpr" and before "tro".
        case 277:
        Write((dravira.TrackEvent)value, dest);
        break;
        case 278:
        Write((dravira.TrackScene)value, dest);
        break;
        case 279:
        Write((dravira.TRoom)value, dest);
        break;
        case 280:
        Write((dravira.TRoomOptions)value, dest);
        break;
        case 281:
        Write((dravira.TRoomStub)value, dest);
        break;
        case 282:
        // TShopHotItem at 282 comes before TShopItem at 283. After "tshop", h sorts before i.
        Write((dravira.TShopHotItem)value, dest);
        break;
        case 283:
        Write((dravira.TShopItem)value, dest);
        break;
        case 284:
        Write((dravira.TShopItemBat)value, dest);
        break;
        case 285:
        Write((dravira.TVipGradeInfo)value, dest);
        break;
        case 286:
        Write((dravira.UpdateAvatar)value, dest);
        break;
        case 287:
        Write((dravira.UpdateAvatarResult)value, dest);
        break;
        case 288:
        // UpdatedDecks at 288 comes before UpdateLocalize at 289. After "update", d sorts before
        // l.
        Write((dravira.UpdatedDecks)value, dest);
        break;
        case 289:
        Write((dravira.UpdateLocalize)value, dest);
        break;
        case 290:
        Write((dravira.UpdateLocalizeResult)value, dest);
        break;
        case 291:
        // ViewPPC at 291 comes before the Vip names. After "vi", e sorts before p.
        Write((dravira.ViewPPC)value, dest);
        break;
        case 292:
        Write((dravira.VipBenefitCheck)value, dest);
        break;
        case 293:
        Write((dravira.VipBenefitCheckResult)value, dest);
        break;
        case 294:
        Write((dravira.VipReward)value, dest);
        break;
        case 295:
        Write((dravira.VipRewardResult)value, dest);
        break;
        // Key 296 is the highest key, so a type that sorts after WaitPingPongTimer could be added
        // as 297 without renumbering anything.
        case 296:
        Write((dravira.WaitPingPongTimer)value, dest);
        break;
        // Any key outside 0 to 296, including a negative one, ends up here. No writer runs and no
        // exception is thrown, so dest receives no bytes for that value and the caller gets no
        // sign of it.
        default:
            // Returning here has the same effect as the break at the end of each case, since
            // nothing follows the switch.
            return;
        }
    }
    }
