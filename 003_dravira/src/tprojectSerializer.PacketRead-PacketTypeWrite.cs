public sealed partial class tprojectSerializer : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Fills a Packet from a protobuf stream and returns it. A non-null obj is filled in place;
    /// otherwise a new Packet is made. It reads every field of the current message: field 1 is
    /// decoded into obj.type, and every other field is kept as raw extension data. The result is
    /// never null, even when the message has no fields at all.
    /// </summary>
    private static global::dravira.Packet Read(global::dravira.Packet obj, ProtoBuf.ProtoReader reader)
    {
        // Holds the number of the most recent field header. A value of zero or less ends the loop
        // below, so this is the only state carried between iterations besides obj.
        int field;
        // ReadFieldHeader moves to the next field and returns its number, or 0 at the end of the
        // current message. The loop therefore consumes fields in whatever order they arrive, and a
        // number may come more than once. For example, a stream holding field 1 and then field 100
        // runs the loop twice and stops on the third header read.
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            // Only field 1 has its own case. Every other number, including ones that may be added
            // later, falls to default, so this method needs no change when new body fields appear.
            switch (field)
            {
                // Field 1 is the header that Write below emits with the Variant wire type. If the
                // stream carries field 1 twice, this case runs twice and the later value replaces
                // the earlier one in obj.type.
                case 1:
                    // The Packet is created only when a field actually arrives. NoteObject
                    // registers the new instance with the reader right after construction and
                    // before any of its contents are read, so the reader knows this object while
                    // it is being filled.
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.Packet(), reader);
                    // Hands the current obj.type to the Read overload for the type field and
                    // stores what comes back. Because the value is assigned and not appended,
                    // merging into an existing Packet overwrites its old type.
                    obj.type = Read(obj.type, reader);
                    break;
                // The message body rides here, as the extension field numbered (int)type.
                default:
                    // Same lazy creation as in case 1. It covers a stream where a body field comes
                    // before field 1, or where field 1 is absent, so AppendExtensionData always
                    // gets a non-null target.
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.Packet(), reader);
                    // AppendExtensionData keeps this field's raw bytes on obj without decoding
                    // them, so this method needs no knowledge of the body message types. Any
                    // number other than 1 lands here, for instance 100 or 901. The data is
                    // appended, so reading into a Packet that already holds extension data adds to
                    // it rather than replacing it.
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        // Reached with obj still null only when the caller passed null and the first
        // ReadFieldHeader already returned 0, meaning an empty message. Creating and noting the
        // object here lets callers rely on a non-null result.
        if (obj == null)
            ProtoBuf.ProtoReader.NoteObject(obj = new global::dravira.Packet(), reader);
        // Returns the caller's instance when one was passed in, so a merge keeps its identity;
        // otherwise it returns the Packet created during the read.
        return obj;
    }

    /// <summary>
    /// Serialises a Packet.Type as field 1 by mapping each enum member to a fixed integer literal.
    /// The number on the wire comes from this table, whatever the member's underlying value is, so
    /// renumbering the enum alone does not change the output, but editing a literal here changes
    /// what peers receive. Every call writes the field, even for a member whose value is zero,
    /// because nothing checks for a default.
    /// </summary>
    private static void Write(global::dravira.Packet.Type value, ProtoBuf.ProtoWriter writer)
    {
        // The header goes out before the value. In protobuf encoding, field 1 with the Variant
        // wire type has tag (1 << 3) | 0 = 8, which takes one byte. The varint chosen by the
        // switch follows directly, and Read sees it as case 1.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        // Case order is not numeric. The 100–199 block comes first, then 901–939, then 202 upward,
        // and finally 993–999; C# matching does not depend on this order. A new member needs a
        // number that no other case uses, because two members sharing a number would come back as
        // the same value.
        switch (value)
        {
            // Login writes 100. Values below 128 fit in a single varint byte, so with the tag byte
            // the whole field is two bytes. The numbers then run without a gap from 100 through
            // 108.
            case global::dravira.Packet.Type.Login:
                ProtoBuf.ProtoWriter.WriteInt32(100, writer);
                break;
            // LoginResult takes 101, one above Login. Many names ending in Result follow this
            // pattern, but some members have no Result partner in this table, such as Ping.
            case global::dravira.Packet.Type.LoginResult:
                ProtoBuf.ProtoWriter.WriteInt32(101, writer);
                break;
            case global::dravira.Packet.Type.Ping:
                ProtoBuf.ProtoWriter.WriteInt32(102, writer);
                break;
            case global::dravira.Packet.Type.EventBanner:
                ProtoBuf.ProtoWriter.WriteInt32(103, writer);
                break;
            case global::dravira.Packet.Type.EventBannerResult:
                ProtoBuf.ProtoWriter.WriteInt32(104, writer);
                break;
            case global::dravira.Packet.Type.InputCoupon:
                ProtoBuf.ProtoWriter.WriteInt32(105, writer);
                break;
            case global::dravira.Packet.Type.InputCouponResult:
                ProtoBuf.ProtoWriter.WriteInt32(106, writer);
                break;
            case global::dravira.Packet.Type.EventReward:
                ProtoBuf.ProtoWriter.WriteInt32(107, writer);
                break;
            case global::dravira.Packet.Type.EventRewardResult:
                ProtoBuf.ProtoWriter.WriteInt32(108, writer);
                break;
            // No case writes 109, so BroadCastPPC jumps from EventRewardResult's 108 to 110.
            // Numbers missing from this switch are never emitted by Write.
            case global::dravira.Packet.Type.BroadCastPPC:
                ProtoBuf.ProtoWriter.WriteInt32(110, writer);
                break;
            case global::dravira.Packet.Type.BoxInfo:
                ProtoBuf.ProtoWriter.WriteInt32(111, writer);
                break;
            case global::dravira.Packet.Type.BoxInfoResult:
                ProtoBuf.ProtoWriter.WriteInt32(112, writer);
                break;
            case global::dravira.Packet.Type.OpenBox:
                ProtoBuf.ProtoWriter.WriteInt32(113, writer);
                break;
            case global::dravira.Packet.Type.OpenBoxResult:
                ProtoBuf.ProtoWriter.WriteInt32(114, writer);
                break;
            case global::dravira.Packet.Type.PlayerAddInfo:
                ProtoBuf.ProtoWriter.WriteInt32(115, writer);
                break;
            case global::dravira.Packet.Type.PlayerAddInfoResult:
                ProtoBuf.ProtoWriter.WriteInt32(116, writer);
                break;
            case global::dravira.Packet.Type.PlayerPPC:
                ProtoBuf.ProtoWriter.WriteInt32(117, writer);
                break;
            case global::dravira.Packet.Type.PlayerPPCResult:
                ProtoBuf.ProtoWriter.WriteInt32(118, writer);
                break;
            case global::dravira.Packet.Type.TotalPPC:
                ProtoBuf.ProtoWriter.WriteInt32(119, writer);
                break;
            case global::dravira.Packet.Type.TotalPPCResult:
                ProtoBuf.ProtoWriter.WriteInt32(120, writer);
                break;
            case global::dravira.Packet.Type.LocalBilling:
                ProtoBuf.ProtoWriter.WriteInt32(121, writer);
                break;
            case global::dravira.Packet.Type.LocalBillingResult:
                ProtoBuf.ProtoWriter.WriteInt32(122, writer);
                break;
            case global::dravira.Packet.Type.LocalBillingCallBack:
                ProtoBuf.ProtoWriter.WriteInt32(123, writer);
                break;
            case global::dravira.Packet.Type.PlayerInfo:
                ProtoBuf.ProtoWriter.WriteInt32(124, writer);
                break;
            case global::dravira.Packet.Type.ShopInfo:
                ProtoBuf.ProtoWriter.WriteInt32(125, writer);
                break;
            case global::dravira.Packet.Type.ShopInfoResult:
                ProtoBuf.ProtoWriter.WriteInt32(126, writer);
                break;
            // StoreBilling's 127 is the largest value that still fits in one varint byte. From
            // StoreBillingResult's 128 on, each value takes two bytes: for 128, the low seven bits
            // are 0 with the continuation bit set, and the next byte holds 1.
            case global::dravira.Packet.Type.StoreBilling:
                ProtoBuf.ProtoWriter.WriteInt32(127, writer);
                break;
            case global::dravira.Packet.Type.StoreBillingResult:
                ProtoBuf.ProtoWriter.WriteInt32(128, writer);
                break;
            case global::dravira.Packet.Type.ViewPPC:
                ProtoBuf.ProtoWriter.WriteInt32(129, writer);
                break;
            // Numbers 130 and 131 are not written by any case, so Say takes 132 right after
            // ViewPPC's 129.
            case global::dravira.Packet.Type.Say:
                ProtoBuf.ProtoWriter.WriteInt32(132, writer);
                break;
            case global::dravira.Packet.Type.Alert:
                ProtoBuf.ProtoWriter.WriteInt32(133, writer);
                break;
            case global::dravira.Packet.Type.AlertList:
                ProtoBuf.ProtoWriter.WriteInt32(134, writer);
                break;
            // JackpotInfo writes 137. Numbers 135 and 136 appear in no case, so the sequence
            // resumes after AlertList's 134.
            case global::dravira.Packet.Type.JackpotInfo:
                ProtoBuf.ProtoWriter.WriteInt32(137, writer);
                break;
            case global::dravira.Packet.Type.JackpotUpdated:
                ProtoBuf.ProtoWriter.WriteInt32(138, writer);
                break;
            case global::dravira.Packet.Type.SayInChannel:
                ProtoBuf.ProtoWriter.WriteInt32(139, writer);
                break;
            case global::dravira.Packet.Type.BuyItem:
                ProtoBuf.ProtoWriter.WriteInt32(140, writer);
                break;
            case global::dravira.Packet.Type.BuyItemResult:
                ProtoBuf.ProtoWriter.WriteInt32(141, writer);
                break;
            case global::dravira.Packet.Type.TrackScene:
                ProtoBuf.ProtoWriter.WriteInt32(142, writer);
                break;
            // SendGiftTo writes 145. Numbers 143 and 144 are unused, so TrackScene's 142 is the
            // last value before this one.
            case global::dravira.Packet.Type.SendGiftTo:
                ProtoBuf.ProtoWriter.WriteInt32(145, writer);
                break;
            case global::dravira.Packet.Type.SendGiftToResult:
                ProtoBuf.ProtoWriter.WriteInt32(146, writer);
                break;
            case global::dravira.Packet.Type.SendMoneyTo:
                ProtoBuf.ProtoWriter.WriteInt32(147, writer);
                break;
            case global::dravira.Packet.Type.SendMoneyToResult:
                ProtoBuf.ProtoWriter.WriteInt32(148, writer);
                break;
            case global::dravira.Packet.Type.SendRateResponse:
                ProtoBuf.ProtoWriter.WriteInt32(149, writer);
                break;
            // Pong writes 150 while Ping writes 102. The numbers follow the order of this table,
            // not any pairing by name, so a Ping/Pong exchange cannot be matched by adding a fixed
            // offset.
            case global::dravira.Packet.Type.Pong:
                ProtoBuf.ProtoWriter.WriteInt32(150, writer);
                break;
            case global::dravira.Packet.Type.ShowCenterLabel:
                ProtoBuf.ProtoWriter.WriteInt32(151, writer);
                break;
            case global::dravira.Packet.Type.ConnectFacebook:
                ProtoBuf.ProtoWriter.WriteInt32(152, writer);
                break;
            case global::dravira.Packet.Type.ConnectFacebookResult:
                ProtoBuf.ProtoWriter.WriteInt32(153, writer);
                break;
            case global::dravira.Packet.Type.TrackEvent:
                ProtoBuf.ProtoWriter.WriteInt32(154, writer);
                break;
            case global::dravira.Packet.Type.UpdateAvatar:
                ProtoBuf.ProtoWriter.WriteInt32(155, writer);
                break;
            case global::dravira.Packet.Type.UpdateAvatarResult:
                ProtoBuf.ProtoWriter.WriteInt32(156, writer);
                break;
            case global::dravira.Packet.Type.PlayerUpdated:
                ProtoBuf.ProtoWriter.WriteInt32(157, writer);
                break;
            case global::dravira.Packet.Type.EventMission:
                ProtoBuf.ProtoWriter.WriteInt32(158, writer);
                break;
            case global::dravira.Packet.Type.EventMissionResult:
                ProtoBuf.ProtoWriter.WriteInt32(159, writer);
                break;
            case global::dravira.Packet.Type.MissionReward:
                ProtoBuf.ProtoWriter.WriteInt32(160, writer);
                break;
            case global::dravira.Packet.Type.MissionRewardResult:
                ProtoBuf.ProtoWriter.WriteInt32(161, writer);
                break;
            case global::dravira.Packet.Type.LoadMailBox:
                ProtoBuf.ProtoWriter.WriteInt32(162, writer);
                break;
            case global::dravira.Packet.Type.LoadMailBoxResult:
                ProtoBuf.ProtoWriter.WriteInt32(163, writer);
                break;
            case global::dravira.Packet.Type.MailBoxReward:
                ProtoBuf.ProtoWriter.WriteInt32(164, writer);
                break;
            case global::dravira.Packet.Type.MailBoxRewardResult:
                ProtoBuf.ProtoWriter.WriteInt32(165, writer);
                break;
            case global::dravira.Packet.Type.RealTimeNotice:
                ProtoBuf.ProtoWriter.WriteInt32(166, writer);
                break;
            case global::dravira.Packet.Type.GameFriends:
                ProtoBuf.ProtoWriter.WriteInt32(167, writer);
                break;
            case global::dravira.Packet.Type.GameFriendsResult:
                ProtoBuf.ProtoWriter.WriteInt32(168, writer);
                break;
            case global::dravira.Packet.Type.FacebookFriendInvite:
                ProtoBuf.ProtoWriter.WriteInt32(169, writer);
                break;
            case global::dravira.Packet.Type.FacebookFriendInviteResult:
                ProtoBuf.ProtoWriter.WriteInt32(170, writer);
                break;
            case global::dravira.Packet.Type.FriendInviteInfo:
                ProtoBuf.ProtoWriter.WriteInt32(171, writer);
                break;
            case global::dravira.Packet.Type.FriendInviteInfoResult:
                ProtoBuf.ProtoWriter.WriteInt32(172, writer);
                break;
            case global::dravira.Packet.Type.FriendInviteReward:
                ProtoBuf.ProtoWriter.WriteInt32(173, writer);
                break;
            case global::dravira.Packet.Type.FriendInviteRewardResult:
                ProtoBuf.ProtoWriter.WriteInt32(174, writer);
                break;
            case global::dravira.Packet.Type.FriendGift:
                ProtoBuf.ProtoWriter.WriteInt32(175, writer);
                break;
            case global::dravira.Packet.Type.FriendGiftResult:
                ProtoBuf.ProtoWriter.WriteInt32(176, writer);
                break;
            case global::dravira.Packet.Type.FriendGiftInfo:
                ProtoBuf.ProtoWriter.WriteInt32(177, writer);
                break;
            case global::dravira.Packet.Type.FriendGiftInfoResult:
                ProtoBuf.ProtoWriter.WriteInt32(178, writer);
                break;
            case global::dravira.Packet.Type.FriendGiftReward:
                ProtoBuf.ProtoWriter.WriteInt32(179, writer);
                break;
            case global::dravira.Packet.Type.FriendGiftRewardResult:
                ProtoBuf.ProtoWriter.WriteInt32(180, writer);
                break;
            case global::dravira.Packet.Type.AchievementInfo:
                ProtoBuf.ProtoWriter.WriteInt32(181, writer);
                break;
            case global::dravira.Packet.Type.AchievementInfoResult:
                ProtoBuf.ProtoWriter.WriteInt32(182, writer);
                break;
            case global::dravira.Packet.Type.AchievementReward:
                ProtoBuf.ProtoWriter.WriteInt32(183, writer);
                break;
            case global::dravira.Packet.Type.AchievementRewardResult:
                ProtoBuf.ProtoWriter.WriteInt32(184, writer);
                break;
            case global::dravira.Packet.Type.AchievementNotice:
                ProtoBuf.ProtoWriter.WriteInt32(185, writer);
                break;
            case global::dravira.Packet.Type.FacebookFriendAdd:
                ProtoBuf.ProtoWriter.WriteInt32(186, writer);
                break;
            case global::dravira.Packet.Type.DeveloperPayload:
                ProtoBuf.ProtoWriter.WriteInt32(187, writer);
                break;
            case global::dravira.Packet.Type.DeveloperPayloadResult:
                ProtoBuf.ProtoWriter.WriteInt32(188, writer);
                break;
            case global::dravira.Packet.Type.FacebookFeedNotice:
                ProtoBuf.ProtoWriter.WriteInt32(189, writer);
                break;
            case global::dravira.Packet.Type.AdvertisementInfo:
                ProtoBuf.ProtoWriter.WriteInt32(190, writer);
                break;
            case global::dravira.Packet.Type.AdvertisementInfoResult:
                ProtoBuf.ProtoWriter.WriteInt32(191, writer);
                break;
            case global::dravira.Packet.Type.AdViewReward:
                ProtoBuf.ProtoWriter.WriteInt32(192, writer);
                break;
            case global::dravira.Packet.Type.AdViewRewardResult:
                ProtoBuf.ProtoWriter.WriteInt32(193, writer);
                break;
            case global::dravira.Packet.Type.VipBenefitCheck:
                ProtoBuf.ProtoWriter.WriteInt32(194, writer);
                break;
            case global::dravira.Packet.Type.VipBenefitCheckResult:
                ProtoBuf.ProtoWriter.WriteInt32(195, writer);
                break;
            case global::dravira.Packet.Type.VipReward:
                ProtoBuf.ProtoWriter.WriteInt32(196, writer);
                break;
            case global::dravira.Packet.Type.VipRewardResult:
                ProtoBuf.ProtoWriter.WriteInt32(197, writer);
                break;
            case global::dravira.Packet.Type.GameFriendReq:
                ProtoBuf.ProtoWriter.WriteInt32(198, writer);
                break;
            case global::dravira.Packet.Type.GameFriendReqResult:
                // GameFriendReqResult's 199 closes the 100-range. No case writes 200 or 201, and
                // the switch jumps to the 901 block next.
                ProtoBuf.ProtoWriter.WriteInt32(199, writer);
                break;
            case global::dravira.Packet.Type.ShopInfoForHot:
                // ShopInfoForHot starts the 901–939 block, which sits in the source between the
                // 199 and 202 cases. Its members run consecutively up to FacebookBillingCallBack
                // at 939, and every value in the block encodes as two varint bytes.
                ProtoBuf.ProtoWriter.WriteInt32(901, writer);
                break;
            case global::dravira.Packet.Type.ShopInfoForHotResult:
                ProtoBuf.ProtoWriter.WriteInt32(902, writer);
                break;
            case global::dravira.Packet.Type.BuyPPointItem:
                ProtoBuf.ProtoWriter.WriteInt32(903, writer);
                break;
            case global::dravira.Packet.Type.BuyPPointItemResult:
                ProtoBuf.ProtoWriter.WriteInt32(904, writer);
                break;
            case global::dravira.Packet.Type.MyRank:
                ProtoBuf.ProtoWriter.WriteInt32(905, writer);
                break;
            case global::dravira.Packet.Type.MyRankResult:
                ProtoBuf.ProtoWriter.WriteInt32(906, writer);
                break;
            case global::dravira.Packet.Type.TotalRankByPPC:
                ProtoBuf.ProtoWriter.WriteInt32(907, writer);
                break;
            case global::dravira.Packet.Type.TotalRankByPPCResult:
                ProtoBuf.ProtoWriter.WriteInt32(908, writer);
                break;
            case global::dravira.Packet.Type.TotalRankByPPCCount:
                ProtoBuf.ProtoWriter.WriteInt32(909, writer);
                break;
            case global::dravira.Packet.Type.TotalRankByPPCCountResult:
                ProtoBuf.ProtoWriter.WriteInt32(910, writer);
                break;
            case global::dravira.Packet.Type.ShopInfoForBat:
                ProtoBuf.ProtoWriter.WriteInt32(911, writer);
                break;
            case global::dravira.Packet.Type.ShopInfoForBatResult:
                ProtoBuf.ProtoWriter.WriteInt32(912, writer);
                break;
            case global::dravira.Packet.Type.BatReady:
                ProtoBuf.ProtoWriter.WriteInt32(913, writer);
                break;
            case global::dravira.Packet.Type.BatReadyResult:
                ProtoBuf.ProtoWriter.WriteInt32(914, writer);
                break;
            case global::dravira.Packet.Type.BatComplete:
                ProtoBuf.ProtoWriter.WriteInt32(915, writer);
                break;
            case global::dravira.Packet.Type.BatCompleteResult:
                ProtoBuf.ProtoWriter.WriteInt32(916, writer);
                break;
            case global::dravira.Packet.Type.BankMoneyUpgrade:
                ProtoBuf.ProtoWriter.WriteInt32(917, writer);
                break;
            case global::dravira.Packet.Type.BankMoneyUpgradeResult:
                ProtoBuf.ProtoWriter.WriteInt32(918, writer);
                break;
            case global::dravira.Packet.Type.BankMoneyTransfer:
                ProtoBuf.ProtoWriter.WriteInt32(919, writer);
                break;
            case global::dravira.Packet.Type.BankMoneyTransferResult:
                ProtoBuf.ProtoWriter.WriteInt32(920, writer);
                break;
            case global::dravira.Packet.Type.SearchPrivateRoom:
                ProtoBuf.ProtoWriter.WriteInt32(921, writer);
                break;
            case global::dravira.Packet.Type.SearchPrivateRoomResult:
                ProtoBuf.ProtoWriter.WriteInt32(922, writer);
                break;
            case global::dravira.Packet.Type.PrivateRoomList:
                ProtoBuf.ProtoWriter.WriteInt32(923, writer);
                break;
            case global::dravira.Packet.Type.PrivateRoomListResult:
                ProtoBuf.ProtoWriter.WriteInt32(924, writer);
                break;
            case global::dravira.Packet.Type.CreatePrivateRoom:
                ProtoBuf.ProtoWriter.WriteInt32(925, writer);
                break;
            case global::dravira.Packet.Type.CreatePrivateRoomResult:
                ProtoBuf.ProtoWriter.WriteInt32(926, writer);
                break;
            case global::dravira.Packet.Type.JoinPrivateRoom:
                ProtoBuf.ProtoWriter.WriteInt32(927, writer);
                break;
            case global::dravira.Packet.Type.JoinPrivateRoomResult:
                ProtoBuf.ProtoWriter.WriteInt32(928, writer);
                break;
            case global::dravira.Packet.Type.PrivateRoomInviteList:
                ProtoBuf.ProtoWriter.WriteInt32(929, writer);
                break;
            case global::dravira.Packet.Type.PrivateRoomInviteListResult:
                ProtoBuf.ProtoWriter.WriteInt32(930, writer);
                break;
            case global::dravira.Packet.Type.InvitePrivateRoom:
                ProtoBuf.ProtoWriter.WriteInt32(931, writer);
                break;
            case global::dravira.Packet.Type.InvitePrivateRoomResult:
                ProtoBuf.ProtoWriter.WriteInt32(932, writer);
                break;
            case global::dravira.Packet.Type.ChangeHostPrivateRoom:
                ProtoBuf.ProtoWriter.WriteInt32(933, writer);
                break;
            case global::dravira.Packet.Type.ChangeHostPrivateRoomResult:
                ProtoBuf.ProtoWriter.WriteInt32(934, writer);
                break;
            case global::dravira.Packet.Type.LeavePrivateRoom:
                ProtoBuf.ProtoWriter.WriteInt32(935, writer);
                break;
            case global::dravira.Packet.Type.LeavePrivateRoomResult:
                ProtoBuf.ProtoWriter.WriteInt32(936, writer);
                break;
            case global::dravira.Packet.Type.FacebookBilling:
                ProtoBuf.ProtoWriter.WriteInt32(937, writer);
                break;
            case global::dravira.Packet.Type.FacebookBillingResult:
                ProtoBuf.ProtoWriter.WriteInt32(938, writer);
                break;
            case global::dravira.Packet.Type.FacebookBillingCallBack:
                ProtoBuf.ProtoWriter.WriteInt32(939, writer);
                break;
            case global::dravira.Packet.Type.JoinRoom:
                // JoinRoom starts the block 202–221, which runs without a gap through
                // PdPlayerRecordResult. Numbers 222 through 249 appear in no case.
                ProtoBuf.ProtoWriter.WriteInt32(202, writer);
                break;
            case global::dravira.Packet.Type.JoinRoomResult:
                ProtoBuf.ProtoWriter.WriteInt32(203, writer);
                break;
            case global::dravira.Packet.Type.RoomStateChanged:
                ProtoBuf.ProtoWriter.WriteInt32(204, writer);
                break;
            case global::dravira.Packet.Type.Bet:
                ProtoBuf.ProtoWriter.WriteInt32(205, writer);
                break;
            case global::dravira.Packet.Type.BetResult:
                ProtoBuf.ProtoWriter.WriteInt32(206, writer);
                break;
            case global::dravira.Packet.Type.PlayerJoined:
                ProtoBuf.ProtoWriter.WriteInt32(207, writer);
                break;
            case global::dravira.Packet.Type.PlayerLeft:
                ProtoBuf.ProtoWriter.WriteInt32(208, writer);
                break;
            case global::dravira.Packet.Type.HitOrStay:
                ProtoBuf.ProtoWriter.WriteInt32(209, writer);
                break;
            case global::dravira.Packet.Type.HitOrStayResult:
                ProtoBuf.ProtoWriter.WriteInt32(210, writer);
                break;
            case global::dravira.Packet.Type.LeaveRoom:
                ProtoBuf.ProtoWriter.WriteInt32(211, writer);
                break;
            case global::dravira.Packet.Type.LeaveRoomResult:
                ProtoBuf.ProtoWriter.WriteInt32(212, writer);
                break;
            case global::dravira.Packet.Type.DealerOpenPlayer:
                ProtoBuf.ProtoWriter.WriteInt32(213, writer);
                break;
            case global::dravira.Packet.Type.DealerOpenPlayerResult:
                ProtoBuf.ProtoWriter.WriteInt32(214, writer);
                break;
            case global::dravira.Packet.Type.GetRooms:
                ProtoBuf.ProtoWriter.WriteInt32(215, writer);
                break;
            case global::dravira.Packet.Type.GetRoomsResult:
                ProtoBuf.ProtoWriter.WriteInt32(216, writer);
                break;
            case global::dravira.Packet.Type.UpdatedDecks:
                ProtoBuf.ProtoWriter.WriteInt32(217, writer);
                break;
            case global::dravira.Packet.Type.FireRoomEvent:
                ProtoBuf.ProtoWriter.WriteInt32(218, writer);
                break;
            case global::dravira.Packet.Type.StartGame:
                ProtoBuf.ProtoWriter.WriteInt32(219, writer);
                break;
            case global::dravira.Packet.Type.PdPlayerRecord:
                ProtoBuf.ProtoWriter.WriteInt32(220, writer);
                break;
            case global::dravira.Packet.Type.PdPlayerRecordResult:
                ProtoBuf.ProtoWriter.WriteInt32(221, writer);
                break;
            case global::dravira.Packet.Type.PDBossJoinRoom:
                // PDBossJoinRoom starts the block 250–265, which is contiguous up to
                // PdBossPlayerRecordResult. The block has fewer members than the 202 block: no
                // GetRooms or DealerOpenPlayer counterparts appear here. Its numbers therefore
                // cannot be derived from the 202 block by a single fixed offset; UpdatedDecks is
                // 217, while PDBossUpdatedDecks is 261.
                ProtoBuf.ProtoWriter.WriteInt32(250, writer);
                break;
            case global::dravira.Packet.Type.PDBossJoinRoomResult:
                ProtoBuf.ProtoWriter.WriteInt32(251, writer);
                break;
            case global::dravira.Packet.Type.PDBossRoomStateChanged:
                ProtoBuf.ProtoWriter.WriteInt32(252, writer);
                break;
            case global::dravira.Packet.Type.PDBossBet:
                ProtoBuf.ProtoWriter.WriteInt32(253, writer);
                break;
            case global::dravira.Packet.Type.PDBossBetResult:
                ProtoBuf.ProtoWriter.WriteInt32(254, writer);
                break;
            case global::dravira.Packet.Type.PDBossPlayerJoined:
                ProtoBuf.ProtoWriter.WriteInt32(255, writer);
                break;
            case global::dravira.Packet.Type.PDBossPlayerLeft:
                ProtoBuf.ProtoWriter.WriteInt32(256, writer);
                break;
            case global::dravira.Packet.Type.PDBossHitOrStay:
                ProtoBuf.ProtoWriter.WriteInt32(257, writer);
                break;
            case global::dravira.Packet.Type.PDBossHitOrStayResult:
                ProtoBuf.ProtoWriter.WriteInt32(258, writer);
                break;
            case global::dravira.Packet.Type.PDBossLeaveRoom:
                ProtoBuf.ProtoWriter.WriteInt32(259, writer);
                break;
            case global::dravira.Packet.Type.PDBossLeaveRoomResult:
                ProtoBuf.ProtoWriter.WriteInt32(260, writer);
                break;
            case global::dravira.Packet.Type.PDBossUpdatedDecks:
                ProtoBuf.ProtoWriter.WriteInt32(261, writer);
                break;
            case global::dravira.Packet.Type.PDBossFireRoomEvent:
                ProtoBuf.ProtoWriter.WriteInt32(262, writer);
                break;
            case global::dravira.Packet.Type.PDBossStartGame:
                ProtoBuf.ProtoWriter.WriteInt32(263, writer);
                break;
            case global::dravira.Packet.Type.PdBossPlayerRecord:
                ProtoBuf.ProtoWriter.WriteInt32(264, writer);
                break;
            case global::dravira.Packet.Type.PdBossPlayerRecordResult:
                ProtoBuf.ProtoWriter.WriteInt32(265, writer);
                break;
            case global::dravira.Packet.Type.Bet9JoinRoom:
                // Bet9JoinRoom starts the block 300–317. Bet9ChangeCard and its Result at 316 and
                // 317 close it and have no counterparts in the other room blocks in this table.
                ProtoBuf.ProtoWriter.WriteInt32(300, writer);
                break;
            case global::dravira.Packet.Type.Bet9JoinRoomResult:
                ProtoBuf.ProtoWriter.WriteInt32(301, writer);
                break;
            case global::dravira.Packet.Type.Bet9RoomStateChanged:
                ProtoBuf.ProtoWriter.WriteInt32(302, writer);
                break;
            case global::dravira.Packet.Type.Bet9Bet:
                ProtoBuf.ProtoWriter.WriteInt32(303, writer);
                break;
            case global::dravira.Packet.Type.Bet9BetResult:
                ProtoBuf.ProtoWriter.WriteInt32(304, writer);
                break;
            case global::dravira.Packet.Type.Bet9PlayerJoined:
                ProtoBuf.ProtoWriter.WriteInt32(305, writer);
                break;
            case global::dravira.Packet.Type.Bet9PlayerLeft:
                ProtoBuf.ProtoWriter.WriteInt32(306, writer);
                break;
            case global::dravira.Packet.Type.Bet9LeaveRoom:
                ProtoBuf.ProtoWriter.WriteInt32(307, writer);
                break;
            case global::dravira.Packet.Type.Bet9LeaveRoomResult:
                ProtoBuf.ProtoWriter.WriteInt32(308, writer);
                break;
            case global::dravira.Packet.Type.Bet9GetRooms:
                ProtoBuf.ProtoWriter.WriteInt32(309, writer);
                break;
            case global::dravira.Packet.Type.Bet9GetRoomsResult:
                ProtoBuf.ProtoWriter.WriteInt32(310, writer);
                break;
            case global::dravira.Packet.Type.Bet9UpdatedDecks:
                ProtoBuf.ProtoWriter.WriteInt32(311, writer);
                break;
            case global::dravira.Packet.Type.Bet9FireRoomEvent:
                ProtoBuf.ProtoWriter.WriteInt32(312, writer);
                break;
            case global::dravira.Packet.Type.Bet9StartGame:
                ProtoBuf.ProtoWriter.WriteInt32(313, writer);
                break;
            case global::dravira.Packet.Type.Bet9PlayerRecord:
                ProtoBuf.ProtoWriter.WriteInt32(314, writer);
                break;
            case global::dravira.Packet.Type.Bet9PlayerRecordResult:
                ProtoBuf.ProtoWriter.WriteInt32(315, writer);
                break;
            case global::dravira.Packet.Type.Bet9ChangeCard:
                ProtoBuf.ProtoWriter.WriteInt32(316, writer);
                break;
            case global::dravira.Packet.Type.Bet9ChangeCardResult:
                ProtoBuf.ProtoWriter.WriteInt32(317, writer);
                break;
            case global::dravira.Packet.Type.HdJoinRoom:
                // HdJoinRoom starts the block 400–415. It has the same run of names as the Bet9
                // block up to the record pair at 414–415, but no change-card entries.
                ProtoBuf.ProtoWriter.WriteInt32(400, writer);
                break;
            case global::dravira.Packet.Type.HdJoinRoomResult:
                ProtoBuf.ProtoWriter.WriteInt32(401, writer);
                break;
            case global::dravira.Packet.Type.HdRoomStateChanged:
                ProtoBuf.ProtoWriter.WriteInt32(402, writer);
                break;
            case global::dravira.Packet.Type.HdBet:
                ProtoBuf.ProtoWriter.WriteInt32(403, writer);
                break;
            case global::dravira.Packet.Type.HdBetResult:
                ProtoBuf.ProtoWriter.WriteInt32(404, writer);
                break;
            case global::dravira.Packet.Type.HdPlayerJoined:
                ProtoBuf.ProtoWriter.WriteInt32(405, writer);
                break;
            case global::dravira.Packet.Type.HdPlayerLeft:
                ProtoBuf.ProtoWriter.WriteInt32(406, writer);
                break;
            case global::dravira.Packet.Type.HdLeaveRoom:
                ProtoBuf.ProtoWriter.WriteInt32(407, writer);
                break;
            case global::dravira.Packet.Type.HdLeaveRoomResult:
                ProtoBuf.ProtoWriter.WriteInt32(408, writer);
                break;
            case global::dravira.Packet.Type.HdGetRooms:
                ProtoBuf.ProtoWriter.WriteInt32(409, writer);
                break;
            case global::dravira.Packet.Type.HdGetRoomsResult:
                ProtoBuf.ProtoWriter.WriteInt32(410, writer);
                break;
            case global::dravira.Packet.Type.HdUpdatedDecks:
                ProtoBuf.ProtoWriter.WriteInt32(411, writer);
                break;
            case global::dravira.Packet.Type.HdFireRoomEvent:
                ProtoBuf.ProtoWriter.WriteInt32(412, writer);
                break;
            case global::dravira.Packet.Type.HdStartGame:
                ProtoBuf.ProtoWriter.WriteInt32(413, writer);
                break;
            case global::dravira.Packet.Type.HdPlayerRecord:
                ProtoBuf.ProtoWriter.WriteInt32(414, writer);
                break;
            case global::dravira.Packet.Type.HdPlayerRecordResult:
                ProtoBuf.ProtoWriter.WriteInt32(415, writer);
                break;
            case global::dravira.Packet.Type.BacJoinRoom:
                // BacJoinRoom starts the block 500–515. BacIndicateCard, BacBettingSummary and
                // BacBurnCard occupy 509, 510 and 513 inside it, so its numbers do not line up
                // member-for-member with the other room blocks.
                ProtoBuf.ProtoWriter.WriteInt32(500, writer);
                break;
            case global::dravira.Packet.Type.BacJoinRoomResult:
                ProtoBuf.ProtoWriter.WriteInt32(501, writer);
                break;
            case global::dravira.Packet.Type.BacRoomStateChanged:
                ProtoBuf.ProtoWriter.WriteInt32(502, writer);
                break;
            case global::dravira.Packet.Type.BacBet:
                ProtoBuf.ProtoWriter.WriteInt32(503, writer);
                break;
            case global::dravira.Packet.Type.BacBetResult:
                ProtoBuf.ProtoWriter.WriteInt32(504, writer);
                break;
            case global::dravira.Packet.Type.BacPlayerJoined:
                ProtoBuf.ProtoWriter.WriteInt32(505, writer);
                break;
            case global::dravira.Packet.Type.BacPlayerLeft:
                ProtoBuf.ProtoWriter.WriteInt32(506, writer);
                break;
            case global::dravira.Packet.Type.BacLeaveRoom:
                ProtoBuf.ProtoWriter.WriteInt32(507, writer);
                break;
            case global::dravira.Packet.Type.BacLeaveRoomResult:
                ProtoBuf.ProtoWriter.WriteInt32(508, writer);
                break;
            case global::dravira.Packet.Type.BacIndicateCard:
                ProtoBuf.ProtoWriter.WriteInt32(509, writer);
                break;
            case global::dravira.Packet.Type.BacBettingSummary:
                ProtoBuf.ProtoWriter.WriteInt32(510, writer);
                break;
            case global::dravira.Packet.Type.BacUpdatedDecks:
                ProtoBuf.ProtoWriter.WriteInt32(511, writer);
                break;
            case global::dravira.Packet.Type.BacFireRoomEvent:
                ProtoBuf.ProtoWriter.WriteInt32(512, writer);
                break;
            case global::dravira.Packet.Type.BacBurnCard:
                ProtoBuf.ProtoWriter.WriteInt32(513, writer);
                break;
            case global::dravira.Packet.Type.BacPlayerRecord:
                ProtoBuf.ProtoWriter.WriteInt32(514, writer);
                break;
            case global::dravira.Packet.Type.BacPlayerRecordResult:
                ProtoBuf.ProtoWriter.WriteInt32(515, writer);
                break;
            case global::dravira.Packet.Type.WaitPingPongTimer:
                // WaitPingPongTimer writes 993. No case uses 516–899 or 940–992, so this final
                // block sits at the top of the numbered range.
                ProtoBuf.ProtoWriter.WriteInt32(993, writer);
                break;
            case global::dravira.Packet.Type.UpdateLocalize:
                ProtoBuf.ProtoWriter.WriteInt32(994, writer);
                break;
            case global::dravira.Packet.Type.UpdateLocalizeResult:
                ProtoBuf.ProtoWriter.WriteInt32(995, writer);
                break;
            case global::dravira.Packet.Type.LocalizeInfo:
                ProtoBuf.ProtoWriter.WriteInt32(996, writer);
                break;
            case global::dravira.Packet.Type.LocalizeInfoResult:
                ProtoBuf.ProtoWriter.WriteInt32(997, writer);
                break;
            case global::dravira.Packet.Type.Init:
                // Init and InitResult write 998 and 999, the largest numbers in the table. Every
                // value from 128 up to 999 encodes as two varint bytes, so no case needs more than
                // three bytes including the tag.
                ProtoBuf.ProtoWriter.WriteInt32(998, writer);
                break;
            case global::dravira.Packet.Type.InitResult:
                ProtoBuf.ProtoWriter.WriteInt32(999, writer);
                break;
            // Reached by any Packet.Type value that has no case above, such as an integer cast to
            // the enum that matches no listed member. ThrowEnumException reports it, so a member
            // added to the enum without a case here makes every Write of that member throw.
            default:
                ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
                break;
        }
    }
}
