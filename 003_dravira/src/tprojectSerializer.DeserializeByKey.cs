/*
 * Reads a protobuf-net message by numeric type key. The overridden Deserialize takes a key, an
 * optional existing value and a ProtoReader, and calls the typed Read overload for the one type
 * that key names. Message classes are reached by casting value straight to the class. The ten enum
 * keys instead go through small static helpers that first replace a null value with the enum's
 * zero default. The key-to-type table must agree with the keys used elsewhere in this partial
 * TypeModel, because nothing here checks the bytes against the chosen type.
 */
using System;
using ProtoBuf.Meta;
using ProtoBuf;

public sealed partial class tprojectSerializer : TypeModel
{
	/// <summary>
	/// Maps a numeric type key to the reader for that type. Keys run from 0 to 296 with no gaps.
	/// Each key must match the key the rest of the model assigns to the same type. If a case points
	/// at the wrong type, the bytes are read as that type, or the cast throws.
	/// </summary>
	protected override System.Object Deserialize
	(
	    int key,
	    System.Object value,
	    ProtoReader source
	)
	{
		// The cases follow the alphabetical order of the type names, ignoring case. For example,
		// AdvertisementInfo (5) comes before AdViewReward (7). Adding a type in the middle of that
		// order means renumbering every later case in step with the rest of the model.
		switch( key )
		{
			// An unknown key, such as a negative one or 297 and above, returns null instead of
			// throwing. Callers must treat null as "no reader for this key", not as an empty
			// message.
			default: return null;
			// For message classes, a null value casts without error to a null reference. The null
			// is then handed to Read as is.
			case 0: return tprojectSerializer.Read(( global::dravira.AchievementInfo ) value, source);
			// Key 1 is the Result partner of key 0. A Result name sorts right after its base name,
			// so most types sit just before their Result type. For example, AchievementReward is 3
			// and AchievementRewardResult is 4.
			case 1: return tprojectSerializer.Read(( global::dravira.AchievementInfoResult ) value, source);
			case 2: return tprojectSerializer.Read(( global::dravira.AchievementNotice ) value, source);
			case 3: return tprojectSerializer.Read(( global::dravira.AchievementReward ) value, source);
			case 4: return tprojectSerializer.Read(( global::dravira.AchievementRewardResult ) value, source);
			case 5: return tprojectSerializer.Read(( global::dravira.AdvertisementInfo ) value, source);
			// AdvertisementInfoResult takes 6, between AdvertisementInfo and AdViewReward.
			// Ignoring case, both names start with "adv", and then "e" sorts before "i". So every
			// Advertisement name comes before every AdView name.
			case 6: return tprojectSerializer.Read(( global::dravira.AdvertisementInfoResult ) value, source);
			case 7: return tprojectSerializer.Read(( global::dravira.AdViewReward ) value, source);
			case 8: return tprojectSerializer.Read(( global::dravira.AdViewRewardResult ) value, source);
			// Alert (9) precedes AlertList (10) because a name that is a prefix of a longer one
			// sorts first. The same rule puts Bet (46) before Bet9Bet (47). Bet9Bet in turn
			// precedes BetResult (72), because "9" sorts before "r".
			case 9: return tprojectSerializer.Read(( global::dravira.Alert ) value, source);
			case 10: return tprojectSerializer.Read(( global::dravira.AlertList ) value, source);
			// The Bac names fill keys 11 to 36. BankMoneyTransfer starts only at 37, after
			// BacUpdatedDecks, because "bac" sorts before "ban".
			case 11: return tprojectSerializer.Read(( global::dravira.BacBet ) value, source);
			case 12: return tprojectSerializer.Read(( global::dravira.BacBetResult ) value, source);
			case 13: return tprojectSerializer.Read(( global::dravira.BacBetting ) value, source);
			case 14: return tprojectSerializer.Read(( global::dravira.BacBettingSummary ) value, source);
			// BacBetType at 15 is a message class, so it keeps the plain cast. Its nested enum
			// BacBetType.BetType takes the next key, 16, because the nested name sorts straight
			// after its enclosing type.
			case 15: return tprojectSerializer.Read(( global::dravira.BacBetType ) value, source);
			// Key 16 names an enum, not a class. Casting null straight to an enum would throw
			// NullReferenceException, so the call goes through _16, which supplies the enum's
			// default.
			case 16: return tprojectSerializer._16( value, source );
			// The class cases resume here after the enum at 16. In each of the ten enum cases, the
			// nested or top-level enum takes one key in the order, so every later key moves up by
			// one.
			case 17: return tprojectSerializer.Read(( global::dravira.BacBurnCard ) value, source);
			case 18: return tprojectSerializer.Read(( global::dravira.BacChannel ) value, source);
			case 19: return tprojectSerializer.Read(( global::dravira.BacFireRoomEvent ) value, source);
			case 20: return tprojectSerializer.Read(( global::dravira.BacIndicateCard ) value, source);
			case 21: return tprojectSerializer.Read(( global::dravira.BacJoinRoom ) value, source);
			case 22: return tprojectSerializer.Read(( global::dravira.BacJoinRoomResult ) value, source);
			case 23: return tprojectSerializer.Read(( global::dravira.BacLeaveRoom ) value, source);
			case 24: return tprojectSerializer.Read(( global::dravira.BacLeaveRoomResult ) value, source);
			// BacPlayer sorts before every longer name that starts with it. That keeps keys 25 to
			// 30 in the order BacPlayer, BacPlayerGame, BacPlayerJoined, BacPlayerLeft,
			// BacPlayerRecord, BacPlayerRecordResult.
			case 25: return tprojectSerializer.Read(( global::dravira.BacPlayer ) value, source);
			case 26: return tprojectSerializer.Read(( global::dravira.BacPlayerGame ) value, source);
			case 27: return tprojectSerializer.Read(( global::dravira.BacPlayerJoined ) value, source);
			case 28: return tprojectSerializer.Read(( global::dravira.BacPlayerLeft ) value, source);
			case 29: return tprojectSerializer.Read(( global::dravira.BacPlayerRecord ) value, source);
			case 30: return tprojectSerializer.Read(( global::dravira.BacPlayerRecordResult ) value, source);
			case 31: return tprojectSerializer.Read(( global::dravira.BacRoom ) value, source);
			case 32: return tprojectSerializer.Read(( global::dravira.BacRoomOptions ) value, source);
			case 33: return tprojectSerializer.Read(( global::dravira.BacRoomStateChanged ) value, source);
			case 34: return tprojectSerializer.Read(( global::dravira.BacRoomStub ) value, source);
			case 35: return tprojectSerializer.Read(( global::dravira.BacScoreBoard ) value, source);
			case 36: return tprojectSerializer.Read(( global::dravira.BacUpdatedDecks ) value, source);
			// BankMoneyTransfer (37) is a class. Its nested TransferTask enum is read at 38
			// through a helper, which is why BankMoneyTransferResult lands at 39 instead of 38.
			case 37: return tprojectSerializer.Read(( global::dravira.BankMoneyTransfer ) value, source);
			// Enum key, so it goes through a helper for the same reason as key 16.
			case 38: return tprojectSerializer._38( value, source );
			case 39: return tprojectSerializer.Read(( global::dravira.BankMoneyTransferResult ) value, source);
			case 40: return tprojectSerializer.Read(( global::dravira.BankMoneyUpgrade ) value, source);
			case 41: return tprojectSerializer.Read(( global::dravira.BankMoneyUpgradeResult ) value, source);
			case 42: return tprojectSerializer.Read(( global::dravira.BatComplete ) value, source);
			case 43: return tprojectSerializer.Read(( global::dravira.BatCompleteResult ) value, source);
			case 44: return tprojectSerializer.Read(( global::dravira.BatReady ) value, source);
			case 45: return tprojectSerializer.Read(( global::dravira.BatReadyResult ) value, source);
			// Bet at 46 is a plain class. It is a different type from the three BetType enums
			// nested in BacBetType, Bet9Bet and HdBet, each of which has its own key and helper.
			case 46: return tprojectSerializer.Read(( global::dravira.Bet ) value, source);
			case 47: return tprojectSerializer.Read(( global::dravira.Bet9Bet ) value, source);
			// Enum key, so it goes through a helper for the same reason as key 16.
			case 48: return tprojectSerializer._48( value, source );
			// Bet9BetResult is 49, not 48, because Bet9Bet.BetType sorts between Bet9Bet and
			// Bet9BetResult. After the shared "bet9bet", the dot comes before "r".
			case 49: return tprojectSerializer.Read(( global::dravira.Bet9BetResult ) value, source);
			case 50: return tprojectSerializer.Read(( global::dravira.Bet9ChangeCard ) value, source);
			case 51: return tprojectSerializer.Read(( global::dravira.Bet9ChangeCardResult ) value, source);
			case 52: return tprojectSerializer.Read(( global::dravira.Bet9Channel ) value, source);
			case 53: return tprojectSerializer.Read(( global::dravira.Bet9FireRoomEvent ) value, source);
			case 54: return tprojectSerializer.Read(( global::dravira.Bet9GetRooms ) value, source);
			case 55: return tprojectSerializer.Read(( global::dravira.Bet9GetRoomsResult ) value, source);
			case 56: return tprojectSerializer.Read(( global::dravira.Bet9JoinRoom ) value, source);
			case 57: return tprojectSerializer.Read(( global::dravira.Bet9JoinRoomResult ) value, source);
			case 58: return tprojectSerializer.Read(( global::dravira.Bet9LeaveRoom ) value, source);
			case 59: return tprojectSerializer.Read(( global::dravira.Bet9LeaveRoomResult ) value, source);
			// The Bet9 run holds a different set of extra types from the Bac run, so a Bac key and
			// its Bet9 counterpart have no fixed offset. BacChannel is 18 and Bet9Channel is 52, a
			// gap of 34, while BacPlayer is 25 and Bet9Player is 60, a gap of 35.
			case 60: return tprojectSerializer.Read(( global::dravira.Bet9Player ) value, source);
			case 61: return tprojectSerializer.Read(( global::dravira.Bet9PlayerGame ) value, source);
			case 62: return tprojectSerializer.Read(( global::dravira.Bet9PlayerJoined ) value, source);
			case 63: return tprojectSerializer.Read(( global::dravira.Bet9PlayerLeft ) value, source);
			// Bet9PlayerRecord (64) and TBet9PlayerRecord (242) are distinct types with distinct
			// keys. The T form is placed among the other T names far below.
			case 64: return tprojectSerializer.Read(( global::dravira.Bet9PlayerRecord ) value, source);
			case 65: return tprojectSerializer.Read(( global::dravira.Bet9PlayerRecordResult ) value, source);
			case 66: return tprojectSerializer.Read(( global::dravira.Bet9Room ) value, source);
			case 67: return tprojectSerializer.Read(( global::dravira.Bet9RoomOptions ) value, source);
			case 68: return tprojectSerializer.Read(( global::dravira.Bet9RoomStateChanged ) value, source);
			case 69: return tprojectSerializer.Read(( global::dravira.Bet9RoomStub ) value, source);
			case 70: return tprojectSerializer.Read(( global::dravira.Bet9StartGame ) value, source);
			case 71: return tprojectSerializer.Read(( global::dravira.Bet9UpdatedDecks ) value, source);
			// BetResult lands at 72, far from Bet at 46, because every Bet9 name sorts between the
			// two.
			case 72: return tprojectSerializer.Read(( global::dravira.BetResult ) value, source);
			case 73: return tprojectSerializer.Read(( global::dravira.BoxInfo ) value, source);
			case 74: return tprojectSerializer.Read(( global::dravira.BoxInfoResult ) value, source);
			case 75: return tprojectSerializer.Read(( global::dravira.BroadCastPPC ) value, source);
			case 76: return tprojectSerializer.Read(( global::dravira.BuyItem ) value, source);
			case 77: return tprojectSerializer.Read(( global::dravira.BuyItemResult ) value, source);
			case 78: return tprojectSerializer.Read(( global::dravira.BuyPPointItem ) value, source);
			case 79: return tprojectSerializer.Read(( global::dravira.BuyPPointItemResult ) value, source);
			case 80: return tprojectSerializer.Read(( global::dravira.ChangeHostPrivateRoom ) value, source);
			case 81: return tprojectSerializer.Read(( global::dravira.ChangeHostPrivateRoomResult ) value, source);
			case 82: return tprojectSerializer.Read(( global::dravira.ConnectFacebook ) value, source);
			case 83: return tprojectSerializer.Read(( global::dravira.ConnectFacebookResult ) value, source);
			// The private-room types are spread across the range by their first word, not grouped
			// together. CreatePrivateRoom is 84, InvitePrivateRoom 153, JoinPrivateRoom 157 and
			// SearchPrivateRoom 221.
			case 84: return tprojectSerializer.Read(( global::dravira.CreatePrivateRoom ) value, source);
			case 85: return tprojectSerializer.Read(( global::dravira.CreatePrivateRoomResult ) value, source);
			case 86: return tprojectSerializer.Read(( global::dravira.DealerOpenPlayer ) value, source);
			case 87: return tprojectSerializer.Read(( global::dravira.DealerOpenPlayerResult ) value, source);
			case 88: return tprojectSerializer.Read(( global::dravira.DeveloperPayload ) value, source);
			case 89: return tprojectSerializer.Read(( global::dravira.DeveloperPayloadResult ) value, source);
			case 90: return tprojectSerializer.Read(( global::dravira.EventBanner ) value, source);
			case 91: return tprojectSerializer.Read(( global::dravira.EventBannerResult ) value, source);
			case 92: return tprojectSerializer.Read(( global::dravira.EventMission ) value, source);
			case 93: return tprojectSerializer.Read(( global::dravira.EventMissionResult ) value, source);
			case 94: return tprojectSerializer.Read(( global::dravira.EventReward ) value, source);
			case 95: return tprojectSerializer.Read(( global::dravira.EventRewardResult ) value, source);
			// FacebookBilling (96), FacebookBillingCallBack (97) and FacebookBillingResult (98)
			// show that "CallBack" sorts before "Result". The callback type therefore sits between
			// the billing type and its result, as LocalBilling does at 167 to 169.
			case 96: return tprojectSerializer.Read(( global::dravira.FacebookBilling ) value, source);
			case 97: return tprojectSerializer.Read(( global::dravira.FacebookBillingCallBack ) value, source);
			case 98: return tprojectSerializer.Read(( global::dravira.FacebookBillingResult ) value, source);
			case 99: return tprojectSerializer.Read(( global::dravira.FacebookFeedNotice ) value, source);
			case 100: return tprojectSerializer.Read(( global::dravira.FacebookFriendAdd ) value, source);
			case 101: return tprojectSerializer.Read(( global::dravira.FacebookFriendInvite ) value, source);
			case 102: return tprojectSerializer.Read(( global::dravira.FacebookFriendInviteResult ) value, source);
			// FireRoomEvent at 103 is its own class. BacFireRoomEvent, Bet9FireRoomEvent,
			// HdFireRoomEvent and PDBossFireRoomEvent are separate types at 19, 53, 128 and 186.
			case 103: return tprojectSerializer.Read(( global::dravira.FireRoomEvent ) value, source);
			// Keys 104 and 105 are both top-level enums and both go through helpers.
			case 104: return tprojectSerializer._104( value, source );
			case 105: return tprojectSerializer._105( value, source );
			// Each FriendGift type is followed by its Result at the next key, for example
			// FriendGiftInfo 107 and FriendGiftInfoResult 108. FriendGiftResult comes only at 109,
			// after the Info pair, because "i" sorts before "r".
			case 106: return tprojectSerializer.Read(( global::dravira.FriendGift ) value, source);
			case 107: return tprojectSerializer.Read(( global::dravira.FriendGiftInfo ) value, source);
			case 108: return tprojectSerializer.Read(( global::dravira.FriendGiftInfoResult ) value, source);
			case 109: return tprojectSerializer.Read(( global::dravira.FriendGiftResult ) value, source);
			case 110: return tprojectSerializer.Read(( global::dravira.FriendGiftReward ) value, source);
			case 111: return tprojectSerializer.Read(( global::dravira.FriendGiftRewardResult ) value, source);
			case 112: return tprojectSerializer.Read(( global::dravira.FriendInviteInfo ) value, source);
			case 113: return tprojectSerializer.Read(( global::dravira.FriendInviteInfoResult ) value, source);
			case 114: return tprojectSerializer.Read(( global::dravira.FriendInviteReward ) value, source);
			case 115: return tprojectSerializer.Read(( global::dravira.FriendInviteRewardResult ) value, source);
			// Game is an enum, so key 116 needs a helper, unlike the class cases around it.
			case 116: return tprojectSerializer._116( value, source );
			// GameFriendReq (117), its nested ReqType enum (118) and GameFriendReqResult (119)
			// follow the same parent, enum, Result pattern as keys 37 to 39.
			case 117: return tprojectSerializer.Read(( global::dravira.GameFriendReq ) value, source);
			// Enum key, so it goes through a helper for the same reason as key 16.
			case 118: return tprojectSerializer._118( value, source );
			case 119: return tprojectSerializer.Read(( global::dravira.GameFriendReqResult ) value, source);
			case 120: return tprojectSerializer.Read(( global::dravira.GameFriends ) value, source);
			case 121: return tprojectSerializer.Read(( global::dravira.GameFriendsResult ) value, source);
			case 122: return tprojectSerializer.Read(( global::dravira.GetRooms ) value, source);
			case 123: return tprojectSerializer.Read(( global::dravira.GetRoomsResult ) value, source);
			// HdBet is a class at 124. Its nested BetType enum takes 125, so HdBetResult moves to
			// 126.
			case 124: return tprojectSerializer.Read(( global::dravira.HdBet ) value, source);
			// Enum key, so it goes through a helper for the same reason as key 16.
			case 125: return tprojectSerializer._125( value, source );
			case 126: return tprojectSerializer.Read(( global::dravira.HdBetResult ) value, source);
			case 127: return tprojectSerializer.Read(( global::dravira.HdChannel ) value, source);
			case 128: return tprojectSerializer.Read(( global::dravira.HdFireRoomEvent ) value, source);
			case 129: return tprojectSerializer.Read(( global::dravira.HdGetRooms ) value, source);
			// GetRooms (122) and HdGetRooms (129) are separate types. This method reads the bytes
			// only as the type named by the key it is passed.
			case 130: return tprojectSerializer.Read(( global::dravira.HdGetRoomsResult ) value, source);
			case 131: return tprojectSerializer.Read(( global::dravira.HdJoinRoom ) value, source);
			case 132: return tprojectSerializer.Read(( global::dravira.HdJoinRoomResult ) value, source);
			case 133: return tprojectSerializer.Read(( global::dravira.HdLeaveRoom ) value, source);
			case 134: return tprojectSerializer.Read(( global::dravira.HdLeaveRoomResult ) value, source);
			case 135: return tprojectSerializer.Read(( global::dravira.HdPlayer ) value, source);
			case 136: return tprojectSerializer.Read(( global::dravira.HdPlayerGame ) value, source);
			case 137: return tprojectSerializer.Read(( global::dravira.HdPlayerJoined ) value, source);
			case 138: return tprojectSerializer.Read(( global::dravira.HdPlayerLeft ) value, source);
			case 139: return tprojectSerializer.Read(( global::dravira.HdPlayerRecord ) value, source);
			case 140: return tprojectSerializer.Read(( global::dravira.HdPlayerRecordResult ) value, source);
			case 141: return tprojectSerializer.Read(( global::dravira.HdRoom ) value, source);
			case 142: return tprojectSerializer.Read(( global::dravira.HdRoomOptions ) value, source);
			case 143: return tprojectSerializer.Read(( global::dravira.HdRoomStateChanged ) value, source);
			case 144: return tprojectSerializer.Read(( global::dravira.HdRoomStub ) value, source);
			case 145: return tprojectSerializer.Read(( global::dravira.HdStartGame ) value, source);
			case 146: return tprojectSerializer.Read(( global::dravira.HdUpdatedDecks ) value, source);
			case 147: return tprojectSerializer.Read(( global::dravira.HitOrStay ) value, source);
			case 148: return tprojectSerializer.Read(( global::dravira.HitOrStayResult ) value, source);
			case 149: return tprojectSerializer.Read(( global::dravira.Init ) value, source);
			case 150: return tprojectSerializer.Read(( global::dravira.InitResult ) value, source);
			case 151: return tprojectSerializer.Read(( global::dravira.InputCoupon ) value, source);
			case 152: return tprojectSerializer.Read(( global::dravira.InputCouponResult ) value, source);
			case 153: return tprojectSerializer.Read(( global::dravira.InvitePrivateRoom ) value, source);
			case 154: return tprojectSerializer.Read(( global::dravira.InvitePrivateRoomResult ) value, source);
			case 155: return tprojectSerializer.Read(( global::dravira.JackpotInfo ) value, source);
			case 156: return tprojectSerializer.Read(( global::dravira.JackpotUpdated ) value, source);
			case 157: return tprojectSerializer.Read(( global::dravira.JoinPrivateRoom ) value, source);
			case 158: return tprojectSerializer.Read(( global::dravira.JoinPrivateRoomResult ) value, source);
			case 159: return tprojectSerializer.Read(( global::dravira.JoinRoom ) value, source);
			// JoinPrivateRoom (157) sorts before JoinRoom (159) because, after "join", "p"
			// precedes "r". The same holds for LeavePrivateRoom (161) and LeaveRoom (163).
			case 160: return tprojectSerializer.Read(( global::dravira.JoinRoomResult ) value, source);
			case 161: return tprojectSerializer.Read(( global::dravira.LeavePrivateRoom ) value, source);
			case 162: return tprojectSerializer.Read(( global::dravira.LeavePrivateRoomResult ) value, source);
			case 163: return tprojectSerializer.Read(( global::dravira.LeaveRoom ) value, source);
			case 164: return tprojectSerializer.Read(( global::dravira.LeaveRoomResult ) value, source);
			case 165: return tprojectSerializer.Read(( global::dravira.LoadMailBox ) value, source);
			case 166: return tprojectSerializer.Read(( global::dravira.LoadMailBoxResult ) value, source);
			case 167: return tprojectSerializer.Read(( global::dravira.LocalBilling ) value, source);
			case 168: return tprojectSerializer.Read(( global::dravira.LocalBillingCallBack ) value, source);
			case 169: return tprojectSerializer.Read(( global::dravira.LocalBillingResult ) value, source);
			case 170: return tprojectSerializer.Read(( global::dravira.LocalizeInfo ) value, source);
			case 171: return tprojectSerializer.Read(( global::dravira.LocalizeInfoResult ) value, source);
			case 172: return tprojectSerializer.Read(( global::dravira.Login ) value, source);
			case 173: return tprojectSerializer.Read(( global::dravira.LoginResult ) value, source);
			case 174: return tprojectSerializer.Read(( global::dravira.MailBoxReward ) value, source);
			case 175: return tprojectSerializer.Read(( global::dravira.MailBoxRewardResult ) value, source);
			case 176: return tprojectSerializer.Read(( global::dravira.MissionReward ) value, source);
			case 177: return tprojectSerializer.Read(( global::dravira.MissionRewardResult ) value, source);
			case 178: return tprojectSerializer.Read(( global::dravira.MyRank ) value, source);
			case 179: return tprojectSerializer.Read(( global::dravira.MyRankResult ) value, source);
			case 180: return tprojectSerializer.Read(( global::dravira.OpenBox ) value, source);
			case 181: return tprojectSerializer.Read(( global::dravira.OpenBoxResult ) value, source);
			// Packet at 182 is read as a class. Passing 182 with a boxed Packet.Type as value
			// fails the cast and throws InvalidCastException before any bytes are read.
			case 182: return tprojectSerializer.Read(( global::dravira.Packet ) value, source);
			// Key 183 is the enum nested in Packet. Key 182 is the Packet class itself, so the two
			// must not be swapped.
			case 183: return tprojectSerializer._183( value, source );
			case 184: return tprojectSerializer.Read(( global::dravira.PDBossBet ) value, source);
			case 185: return tprojectSerializer.Read(( global::dravira.PDBossBetResult ) value, source);
			case 186: return tprojectSerializer.Read(( global::dravira.PDBossFireRoomEvent ) value, source);
			case 187: return tprojectSerializer.Read(( global::dravira.PDBossHitOrStay ) value, source);
			// PDBossHitOrStay (187) and its result (188) are their own types. The plain HitOrStay
			// pair is at 147 and 148.
			case 188: return tprojectSerializer.Read(( global::dravira.PDBossHitOrStayResult ) value, source);
			case 189: return tprojectSerializer.Read(( global::dravira.PDBossJoinRoom ) value, source);
			case 190: return tprojectSerializer.Read(( global::dravira.PDBossJoinRoomResult ) value, source);
			case 191: return tprojectSerializer.Read(( global::dravira.PDBossLeaveRoom ) value, source);
			case 192: return tprojectSerializer.Read(( global::dravira.PDBossLeaveRoomResult ) value, source);
			case 193: return tprojectSerializer.Read(( global::dravira.PDBossPlayerJoined ) value, source);
			case 194: return tprojectSerializer.Read(( global::dravira.PDBossPlayerLeft ) value, source);
			// The names with PD and Pd are different types. This key and key 200 use the Pd
			// spelling, while the keys around them use PDBoss.
			case 195: return tprojectSerializer.Read(( global::dravira.PdBossPlayerRecord ) value, source);
			// Ignoring case, PdBossPlayerRecord sorts after PDBossPlayerLeft, because "r" follows
			// "l" after "pdbossplayer". It sorts before PDBossRoomStateChanged because "p"
			// precedes "r" after "pdboss". That is why the two spellings interleave instead of
			// forming two blocks.
			case 196: return tprojectSerializer.Read(( global::dravira.PdBossPlayerRecordResult ) value, source);
			case 197: return tprojectSerializer.Read(( global::dravira.PDBossRoomStateChanged ) value, source);
			case 198: return tprojectSerializer.Read(( global::dravira.PDBossStartGame ) value, source);
			case 199: return tprojectSerializer.Read(( global::dravira.PDBossUpdatedDecks ) value, source);
			case 200: return tprojectSerializer.Read(( global::dravira.PdPlayerRecord ) value, source);
			// PdPlayerRecordResult (201) is the last name starting with "pd". Ping follows at 202
			// because "pi" sorts after "pd".
			case 201: return tprojectSerializer.Read(( global::dravira.PdPlayerRecordResult ) value, source);
			case 202: return tprojectSerializer.Read(( global::dravira.Ping ) value, source);
			case 203: return tprojectSerializer.Read(( global::dravira.PlayerAddInfo ) value, source);
			case 204: return tprojectSerializer.Read(( global::dravira.PlayerAddInfoResult ) value, source);
			case 205: return tprojectSerializer.Read(( global::dravira.PlayerInfo ) value, source);
			case 206: return tprojectSerializer.Read(( global::dravira.PlayerJoined ) value, source);
			case 207: return tprojectSerializer.Read(( global::dravira.PlayerLeft ) value, source);
			case 208: return tprojectSerializer.Read(( global::dravira.PlayerPPC ) value, source);
			case 209: return tprojectSerializer.Read(( global::dravira.PlayerPPCResult ) value, source);
			case 210: return tprojectSerializer.Read(( global::dravira.PlayerUpdated ) value, source);
			// PlayRecord comes after all the Player names. Comparing "playrecord" with
			// "player...", the fifth letters "r" and "e" decide the order.
			case 211: return tprojectSerializer.Read(( global::dravira.PlayRecord ) value, source);
			// Ping (202) and Pong (212) are ten keys apart because every Player name sorts between
			// them. WaitPingPongTimer sorts by its own first word and is last, at 296.
			case 212: return tprojectSerializer.Read(( global::dravira.Pong ) value, source);
			case 213: return tprojectSerializer.Read(( global::dravira.PrivateRoomInviteList ) value, source);
			case 214: return tprojectSerializer.Read(( global::dravira.PrivateRoomInviteListResult ) value, source);
			case 215: return tprojectSerializer.Read(( global::dravira.PrivateRoomList ) value, source);
			case 216: return tprojectSerializer.Read(( global::dravira.PrivateRoomListResult ) value, source);
			case 217: return tprojectSerializer.Read(( global::dravira.RealTimeNotice ) value, source);
			// RoomStateChanged (218) is separate from BacRoomStateChanged (33),
			// Bet9RoomStateChanged (68), HdRoomStateChanged (143) and PDBossRoomStateChanged
			// (197).
			case 218: return tprojectSerializer.Read(( global::dravira.RoomStateChanged ) value, source);
			case 219: return tprojectSerializer.Read(( global::dravira.Say ) value, source);
			case 220: return tprojectSerializer.Read(( global::dravira.SayInChannel ) value, source);
			case 221: return tprojectSerializer.Read(( global::dravira.SearchPrivateRoom ) value, source);
			case 222: return tprojectSerializer.Read(( global::dravira.SearchPrivateRoomResult ) value, source);
			case 223: return tprojectSerializer.Read(( global::dravira.SendGiftTo ) value, source);
			case 224: return tprojectSerializer.Read(( global::dravira.SendGiftToResult ) value, source);
			case 225: return tprojectSerializer.Read(( global::dravira.SendMoneyTo ) value, source);
			case 226: return tprojectSerializer.Read(( global::dravira.SendMoneyToResult ) value, source);
			case 227: return tprojectSerializer.Read(( global::dravira.SendRateResponse ) value, source);
			// ShopInfoResult is 233, not 229. ShopInfoForBat, ShopInfoForHot and their results
			// sort in between, because after "shopinfo" the letter "f" comes before "r".
			case 228: return tprojectSerializer.Read(( global::dravira.ShopInfo ) value, source);
			case 229: return tprojectSerializer.Read(( global::dravira.ShopInfoForBat ) value, source);
			case 230: return tprojectSerializer.Read(( global::dravira.ShopInfoForBatResult ) value, source);
			case 231: return tprojectSerializer.Read(( global::dravira.ShopInfoForHot ) value, source);
			case 232: return tprojectSerializer.Read(( global::dravira.ShopInfoForHotResult ) value, source);
			case 233: return tprojectSerializer.Read(( global::dravira.ShopInfoResult ) value, source);
			case 234: return tprojectSerializer.Read(( global::dravira.ShowCenterLabel ) value, source);
			case 235: return tprojectSerializer.Read(( global::dravira.StartGame ) value, source);
			case 236: return tprojectSerializer.Read(( global::dravira.StoreBilling ) value, source);
			case 237: return tprojectSerializer.Read(( global::dravira.StoreBillingResult ) value, source);
			// Only the letters decide the order, so the T-prefixed names from 238 onward are mixed
			// with other T names such as TotalPPC (257) and TrackEvent (277).
			case 238: return tprojectSerializer.Read(( global::dravira.TAchievementData ) value, source);
			case 239: return tprojectSerializer.Read(( global::dravira.TAchievementInfo ) value, source);
			case 240: return tprojectSerializer.Read(( global::dravira.TAdvertisementInfo ) value, source);
			case 241: return tprojectSerializer.Read(( global::dravira.TBacPlayerRecord ) value, source);
			case 242: return tprojectSerializer.Read(( global::dravira.TBet9PlayerRecord ) value, source);
			case 243: return tprojectSerializer.Read(( global::dravira.TBoxInfo ) value, source);
			case 244: return tprojectSerializer.Read(( global::dravira.TChannel ) value, source);
			case 245: return tprojectSerializer.Read(( global::dravira.TCommon ) value, source);
			case 246: return tprojectSerializer.Read(( global::dravira.TEventBanner ) value, source);
			case 247: return tprojectSerializer.Read(( global::dravira.TEventMission ) value, source);
			case 248: return tprojectSerializer.Read(( global::dravira.TFriendGiftInfo ) value, source);
			case 249: return tprojectSerializer.Read(( global::dravira.TFriendInviteInfo ) value, source);
			case 250: return tprojectSerializer.Read(( global::dravira.TGameFriend ) value, source);
			case 251: return tprojectSerializer.Read(( global::dravira.THdPlayerRecord ) value, source);
			// TInvitePlayer is a class at 252. Its nested PlayerStatus enum follows at 253, and
			// TMailBox moves to 254.
			case 252: return tprojectSerializer.Read(( global::dravira.TInvitePlayer ) value, source);
			// Enum key, so it goes through a helper for the same reason as key 16.
			case 253: return tprojectSerializer._253( value, source );
			case 254: return tprojectSerializer.Read(( global::dravira.TMailBox ) value, source);
			case 255: return tprojectSerializer.Read(( global::dravira.TMainLobby ) value, source);
			case 256: return tprojectSerializer.Read(( global::dravira.TNotice ) value, source);
			// TotalPPC (257) sorts after TNotice (256) because "o" follows "n". It sorts before
			// TPDBossRoom (263) because "o" precedes "p".
			case 257: return tprojectSerializer.Read(( global::dravira.TotalPPC ) value, source);
			case 258: return tprojectSerializer.Read(( global::dravira.TotalPPCResult ) value, source);
			case 259: return tprojectSerializer.Read(( global::dravira.TotalRankByPPC ) value, source);
			// TotalRankByPPCCount and its result (260, 261) come before TotalRankByPPCResult
			// (262). So TotalRankByPPCResult is three keys after TotalRankByPPC (259), not one.
			case 260: return tprojectSerializer.Read(( global::dravira.TotalRankByPPCCount ) value, source);
			case 261: return tprojectSerializer.Read(( global::dravira.TotalRankByPPCCountResult ) value, source);
			case 262: return tprojectSerializer.Read(( global::dravira.TotalRankByPPCResult ) value, source);
			// TPDBossRoom (263) and TPdPlayerRecord (265) again mix the PD and Pd spellings.
			// Ignoring case, "tpdbossroomoptions" sorts before "tpdplayerrecord" because "b"
			// precedes "p".
			case 263: return tprojectSerializer.Read(( global::dravira.TPDBossRoom ) value, source);
			case 264: return tprojectSerializer.Read(( global::dravira.TPDBossRoomOptions ) value, source);
			case 265: return tprojectSerializer.Read(( global::dravira.TPdPlayerRecord ) value, source);
			case 266: return tprojectSerializer.Read(( global::dravira.TPlayer ) value, source);
			case 267: return tprojectSerializer.Read(( global::dravira.TPlayerAddInfo ) value, source);
			case 268: return tprojectSerializer.Read(( global::dravira.TPlayerBase ) value, source);
			case 269: return tprojectSerializer.Read(( global::dravira.TPlayerGame ) value, source);
			case 270: return tprojectSerializer.Read(( global::dravira.TPlayerOptions ) value, source);
			case 271: return tprojectSerializer.Read(( global::dravira.TPlayerPrivate ) value, source);
			case 272: return tprojectSerializer.Read(( global::dravira.TPlayerRefill ) value, source);
			case 273: return tprojectSerializer.Read(( global::dravira.TPlayerVip ) value, source);
			// TPPCInfo and TPPCRankInfo (274, 275) follow TPlayerVip because, ignoring case, "tpp"
			// sorts after "tpl".
			case 274: return tprojectSerializer.Read(( global::dravira.TPPCInfo ) value, source);
			case 275: return tprojectSerializer.Read(( global::dravira.TPPCRankInfo ) value, source);
			case 276: return tprojectSerializer.Read(( global::dravira.TPrivateRoom ) value, source);
			// TrackEvent and TrackScene (277, 278) sit between TPrivateRoom and TRoom. Ignoring
			// case, "tra" sorts after "tpr" and before "tro".
			case 277: return tprojectSerializer.Read(( global::dravira.TrackEvent ) value, source);
			case 278: return tprojectSerializer.Read(( global::dravira.TrackScene ) value, source);
			case 279: return tprojectSerializer.Read(( global::dravira.TRoom ) value, source);
			case 280: return tprojectSerializer.Read(( global::dravira.TRoomOptions ) value, source);
			case 281: return tprojectSerializer.Read(( global::dravira.TRoomStub ) value, source);
			case 282: return tprojectSerializer.Read(( global::dravira.TShopHotItem ) value, source);
			case 283: return tprojectSerializer.Read(( global::dravira.TShopItem ) value, source);
			case 284: return tprojectSerializer.Read(( global::dravira.TShopItemBat ) value, source);
			case 285: return tprojectSerializer.Read(( global::dravira.TVipGradeInfo ) value, source);
			// UpdatedDecks (288) sorts between UpdateAvatarResult and UpdateLocalize, because
			// after "update" the order is "a", then "d", then "l".
			case 286: return tprojectSerializer.Read(( global::dravira.UpdateAvatar ) value, source);
			case 287: return tprojectSerializer.Read(( global::dravira.UpdateAvatarResult ) value, source);
			case 288: return tprojectSerializer.Read(( global::dravira.UpdatedDecks ) value, source);
			case 289: return tprojectSerializer.Read(( global::dravira.UpdateLocalize ) value, source);
			case 290: return tprojectSerializer.Read(( global::dravira.UpdateLocalizeResult ) value, source);
			case 291: return tprojectSerializer.Read(( global::dravira.ViewPPC ) value, source);
			case 292: return tprojectSerializer.Read(( global::dravira.VipBenefitCheck ) value, source);
			case 293: return tprojectSerializer.Read(( global::dravira.VipBenefitCheckResult ) value, source);
			case 294: return tprojectSerializer.Read(( global::dravira.VipReward ) value, source);
			case 295: return tprojectSerializer.Read(( global::dravira.VipRewardResult ) value, source);
			// WaitPingPongTimer at 296 is the highest key. A type that sorts after it would take
			// 297 without moving any existing key.
			case 296: return tprojectSerializer.Read(( global::dravira.WaitPingPongTimer ) value, source);
		}
	}
	/// <summary>
	/// Each helper below handles one enum key. If obj is non-null it is unboxed to the enum. If it
	/// is null, the enum's default is used instead, which is the member whose underlying value is
	/// 0. For example, _16(null, source) passes (BetType)0.
	/// </summary>
	internal static object _16( object obj, ProtoReader source )
	{
		// A non-null obj must hold a boxed value that unboxes to BacBetType.BetType, or the unbox
		// throws InvalidCastException before Read is called.
		if( obj != null )
			return Read(( global::dravira.BacBetType.BetType ) obj, source);
		// default(T) is always the zero value, even when the enum declares no member for 0. In
		// that case the value passed has no name.
		return Read(( global::dravira.BacBetType.BetType ) default(global::dravira.BacBetType.BetType), source);
	}
	/// <summary>
	/// Same rule as _16, for BankMoneyTransfer.TransferTask, which backs key 38.
	/// </summary>
	internal static object _38( object obj, ProtoReader source )
	{
		// Unlike the class cases, which pass null on to Read, each enum helper turns null into a
		// real value. So this method never hands Read a missing enum input.
		if( obj != null )
			return Read(( global::dravira.BankMoneyTransfer.TransferTask ) obj, source);
		// The cast in front of default(...) converts a value that is already of that type, so it
		// changes nothing. The call passes TransferTask zero.
		return Read(( global::dravira.BankMoneyTransfer.TransferTask ) default(global::dravira.BankMoneyTransfer.TransferTask), source);
	}
	/// <summary>
	/// Same rule as _16, for Bet9Bet.BetType, which backs key 48. It is a separate type from
	/// BacBetType.BetType and HdBet.BetType.
	/// </summary>
	internal static object _48( object obj, ProtoReader source )
	{
		// Three enums here are named BetType. Naming the enclosing type Bet9Bet in the cast is
		// what selects the Read overload for key 48.
		if( obj != null )
			return Read(( global::dravira.Bet9Bet.BetType ) obj, source);
		// With null input, _48 passes (Bet9Bet.BetType)0, whatever values the other two BetType
		// enums define.
		return Read(( global::dravira.Bet9Bet.BetType ) default(global::dravira.Bet9Bet.BetType), source);
	}
	/// <summary>
	/// Same rule as _16, for the top-level Friend_Status enum, which backs key 104.
	/// </summary>
	internal static object _104( object obj, ProtoReader source )
	{
		// Friend_Status is declared at namespace level, so the cast names it without an enclosing
		// type. The null rule is the same as for the nested enums.
		if( obj != null )
			return Read(( global::dravira.Friend_Status ) obj, source);
		return Read(( global::dravira.Friend_Status ) default(global::dravira.Friend_Status), source);
	}
	/// <summary>
	/// Same rule as _16, for the top-level Friend_Type enum, which backs key 105.
	/// </summary>
	internal static object _105( object obj, ProtoReader source )
	{
		// Friend_Type is a different enum from Friend_Status, and each has its own key and Read
		// overload.
		if( obj != null )
			return Read(( global::dravira.Friend_Type ) obj, source);
		return Read(( global::dravira.Friend_Type ) default(global::dravira.Friend_Type), source);
	}
	/// <summary>
	/// Same rule as _16, for the Game enum, which backs key 116.
	/// </summary>
	internal static object _116( object obj, ProtoReader source )
	{
		// Game is a top-level enum like Friend_Status and Friend_Type. Its key, 116, sits between
		// FriendInviteRewardResult (115) and GameFriendReq (117) in the order.
		if( obj != null )
			return Read(( global::dravira.Game ) obj, source);
		return Read(( global::dravira.Game ) default(global::dravira.Game), source);
	}
	/// <summary>
	/// Same rule as _16, for GameFriendReq.ReqType, which backs key 118.
	/// </summary>
	internal static object _118( object obj, ProtoReader source )
	{
		// ReqType is nested in GameFriendReq. The class GameFriendReq itself is key 117 and goes
		// through the plain cast in the switch.
		if( obj != null )
			return Read(( global::dravira.GameFriendReq.ReqType ) obj, source);
		return Read(( global::dravira.GameFriendReq.ReqType ) default(global::dravira.GameFriendReq.ReqType), source);
	}
	/// <summary>
	/// Same rule as _16, for HdBet.BetType, which backs key 125.
	/// </summary>
	internal static object _125( object obj, ProtoReader source )
	{
		// HdBet.BetType is the third BetType enum, after BacBetType.BetType (16) and
		// Bet9Bet.BetType (48). Each helper names its own enum, so no two keys share a reader
		// here.
		if( obj != null )
			return Read(( global::dravira.HdBet.BetType ) obj, source);
		return Read(( global::dravira.HdBet.BetType ) default(global::dravira.HdBet.BetType), source);
	}
	/// <summary>
	/// Same rule as _16, for Packet.Type, which backs key 183.
	/// </summary>
	internal static object _183( object obj, ProtoReader source )
	{
		// Packet.Type sits at 183, right after the Packet class at 182. The unbox here needs a
		// boxed enum value, so passing a Packet instance throws InvalidCastException.
		if( obj != null )
			return Read(( global::dravira.Packet.Type ) obj, source);
		return Read(( global::dravira.Packet.Type ) default(global::dravira.Packet.Type), source);
	}
	/// <summary>
	/// Same rule as _16, for TInvitePlayer.PlayerStatus, which backs key 253.
	/// </summary>
	internal static object _253( object obj, ProtoReader source )
	{
		// PlayerStatus at 253 is the last enum key. Every key from 254 to 296 uses the plain class
		// cast.
		if( obj != null )
			return Read(( global::dravira.TInvitePlayer.PlayerStatus ) obj, source);
		// As in every helper, a null obj leads to a call with the zero value, not a null return.
		// Only the default branch of the switch returns null.
		return Read(( global::dravira.TInvitePlayer.PlayerStatus ) default(global::dravira.TInvitePlayer.PlayerStatus), source);
	}
	/// <summary>
	/// A public parameterless constructor, so the model can be created with new and no setup.
	/// </summary>
	public tprojectSerializer()
	{
	}
}
