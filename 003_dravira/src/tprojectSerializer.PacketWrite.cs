public sealed partial class tprojectSerializer : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Writes one Packet in protobuf form: field 1 holds the packet kind as a varint, followed by
    /// any extension data kept on the object. Only the kind and the extension data are written by
    /// this method. obj must not be null. GetType() is called on it first, so a null reference
    /// throws before anything reaches dest.
    /// </summary>
    private static void Write(dravira.Packet obj, ProtoBuf.ProtoWriter dest)
    {
        // Only the exact Packet type is accepted. A derived instance throws here rather than being
        // written as a plain Packet, because this writer knows only Packet's own field and would
        // drop whatever a subtype adds. The check runs before any byte is written, so a rejected
        // object leaves dest untouched.
        if (obj.GetType() != typeof(dravira.Packet)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(dravira.Packet), obj.GetType());
        {
            // The kind is read once. The code written below always matches that single read of
            // obj.type.
            var val = obj.type;
            // Field 1 with wire type Variant gives the tag byte 0x08, which is (1 << 3) | 0. The
            // header is written unconditionally, even for Unknown, so every packet carries field 1
            // and a reader never has to fall back to a default for it. The header goes out before
            // the switch. A value that reaches the default case therefore throws with this header
            // already in dest and no value after it.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            // tmp is both the value switched on and the value handed to ThrowEnumException. The
            // exception therefore reports the exact enum value that had no code.
            var tmp = val;
            // Each enum member is mapped to a fixed wire code by name, so the numeric value the C#
            // enum gives a member is never used. Renumbering or reordering the enum leaves the
            // wire unchanged. Changing a number in this switch changes what peers receive, so it
            // breaks agreement with any reader still using the old number. Codes must stay
            // distinct, or a reader could not tell two kinds apart. The codes are not contiguous:
            // 109, 130, 131, 135, 136, 143, 144, 200 and 201 have no member, among others. The
            // order of the cases has no effect on which code is written.
            switch (tmp)
            {
                // Login is a real kind with code 100, not 0. It is written out like any other
                // value rather than being left off as a default.
                case dravira.Packet.Type.Login:
                    // WriteInt32 emits a varint. Codes up to 127 take one byte and codes from 128
                    // to 16383 take two. EventReward, code 107, goes out as 0x08 0x6B, so the whole field
                    // is two bytes.
                    ProtoBuf.ProtoWriter.WriteInt32((int)100, dest);
                    // The break ends the Login section, so control leaves the switch with exactly
                    // one varint written after the header. C# does not allow fall-through between
                    // non-empty switch sections, so every case below ends the same way, and no
                    // case can write two codes for one packet.
                    break;
                // LoginResult gets 101, one above Login. 101 is 0x65, so the field is the two
                // bytes 0x08 0x65. A peer receives this literal, whatever integer the C# enum
                // happens to give LoginResult.
                case dravira.Packet.Type.LoginResult:
                    // The (int) cast on each literal has no effect at run time. The literal is
                    // already an int, and WriteInt32 takes an int, so the value written is exactly
                    // the number shown in the case.
                    ProtoBuf.ProtoWriter.WriteInt32((int)101, dest);
                    break;
                // Ping is 102, or 0x66. Pong, further down, writes 150, so the two kinds have
                // separate codes, and field 1 alone is enough to tell them apart.
                case dravira.Packet.Type.Ping:
                    ProtoBuf.ProtoWriter.WriteInt32((int)102, dest);
                    break;
                // EventBanner and EventBannerResult take 103 and 104. Here, as in much of the
                // table, a member and its Result-named partner sit on consecutive codes. The
                // switch does not enforce that pairing, though. Each case writes only its own
                // literal, so a new pair gets adjacent codes only if someone picks them that way.
                case dravira.Packet.Type.EventBanner:
                    ProtoBuf.ProtoWriter.WriteInt32((int)103, dest);
                    break;
                case dravira.Packet.Type.EventBannerResult:
                    ProtoBuf.ProtoWriter.WriteInt32((int)104, dest);
                    break;
                // InputCoupon and InputCouponResult are 105 and 106. Both fit in one varint byte,
                // so their fields are 0x08 0x69 and 0x08 0x6A.
                case dravira.Packet.Type.InputCoupon:
                    ProtoBuf.ProtoWriter.WriteInt32((int)105, dest);
                    break;
                case dravira.Packet.Type.InputCouponResult:
                    ProtoBuf.ProtoWriter.WriteInt32((int)106, dest);
                    break;
                case dravira.Packet.Type.EventReward:
                    ProtoBuf.ProtoWriter.WriteInt32((int)107, dest);
                    break;
                // EventRewardResult writes 108, or 0x6C. That is the last code before the unused
                // 109, so the next case jumps by two.
                case dravira.Packet.Type.EventRewardResult:
                    ProtoBuf.ProtoWriter.WriteInt32((int)108, dest);
                    break;
                // Code 109 is skipped; BroadCastPPC is 110, not 109.
                case dravira.Packet.Type.BroadCastPPC:
                    ProtoBuf.ProtoWriter.WriteInt32((int)110, dest);
                    break;
                // BoxInfo is 111, or 0x6F. From here to StoreBilling the codes rise by one per
                // case with no gaps.
                case dravira.Packet.Type.BoxInfo:
                    ProtoBuf.ProtoWriter.WriteInt32((int)111, dest);
                    break;
                case dravira.Packet.Type.BoxInfoResult:
                    ProtoBuf.ProtoWriter.WriteInt32((int)112, dest);
                    break;
                case dravira.Packet.Type.OpenBox:
                    ProtoBuf.ProtoWriter.WriteInt32((int)113, dest);
                    break;
                case dravira.Packet.Type.OpenBoxResult:
                    ProtoBuf.ProtoWriter.WriteInt32((int)114, dest);
                    break;
                // PlayerAddInfo 115 and PlayerAddInfoResult 116 are written as 0x08 0x73 and 0x08
                // 0x74.
                case dravira.Packet.Type.PlayerAddInfo:
                    ProtoBuf.ProtoWriter.WriteInt32((int)115, dest);
                    break;
                case dravira.Packet.Type.PlayerAddInfoResult:
                    ProtoBuf.ProtoWriter.WriteInt32((int)116, dest);
                    break;
                case dravira.Packet.Type.PlayerPPC:
                    ProtoBuf.ProtoWriter.WriteInt32((int)117, dest);
                    break;
                case dravira.Packet.Type.PlayerPPCResult:
                    ProtoBuf.ProtoWriter.WriteInt32((int)118, dest);
                    break;
                // TotalPPC 119 and TotalPPCResult 120 sit directly after the PlayerPPC pair. The
                // name similarity does not tie the codes together, and each case still carries its
                // own literal.
                case dravira.Packet.Type.TotalPPC:
                    ProtoBuf.ProtoWriter.WriteInt32((int)119, dest);
                    break;
                case dravira.Packet.Type.TotalPPCResult:
                    ProtoBuf.ProtoWriter.WriteInt32((int)120, dest);
                    break;
                // LocalBilling, LocalBillingResult and LocalBillingCallBack take three consecutive
                // codes, 121 to 123. This breaks the request and Result pairing used elsewhere, so
                // the code after a Result is not always the start of a new pair.
                case dravira.Packet.Type.LocalBilling:
                    ProtoBuf.ProtoWriter.WriteInt32((int)121, dest);
                    break;
                case dravira.Packet.Type.LocalBillingResult:
                    ProtoBuf.ProtoWriter.WriteInt32((int)122, dest);
                    break;
                // LocalBillingCallBack is 123, or 0x7B. It has no Result-named partner, and
                // PlayerInfo takes the next code.
                case dravira.Packet.Type.LocalBillingCallBack:
                    ProtoBuf.ProtoWriter.WriteInt32((int)123, dest);
                    break;
                // PlayerInfo writes 124 and has no Result-named case anywhere in the table.
                // ShopInfo then restarts the pairing at 125 and 126.
                case dravira.Packet.Type.PlayerInfo:
                    ProtoBuf.ProtoWriter.WriteInt32((int)124, dest);
                    break;
                case dravira.Packet.Type.ShopInfo:
                    ProtoBuf.ProtoWriter.WriteInt32((int)125, dest);
                    break;
                case dravira.Packet.Type.ShopInfoResult:
                    ProtoBuf.ProtoWriter.WriteInt32((int)126, dest);
                    break;
                // StoreBilling writes 127, or 0x7F. That is the largest code in the table that
                // fits in a single varint byte, so its whole field is 0x08 0x7F.
                case dravira.Packet.Type.StoreBilling:
                    ProtoBuf.ProtoWriter.WriteInt32((int)127, dest);
                    break;
                // CompleteChat, code 128, is the first code that needs two varint bytes: 0x80 (low
                // seven bits 0 with the continuation bit set), then 0x01. With the header that is
                // 0x08 0x80 0x01. Every code from here on costs three bytes on the wire.
                case dravira.Packet.Type.StoreBillingResult:
                    // StoreBillingResult writes 128, right after StoreBilling's 127. The pair
                    // therefore straddles the one-byte limit, and its two fields differ in length:
                    // two bytes for the request and three for the result.
                    ProtoBuf.ProtoWriter.WriteInt32((int)128, dest);
                    break;
                case dravira.Packet.Type.ViewPPC:
                    // ViewPPC is 129. Its low seven bits are 1, written with the continuation bit
                    // as 0x81, and 129 >> 7 = 1 gives 0x01. The field is 0x08 0x81 0x01.
                    ProtoBuf.ProtoWriter.WriteInt32((int)129, dest);
                    break;
                // Codes 130 and 131 are skipped; TemporaryDelete is 132.
                case dravira.Packet.Type.Say:
                    // Say writes 132. 132 - 128 = 4, so the varint is 0x84 0x01 and the field is
                    // 0x08 0x84 0x01.
                    ProtoBuf.ProtoWriter.WriteInt32((int)132, dest);
                    break;
                // Alert and AlertList take 133 and 134. AlertList is not named as a Result, yet it
                // still sits next to Alert.
                case dravira.Packet.Type.Alert:
                    ProtoBuf.ProtoWriter.WriteInt32((int)133, dest);
                    break;
                case dravira.Packet.Type.AlertList:
                    ProtoBuf.ProtoWriter.WriteInt32((int)134, dest);
                    break;
                // JackpotInfo writes 137 and skips 135 and 136. 137 - 128 = 9 gives 0x89 0x01, and
                // JackpotUpdated follows at 138.
                case dravira.Packet.Type.JackpotInfo:
                    ProtoBuf.ProtoWriter.WriteInt32((int)137, dest);
                    break;
                case dravira.Packet.Type.JackpotUpdated:
                    ProtoBuf.ProtoWriter.WriteInt32((int)138, dest);
                    break;
                // SayInChannel is 139 and is not adjacent to Say at 132. Related names do not
                // share a numeric range here, so a code cannot be guessed from a member's name.
                case dravira.Packet.Type.SayInChannel:
                    ProtoBuf.ProtoWriter.WriteInt32((int)139, dest);
                    break;
                case dravira.Packet.Type.BuyItem:
                    ProtoBuf.ProtoWriter.WriteInt32((int)140, dest);
                    break;
                case dravira.Packet.Type.BuyItemResult:
                    ProtoBuf.ProtoWriter.WriteInt32((int)141, dest);
                    break;
                // TrackScene writes 142. No case uses 143 or 144, so the next code, for
                // SendGiftTo, is 145.
                case dravira.Packet.Type.TrackScene:
                    ProtoBuf.ProtoWriter.WriteInt32((int)142, dest);
                    break;
                // SendGiftTo is 145. 145 - 128 = 17, or 0x11, so the varint is 0x91 0x01 and the
                // field is 0x08 0x91 0x01.
                case dravira.Packet.Type.SendGiftTo:
                    ProtoBuf.ProtoWriter.WriteInt32((int)145, dest);
                    break;
                case dravira.Packet.Type.SendGiftToResult:
                    ProtoBuf.ProtoWriter.WriteInt32((int)146, dest);
                    break;
                case dravira.Packet.Type.SendMoneyTo:
                    ProtoBuf.ProtoWriter.WriteInt32((int)147, dest);
                    break;
                case dravira.Packet.Type.SendMoneyToResult:
                    ProtoBuf.ProtoWriter.WriteInt32((int)148, dest);
                    break;
                // SendRateResponse writes 149. It sits right after SendMoneyToResult's 148 but has
                // no request-named case of its own.
                case dravira.Packet.Type.SendRateResponse:
                    ProtoBuf.ProtoWriter.WriteInt32((int)149, dest);
                    break;
                // Pong is 150. 150 - 128 = 22, or 0x16, giving 0x96 0x01. Its code is unrelated to
                // Ping's 102.
                case dravira.Packet.Type.Pong:
                    ProtoBuf.ProtoWriter.WriteInt32((int)150, dest);
                    break;
                case dravira.Packet.Type.ShowCenterLabel:
                    ProtoBuf.ProtoWriter.WriteInt32((int)151, dest);
                    break;
                case dravira.Packet.Type.ConnectFacebook:
                    ProtoBuf.ProtoWriter.WriteInt32((int)152, dest);
                    break;
                case dravira.Packet.Type.ConnectFacebookResult:
                    ProtoBuf.ProtoWriter.WriteInt32((int)153, dest);
                    break;
                // TrackEvent writes 154, apart from TrackScene at 142, and has no Result-named
                // partner.
                case dravira.Packet.Type.TrackEvent:
                    ProtoBuf.ProtoWriter.WriteInt32((int)154, dest);
                    break;
                case dravira.Packet.Type.UpdateAvatar:
                    ProtoBuf.ProtoWriter.WriteInt32((int)155, dest);
                    break;
                case dravira.Packet.Type.UpdateAvatarResult:
                    ProtoBuf.ProtoWriter.WriteInt32((int)156, dest);
                    break;
                // PlayerUpdated is 157, a single code with no matching request or Result case.
                case dravira.Packet.Type.PlayerUpdated:
                    ProtoBuf.ProtoWriter.WriteInt32((int)157, dest);
                    break;
                case dravira.Packet.Type.EventMission:
                    ProtoBuf.ProtoWriter.WriteInt32((int)158, dest);
                    break;
                case dravira.Packet.Type.EventMissionResult:
                    ProtoBuf.ProtoWriter.WriteInt32((int)159, dest);
                    break;
                case dravira.Packet.Type.MissionReward:
                    ProtoBuf.ProtoWriter.WriteInt32((int)160, dest);
                    break;
                case dravira.Packet.Type.MissionRewardResult:
                    ProtoBuf.ProtoWriter.WriteInt32((int)161, dest);
                    break;
                // LoadMailBox and LoadMailBoxResult are 162 and 163, and MailBoxReward and its
                // Result continue at 164 and 165. Two pairs in a row keep the codes contiguous.
                case dravira.Packet.Type.LoadMailBox:
                    ProtoBuf.ProtoWriter.WriteInt32((int)162, dest);
                    break;
                case dravira.Packet.Type.LoadMailBoxResult:
                    ProtoBuf.ProtoWriter.WriteInt32((int)163, dest);
                    break;
                case dravira.Packet.Type.MailBoxReward:
                    ProtoBuf.ProtoWriter.WriteInt32((int)164, dest);
                    break;
                case dravira.Packet.Type.MailBoxRewardResult:
                    ProtoBuf.ProtoWriter.WriteInt32((int)165, dest);
                    break;
                // RealTimeNotice writes 166 and stands alone between the mailbox pairs and the
                // GameFriends pair.
                case dravira.Packet.Type.RealTimeNotice:
                    ProtoBuf.ProtoWriter.WriteInt32((int)166, dest);
                    break;
                // GameFriends 167 and GameFriendsResult 168 open a long run of request and Result
                // pairs that continues through 180 without a gap.
                case dravira.Packet.Type.GameFriends:
                    ProtoBuf.ProtoWriter.WriteInt32((int)167, dest);
                    break;
                case dravira.Packet.Type.GameFriendsResult:
                    ProtoBuf.ProtoWriter.WriteInt32((int)168, dest);
                    break;
                case dravira.Packet.Type.FacebookFriendInvite:
                    ProtoBuf.ProtoWriter.WriteInt32((int)169, dest);
                    break;
                case dravira.Packet.Type.FacebookFriendInviteResult:
                    ProtoBuf.ProtoWriter.WriteInt32((int)170, dest);
                    break;
                case dravira.Packet.Type.FriendInviteInfo:
                    ProtoBuf.ProtoWriter.WriteInt32((int)171, dest);
                    break;
                case dravira.Packet.Type.FriendInviteInfoResult:
                    ProtoBuf.ProtoWriter.WriteInt32((int)172, dest);
                    break;
                case dravira.Packet.Type.FriendInviteReward:
                    ProtoBuf.ProtoWriter.WriteInt32((int)173, dest);
                    break;
                case dravira.Packet.Type.FriendInviteRewardResult:
                    ProtoBuf.ProtoWriter.WriteInt32((int)174, dest);
                    break;
                // FriendGift writes 175. The FriendGift, FriendGiftInfo and FriendGiftReward pairs
                // fill 175 to 180 in that order.
                case dravira.Packet.Type.FriendGift:
                    ProtoBuf.ProtoWriter.WriteInt32((int)175, dest);
                    break;
                case dravira.Packet.Type.FriendGiftResult:
                    ProtoBuf.ProtoWriter.WriteInt32((int)176, dest);
                    break;
                case dravira.Packet.Type.FriendGiftInfo:
                    ProtoBuf.ProtoWriter.WriteInt32((int)177, dest);
                    break;
                case dravira.Packet.Type.FriendGiftInfoResult:
                    ProtoBuf.ProtoWriter.WriteInt32((int)178, dest);
                    break;
                case dravira.Packet.Type.FriendGiftReward:
                    ProtoBuf.ProtoWriter.WriteInt32((int)179, dest);
                    break;
                case dravira.Packet.Type.FriendGiftRewardResult:
                    ProtoBuf.ProtoWriter.WriteInt32((int)180, dest);
                    break;
                // The Achievement cases take 181 to 185. AchievementNotice, at 185, has no Result
                // partner, so the last code of this group is odd-one-out.
                case dravira.Packet.Type.AchievementInfo:
                    ProtoBuf.ProtoWriter.WriteInt32((int)181, dest);
                    break;
                case dravira.Packet.Type.AchievementInfoResult:
                    ProtoBuf.ProtoWriter.WriteInt32((int)182, dest);
                    break;
                case dravira.Packet.Type.AchievementReward:
                    ProtoBuf.ProtoWriter.WriteInt32((int)183, dest);
                    break;
                case dravira.Packet.Type.AchievementRewardResult:
                    ProtoBuf.ProtoWriter.WriteInt32((int)184, dest);
                    break;
                case dravira.Packet.Type.AchievementNotice:
                    ProtoBuf.ProtoWriter.WriteInt32((int)185, dest);
                    break;
                // FacebookFriendAdd writes 186 with no partner. DeveloperPayload and
                // DeveloperPayloadResult then follow at 187 and 188.
                case dravira.Packet.Type.FacebookFriendAdd:
                    ProtoBuf.ProtoWriter.WriteInt32((int)186, dest);
                    break;
                case dravira.Packet.Type.DeveloperPayload:
                    ProtoBuf.ProtoWriter.WriteInt32((int)187, dest);
                    break;
                case dravira.Packet.Type.DeveloperPayloadResult:
                    ProtoBuf.ProtoWriter.WriteInt32((int)188, dest);
                    break;
                case dravira.Packet.Type.FacebookFeedNotice:
                    ProtoBuf.ProtoWriter.WriteInt32((int)189, dest);
                    break;
                // AdvertisementInfo 190 and AdViewReward 192 each precede their Result cases at
                // 191 and 193.
                case dravira.Packet.Type.AdvertisementInfo:
                    ProtoBuf.ProtoWriter.WriteInt32((int)190, dest);
                    break;
                case dravira.Packet.Type.AdvertisementInfoResult:
                    ProtoBuf.ProtoWriter.WriteInt32((int)191, dest);
                    break;
                case dravira.Packet.Type.AdViewReward:
                    ProtoBuf.ProtoWriter.WriteInt32((int)192, dest);
                    break;
                case dravira.Packet.Type.AdViewRewardResult:
                    ProtoBuf.ProtoWriter.WriteInt32((int)193, dest);
                    break;
                // VipBenefitCheck 194 and VipReward 196 are each followed by their Result cases at
                // 195 and 197.
                case dravira.Packet.Type.VipBenefitCheck:
                    ProtoBuf.ProtoWriter.WriteInt32((int)194, dest);
                    break;
                case dravira.Packet.Type.VipBenefitCheckResult:
                    ProtoBuf.ProtoWriter.WriteInt32((int)195, dest);
                    break;
                case dravira.Packet.Type.VipReward:
                    ProtoBuf.ProtoWriter.WriteInt32((int)196, dest);
                    break;
                case dravira.Packet.Type.VipRewardResult:
                    ProtoBuf.ProtoWriter.WriteInt32((int)197, dest);
                    break;
                // GameFriendReq writes 198. Its Result, 199, is 0xC7 0x01 and is the highest code
                // in the 1xx range.
                case dravira.Packet.Type.GameFriendReq:
                    ProtoBuf.ProtoWriter.WriteInt32((int)198, dest);
                    break;
                case dravira.Packet.Type.GameFriendReqResult:
                    ProtoBuf.ProtoWriter.WriteInt32((int)199, dest);
                    break;
                // The 9xx block sits between 199 and 202 in the case list. Its position has no
                // effect; only the number each case writes matters.
                case dravira.Packet.Type.ShopInfoForHot:
                    // ShopInfoForHot writes 901. 901 = 7 × 128 + 5, so the varint is 0x85 0x07 and
                    // the field is 0x08 0x85 0x07. That is three bytes, the same length as the 128
                    // to 199 codes, because the length depends only on the size of the number.
                    ProtoBuf.ProtoWriter.WriteInt32((int)901, dest);
                    break;
                case dravira.Packet.Type.ShopInfoForHotResult:
                    ProtoBuf.ProtoWriter.WriteInt32((int)902, dest);
                    break;
                case dravira.Packet.Type.BuyPPointItem:
                    ProtoBuf.ProtoWriter.WriteInt32((int)903, dest);
                    break;
                case dravira.Packet.Type.BuyPPointItemResult:
                    ProtoBuf.ProtoWriter.WriteInt32((int)904, dest);
                    break;
                // MyRank and MyRankResult are 905 and 906. Together with the ShopInfoForHot and
                // BuyPPointItem pairs, the 9xx block runs without gaps from 901.
                case dravira.Packet.Type.MyRank:
                    ProtoBuf.ProtoWriter.WriteInt32((int)905, dest);
                    break;
                case dravira.Packet.Type.MyRankResult:
                    ProtoBuf.ProtoWriter.WriteInt32((int)906, dest);
                    break;
                // TotalRankByPPC writes 907 and TotalRankByPPCCount writes 909. Each has its own
                // Result at the next code, so the four kinds need four distinct numbers.
                case dravira.Packet.Type.TotalRankByPPC:
                    ProtoBuf.ProtoWriter.WriteInt32((int)907, dest);
                    break;
                case dravira.Packet.Type.TotalRankByPPCResult:
                    ProtoBuf.ProtoWriter.WriteInt32((int)908, dest);
                    break;
                case dravira.Packet.Type.TotalRankByPPCCount:
                    ProtoBuf.ProtoWriter.WriteInt32((int)909, dest);
                    break;
                case dravira.Packet.Type.TotalRankByPPCCountResult:
                    ProtoBuf.ProtoWriter.WriteInt32((int)910, dest);
                    break;
                case dravira.Packet.Type.ShopInfoForBat:
                    ProtoBuf.ProtoWriter.WriteInt32((int)911, dest);
                    break;
                case dravira.Packet.Type.ShopInfoForBatResult:
                    ProtoBuf.ProtoWriter.WriteInt32((int)912, dest);
                    break;
                // BatReady and BatComplete take 913 and 915, and each Result takes the following
                // code.
                case dravira.Packet.Type.BatReady:
                    ProtoBuf.ProtoWriter.WriteInt32((int)913, dest);
                    break;
                case dravira.Packet.Type.BatReadyResult:
                    ProtoBuf.ProtoWriter.WriteInt32((int)914, dest);
                    break;
                case dravira.Packet.Type.BatComplete:
                    ProtoBuf.ProtoWriter.WriteInt32((int)915, dest);
                    break;
                case dravira.Packet.Type.BatCompleteResult:
                    ProtoBuf.ProtoWriter.WriteInt32((int)916, dest);
                    break;
                // The BankMoney cases fill 917 to 920 as two request and Result pairs.
                case dravira.Packet.Type.BankMoneyUpgrade:
                    ProtoBuf.ProtoWriter.WriteInt32((int)917, dest);
                    break;
                case dravira.Packet.Type.BankMoneyUpgradeResult:
                    ProtoBuf.ProtoWriter.WriteInt32((int)918, dest);
                    break;
                case dravira.Packet.Type.BankMoneyTransfer:
                    ProtoBuf.ProtoWriter.WriteInt32((int)919, dest);
                    break;
                case dravira.Packet.Type.BankMoneyTransferResult:
                    ProtoBuf.ProtoWriter.WriteInt32((int)920, dest);
                    break;
                // SearchPrivateRoom writes 921. The private-room pairs run from here to 936, the
                // longest unbroken stretch of pairs in the 9xx block.
                case dravira.Packet.Type.SearchPrivateRoom:
                    ProtoBuf.ProtoWriter.WriteInt32((int)921, dest);
                    break;
                case dravira.Packet.Type.SearchPrivateRoomResult:
                    ProtoBuf.ProtoWriter.WriteInt32((int)922, dest);
                    break;
                case dravira.Packet.Type.PrivateRoomList:
                    ProtoBuf.ProtoWriter.WriteInt32((int)923, dest);
                    break;
                case dravira.Packet.Type.PrivateRoomListResult:
                    ProtoBuf.ProtoWriter.WriteInt32((int)924, dest);
                    break;
                case dravira.Packet.Type.CreatePrivateRoom:
                    ProtoBuf.ProtoWriter.WriteInt32((int)925, dest);
                    break;
                case dravira.Packet.Type.CreatePrivateRoomResult:
                    ProtoBuf.ProtoWriter.WriteInt32((int)926, dest);
                    break;
                case dravira.Packet.Type.JoinPrivateRoom:
                    ProtoBuf.ProtoWriter.WriteInt32((int)927, dest);
                    break;
                case dravira.Packet.Type.JoinPrivateRoomResult:
                    ProtoBuf.ProtoWriter.WriteInt32((int)928, dest);
                    break;
                case dravira.Packet.Type.PrivateRoomInviteList:
                    ProtoBuf.ProtoWriter.WriteInt32((int)929, dest);
                    break;
                case dravira.Packet.Type.PrivateRoomInviteListResult:
                    ProtoBuf.ProtoWriter.WriteInt32((int)930, dest);
                    break;
                case dravira.Packet.Type.InvitePrivateRoom:
                    ProtoBuf.ProtoWriter.WriteInt32((int)931, dest);
                    break;
                case dravira.Packet.Type.InvitePrivateRoomResult:
                    ProtoBuf.ProtoWriter.WriteInt32((int)932, dest);
                    break;
                // ChangeHostPrivateRoom is 933 and its Result is 934. These are followed by
                // LeavePrivateRoom at 935 and 936.
                case dravira.Packet.Type.ChangeHostPrivateRoom:
                    ProtoBuf.ProtoWriter.WriteInt32((int)933, dest);
                    break;
                case dravira.Packet.Type.ChangeHostPrivateRoomResult:
                    ProtoBuf.ProtoWriter.WriteInt32((int)934, dest);
                    break;
                case dravira.Packet.Type.LeavePrivateRoom:
                    ProtoBuf.ProtoWriter.WriteInt32((int)935, dest);
                    break;
                case dravira.Packet.Type.LeavePrivateRoomResult:
                    ProtoBuf.ProtoWriter.WriteInt32((int)936, dest);
                    break;
                // FacebookBilling, FacebookBillingResult and FacebookBillingCallBack take 937 to
                // 939. This is the same three-code shape as LocalBilling at 121 to 123. 939 = 7 ×
                // 128 + 43 is written as 0xAB 0x07.
                case dravira.Packet.Type.FacebookBilling:
                    ProtoBuf.ProtoWriter.WriteInt32((int)937, dest);
                    break;
                case dravira.Packet.Type.FacebookBillingResult:
                    ProtoBuf.ProtoWriter.WriteInt32((int)938, dest);
                    break;
                case dravira.Packet.Type.FacebookBillingCallBack:
                    ProtoBuf.ProtoWriter.WriteInt32((int)939, dest);
                    break;
                // Numbering resumes at 202 here, after the 9xx block. 200 and 201 are used by no
                // case.
                case dravira.Packet.Type.JoinRoom:
                    // JoinRoom writes 202. 202 - 128 = 74, or 0x4A, so the varint is 0xCA 0x01 and
                    // the field is 0x08 0xCA 0x01.
                    ProtoBuf.ProtoWriter.WriteInt32((int)202, dest);
                    break;
                case dravira.Packet.Type.JoinRoomResult:
                    ProtoBuf.ProtoWriter.WriteInt32((int)203, dest);
                    break;
                case dravira.Packet.Type.RoomStateChanged:
                    ProtoBuf.ProtoWriter.WriteInt32((int)204, dest);
                    break;
                // Bet 205 and BetResult 206 follow RoomStateChanged at 204, which has no Result
                // partner.
                case dravira.Packet.Type.Bet:
                    ProtoBuf.ProtoWriter.WriteInt32((int)205, dest);
                    break;
                case dravira.Packet.Type.BetResult:
                    ProtoBuf.ProtoWriter.WriteInt32((int)206, dest);
                    break;
                case dravira.Packet.Type.PlayerJoined:
                    ProtoBuf.ProtoWriter.WriteInt32((int)207, dest);
                    break;
                case dravira.Packet.Type.PlayerLeft:
                    ProtoBuf.ProtoWriter.WriteInt32((int)208, dest);
                    break;
                // HitOrStay writes 209 and HitOrStayResult writes 210. Only this block and the
                // PDBoss block have HitOrStay cases.
                case dravira.Packet.Type.HitOrStay:
                    ProtoBuf.ProtoWriter.WriteInt32((int)209, dest);
                    break;
                case dravira.Packet.Type.HitOrStayResult:
                    ProtoBuf.ProtoWriter.WriteInt32((int)210, dest);
                    break;
                case dravira.Packet.Type.LeaveRoom:
                    ProtoBuf.ProtoWriter.WriteInt32((int)211, dest);
                    break;
                case dravira.Packet.Type.LeaveRoomResult:
                    ProtoBuf.ProtoWriter.WriteInt32((int)212, dest);
                    break;
                // DealerOpenPlayer and its Result take 213 and 214. No other block has a
                // counterpart to these two.
                case dravira.Packet.Type.DealerOpenPlayer:
                    ProtoBuf.ProtoWriter.WriteInt32((int)213, dest);
                    break;
                case dravira.Packet.Type.DealerOpenPlayerResult:
                    ProtoBuf.ProtoWriter.WriteInt32((int)214, dest);
                    break;
                case dravira.Packet.Type.GetRooms:
                    ProtoBuf.ProtoWriter.WriteInt32((int)215, dest);
                    break;
                case dravira.Packet.Type.GetRoomsResult:
                    ProtoBuf.ProtoWriter.WriteInt32((int)216, dest);
                    break;
                // UpdatedDecks 217, FireRoomEvent 218 and StartGame 219 are single codes without
                // Result partners. PdPlayerRecord and its Result follow at 220 and 221.
                case dravira.Packet.Type.UpdatedDecks:
                    ProtoBuf.ProtoWriter.WriteInt32((int)217, dest);
                    break;
                case dravira.Packet.Type.FireRoomEvent:
                    ProtoBuf.ProtoWriter.WriteInt32((int)218, dest);
                    break;
                case dravira.Packet.Type.StartGame:
                    ProtoBuf.ProtoWriter.WriteInt32((int)219, dest);
                    break;
                case dravira.Packet.Type.PdPlayerRecord:
                    ProtoBuf.ProtoWriter.WriteInt32((int)220, dest);
                    break;
                case dravira.Packet.Type.PdPlayerRecordResult:
                    ProtoBuf.ProtoWriter.WriteInt32((int)221, dest);
                    break;
                // Codes jump from 221 to 250 here, and 222 to 249 are used by no case.
                case dravira.Packet.Type.PDBossJoinRoom:
                    // The PDBoss names follow the order of the JoinRoom block, but the offset
                    // between the two blocks is not constant. JoinRoom 202 and PDBossJoinRoom 250
                    // differ by 48, while UpdatedDecks 217 and PDBossUpdatedDecks 261 differ by
                    // 44, because DealerOpenPlayer, GetRooms and their Results have no PDBoss
                    // case. Each code has to be read from its own case.
                    ProtoBuf.ProtoWriter.WriteInt32((int)250, dest);
                    break;
                case dravira.Packet.Type.PDBossJoinRoomResult:
                    ProtoBuf.ProtoWriter.WriteInt32((int)251, dest);
                    break;
                case dravira.Packet.Type.PDBossRoomStateChanged:
                    ProtoBuf.ProtoWriter.WriteInt32((int)252, dest);
                    break;
                case dravira.Packet.Type.PDBossBet:
                    ProtoBuf.ProtoWriter.WriteInt32((int)253, dest);
                    break;
                case dravira.Packet.Type.PDBossBetResult:
                    ProtoBuf.ProtoWriter.WriteInt32((int)254, dest);
                    break;
                case dravira.Packet.Type.PDBossPlayerJoined:
                    // PDBossPlayerJoined writes 255, which is 0xFF 0x01. The next case, 256, is
                    // 0x80 0x02. The second varint byte counts whole multiples of 128, so it steps
                    // from 1 to 2 here while the field stays three bytes long.
                    ProtoBuf.ProtoWriter.WriteInt32((int)255, dest);
                    break;
                case dravira.Packet.Type.PDBossPlayerLeft:
                    ProtoBuf.ProtoWriter.WriteInt32((int)256, dest);
                    break;
                case dravira.Packet.Type.PDBossHitOrStay:
                    ProtoBuf.ProtoWriter.WriteInt32((int)257, dest);
                    break;
                case dravira.Packet.Type.PDBossHitOrStayResult:
                    ProtoBuf.ProtoWriter.WriteInt32((int)258, dest);
                    break;
                case dravira.Packet.Type.PDBossLeaveRoom:
                    ProtoBuf.ProtoWriter.WriteInt32((int)259, dest);
                    break;
                case dravira.Packet.Type.PDBossLeaveRoomResult:
                    ProtoBuf.ProtoWriter.WriteInt32((int)260, dest);
                    break;
                case dravira.Packet.Type.PDBossUpdatedDecks:
                    ProtoBuf.ProtoWriter.WriteInt32((int)261, dest);
                    break;
                case dravira.Packet.Type.PDBossFireRoomEvent:
                    ProtoBuf.ProtoWriter.WriteInt32((int)262, dest);
                    break;
                case dravira.Packet.Type.PDBossStartGame:
                    ProtoBuf.ProtoWriter.WriteInt32((int)263, dest);
                    break;
                // PdBossPlayerRecord and PdBossPlayerRecordResult end the PDBoss block at 264 and
                // 265. Each case label is matched against the enum member exactly as it is
                // spelled.
                case dravira.Packet.Type.PdBossPlayerRecord:
                    ProtoBuf.ProtoWriter.WriteInt32((int)264, dest);
                    break;
                case dravira.Packet.Type.PdBossPlayerRecordResult:
                    ProtoBuf.ProtoWriter.WriteInt32((int)265, dest);
                    break;
                // Codes jump from 265 to 300 here. The 3xx block runs to 317 and the 4xx block
                // starts at 400.
                case dravira.Packet.Type.Bet9JoinRoom:
                    // Bet9JoinRoom writes 300. 300 = 2 × 128 + 44, so the varint is 0xAC 0x02 and
                    // the field is 0x08 0xAC 0x02.
                    ProtoBuf.ProtoWriter.WriteInt32((int)300, dest);
                    break;
                case dravira.Packet.Type.Bet9JoinRoomResult:
                    ProtoBuf.ProtoWriter.WriteInt32((int)301, dest);
                    break;
                case dravira.Packet.Type.Bet9RoomStateChanged:
                    ProtoBuf.ProtoWriter.WriteInt32((int)302, dest);
                    break;
                case dravira.Packet.Type.Bet9Bet:
                    ProtoBuf.ProtoWriter.WriteInt32((int)303, dest);
                    break;
                case dravira.Packet.Type.Bet9BetResult:
                    ProtoBuf.ProtoWriter.WriteInt32((int)304, dest);
                    break;
                case dravira.Packet.Type.Bet9PlayerJoined:
                    ProtoBuf.ProtoWriter.WriteInt32((int)305, dest);
                    break;
                case dravira.Packet.Type.Bet9PlayerLeft:
                    ProtoBuf.ProtoWriter.WriteInt32((int)306, dest);
                    break;
                case dravira.Packet.Type.Bet9LeaveRoom:
                    ProtoBuf.ProtoWriter.WriteInt32((int)307, dest);
                    break;
                case dravira.Packet.Type.Bet9LeaveRoomResult:
                    ProtoBuf.ProtoWriter.WriteInt32((int)308, dest);
                    break;
                // Bet9GetRooms and its Result take 309 and 310. The Bet9 block has GetRooms cases
                // but no HitOrStay cases, the opposite of the PDBoss block.
                case dravira.Packet.Type.Bet9GetRooms:
                    ProtoBuf.ProtoWriter.WriteInt32((int)309, dest);
                    break;
                case dravira.Packet.Type.Bet9GetRoomsResult:
                    ProtoBuf.ProtoWriter.WriteInt32((int)310, dest);
                    break;
                case dravira.Packet.Type.Bet9UpdatedDecks:
                    ProtoBuf.ProtoWriter.WriteInt32((int)311, dest);
                    break;
                case dravira.Packet.Type.Bet9FireRoomEvent:
                    ProtoBuf.ProtoWriter.WriteInt32((int)312, dest);
                    break;
                case dravira.Packet.Type.Bet9StartGame:
                    ProtoBuf.ProtoWriter.WriteInt32((int)313, dest);
                    break;
                case dravira.Packet.Type.Bet9PlayerRecord:
                    ProtoBuf.ProtoWriter.WriteInt32((int)314, dest);
                    break;
                case dravira.Packet.Type.Bet9PlayerRecordResult:
                    ProtoBuf.ProtoWriter.WriteInt32((int)315, dest);
                    break;
                // Bet9ChangeCard is 316, and its Result, 317, is written as 0xBD 0x02. These codes
                // exist only in the Bet9 block.
                case dravira.Packet.Type.Bet9ChangeCard:
                    ProtoBuf.ProtoWriter.WriteInt32((int)316, dest);
                    break;
                case dravira.Packet.Type.Bet9ChangeCardResult:
                    ProtoBuf.ProtoWriter.WriteInt32((int)317, dest);
                    break;
                // HdJoinRoom writes 400. 400 = 3 × 128 + 16, so the varint is 0x90 0x03. The Hd
                // block runs without gaps to 415.
                case dravira.Packet.Type.HdJoinRoom:
                    ProtoBuf.ProtoWriter.WriteInt32((int)400, dest);
                    break;
                case dravira.Packet.Type.HdJoinRoomResult:
                    ProtoBuf.ProtoWriter.WriteInt32((int)401, dest);
                    break;
                case dravira.Packet.Type.HdRoomStateChanged:
                    ProtoBuf.ProtoWriter.WriteInt32((int)402, dest);
                    break;
                case dravira.Packet.Type.HdBet:
                    ProtoBuf.ProtoWriter.WriteInt32((int)403, dest);
                    break;
                case dravira.Packet.Type.HdBetResult:
                    ProtoBuf.ProtoWriter.WriteInt32((int)404, dest);
                    break;
                case dravira.Packet.Type.HdPlayerJoined:
                    ProtoBuf.ProtoWriter.WriteInt32((int)405, dest);
                    break;
                case dravira.Packet.Type.HdPlayerLeft:
                    ProtoBuf.ProtoWriter.WriteInt32((int)406, dest);
                    break;
                case dravira.Packet.Type.HdLeaveRoom:
                    ProtoBuf.ProtoWriter.WriteInt32((int)407, dest);
                    break;
                case dravira.Packet.Type.HdLeaveRoomResult:
                    ProtoBuf.ProtoWriter.WriteInt32((int)408, dest);
                    break;
                // HdGetRooms and HdGetRoomsResult are 409 and 410. They follow the Bet9 layout
                // rather than the PDBoss layout.
                case dravira.Packet.Type.HdGetRooms:
                    ProtoBuf.ProtoWriter.WriteInt32((int)409, dest);
                    break;
                case dravira.Packet.Type.HdGetRoomsResult:
                    ProtoBuf.ProtoWriter.WriteInt32((int)410, dest);
                    break;
                case dravira.Packet.Type.HdUpdatedDecks:
                    ProtoBuf.ProtoWriter.WriteInt32((int)411, dest);
                    break;
                case dravira.Packet.Type.HdFireRoomEvent:
                    ProtoBuf.ProtoWriter.WriteInt32((int)412, dest);
                    break;
                case dravira.Packet.Type.HdStartGame:
                    ProtoBuf.ProtoWriter.WriteInt32((int)413, dest);
                    break;
                case dravira.Packet.Type.HdPlayerRecord:
                    ProtoBuf.ProtoWriter.WriteInt32((int)414, dest);
                    break;
                // HdPlayerRecordResult writes 415. 415 - 384 = 31 gives 0x9F 0x03, and this is the
                // last code of the 4xx block.
                case dravira.Packet.Type.HdPlayerRecordResult:
                    ProtoBuf.ProtoWriter.WriteInt32((int)415, dest);
                    break;
                // Codes jump from 415 to 500 here. The 5xx block runs without gaps to 515.
                case dravira.Packet.Type.BacJoinRoom:
                    // BacJoinRoom writes 500. 500 = 3 × 128 + 116, or 0x74, so the varint is 0xF4
                    // 0x03.
                    ProtoBuf.ProtoWriter.WriteInt32((int)500, dest);
                    break;
                case dravira.Packet.Type.BacJoinRoomResult:
                    ProtoBuf.ProtoWriter.WriteInt32((int)501, dest);
                    break;
                case dravira.Packet.Type.BacRoomStateChanged:
                    ProtoBuf.ProtoWriter.WriteInt32((int)502, dest);
                    break;
                case dravira.Packet.Type.BacBet:
                    ProtoBuf.ProtoWriter.WriteInt32((int)503, dest);
                    break;
                case dravira.Packet.Type.BacBetResult:
                    ProtoBuf.ProtoWriter.WriteInt32((int)504, dest);
                    break;
                case dravira.Packet.Type.BacPlayerJoined:
                    ProtoBuf.ProtoWriter.WriteInt32((int)505, dest);
                    break;
                case dravira.Packet.Type.BacPlayerLeft:
                    ProtoBuf.ProtoWriter.WriteInt32((int)506, dest);
                    break;
                case dravira.Packet.Type.BacLeaveRoom:
                    ProtoBuf.ProtoWriter.WriteInt32((int)507, dest);
                    break;
                case dravira.Packet.Type.BacLeaveRoomResult:
                    ProtoBuf.ProtoWriter.WriteInt32((int)508, dest);
                    break;
                // BacIndicateCard 509 and BacBettingSummary 510 have no counterparts in the other
                // room blocks and no Result partners.
                case dravira.Packet.Type.BacIndicateCard:
                    ProtoBuf.ProtoWriter.WriteInt32((int)509, dest);
                    break;
                case dravira.Packet.Type.BacBettingSummary:
                    ProtoBuf.ProtoWriter.WriteInt32((int)510, dest);
                    break;
                case dravira.Packet.Type.BacUpdatedDecks:
                    ProtoBuf.ProtoWriter.WriteInt32((int)511, dest);
                    break;
                // BacFireRoomEvent writes 512, exactly 4 × 128. The low seven bits are 0, so the
                // varint is 0x80 0x04.
                case dravira.Packet.Type.BacFireRoomEvent:
                    ProtoBuf.ProtoWriter.WriteInt32((int)512, dest);
                    break;
                // BacBurnCard is 513, the last single code before the BacPlayerRecord pair at 514
                // and 515.
                case dravira.Packet.Type.BacBurnCard:
                    ProtoBuf.ProtoWriter.WriteInt32((int)513, dest);
                    break;
                case dravira.Packet.Type.BacPlayerRecord:
                    ProtoBuf.ProtoWriter.WriteInt32((int)514, dest);
                    break;
                // Worked number for a larger code: 515 is 0x203. The low seven bits are 3, written
                // as 0x83 with the continuation bit set, then 515 >> 7 = 4 gives 0x04. With the
                // header the field is 0x08 0x83 0x04.
                case dravira.Packet.Type.BacPlayerRecordResult:
                    ProtoBuf.ProtoWriter.WriteInt32((int)515, dest);
                    break;
                // These members are written as ordinary kinds with codes 993 to 999. Nothing in
                // this method compares a value against them, so here they set no bound, offset or
                // threshold on the other codes.
                case dravira.Packet.Type.WaitPingPongTimer:
                    // WaitPingPongTimer writes 993. 993 = 7 × 128 + 97, or 0x61, so the varint is
                    // 0xE1 0x07.
                    ProtoBuf.ProtoWriter.WriteInt32((int)993, dest);
                    break;
                case dravira.Packet.Type.UpdateLocalize:
                    ProtoBuf.ProtoWriter.WriteInt32((int)994, dest);
                    break;
                // UpdateLocalizeResult 995 follows UpdateLocalize at 994, and the LocalizeInfo
                // pair takes 996 and 997.
                case dravira.Packet.Type.UpdateLocalizeResult:
                    ProtoBuf.ProtoWriter.WriteInt32((int)995, dest);
                    break;
                case dravira.Packet.Type.LocalizeInfo:
                    ProtoBuf.ProtoWriter.WriteInt32((int)996, dest);
                    break;
                case dravira.Packet.Type.LocalizeInfoResult:
                    ProtoBuf.ProtoWriter.WriteInt32((int)997, dest);
                    break;
                // Init writes 998, or 0xE6 0x07, and InitResult writes 999, or 0xE7 0x07. 999 is
                // the largest code in the table, so no Packet's field 1 is ever longer than three
                // bytes.
                case dravira.Packet.Type.Init:
                    ProtoBuf.ProtoWriter.WriteInt32((int)998, dest);
                    break;
                case dravira.Packet.Type.InitResult:
                    ProtoBuf.ProtoWriter.WriteInt32((int)999, dest);
                    break;
                default:
                    // Any value of the enum type without a case above lands here and throws
                    // through ThrowEnumException. That includes a newly added member and an
                    // integer cast to the enum. A member added to the enum must also get a case
                    // and a code in this switch before it can be sent.
                    ProtoBuf.ProtoWriter.ThrowEnumException(dest, tmp);
                    // This break is never reached once ThrowEnumException throws. It is still
                    // needed, because C# requires every switch section to end in a jump, and the
                    // compiler cannot tell that the call never returns.
                    break;
            }
        }
        // Extension data is appended after field 1. Fields the object carries but this model does
        // not describe, for instance ones kept from an earlier read, are written back out as they
        // are. A packet can therefore pass through this code without losing data added by a peer
        // with a newer layout. This line is never reached when the type check or the enum check
        // throws.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
}
