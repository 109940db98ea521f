/*
 * Defines a protobuf-net message whose only declared field is a message-kind code taken from the
 * nested Type enum. The enum gives every kind a fixed number, arranged in separate numeric blocks,
 * and each member's ProtoEnum attribute repeats that number so the C# value and the value named
 * for the wire agree. On serialization the code goes out as field 1. Through the IExtensible
 * implementation, protobuf-net can keep any fields it does not recognise in an extension store
 * that is created only when needed, so those fields stay attached to the object. The type property
 * just passes through to its backing field and checks nothing.
 */
using System;
using ProtoBuf;
namespace dravira
{
	/// <summary>
	/// Serializable lets field-copying runtime formatters include both the type code and the
	/// extension store. ProtoContract is what makes protobuf-net treat this class as a message, and
	/// its Name "Packet" is the message name protobuf-net uses for it.
	/// </summary>
	[Serializable, ProtoContract(Name="Packet")]
	public class Packet : IExtensible
	{
		/// <summary>
		/// Backing field for the type property. A freshly constructed Packet holds 0 here, and 0 is
		/// not the value of any named member because the lowest code is 100, so callers should set
		/// the type before sending.
		/// </summary>
		private Packet.Type _type;
		/// <summary>
		/// Store for fields that protobuf-net reads but cannot map to a member. It stays null until
		/// GetExtensionObject is called with createIfMissing set, so a packet with no unknown
		/// fields does not have to carry one.
		/// </summary>
		private IExtension extensionObject;
		/// <summary>
		/// Codes fall into these blocks: 100 to 199, 202 to 221, 250 to 265, 300 to 317, 400 to
		/// 415, 500 to 515, 901 to 939 and 993 to 999. A member with no explicit value takes the
		/// previous member's value plus one. Inserting a member in the middle of a block therefore
		/// shifts every later implicit value up to the next explicit assignment, and the ProtoEnum
		/// Value attributes after it would then no longer match.
		/// </summary>
		[ProtoContract(Name="Type")]
		public enum Type
		{
			/// <summary>
			/// Login is pinned to 100 and the members after it count up from there: LoginResult is
			/// 101, Ping 102, EventBanner 103. Each attribute writes out the same number that
			/// counting produces.
			/// </summary>
			[ProtoEnum(Name="Login", Value=100)]
			Login = 100,
			[ProtoEnum(Name="LoginResult", Value=101)]
			LoginResult,
			[ProtoEnum(Name="Ping", Value=102)]
			Ping,
			[ProtoEnum(Name="EventBanner", Value=103)]
			EventBanner,
			[ProtoEnum(Name="EventBannerResult", Value=104)]
			EventBannerResult,
			[ProtoEnum(Name="InputCoupon", Value=105)]
			InputCoupon,
			[ProtoEnum(Name="InputCouponResult", Value=106)]
			InputCouponResult,
			[ProtoEnum(Name="EventReward", Value=107)]
			EventReward,
			[ProtoEnum(Name="EventRewardResult", Value=108)]
			EventRewardResult,
			/// <summary>
			/// BroadCastPPC is set to 110 explicitly. Counting on from EventRewardResult at 108
			/// would have given 109, so code 109 belongs to no member.
			/// </summary>
			[ProtoEnum(Name="BroadCastPPC", Value=110)]
			BroadCastPPC = 110,
			[ProtoEnum(Name="BoxInfo", Value=111)]
			BoxInfo,
			[ProtoEnum(Name="BoxInfoResult", Value=112)]
			BoxInfoResult,
			/// <summary>
			/// A member and its matching Result member usually sit next to each other, so the
			/// Result code is one higher. For example, OpenBox is 113 and OpenBoxResult is 114.
			/// </summary>
			[ProtoEnum(Name="OpenBox", Value=113)]
			OpenBox,
			[ProtoEnum(Name="OpenBoxResult", Value=114)]
			OpenBoxResult,
			[ProtoEnum(Name="PlayerAddInfo", Value=115)]
			PlayerAddInfo,
			[ProtoEnum(Name="PlayerAddInfoResult", Value=116)]
			PlayerAddInfoResult,
			[ProtoEnum(Name="PlayerPPC", Value=117)]
			PlayerPPC,
			[ProtoEnum(Name="PlayerPPCResult", Value=118)]
			PlayerPPCResult,
			[ProtoEnum(Name="TotalPPC", Value=119)]
			TotalPPC,
			[ProtoEnum(Name="TotalPPCResult", Value=120)]
			TotalPPCResult,
			[ProtoEnum(Name="LocalBilling", Value=121)]
			LocalBilling,
			[ProtoEnum(Name="LocalBillingResult", Value=122)]
			LocalBillingResult,
			[ProtoEnum(Name="LocalBillingCallBack", Value=123)]
			LocalBillingCallBack,
			[ProtoEnum(Name="PlayerInfo", Value=124)]
			PlayerInfo,
			[ProtoEnum(Name="ShopInfo", Value=125)]
			ShopInfo,
			[ProtoEnum(Name="ShopInfoResult", Value=126)]
			ShopInfoResult,
			[ProtoEnum(Name="StoreBilling", Value=127)]
			StoreBilling,
			[ProtoEnum(Name="StoreBillingResult", Value=128)]
			StoreBillingResult,
			[ProtoEnum(Name="ViewPPC", Value=129)]
			ViewPPC,
			/// <summary>
			/// Counting from PlayerInfo at 124 makes ViewPPC 129. Say then restarts at 132, which
			/// leaves 130 and 131 unassigned.
			/// </summary>
			[ProtoEnum(Name="Say", Value=132)]
			Say = 132,
			[ProtoEnum(Name="Alert", Value=133)]
			Alert,
			[ProtoEnum(Name="AlertList", Value=134)]
			AlertList,
			/// <summary>
			/// Counting from Say at 132 makes AlertList 134, so the jump to 137 leaves 135 and 136
			/// unused.
			/// </summary>
			[ProtoEnum(Name="JackpotInfo", Value=137)]
			JackpotInfo = 137,
			[ProtoEnum(Name="JackpotUpdated", Value=138)]
			JackpotUpdated,
			[ProtoEnum(Name="SayInChannel", Value=139)]
			SayInChannel,
			[ProtoEnum(Name="BuyItem", Value=140)]
			BuyItem,
			[ProtoEnum(Name="BuyItemResult", Value=141)]
			BuyItemResult,
			[ProtoEnum(Name="TrackScene", Value=142)]
			TrackScene,
			/// <summary>
			/// TrackScene reaches 142 by counting from JackpotInfo at 137, and SendGiftTo restarts
			/// at 145, so 143 and 144 are unused.
			/// </summary>
			[ProtoEnum(Name="SendGiftTo", Value=145)]
			SendGiftTo = 145,
			[ProtoEnum(Name="SendGiftToResult", Value=146)]
			SendGiftToResult,
			[ProtoEnum(Name="SendMoneyTo", Value=147)]
			SendMoneyTo,
			[ProtoEnum(Name="SendMoneyToResult", Value=148)]
			SendMoneyToResult,
			[ProtoEnum(Name="SendRateResponse", Value=149)]
			SendRateResponse,
			/// <summary>
			/// Pong gets 150 only by counting from SendGiftTo at 145: SendGiftToResult 146,
			/// SendMoneyTo 147, SendMoneyToResult 148, SendRateResponse 149. Moving any of those
			/// four would change Pong's code.
			/// </summary>
			[ProtoEnum(Name="Pong", Value=150)]
			Pong,
			[ProtoEnum(Name="ShowCenterLabel", Value=151)]
			ShowCenterLabel,
			[ProtoEnum(Name="ConnectFacebook", Value=152)]
			ConnectFacebook,
			[ProtoEnum(Name="ConnectFacebookResult", Value=153)]
			ConnectFacebookResult,
			[ProtoEnum(Name="TrackEvent", Value=154)]
			TrackEvent,
			[ProtoEnum(Name="UpdateAvatar", Value=155)]
			UpdateAvatar,
			[ProtoEnum(Name="UpdateAvatarResult", Value=156)]
			UpdateAvatarResult,
			[ProtoEnum(Name="PlayerUpdated", Value=157)]
			PlayerUpdated,
			[ProtoEnum(Name="EventMission", Value=158)]
			EventMission,
			[ProtoEnum(Name="EventMissionResult", Value=159)]
			EventMissionResult,
			[ProtoEnum(Name="MissionReward", Value=160)]
			MissionReward,
			[ProtoEnum(Name="MissionRewardResult", Value=161)]
			MissionRewardResult,
			[ProtoEnum(Name="LoadMailBox", Value=162)]
			LoadMailBox,
			[ProtoEnum(Name="LoadMailBoxResult", Value=163)]
			LoadMailBoxResult,
			[ProtoEnum(Name="MailBoxReward", Value=164)]
			MailBoxReward,
			[ProtoEnum(Name="MailBoxRewardResult", Value=165)]
			MailBoxRewardResult,
			[ProtoEnum(Name="RealTimeNotice", Value=166)]
			RealTimeNotice,
			[ProtoEnum(Name="GameFriends", Value=167)]
			GameFriends,
			[ProtoEnum(Name="GameFriendsResult", Value=168)]
			GameFriendsResult,
			[ProtoEnum(Name="FacebookFriendInvite", Value=169)]
			FacebookFriendInvite,
			[ProtoEnum(Name="FacebookFriendInviteResult", Value=170)]
			FacebookFriendInviteResult,
			[ProtoEnum(Name="FriendInviteInfo", Value=171)]
			FriendInviteInfo,
			[ProtoEnum(Name="FriendInviteInfoResult", Value=172)]
			FriendInviteInfoResult,
			[ProtoEnum(Name="FriendInviteReward", Value=173)]
			FriendInviteReward,
			[ProtoEnum(Name="FriendInviteRewardResult", Value=174)]
			FriendInviteRewardResult,
			[ProtoEnum(Name="FriendGift", Value=175)]
			FriendGift,
			[ProtoEnum(Name="FriendGiftResult", Value=176)]
			FriendGiftResult,
			[ProtoEnum(Name="FriendGiftInfo", Value=177)]
			FriendGiftInfo,
			[ProtoEnum(Name="FriendGiftInfoResult", Value=178)]
			FriendGiftInfoResult,
			[ProtoEnum(Name="FriendGiftReward", Value=179)]
			FriendGiftReward,
			[ProtoEnum(Name="FriendGiftRewardResult", Value=180)]
			FriendGiftRewardResult,
			[ProtoEnum(Name="AchievementInfo", Value=181)]
			AchievementInfo,
			[ProtoEnum(Name="AchievementInfoResult", Value=182)]
			AchievementInfoResult,
			[ProtoEnum(Name="AchievementReward", Value=183)]
			AchievementReward,
			[ProtoEnum(Name="AchievementRewardResult", Value=184)]
			AchievementRewardResult,
			[ProtoEnum(Name="AchievementNotice", Value=185)]
			AchievementNotice,
			[ProtoEnum(Name="FacebookFriendAdd", Value=186)]
			FacebookFriendAdd,
			[ProtoEnum(Name="DeveloperPayload", Value=187)]
			DeveloperPayload,
			[ProtoEnum(Name="DeveloperPayloadResult", Value=188)]
			DeveloperPayloadResult,
			[ProtoEnum(Name="FacebookFeedNotice", Value=189)]
			FacebookFeedNotice,
			[ProtoEnum(Name="AdvertisementInfo", Value=190)]
			AdvertisementInfo,
			[ProtoEnum(Name="AdvertisementInfoResult", Value=191)]
			AdvertisementInfoResult,
			[ProtoEnum(Name="AdViewReward", Value=192)]
			AdViewReward,
			[ProtoEnum(Name="AdViewRewardResult", Value=193)]
			AdViewRewardResult,
			[ProtoEnum(Name="VipBenefitCheck", Value=194)]
			VipBenefitCheck,
			[ProtoEnum(Name="VipBenefitCheckResult", Value=195)]
			VipBenefitCheckResult,
			[ProtoEnum(Name="VipReward", Value=196)]
			VipReward,
			[ProtoEnum(Name="VipRewardResult", Value=197)]
			VipRewardResult,
			[ProtoEnum(Name="GameFriendReq", Value=198)]
			GameFriendReq,
			/// <summary>
			/// GameFriendReq at 198 and GameFriendReqResult at 199 close the first block. The next
			/// member jumps to an explicit value instead of continuing to 200.
			/// </summary>
			[ProtoEnum(Name="GameFriendReqResult", Value=199)]
			GameFriendReqResult,
			/// <summary>
			/// This block is declared before the 200-range blocks even though its numbers are
			/// higher. C# does not require declaration order to follow numeric order, because
			/// counting restarts at each explicit value. Counting from 901 runs through to
			/// FacebookBillingCallBack at 939.
			/// </summary>
			[ProtoEnum(Name="ShopInfoForHot", Value=901)]
			ShopInfoForHot = 901,
			[ProtoEnum(Name="ShopInfoForHotResult", Value=902)]
			ShopInfoForHotResult,
			[ProtoEnum(Name="BuyPPointItem", Value=903)]
			BuyPPointItem,
			[ProtoEnum(Name="BuyPPointItemResult", Value=904)]
			BuyPPointItemResult,
			[ProtoEnum(Name="MyRank", Value=905)]
			MyRank,
			[ProtoEnum(Name="MyRankResult", Value=906)]
			MyRankResult,
			[ProtoEnum(Name="TotalRankByPPC", Value=907)]
			TotalRankByPPC,
			[ProtoEnum(Name="TotalRankByPPCResult", Value=908)]
			TotalRankByPPCResult,
			[ProtoEnum(Name="TotalRankByPPCCount", Value=909)]
			TotalRankByPPCCount,
			[ProtoEnum(Name="TotalRankByPPCCountResult", Value=910)]
			TotalRankByPPCCountResult,
			[ProtoEnum(Name="ShopInfoForBat", Value=911)]
			ShopInfoForBat,
			[ProtoEnum(Name="ShopInfoForBatResult", Value=912)]
			ShopInfoForBatResult,
			[ProtoEnum(Name="BatReady", Value=913)]
			BatReady,
			[ProtoEnum(Name="BatReadyResult", Value=914)]
			BatReadyResult,
			[ProtoEnum(Name="BatComplete", Value=915)]
			BatComplete,
			[ProtoEnum(Name="BatCompleteResult", Value=916)]
			BatCompleteResult,
			[ProtoEnum(Name="BankMoneyUpgrade", Value=917)]
			BankMoneyUpgrade,
			[ProtoEnum(Name="BankMoneyUpgradeResult", Value=918)]
			BankMoneyUpgradeResult,
			[ProtoEnum(Name="BankMoneyTransfer", Value=919)]
			BankMoneyTransfer,
			[ProtoEnum(Name="BankMoneyTransferResult", Value=920)]
			BankMoneyTransferResult,
			[ProtoEnum(Name="SearchPrivateRoom", Value=921)]
			SearchPrivateRoom,
			[ProtoEnum(Name="SearchPrivateRoomResult", Value=922)]
			SearchPrivateRoomResult,
			[ProtoEnum(Name="PrivateRoomList", Value=923)]
			PrivateRoomList,
			[ProtoEnum(Name="PrivateRoomListResult", Value=924)]
			PrivateRoomListResult,
			[ProtoEnum(Name="CreatePrivateRoom", Value=925)]
			CreatePrivateRoom,
			[ProtoEnum(Name="CreatePrivateRoomResult", Value=926)]
			CreatePrivateRoomResult,
			[ProtoEnum(Name="JoinPrivateRoom", Value=927)]
			JoinPrivateRoom,
			[ProtoEnum(Name="JoinPrivateRoomResult", Value=928)]
			JoinPrivateRoomResult,
			[ProtoEnum(Name="PrivateRoomInviteList", Value=929)]
			PrivateRoomInviteList,
			[ProtoEnum(Name="PrivateRoomInviteListResult", Value=930)]
			PrivateRoomInviteListResult,
			[ProtoEnum(Name="InvitePrivateRoom", Value=931)]
			InvitePrivateRoom,
			[ProtoEnum(Name="InvitePrivateRoomResult", Value=932)]
			InvitePrivateRoomResult,
			[ProtoEnum(Name="ChangeHostPrivateRoom", Value=933)]
			ChangeHostPrivateRoom,
			[ProtoEnum(Name="ChangeHostPrivateRoomResult", Value=934)]
			ChangeHostPrivateRoomResult,
			[ProtoEnum(Name="LeavePrivateRoom", Value=935)]
			LeavePrivateRoom,
			[ProtoEnum(Name="LeavePrivateRoomResult", Value=936)]
			LeavePrivateRoomResult,
			[ProtoEnum(Name="FacebookBilling", Value=937)]
			FacebookBilling,
			[ProtoEnum(Name="FacebookBillingResult", Value=938)]
			FacebookBillingResult,
			[ProtoEnum(Name="FacebookBillingCallBack", Value=939)]
			FacebookBillingCallBack,
			/// <summary>
			/// JoinRoom restarts the count at 202, below the block declared just above it, and 200
			/// and 201 are not used. C# accepts two names with the same value, so an explicit
			/// restart must stay clear of every range already used, or two kinds would share one
			/// code.
			/// </summary>
			[ProtoEnum(Name="JoinRoom", Value=202)]
			JoinRoom = 202,
			[ProtoEnum(Name="JoinRoomResult", Value=203)]
			JoinRoomResult,
			[ProtoEnum(Name="RoomStateChanged", Value=204)]
			RoomStateChanged,
			[ProtoEnum(Name="Bet", Value=205)]
			Bet,
			[ProtoEnum(Name="BetResult", Value=206)]
			BetResult,
			[ProtoEnum(Name="PlayerJoined", Value=207)]
			PlayerJoined,
			[ProtoEnum(Name="PlayerLeft", Value=208)]
			PlayerLeft,
			[ProtoEnum(Name="HitOrStay", Value=209)]
			HitOrStay,
			[ProtoEnum(Name="HitOrStayResult", Value=210)]
			HitOrStayResult,
			[ProtoEnum(Name="LeaveRoom", Value=211)]
			LeaveRoom,
			[ProtoEnum(Name="LeaveRoomResult", Value=212)]
			LeaveRoomResult,
			[ProtoEnum(Name="DealerOpenPlayer", Value=213)]
			DealerOpenPlayer,
			[ProtoEnum(Name="DealerOpenPlayerResult", Value=214)]
			DealerOpenPlayerResult,
			[ProtoEnum(Name="GetRooms", Value=215)]
			GetRooms,
			[ProtoEnum(Name="GetRoomsResult", Value=216)]
			GetRoomsResult,
			[ProtoEnum(Name="UpdatedDecks", Value=217)]
			UpdatedDecks,
			[ProtoEnum(Name="FireRoomEvent", Value=218)]
			FireRoomEvent,
			[ProtoEnum(Name="StartGame", Value=219)]
			StartGame,
			[ProtoEnum(Name="PdPlayerRecord", Value=220)]
			PdPlayerRecord,
			[ProtoEnum(Name="PdPlayerRecordResult", Value=221)]
			PdPlayerRecordResult,
			/// <summary>
			/// PDBossJoinRoom starts a new block at 250 after PdPlayerRecordResult ended the
			/// previous one at 221. Its sixteen members run to PdBossPlayerRecordResult at 265.
			/// </summary>
			[ProtoEnum(Name="PDBossJoinRoom", Value=250)]
			PDBossJoinRoom = 250,
			[ProtoEnum(Name="PDBossJoinRoomResult", Value=251)]
			PDBossJoinRoomResult,
			[ProtoEnum(Name="PDBossRoomStateChanged", Value=252)]
			PDBossRoomStateChanged,
			[ProtoEnum(Name="PDBossBet", Value=253)]
			PDBossBet,
			[ProtoEnum(Name="PDBossBetResult", Value=254)]
			PDBossBetResult,
			[ProtoEnum(Name="PDBossPlayerJoined", Value=255)]
			PDBossPlayerJoined,
			[ProtoEnum(Name="PDBossPlayerLeft", Value=256)]
			PDBossPlayerLeft,
			[ProtoEnum(Name="PDBossHitOrStay", Value=257)]
			PDBossHitOrStay,
			[ProtoEnum(Name="PDBossHitOrStayResult", Value=258)]
			PDBossHitOrStayResult,
			[ProtoEnum(Name="PDBossLeaveRoom", Value=259)]
			PDBossLeaveRoom,
			[ProtoEnum(Name="PDBossLeaveRoomResult", Value=260)]
			PDBossLeaveRoomResult,
			[ProtoEnum(Name="PDBossUpdatedDecks", Value=261)]
			PDBossUpdatedDecks,
			[ProtoEnum(Name="PDBossFireRoomEvent", Value=262)]
			PDBossFireRoomEvent,
			[ProtoEnum(Name="PDBossStartGame", Value=263)]
			PDBossStartGame,
			[ProtoEnum(Name="PdBossPlayerRecord", Value=264)]
			PdBossPlayerRecord,
			[ProtoEnum(Name="PdBossPlayerRecordResult", Value=265)]
			PdBossPlayerRecordResult,
			/// <summary>
			/// Bet9JoinRoom starts at 300, and its eighteen members count up to
			/// Bet9ChangeCardResult at 317.
			/// </summary>
			[ProtoEnum(Name="Bet9JoinRoom", Value=300)]
			Bet9JoinRoom = 300,
			[ProtoEnum(Name="Bet9JoinRoomResult", Value=301)]
			Bet9JoinRoomResult,
			[ProtoEnum(Name="Bet9RoomStateChanged", Value=302)]
			Bet9RoomStateChanged,
			[ProtoEnum(Name="Bet9Bet", Value=303)]
			Bet9Bet,
			[ProtoEnum(Name="Bet9BetResult", Value=304)]
			Bet9BetResult,
			[ProtoEnum(Name="Bet9PlayerJoined", Value=305)]
			Bet9PlayerJoined,
			[ProtoEnum(Name="Bet9PlayerLeft", Value=306)]
			Bet9PlayerLeft,
			[ProtoEnum(Name="Bet9LeaveRoom", Value=307)]
			Bet9LeaveRoom,
			[ProtoEnum(Name="Bet9LeaveRoomResult", Value=308)]
			Bet9LeaveRoomResult,
			[ProtoEnum(Name="Bet9GetRooms", Value=309)]
			Bet9GetRooms,
			[ProtoEnum(Name="Bet9GetRoomsResult", Value=310)]
			Bet9GetRoomsResult,
			[ProtoEnum(Name="Bet9UpdatedDecks", Value=311)]
			Bet9UpdatedDecks,
			[ProtoEnum(Name="Bet9FireRoomEvent", Value=312)]
			Bet9FireRoomEvent,
			[ProtoEnum(Name="Bet9StartGame", Value=313)]
			Bet9StartGame,
			[ProtoEnum(Name="Bet9PlayerRecord", Value=314)]
			Bet9PlayerRecord,
			[ProtoEnum(Name="Bet9PlayerRecordResult", Value=315)]
			Bet9PlayerRecordResult,
			[ProtoEnum(Name="Bet9ChangeCard", Value=316)]
			Bet9ChangeCard,
			[ProtoEnum(Name="Bet9ChangeCardResult", Value=317)]
			Bet9ChangeCardResult,
			/// <summary>
			/// HdJoinRoom starts at 400. Counting puts HdPlayerRecord at 414 and
			/// HdPlayerRecordResult at 415, which closes the block.
			/// </summary>
			[ProtoEnum(Name="HdJoinRoom", Value=400)]
			HdJoinRoom = 400,
			[ProtoEnum(Name="HdJoinRoomResult", Value=401)]
			HdJoinRoomResult,
			[ProtoEnum(Name="HdRoomStateChanged", Value=402)]
			HdRoomStateChanged,
			[ProtoEnum(Name="HdBet", Value=403)]
			HdBet,
			[ProtoEnum(Name="HdBetResult", Value=404)]
			HdBetResult,
			[ProtoEnum(Name="HdPlayerJoined", Value=405)]
			HdPlayerJoined,
			[ProtoEnum(Name="HdPlayerLeft", Value=406)]
			HdPlayerLeft,
			[ProtoEnum(Name="HdLeaveRoom", Value=407)]
			HdLeaveRoom,
			[ProtoEnum(Name="HdLeaveRoomResult", Value=408)]
			HdLeaveRoomResult,
			[ProtoEnum(Name="HdGetRooms", Value=409)]
			HdGetRooms,
			[ProtoEnum(Name="HdGetRoomsResult", Value=410)]
			HdGetRoomsResult,
			[ProtoEnum(Name="HdUpdatedDecks", Value=411)]
			HdUpdatedDecks,
			[ProtoEnum(Name="HdFireRoomEvent", Value=412)]
			HdFireRoomEvent,
			[ProtoEnum(Name="HdStartGame", Value=413)]
			HdStartGame,
			[ProtoEnum(Name="HdPlayerRecord", Value=414)]
			HdPlayerRecord,
			[ProtoEnum(Name="HdPlayerRecordResult", Value=415)]
			HdPlayerRecordResult,
			/// <summary>
			/// BacJoinRoom starts at 500, and its sixteen members end with BacPlayerRecordResult at
			/// 515. Members such as BacIndicateCard and BacBurnCard have no Result member next to
			/// them.
			/// </summary>
			[ProtoEnum(Name="BacJoinRoom", Value=500)]
			BacJoinRoom = 500,
			[ProtoEnum(Name="BacJoinRoomResult", Value=501)]
			BacJoinRoomResult,
			[ProtoEnum(Name="BacRoomStateChanged", Value=502)]
			BacRoomStateChanged,
			[ProtoEnum(Name="BacBet", Value=503)]
			BacBet,
			[ProtoEnum(Name="BacBetResult", Value=504)]
			BacBetResult,
			[ProtoEnum(Name="BacPlayerJoined", Value=505)]
			BacPlayerJoined,
			[ProtoEnum(Name="BacPlayerLeft", Value=506)]
			BacPlayerLeft,
			[ProtoEnum(Name="BacLeaveRoom", Value=507)]
			BacLeaveRoom,
			[ProtoEnum(Name="BacLeaveRoomResult", Value=508)]
			BacLeaveRoomResult,
			[ProtoEnum(Name="BacIndicateCard", Value=509)]
			BacIndicateCard,
			[ProtoEnum(Name="BacBettingSummary", Value=510)]
			BacBettingSummary,
			[ProtoEnum(Name="BacUpdatedDecks", Value=511)]
			BacUpdatedDecks,
			[ProtoEnum(Name="BacFireRoomEvent", Value=512)]
			BacFireRoomEvent,
			[ProtoEnum(Name="BacBurnCard", Value=513)]
			BacBurnCard,
			[ProtoEnum(Name="BacPlayerRecord", Value=514)]
			BacPlayerRecord,
			[ProtoEnum(Name="BacPlayerRecordResult", Value=515)]
			BacPlayerRecordResult,
			/// <summary>
			/// WaitPingPongTimer starts the last block at 993. The block counts up through
			/// UpdateLocalize, LocalizeInfo and their Result members to Init at 998.
			/// </summary>
			[ProtoEnum(Name="WaitPingPongTimer", Value=993)]
			WaitPingPongTimer = 993,
			[ProtoEnum(Name="UpdateLocalize", Value=994)]
			UpdateLocalize,
			[ProtoEnum(Name="UpdateLocalizeResult", Value=995)]
			UpdateLocalizeResult,
			[ProtoEnum(Name="LocalizeInfo", Value=996)]
			LocalizeInfo,
			[ProtoEnum(Name="LocalizeInfoResult", Value=997)]
			LocalizeInfoResult,
			[ProtoEnum(Name="Init", Value=998)]
			Init,
			/// <summary>
			/// InitResult is the last member and, at 999, the highest code. A member added after it
			/// without an explicit value would get 1000.
			/// </summary>
			[ProtoEnum(Name="InitResult", Value=999)]
			InitResult
		}
		/// <summary>
		/// Field number 1 is the only declared field. IsRequired makes protobuf-net write it even
		/// when it holds the default value. TwosComplement sends the enum's integer as a plain
		/// varint, and since every code here is positive that costs no extra bytes. As a worked
		/// example, Login (100) is written as the key byte 0x08 followed by 0x64, while InitResult
		/// (999) needs two value bytes, 0xE7 and 0x07, because any value of 128 or more needs a
		/// second varint byte.
		/// </summary>
		[ProtoMember(1, IsRequired=true, Name="type", DataFormat=DataFormat.TwosComplement)]
		public Packet.Type type
		{
			get
			{
				return this._type;
			}
			// The setter stores whatever it is given. Any integer cast to Packet.Type is accepted,
			// including codes with no named member and the gaps between blocks.
			set
			{
				this._type = value;
			}
		}
		/// <summary>
		/// Explicit interface implementation, so it can be reached only through an IExtensible
		/// reference. protobuf-net uses it when it reads or writes fields outside the contract.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			// The field is passed by ref so that Extensible.GetExtensionObject can create the
			// store and assign it to the field when createIfMissing is true. When createIfMissing
			// is false and nothing has been stored yet, the field stays as it is.
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
