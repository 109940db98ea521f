/*
 * Builds a table that gives each of 297 types in the dravira namespace a fixed integer key from 0
 * to 296, for a serializer class that extends the protobuf-net TypeModel. The static constructor
 * assigns knownTypes a new Dictionary<Type, int> and fills it with one Add call per type. The
 * table is therefore complete before any code reaches the class's static members or creates an
 * instance. Each number comes from the position of its Add call in the sequence, so the order of
 * the list carries meaning: moving, inserting or removing an entry renumbers every entry after it.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

public sealed partial class tprojectSerializer : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// The runtime runs a static constructor at most once, before the first use of the class's
    /// static members or the first instance, so the writes below need no locking. If any Add
    /// throws, type initialization fails. Every later use of tprojectSerializer then throws
    /// TypeInitializationException, and the constructor is not retried.
    /// </summary>
    static tprojectSerializer()
    {
        // The capacity of 297 equals the number of Add calls below, for keys 0 through 296, so the
        // dictionary is filled without ever growing. A smaller figure would still work, but the
        // dictionary would resize and rehash once the count passed it. Adding a type without
        // raising this number gives one such resize and nothing worse.
        knownTypes = new Dictionary<Type, int>(297);
        // Keys are written by hand in one sequence that starts at 0 and rises by one per line.
        // Dictionary.Add throws ArgumentException on a repeated Type, so listing a type twice
        // stops the static constructor. Two types given the same number are not caught, because
        // only the keys must be unique, not the values.
        knownTypes.Add(typeof(dravira.AchievementInfo), 0);
        knownTypes.Add(typeof(dravira.AchievementInfoResult), 1);
        knownTypes.Add(typeof(dravira.AchievementNotice), 2);
        knownTypes.Add(typeof(dravira.AchievementReward), 3);
        knownTypes.Add(typeof(dravira.AchievementRewardResult), 4);
        knownTypes.Add(typeof(dravira.AdvertisementInfo), 5);
        knownTypes.Add(typeof(dravira.AdvertisementInfoResult), 6);
        knownTypes.Add(typeof(dravira.AdViewReward), 7);
        knownTypes.Add(typeof(dravira.AdViewRewardResult), 8);
        knownTypes.Add(typeof(dravira.Alert), 9);
        knownTypes.Add(typeof(dravira.AlertList), 10);
        knownTypes.Add(typeof(dravira.BacBet), 11);
        knownTypes.Add(typeof(dravira.BacBetResult), 12);
        knownTypes.Add(typeof(dravira.BacBetting), 13);
        knownTypes.Add(typeof(dravira.BacBettingSummary), 14);
        knownTypes.Add(typeof(dravira.BacBetType), 15);
        // A nested type is its own Type object and gets its own key, placed right after its
        // enclosing type. BacBetType is 15 and its nested BetType is 16, and then BacBurnCard
        // continues at 17.
        knownTypes.Add(typeof(dravira.BacBetType.BetType), 16);
        knownTypes.Add(typeof(dravira.BacBurnCard), 17);
        knownTypes.Add(typeof(dravira.BacChannel), 18);
        knownTypes.Add(typeof(dravira.BacFireRoomEvent), 19);
        knownTypes.Add(typeof(dravira.BacIndicateCard), 20);
        knownTypes.Add(typeof(dravira.BacJoinRoom), 21);
        knownTypes.Add(typeof(dravira.BacJoinRoomResult), 22);
        knownTypes.Add(typeof(dravira.BacLeaveRoom), 23);
        knownTypes.Add(typeof(dravira.BacLeaveRoomResult), 24);
        knownTypes.Add(typeof(dravira.BacPlayer), 25);
        knownTypes.Add(typeof(dravira.BacPlayerGame), 26);
        knownTypes.Add(typeof(dravira.BacPlayerJoined), 27);
        knownTypes.Add(typeof(dravira.BacPlayerLeft), 28);
        knownTypes.Add(typeof(dravira.BacPlayerRecord), 29);
        knownTypes.Add(typeof(dravira.BacPlayerRecordResult), 30);
        knownTypes.Add(typeof(dravira.BacRoom), 31);
        knownTypes.Add(typeof(dravira.BacRoomOptions), 32);
        knownTypes.Add(typeof(dravira.BacRoomStateChanged), 33);
        knownTypes.Add(typeof(dravira.BacRoomStub), 34);
        knownTypes.Add(typeof(dravira.BacScoreBoard), 35);
        knownTypes.Add(typeof(dravira.BacUpdatedDecks), 36);
        knownTypes.Add(typeof(dravira.BankMoneyTransfer), 37);
        // BankMoneyTransfer is 37, its nested TransferTask takes 38, and BankMoneyTransferResult
        // follows at 39. A nested entry thus shifts its outer type's Result entry up by one.
        knownTypes.Add(typeof(dravira.BankMoneyTransfer.TransferTask), 38);
        knownTypes.Add(typeof(dravira.BankMoneyTransferResult), 39);
        knownTypes.Add(typeof(dravira.BankMoneyUpgrade), 40);
        knownTypes.Add(typeof(dravira.BankMoneyUpgradeResult), 41);
        knownTypes.Add(typeof(dravira.BatComplete), 42);
        knownTypes.Add(typeof(dravira.BatCompleteResult), 43);
        knownTypes.Add(typeof(dravira.BatReady), 44);
        knownTypes.Add(typeof(dravira.BatReadyResult), 45);
        knownTypes.Add(typeof(dravira.Bet), 46);
        // The names run in alphabetical order, with the shorter name first. Bet is 46 and Bet9Bet
        // is 47, then Bet9Bet's nested BetType takes 48 and Bet9BetResult takes 49.
        knownTypes.Add(typeof(dravira.Bet9Bet), 47);
        knownTypes.Add(typeof(dravira.Bet9Bet.BetType), 48);
        knownTypes.Add(typeof(dravira.Bet9BetResult), 49);
        knownTypes.Add(typeof(dravira.Bet9ChangeCard), 50);
        knownTypes.Add(typeof(dravira.Bet9ChangeCardResult), 51);
        knownTypes.Add(typeof(dravira.Bet9Channel), 52);
        knownTypes.Add(typeof(dravira.Bet9FireRoomEvent), 53);
        knownTypes.Add(typeof(dravira.Bet9GetRooms), 54);
        knownTypes.Add(typeof(dravira.Bet9GetRoomsResult), 55);
        knownTypes.Add(typeof(dravira.Bet9JoinRoom), 56);
        knownTypes.Add(typeof(dravira.Bet9JoinRoomResult), 57);
        knownTypes.Add(typeof(dravira.Bet9LeaveRoom), 58);
        knownTypes.Add(typeof(dravira.Bet9LeaveRoomResult), 59);
        knownTypes.Add(typeof(dravira.Bet9Player), 60);
        knownTypes.Add(typeof(dravira.Bet9PlayerGame), 61);
        knownTypes.Add(typeof(dravira.Bet9PlayerJoined), 62);
        knownTypes.Add(typeof(dravira.Bet9PlayerLeft), 63);
        knownTypes.Add(typeof(dravira.Bet9PlayerRecord), 64);
        knownTypes.Add(typeof(dravira.Bet9PlayerRecordResult), 65);
        knownTypes.Add(typeof(dravira.Bet9Room), 66);
        knownTypes.Add(typeof(dravira.Bet9RoomOptions), 67);
        knownTypes.Add(typeof(dravira.Bet9RoomStateChanged), 68);
        knownTypes.Add(typeof(dravira.Bet9RoomStub), 69);
        knownTypes.Add(typeof(dravira.Bet9StartGame), 70);
        knownTypes.Add(typeof(dravira.Bet9UpdatedDecks), 71);
        // BetResult lands at 72, far from Bet at 46, because the whole Bet9 group, 47 through 71,
        // sorts between the two names.
        knownTypes.Add(typeof(dravira.BetResult), 72);
        knownTypes.Add(typeof(dravira.BoxInfo), 73);
        knownTypes.Add(typeof(dravira.BoxInfoResult), 74);
        knownTypes.Add(typeof(dravira.BroadCastPPC), 75);
        knownTypes.Add(typeof(dravira.BuyItem), 76);
        knownTypes.Add(typeof(dravira.BuyItemResult), 77);
        knownTypes.Add(typeof(dravira.BuyPPointItem), 78);
        knownTypes.Add(typeof(dravira.BuyPPointItemResult), 79);
        knownTypes.Add(typeof(dravira.ChangeHostPrivateRoom), 80);
        knownTypes.Add(typeof(dravira.ChangeHostPrivateRoomResult), 81);
        knownTypes.Add(typeof(dravira.ConnectFacebook), 82);
        knownTypes.Add(typeof(dravira.ConnectFacebookResult), 83);
        knownTypes.Add(typeof(dravira.CreatePrivateRoom), 84);
        knownTypes.Add(typeof(dravira.CreatePrivateRoomResult), 85);
        knownTypes.Add(typeof(dravira.DealerOpenPlayer), 86);
        knownTypes.Add(typeof(dravira.DealerOpenPlayerResult), 87);
        knownTypes.Add(typeof(dravira.DeveloperPayload), 88);
        knownTypes.Add(typeof(dravira.DeveloperPayloadResult), 89);
        knownTypes.Add(typeof(dravira.EventBanner), 90);
        knownTypes.Add(typeof(dravira.EventBannerResult), 91);
        knownTypes.Add(typeof(dravira.EventMission), 92);
        knownTypes.Add(typeof(dravira.EventMissionResult), 93);
        knownTypes.Add(typeof(dravira.EventReward), 94);
        knownTypes.Add(typeof(dravira.EventRewardResult), 95);
        knownTypes.Add(typeof(dravira.FacebookBilling), 96);
        knownTypes.Add(typeof(dravira.FacebookBillingCallBack), 97);
        knownTypes.Add(typeof(dravira.FacebookBillingResult), 98);
        knownTypes.Add(typeof(dravira.FacebookFeedNotice), 99);
        knownTypes.Add(typeof(dravira.FacebookFriendAdd), 100);
        knownTypes.Add(typeof(dravira.FacebookFriendInvite), 101);
        knownTypes.Add(typeof(dravira.FacebookFriendInviteResult), 102);
        knownTypes.Add(typeof(dravira.FireRoomEvent), 103);
        // Friend_Status (104) and Friend_Type (105) come before FriendGift (106). This fits a
        // comparison that puts the underscore ahead of letters.
        knownTypes.Add(typeof(dravira.Friend_Status), 104);
        knownTypes.Add(typeof(dravira.Friend_Type), 105);
        knownTypes.Add(typeof(dravira.FriendGift), 106);
        knownTypes.Add(typeof(dravira.FriendGiftInfo), 107);
        knownTypes.Add(typeof(dravira.FriendGiftInfoResult), 108);
        knownTypes.Add(typeof(dravira.FriendGiftResult), 109);
        knownTypes.Add(typeof(dravira.FriendGiftReward), 110);
        knownTypes.Add(typeof(dravira.FriendGiftRewardResult), 111);
        knownTypes.Add(typeof(dravira.FriendInviteInfo), 112);
        knownTypes.Add(typeof(dravira.FriendInviteInfoResult), 113);
        knownTypes.Add(typeof(dravira.FriendInviteReward), 114);
        knownTypes.Add(typeof(dravira.FriendInviteRewardResult), 115);
        knownTypes.Add(typeof(dravira.Game), 116);
        knownTypes.Add(typeof(dravira.GameFriendReq), 117);
        // GameFriendReq is 117, its nested ReqType is 118, and GameFriendReqResult is 119, the
        // same outer, nested, Result layout as BacBetType and Bet9Bet.
        knownTypes.Add(typeof(dravira.GameFriendReq.ReqType), 118);
        knownTypes.Add(typeof(dravira.GameFriendReqResult), 119);
        knownTypes.Add(typeof(dravira.GameFriends), 120);
        knownTypes.Add(typeof(dravira.GameFriendsResult), 121);
        knownTypes.Add(typeof(dravira.GetRooms), 122);
        knownTypes.Add(typeof(dravira.GetRoomsResult), 123);
        knownTypes.Add(typeof(dravira.HdBet), 124);
        knownTypes.Add(typeof(dravira.HdBet.BetType), 125);
        knownTypes.Add(typeof(dravira.HdBetResult), 126);
        knownTypes.Add(typeof(dravira.HdChannel), 127);
        knownTypes.Add(typeof(dravira.HdFireRoomEvent), 128);
        knownTypes.Add(typeof(dravira.HdGetRooms), 129);
        knownTypes.Add(typeof(dravira.HdGetRoomsResult), 130);
        knownTypes.Add(typeof(dravira.HdJoinRoom), 131);
        knownTypes.Add(typeof(dravira.HdJoinRoomResult), 132);
        knownTypes.Add(typeof(dravira.HdLeaveRoom), 133);
        knownTypes.Add(typeof(dravira.HdLeaveRoomResult), 134);
        knownTypes.Add(typeof(dravira.HdPlayer), 135);
        knownTypes.Add(typeof(dravira.HdPlayerGame), 136);
        knownTypes.Add(typeof(dravira.HdPlayerJoined), 137);
        knownTypes.Add(typeof(dravira.HdPlayerLeft), 138);
        knownTypes.Add(typeof(dravira.HdPlayerRecord), 139);
        knownTypes.Add(typeof(dravira.HdPlayerRecordResult), 140);
        knownTypes.Add(typeof(dravira.HdRoom), 141);
        knownTypes.Add(typeof(dravira.HdRoomOptions), 142);
        knownTypes.Add(typeof(dravira.HdRoomStateChanged), 143);
        knownTypes.Add(typeof(dravira.HdRoomStub), 144);
        knownTypes.Add(typeof(dravira.HdStartGame), 145);
        knownTypes.Add(typeof(dravira.HdUpdatedDecks), 146);
        knownTypes.Add(typeof(dravira.HitOrStay), 147);
        knownTypes.Add(typeof(dravira.HitOrStayResult), 148);
        knownTypes.Add(typeof(dravira.Init), 149);
        knownTypes.Add(typeof(dravira.InitResult), 150);
        knownTypes.Add(typeof(dravira.InputCoupon), 151);
        knownTypes.Add(typeof(dravira.InputCouponResult), 152);
        knownTypes.Add(typeof(dravira.InvitePrivateRoom), 153);
        knownTypes.Add(typeof(dravira.InvitePrivateRoomResult), 154);
        knownTypes.Add(typeof(dravira.JackpotInfo), 155);
        knownTypes.Add(typeof(dravira.JackpotUpdated), 156);
        knownTypes.Add(typeof(dravira.JoinPrivateRoom), 157);
        knownTypes.Add(typeof(dravira.JoinPrivateRoomResult), 158);
        knownTypes.Add(typeof(dravira.JoinRoom), 159);
        knownTypes.Add(typeof(dravira.JoinRoomResult), 160);
        knownTypes.Add(typeof(dravira.LeavePrivateRoom), 161);
        knownTypes.Add(typeof(dravira.LeavePrivateRoomResult), 162);
        knownTypes.Add(typeof(dravira.LeaveRoom), 163);
        knownTypes.Add(typeof(dravira.LeaveRoomResult), 164);
        knownTypes.Add(typeof(dravira.LoadMailBox), 165);
        knownTypes.Add(typeof(dravira.LoadMailBoxResult), 166);
        knownTypes.Add(typeof(dravira.LocalBilling), 167);
        knownTypes.Add(typeof(dravira.LocalBillingCallBack), 168);
        knownTypes.Add(typeof(dravira.LocalBillingResult), 169);
        knownTypes.Add(typeof(dravira.LocalizeInfo), 170);
        knownTypes.Add(typeof(dravira.LocalizeInfoResult), 171);
        // Many names come in adjacent X and XResult pairs, such as Login at 172 and LoginResult at
        // 173, so a request name and its Result name often differ by exactly one. This spacing is
        // not fixed: a nested type or another name that sorts between them pushes the Result
        // further away.
        knownTypes.Add(typeof(dravira.Login), 172);
        knownTypes.Add(typeof(dravira.LoginResult), 173);
        knownTypes.Add(typeof(dravira.MailBoxReward), 174);
        knownTypes.Add(typeof(dravira.MailBoxRewardResult), 175);
        knownTypes.Add(typeof(dravira.MissionReward), 176);
        knownTypes.Add(typeof(dravira.MissionRewardResult), 177);
        knownTypes.Add(typeof(dravira.MyRank), 178);
        knownTypes.Add(typeof(dravira.MyRankResult), 179);
        knownTypes.Add(typeof(dravira.OpenBox), 180);
        knownTypes.Add(typeof(dravira.OpenBoxResult), 181);
        // Packet and its nested Packet.Type hold 182 and 183. Packet sorts before PDBossBet at 184
        // because case is ignored, and a comes ahead of d.
        knownTypes.Add(typeof(dravira.Packet), 182);
        knownTypes.Add(typeof(dravira.Packet.Type), 183);
        knownTypes.Add(typeof(dravira.PDBossBet), 184);
        knownTypes.Add(typeof(dravira.PDBossBetResult), 185);
        knownTypes.Add(typeof(dravira.PDBossFireRoomEvent), 186);
        knownTypes.Add(typeof(dravira.PDBossHitOrStay), 187);
        knownTypes.Add(typeof(dravira.PDBossHitOrStayResult), 188);
        knownTypes.Add(typeof(dravira.PDBossJoinRoom), 189);
        knownTypes.Add(typeof(dravira.PDBossJoinRoomResult), 190);
        knownTypes.Add(typeof(dravira.PDBossLeaveRoom), 191);
        knownTypes.Add(typeof(dravira.PDBossLeaveRoomResult), 192);
        knownTypes.Add(typeof(dravira.PDBossPlayerJoined), 193);
        knownTypes.Add(typeof(dravira.PDBossPlayerLeft), 194);
        // Ignoring case also places PdBossPlayerRecord (195) and PdBossPlayerRecordResult (196)
        // among the PDBoss names, between PDBossPlayerLeft at 194 and PDBossRoomStateChanged at
        // 197. PdPlayerRecord then follows the last PDBoss entry at 200.
        knownTypes.Add(typeof(dravira.PdBossPlayerRecord), 195);
        knownTypes.Add(typeof(dravira.PdBossPlayerRecordResult), 196);
        knownTypes.Add(typeof(dravira.PDBossRoomStateChanged), 197);
        knownTypes.Add(typeof(dravira.PDBossStartGame), 198);
        knownTypes.Add(typeof(dravira.PDBossUpdatedDecks), 199);
        knownTypes.Add(typeof(dravira.PdPlayerRecord), 200);
        // Ping is 202 and Pong is 212. The entries between them, from PlayerAddInfo to PlayRecord,
        // sort between the two names: Pl comes after Pi and before Po.
        knownTypes.Add(typeof(dravira.PdPlayerRecordResult), 201);
        knownTypes.Add(typeof(dravira.Ping), 202);
        knownTypes.Add(typeof(dravira.PlayerAddInfo), 203);
        knownTypes.Add(typeof(dravira.PlayerAddInfoResult), 204);
        knownTypes.Add(typeof(dravira.PlayerInfo), 205);
        knownTypes.Add(typeof(dravira.PlayerJoined), 206);
        knownTypes.Add(typeof(dravira.PlayerLeft), 207);
        knownTypes.Add(typeof(dravira.PlayerPPC), 208);
        knownTypes.Add(typeof(dravira.PlayerPPCResult), 209);
        knownTypes.Add(typeof(dravira.PlayerUpdated), 210);
        knownTypes.Add(typeof(dravira.PlayRecord), 211);
        knownTypes.Add(typeof(dravira.Pong), 212);
        knownTypes.Add(typeof(dravira.PrivateRoomInviteList), 213);
        knownTypes.Add(typeof(dravira.PrivateRoomInviteListResult), 214);
        knownTypes.Add(typeof(dravira.PrivateRoomList), 215);
        knownTypes.Add(typeof(dravira.PrivateRoomListResult), 216);
        knownTypes.Add(typeof(dravira.RealTimeNotice), 217);
        knownTypes.Add(typeof(dravira.RoomStateChanged), 218);
        knownTypes.Add(typeof(dravira.Say), 219);
        knownTypes.Add(typeof(dravira.SayInChannel), 220);
        knownTypes.Add(typeof(dravira.SearchPrivateRoom), 221);
        knownTypes.Add(typeof(dravira.SearchPrivateRoomResult), 222);
        knownTypes.Add(typeof(dravira.SendGiftTo), 223);
        knownTypes.Add(typeof(dravira.SendGiftToResult), 224);
        knownTypes.Add(typeof(dravira.SendMoneyTo), 225);
        knownTypes.Add(typeof(dravira.SendMoneyToResult), 226);
        knownTypes.Add(typeof(dravira.SendRateResponse), 227);
        knownTypes.Add(typeof(dravira.ShopInfo), 228);
        knownTypes.Add(typeof(dravira.ShopInfoForBat), 229);
        knownTypes.Add(typeof(dravira.ShopInfoForBatResult), 230);
        knownTypes.Add(typeof(dravira.ShopInfoForHot), 231);
        knownTypes.Add(typeof(dravira.ShopInfoForHotResult), 232);
        knownTypes.Add(typeof(dravira.ShopInfoResult), 233);
        knownTypes.Add(typeof(dravira.ShowCenterLabel), 234);
        knownTypes.Add(typeof(dravira.StartGame), 235);
        knownTypes.Add(typeof(dravira.StoreBilling), 236);
        knownTypes.Add(typeof(dravira.StoreBillingResult), 237);
        knownTypes.Add(typeof(dravira.TAchievementData), 238);
        knownTypes.Add(typeof(dravira.TAchievementInfo), 239);
        knownTypes.Add(typeof(dravira.TAdvertisementInfo), 240);
        knownTypes.Add(typeof(dravira.TBacPlayerRecord), 241);
        knownTypes.Add(typeof(dravira.TBet9PlayerRecord), 242);
        knownTypes.Add(typeof(dravira.TBoxInfo), 243);
        knownTypes.Add(typeof(dravira.TChannel), 244);
        knownTypes.Add(typeof(dravira.TCommon), 245);
        knownTypes.Add(typeof(dravira.TEventBanner), 246);
        knownTypes.Add(typeof(dravira.TEventMission), 247);
        knownTypes.Add(typeof(dravira.TFriendGiftInfo), 248);
        knownTypes.Add(typeof(dravira.TFriendInviteInfo), 249);
        knownTypes.Add(typeof(dravira.TGameFriend), 250);
        knownTypes.Add(typeof(dravira.THdPlayerRecord), 251);
        knownTypes.Add(typeof(dravira.TInvitePlayer), 252);
        // TInvitePlayer (252) is followed by its nested PlayerStatus at 253, so TMailBox comes at
        // 254 rather than 253.
        knownTypes.Add(typeof(dravira.TInvitePlayer.PlayerStatus), 253);
        knownTypes.Add(typeof(dravira.TMailBox), 254);
        knownTypes.Add(typeof(dravira.TMainLobby), 255);
        knownTypes.Add(typeof(dravira.TNotice), 256);
        // TotalPPC (257) follows TNotice (256) because o sorts after n once case is ignored. The
        // names with a capital T followed by a capital letter are therefore interleaved with other
        // T names rather than grouped apart.
        knownTypes.Add(typeof(dravira.TotalPPC), 257);
        knownTypes.Add(typeof(dravira.TotalPPCResult), 258);
        knownTypes.Add(typeof(dravira.TotalRankByPPC), 259);
        knownTypes.Add(typeof(dravira.TotalRankByPPCCount), 260);
        knownTypes.Add(typeof(dravira.TotalRankByPPCCountResult), 261);
        knownTypes.Add(typeof(dravira.TotalRankByPPCResult), 262);
        knownTypes.Add(typeof(dravira.TPDBossRoom), 263);
        knownTypes.Add(typeof(dravira.TPDBossRoomOptions), 264);
        knownTypes.Add(typeof(dravira.TPdPlayerRecord), 265);
        knownTypes.Add(typeof(dravira.TPlayer), 266);
        knownTypes.Add(typeof(dravira.TPlayerAddInfo), 267);
        knownTypes.Add(typeof(dravira.TPlayerBase), 268);
        knownTypes.Add(typeof(dravira.TPlayerGame), 269);
        knownTypes.Add(typeof(dravira.TPlayerOptions), 270);
        knownTypes.Add(typeof(dravira.TPlayerPrivate), 271);
        knownTypes.Add(typeof(dravira.TPlayerRefill), 272);
        knownTypes.Add(typeof(dravira.TPlayerVip), 273);
        knownTypes.Add(typeof(dravira.TPPCInfo), 274);
        knownTypes.Add(typeof(dravira.TPPCRankInfo), 275);
        knownTypes.Add(typeof(dravira.TPrivateRoom), 276);
        // TrackEvent and TrackScene (277 and 278) fall between TPrivateRoom at 276 and TRoom at
        // 279. Comparing the letters after the leading T without regard to case gives p, then ra,
        // then ro.
        knownTypes.Add(typeof(dravira.TrackEvent), 277);
        knownTypes.Add(typeof(dravira.TrackScene), 278);
        knownTypes.Add(typeof(dravira.TRoom), 279);
        knownTypes.Add(typeof(dravira.TRoomOptions), 280);
        knownTypes.Add(typeof(dravira.TRoomStub), 281);
        knownTypes.Add(typeof(dravira.TShopHotItem), 282);
        knownTypes.Add(typeof(dravira.TShopItem), 283);
        knownTypes.Add(typeof(dravira.TShopItemBat), 284);
        knownTypes.Add(typeof(dravira.TVipGradeInfo), 285);
        knownTypes.Add(typeof(dravira.UpdateAvatar), 286);
        knownTypes.Add(typeof(dravira.UpdateAvatarResult), 287);
        knownTypes.Add(typeof(dravira.UpdatedDecks), 288);
        knownTypes.Add(typeof(dravira.UpdateLocalize), 289);
        knownTypes.Add(typeof(dravira.UpdateLocalizeResult), 290);
        knownTypes.Add(typeof(dravira.ViewPPC), 291);
        knownTypes.Add(typeof(dravira.VipBenefitCheck), 292);
        knownTypes.Add(typeof(dravira.VipBenefitCheckResult), 293);
        knownTypes.Add(typeof(dravira.VipReward), 294);
        knownTypes.Add(typeof(dravira.VipRewardResult), 295);
        knownTypes.Add(typeof(dravira.WaitPingPongTimer), 296);
    }
}
