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
                // Unknown is a real kind with code 100, not 0. It is written out like any other
                // value rather than being left off as a default.
                case dravira.Packet.Type.Unknown:
                    // WriteInt32 emits a varint. Codes up to 127 take one byte and codes from 128
                    // to 16383 take two. Ping, code 107, goes out as 0x08 0x6B, so the whole field
                    // is two bytes.
                    ProtoBuf.ProtoWriter.WriteInt32((int)100, dest);
                    break;
                case dravira.Packet.Type.Information:
                    ProtoBuf.ProtoWriter.WriteInt32((int)101, dest);
                    break;
                case dravira.Packet.Type.Connect:
                    ProtoBuf.ProtoWriter.WriteInt32((int)102, dest);
                    break;
                case dravira.Packet.Type.Chat:
                    ProtoBuf.ProtoWriter.WriteInt32((int)103, dest);
                    break;
                case dravira.Packet.Type.FungusToggled:
                    ProtoBuf.ProtoWriter.WriteInt32((int)104, dest);
                    break;
                case dravira.Packet.Type.DropAchievement:
                    ProtoBuf.ProtoWriter.WriteInt32((int)105, dest);
                    break;
                case dravira.Packet.Type.QuickStackToNearbyChests:
                    ProtoBuf.ProtoWriter.WriteInt32((int)106, dest);
                    break;
                case dravira.Packet.Type.Ping:
                    ProtoBuf.ProtoWriter.WriteInt32((int)107, dest);
                    break;
                case dravira.Packet.Type.ProjectileNew:
                    ProtoBuf.ProtoWriter.WriteInt32((int)108, dest);
                    break;
                // Code 109 is skipped; ProjectileUpdate is 110, not 109.
                case dravira.Packet.Type.ProjectileUpdate:
                    ProtoBuf.ProtoWriter.WriteInt32((int)110, dest);
                    break;
                case dravira.Packet.Type.ProjectileDestroy:
                    ProtoBuf.ProtoWriter.WriteInt32((int)111, dest);
                    break;
                case dravira.Packet.Type.ItemOwner:
                    ProtoBuf.ProtoWriter.WriteInt32((int)112, dest);
                    break;
                case dravira.Packet.Type.TileGetSection:
                    ProtoBuf.ProtoWriter.WriteInt32((int)113, dest);
                    break;
                case dravira.Packet.Type.TileSendSquare:
                    ProtoBuf.ProtoWriter.WriteInt32((int)114, dest);
                    break;
                case dravira.Packet.Type.TileSendData:
                    ProtoBuf.ProtoWriter.WriteInt32((int)115, dest);
                    break;
                case dravira.Packet.Type.TileFrameSection:
                    ProtoBuf.ProtoWriter.WriteInt32((int)116, dest);
                    break;
                case dravira.Packet.Type.NPCInfo:
                    ProtoBuf.ProtoWriter.WriteInt32((int)117, dest);
                    break;
                case dravira.Packet.Type.NPCHomeChange:
                    ProtoBuf.ProtoWriter.WriteInt32((int)118, dest);
                    break;
                case dravira.Packet.Type.NPCSpecial:
                    ProtoBuf.ProtoWriter.WriteInt32((int)119, dest);
                    break;
                case dravira.Packet.Type.PlayerUpdate:
                    ProtoBuf.ProtoWriter.WriteInt32((int)120, dest);
                    break;
                case dravira.Packet.Type.PaintTile:
                    ProtoBuf.ProtoWriter.WriteInt32((int)121, dest);
                    break;
                case dravira.Packet.Type.AnimalRelease:
                    ProtoBuf.ProtoWriter.WriteInt32((int)122, dest);
                    break;
                case dravira.Packet.Type.StatueUpdate:
                    ProtoBuf.ProtoWriter.WriteInt32((int)123, dest);
                    break;
                case dravira.Packet.Type.UnlockStatue:
                    ProtoBuf.ProtoWriter.WriteInt32((int)124, dest);
                    break;
                case dravira.Packet.Type.TileToggle:
                    ProtoBuf.ProtoWriter.WriteInt32((int)125, dest);
                    break;
                case dravira.Packet.Type.WorldInfo:
                    ProtoBuf.ProtoWriter.WriteInt32((int)126, dest);
                    break;
                case dravira.Packet.Type.ItemOwner4:
                    ProtoBuf.ProtoWriter.WriteInt32((int)127, dest);
                    break;
                // CompleteChat, code 128, is the first code that needs two varint bytes: 0x80 (low
                // seven bits 0 with the continuation bit set), then 0x01. With the header that is
                // 0x08 0x80 0x01. Every code from here on costs three bytes on the wire.
                case dravira.Packet.Type.CompleteChat:
                    ProtoBuf.ProtoWriter.WriteInt32((int)128, dest);
                    break;
                case dravira.Packet.Type.ItemText:
                    ProtoBuf.ProtoWriter.WriteInt32((int)129, dest);
                    break;
                // Codes 130 and 131 are skipped; TemporaryDelete is 132.
                case dravira.Packet.Type.TemporaryDelete:
                    ProtoBuf.ProtoWriter.WriteInt32((int)132, dest);
                    break;
                case dravira.Packet.Type.ToggleDoor:
                    ProtoBuf.ProtoWriter.WriteInt32((int)133, dest);
                    break;
                case dravira.Packet.Type.ToggleActuator:
                    ProtoBuf.ProtoWriter.WriteInt32((int)134, dest);
                    break;
                case dravira.Packet.Type.NPCTeleport:
                    ProtoBuf.ProtoWriter.WriteInt32((int)137, dest);
                    break;
                case dravira.Packet.Type.PlayerHurt:
                    ProtoBuf.ProtoWriter.WriteInt32((int)138, dest);
                    break;
                case dravira.Packet.Type.PlayerDeath:
                    ProtoBuf.ProtoWriter.WriteInt32((int)139, dest);
                    break;
                case dravira.Packet.Type.AreaHeal:
                    ProtoBuf.ProtoWriter.WriteInt32((int)140, dest);
                    break;
                case dravira.Packet.Type.NPCStrike:
                    ProtoBuf.ProtoWriter.WriteInt32((int)141, dest);
                    break;
                case dravira.Packet.Type._142:
                    ProtoBuf.ProtoWriter.WriteInt32((int)142, dest);
                    break;
                case dravira.Packet.Type._145:
                    ProtoBuf.ProtoWriter.WriteInt32((int)145, dest);
                    break;
                case dravira.Packet.Type.WireUpdate:
                    ProtoBuf.ProtoWriter.WriteInt32((int)146, dest);
                    break;
                case dravira.Packet.Type.BugCatch:
                    ProtoBuf.ProtoWriter.WriteInt32((int)147, dest);
                    break;
                case dravira.Packet.Type.NPCBuffApply:
                    ProtoBuf.ProtoWriter.WriteInt32((int)148, dest);
                    break;
                case dravira.Packet.Type.PlayerBuffApply:
                    ProtoBuf.ProtoWriter.WriteInt32((int)149, dest);
                    break;
                case dravira.Packet.Type.ItemOwner2:
                    ProtoBuf.ProtoWriter.WriteInt32((int)150, dest);
                    break;
                case dravira.Packet.Type.FishingSpot:
                    ProtoBuf.ProtoWriter.WriteInt32((int)151, dest);
                    break;
                case dravira.Packet.Type.CritterShare:
                    ProtoBuf.ProtoWriter.WriteInt32((int)152, dest);
                    break;
                case dravira.Packet.Type.TowerPortalResult:
                    ProtoBuf.ProtoWriter.WriteInt32((int)153, dest);
                    break;
                case dravira.Packet.Type.TowerPortal:
                    ProtoBuf.ProtoWriter.WriteInt32((int)154, dest);
                    break;
                case dravira.Packet.Type.TowerPortalStatus:
                    ProtoBuf.ProtoWriter.WriteInt32((int)155, dest);
                    break;
                case dravira.Packet.Type.GemLock:
                    ProtoBuf.ProtoWriter.WriteInt32((int)156, dest);
                    break;
                case dravira.Packet.Type.RevengeInfo:
                    ProtoBuf.ProtoWriter.WriteInt32((int)157, dest);
                    break;
                case dravira.Packet.Type.PetBuff:
                    ProtoBuf.ProtoWriter.WriteInt32((int)158, dest);
                    break;
                case dravira.Packet.Type.PlayerMana:
                    ProtoBuf.ProtoWriter.WriteInt32((int)159, dest);
                    break;
                case dravira.Packet.Type.PlayerMana2:
                    ProtoBuf.ProtoWriter.WriteInt32((int)160, dest);
                    break;
                case dravira.Packet.Type.PlayerLife:
                    ProtoBuf.ProtoWriter.WriteInt32((int)161, dest);
                    break;
                case dravira.Packet.Type.MassWireOperation:
                    ProtoBuf.ProtoWriter.WriteInt32((int)162, dest);
                    break;
                case dravira.Packet.Type.MassWireOperationPay:
                    ProtoBuf.ProtoWriter.WriteInt32((int)163, dest);
                    break;
                case dravira.Packet.Type.ToggleParty:
                    ProtoBuf.ProtoWriter.WriteInt32((int)164, dest);
                    break;
                case dravira.Packet.Type.OrchestraSettings:
                    ProtoBuf.ProtoWriter.WriteInt32((int)165, dest);
                    break;
                case dravira.Packet.Type.MoodBubble:
                    ProtoBuf.ProtoWriter.WriteInt32((int)166, dest);
                    break;
                case dravira.Packet.Type.CrystalInvasionStart:
                    ProtoBuf.ProtoWriter.WriteInt32((int)167, dest);
                    break;
                case dravira.Packet.Type.CrystalInvasionWaveProgress:
                    ProtoBuf.ProtoWriter.WriteInt32((int)168, dest);
                    break;
                case dravira.Packet.Type.CreativePowersAA:
                    ProtoBuf.ProtoWriter.WriteInt32((int)169, dest);
                    break;
                case dravira.Packet.Type.Shimmer:
                    ProtoBuf.ProtoWriter.WriteInt32((int)170, dest);
                    break;
                case dravira.Packet.Type.CatchNPC:
                    ProtoBuf.ProtoWriter.WriteInt32((int)171, dest);
                    break;
                case dravira.Packet.Type.CellPhoneInfo:
                    ProtoBuf.ProtoWriter.WriteInt32((int)172, dest);
                    break;
                case dravira.Packet.Type.LandGolfBall:
                    ProtoBuf.ProtoWriter.WriteInt32((int)173, dest);
                    break;
                case dravira.Packet.Type.FinishedConnectingToServer:
                    ProtoBuf.ProtoWriter.WriteInt32((int)174, dest);
                    break;
                case dravira.Packet.Type.KillTileProgress:
                    ProtoBuf.ProtoWriter.WriteInt32((int)175, dest);
                    break;
                case dravira.Packet.Type.ClientUUID:
                    ProtoBuf.ProtoWriter.WriteInt32((int)176, dest);
                    break;
                case dravira.Packet.Type.AchievementCheckList:
                    ProtoBuf.ProtoWriter.WriteInt32((int)177, dest);
                    break;
                case dravira.Packet.Type.SceneMetrics:
                    ProtoBuf.ProtoWriter.WriteInt32((int)178, dest);
                    break;
                case dravira.Packet.Type.StartItemBoost:
                    ProtoBuf.ProtoWriter.WriteInt32((int)179, dest);
                    break;
                case dravira.Packet.Type.CrispierMovementPacket:
                    ProtoBuf.ProtoWriter.WriteInt32((int)180, dest);
                    break;
                case dravira.Packet.Type.CrispierActualCollisionPacket:
                    ProtoBuf.ProtoWriter.WriteInt32((int)181, dest);
                    break;
                case dravira.Packet.Type.NPCFinishedEmote:
                    ProtoBuf.ProtoWriter.WriteInt32((int)182, dest);
                    break;
                case dravira.Packet.Type.NPCStartedAttack:
                    ProtoBuf.ProtoWriter.WriteInt32((int)183, dest);
                    break;
                case dravira.Packet.Type.SmartTextPacket:
                    ProtoBuf.ProtoWriter.WriteInt32((int)184, dest);
                    break;
                case dravira.Packet.Type.TEHatRackSynchronizeAll:
                    ProtoBuf.ProtoWriter.WriteInt32((int)185, dest);
                    break;
                case dravira.Packet.Type.TEHatRackActivateClient:
                    ProtoBuf.ProtoWriter.WriteInt32((int)186, dest);
                    break;
                case dravira.Packet.Type.DelegateSummonThatSemiAmbugiousBossIThinkButFuckICantRemember:
                    ProtoBuf.ProtoWriter.WriteInt32((int)187, dest);
                    break;
                case dravira.Packet.Type.NPCBuffUpdate:
                    ProtoBuf.ProtoWriter.WriteInt32((int)188, dest);
                    break;
                case dravira.Packet.Type.DropMeteor:
                    ProtoBuf.ProtoWriter.WriteInt32((int)189, dest);
                    break;
                case dravira.Packet.Type.FishingHook:
                    ProtoBuf.ProtoWriter.WriteInt32((int)190, dest);
                    break;
                case dravira.Packet.Type.ItemGrabAction:
                    ProtoBuf.ProtoWriter.WriteInt32((int)191, dest);
                    break;
                case dravira.Packet.Type.SyncExtraValue:
                    ProtoBuf.ProtoWriter.WriteInt32((int)192, dest);
                    break;
                case dravira.Packet.Type.ExtraValueAction:
                    ProtoBuf.ProtoWriter.WriteInt32((int)193, dest);
                    break;
                case dravira.Packet.Type.LeashedProjectileAction:
                    ProtoBuf.ProtoWriter.WriteInt32((int)194, dest);
                    break;
                case dravira.Packet.Type.LightningStormStart:
                    ProtoBuf.ProtoWriter.WriteInt32((int)195, dest);
                    break;
                case dravira.Packet.Type.LightningStormUpdate:
                    ProtoBuf.ProtoWriter.WriteInt32((int)196, dest);
                    break;
                case dravira.Packet.Type.NPCTownCount:
                    ProtoBuf.ProtoWriter.WriteInt32((int)197, dest);
                    break;
                case dravira.Packet.Type.TalkToNPC:
                    ProtoBuf.ProtoWriter.WriteInt32((int)198, dest);
                    break;
                case dravira.Packet.Type.AddNewPlayerToList:
                    ProtoBuf.ProtoWriter.WriteInt32((int)199, dest);
                    break;
                // The 9xx block sits between 199 and 202 in the case list. Its position has no
                // effect; only the number each case writes matters.
                case dravira.Packet.Type.RequestGoblinApproval:
                    ProtoBuf.ProtoWriter.WriteInt32((int)901, dest);
                    break;
                case dravira.Packet.Type.GoblinApproved:
                    ProtoBuf.ProtoWriter.WriteInt32((int)902, dest);
                    break;
                case dravira.Packet.Type.PirateApproval:
                    ProtoBuf.ProtoWriter.WriteInt32((int)903, dest);
                    break;
                case dravira.Packet.Type.PirateApproved:
                    ProtoBuf.ProtoWriter.WriteInt32((int)904, dest);
                    break;
                case dravira.Packet.Type.AddNPCBuff:
                    ProtoBuf.ProtoWriter.WriteInt32((int)905, dest);
                    break;
                case dravira.Packet.Type.UpdateNPCBuff:
                    ProtoBuf.ProtoWriter.WriteInt32((int)906, dest);
                    break;
                case dravira.Packet.Type.ClearNPCBuff:
                    ProtoBuf.ProtoWriter.WriteInt32((int)907, dest);
                    break;
                case dravira.Packet.Type.AddBuff:
                    ProtoBuf.ProtoWriter.WriteInt32((int)908, dest);
                    break;
                case dravira.Packet.Type.UpdateBuff:
                    ProtoBuf.ProtoWriter.WriteInt32((int)909, dest);
                    break;
                case dravira.Packet.Type.ClearBuff:
                    ProtoBuf.ProtoWriter.WriteInt32((int)910, dest);
                    break;
                case dravira.Packet.Type.StartTileCountingMinigame:
                    ProtoBuf.ProtoWriter.WriteInt32((int)911, dest);
                    break;
                case dravira.Packet.Type.EndTileCountingMinigame:
                    ProtoBuf.ProtoWriter.WriteInt32((int)912, dest);
                    break;
                case dravira.Packet.Type.EncounterResult:
                    ProtoBuf.ProtoWriter.WriteInt32((int)913, dest);
                    break;
                case dravira.Packet.Type.SimpleEncounterAction:
                    ProtoBuf.ProtoWriter.WriteInt32((int)914, dest);
                    break;
                case dravira.Packet.Type.AddPlayer:
                    ProtoBuf.ProtoWriter.WriteInt32((int)915, dest);
                    break;
                case dravira.Packet.Type.SendModuleData:
                    ProtoBuf.ProtoWriter.WriteInt32((int)916, dest);
                    break;
                case dravira.Packet.Type.RemoveModuleData:
                    ProtoBuf.ProtoWriter.WriteInt32((int)917, dest);
                    break;
                case dravira.Packet.Type.RequestModuleData:
                    ProtoBuf.ProtoWriter.WriteInt32((int)918, dest);
                    break;
                case dravira.Packet.Type.GelMimicRelease:
                    ProtoBuf.ProtoWriter.WriteInt32((int)919, dest);
                    break;
                case dravira.Packet.Type.GelMimicGoto:
                    ProtoBuf.ProtoWriter.WriteInt32((int)920, dest);
                    break;
                case dravira.Packet.Type.SendWeatherPigPosition:
                    ProtoBuf.ProtoWriter.WriteInt32((int)921, dest);
                    break;
                case dravira.Packet.Type.UpdateLockOnNPC:
                    ProtoBuf.ProtoWriter.WriteInt32((int)922, dest);
                    break;
                case dravira.Packet.Type.UpdateNPCHome:
                    ProtoBuf.ProtoWriter.WriteInt32((int)923, dest);
                    break;
                case dravira.Packet.Type.CreateStardustPillarByAttacking:
                    ProtoBuf.ProtoWriter.WriteInt32((int)924, dest);
                    break;
                case dravira.Packet.Type.UseSandstorm:
                    ProtoBuf.ProtoWriter.WriteInt32((int)925, dest);
                    break;
                case dravira.Packet.Type.StartTwinsCredits:
                    ProtoBuf.ProtoWriter.WriteInt32((int)926, dest);
                    break;
                case dravira.Packet.Type.StopTwinsCredits:
                    ProtoBuf.ProtoWriter.WriteInt32((int)927, dest);
                    break;
                case dravira.Packet.Type.SandstormStart:
                    ProtoBuf.ProtoWriter.WriteInt32((int)928, dest);
                    break;
                case dravira.Packet.Type.SpawnLandmine:
                    ProtoBuf.ProtoWriter.WriteInt32((int)929, dest);
                    break;
                case dravira.Packet.Type.KillLocalPlayer:
                    ProtoBuf.ProtoWriter.WriteInt32((int)930, dest);
                    break;
                case dravira.Packet.Type.FinishTilePersonalCounting:
                    ProtoBuf.ProtoWriter.WriteInt32((int)931, dest);
                    break;
                case dravira.Packet.Type.AddTemporaryMapMarker:
                    ProtoBuf.ProtoWriter.WriteInt32((int)932, dest);
                    break;
                case dravira.Packet.Type.RemoveTemporaryMapMarker:
                    ProtoBuf.ProtoWriter.WriteInt32((int)933, dest);
                    break;
                case dravira.Packet.Type.LockTile:
                    ProtoBuf.ProtoWriter.WriteInt32((int)934, dest);
                    break;
                case dravira.Packet.Type.UpdateQOLChestPosition:
                    ProtoBuf.ProtoWriter.WriteInt32((int)935, dest);
                    break;
                case dravira.Packet.Type.StartTileObliterationMinigame:
                    ProtoBuf.ProtoWriter.WriteInt32((int)936, dest);
                    break;
                case dravira.Packet.Type.EndTileObliterationMinigame:
                    ProtoBuf.ProtoWriter.WriteInt32((int)937, dest);
                    break;
                case dravira.Packet.Type.AddSpecialPoint:
                    ProtoBuf.ProtoWriter.WriteInt32((int)938, dest);
                    break;
                case dravira.Packet.Type.AddLiquid:
                    ProtoBuf.ProtoWriter.WriteInt32((int)939, dest);
                    break;
                // Numbering resumes at 202 here, after the 9xx block. 200 and 201 are used by no
                // case.
                case dravira.Packet.Type.PollEventAddVote:
                    ProtoBuf.ProtoWriter.WriteInt32((int)202, dest);
                    break;
                case dravira.Packet.Type.PollEventAddOption:
                    ProtoBuf.ProtoWriter.WriteInt32((int)203, dest);
                    break;
                case dravira.Packet.Type.PollEventRemoveOption:
                    ProtoBuf.ProtoWriter.WriteInt32((int)204, dest);
                    break;
                case dravira.Packet.Type.PollEventSetState:
                    ProtoBuf.ProtoWriter.WriteInt32((int)205, dest);
                    break;
                case dravira.Packet.Type.PollEventSetTimeLimit:
                    ProtoBuf.ProtoWriter.WriteInt32((int)206, dest);
                    break;
                case dravira.Packet.Type.PollEventSetTitle:
                    ProtoBuf.ProtoWriter.WriteInt32((int)207, dest);
                    break;
                case dravira.Packet.Type.PollEventSetColorTheme:
                    ProtoBuf.ProtoWriter.WriteInt32((int)208, dest);
                    break;
                case dravira.Packet.Type.PollEventSetShouldSkip:
                    ProtoBuf.ProtoWriter.WriteInt32((int)209, dest);
                    break;
                case dravira.Packet.Type.PollEventSetVisible:
                    ProtoBuf.ProtoWriter.WriteInt32((int)210, dest);
                    break;
                case dravira.Packet.Type.PollEventSetRequirements:
                    ProtoBuf.ProtoWriter.WriteInt32((int)211, dest);
                    break;
                case dravira.Packet.Type.PollEventSetColorThemePallete:
                    ProtoBuf.ProtoWriter.WriteInt32((int)212, dest);
                    break;
                case dravira.Packet.Type.PollEventPlayerFinishedVoting:
                    ProtoBuf.ProtoWriter.WriteInt32((int)213, dest);
                    break;
                case dravira.Packet.Type.PollEventSetPages:
                    ProtoBuf.ProtoWriter.WriteInt32((int)214, dest);
                    break;
                case dravira.Packet.Type.PollEventStart:
                    ProtoBuf.ProtoWriter.WriteInt32((int)215, dest);
                    break;
                case dravira.Packet.Type.PollEventEnd:
                    ProtoBuf.ProtoWriter.WriteInt32((int)216, dest);
                    break;
                case dravira.Packet.Type.PollEventPlayerVote:
                    ProtoBuf.ProtoWriter.WriteInt32((int)217, dest);
                    break;
                case dravira.Packet.Type.PollEventVoteAmounts:
                    ProtoBuf.ProtoWriter.WriteInt32((int)218, dest);
                    break;
                case dravira.Packet.Type.PollEventVotingComplete:
                    ProtoBuf.ProtoWriter.WriteInt32((int)219, dest);
                    break;
                case dravira.Packet.Type.HaveUnlockablesAndDetails:
                    ProtoBuf.ProtoWriter.WriteInt32((int)220, dest);
                    break;
                case dravira.Packet.Type.UnlockablesAndDetails:
                    ProtoBuf.ProtoWriter.WriteInt32((int)221, dest);
                    break;
                // Codes jump from 221 to 250 here, and 222 to 249 are used by no case.
                case dravira.Packet.Type.CelestialEvent:
                    ProtoBuf.ProtoWriter.WriteInt32((int)250, dest);
                    break;
                case dravira.Packet.Type.ServerItemRemove:
                    ProtoBuf.ProtoWriter.WriteInt32((int)251, dest);
                    break;
                case dravira.Packet.Type.UpdateLabel:
                    ProtoBuf.ProtoWriter.WriteInt32((int)252, dest);
                    break;
                case dravira.Packet.Type.ClearLabel:
                    ProtoBuf.ProtoWriter.WriteInt32((int)253, dest);
                    break;
                case dravira.Packet.Type.TeleportedFromHell:
                    ProtoBuf.ProtoWriter.WriteInt32((int)254, dest);
                    break;
                case dravira.Packet.Type.ObjectManipulation:
                    ProtoBuf.ProtoWriter.WriteInt32((int)255, dest);
                    break;
                case dravira.Packet.Type.SetPlayerChest:
                    ProtoBuf.ProtoWriter.WriteInt32((int)256, dest);
                    break;
                case dravira.Packet.Type.ForceRemoveProjectile:
                    ProtoBuf.ProtoWriter.WriteInt32((int)257, dest);
                    break;
                case dravira.Packet.Type.HitTile:
                    ProtoBuf.ProtoWriter.WriteInt32((int)258, dest);
                    break;
                case dravira.Packet.Type.AddRemoveBuffImmunity:
                    ProtoBuf.ProtoWriter.WriteInt32((int)259, dest);
                    break;
                case dravira.Packet.Type.AnglerQuestList:
                    ProtoBuf.ProtoWriter.WriteInt32((int)260, dest);
                    break;
                case dravira.Packet.Type.AnglerQuestFinish:
                    ProtoBuf.ProtoWriter.WriteInt32((int)261, dest);
                    break;
                case dravira.Packet.Type.SpiritHealOthers:
                    ProtoBuf.ProtoWriter.WriteInt32((int)262, dest);
                    break;
                case dravira.Packet.Type.DodgeRollInfo:
                    ProtoBuf.ProtoWriter.WriteInt32((int)263, dest);
                    break;
                case dravira.Packet.Type.AnglerQuestUpdate:
                    ProtoBuf.ProtoWriter.WriteInt32((int)264, dest);
                    break;
                case dravira.Packet.Type.SummonPets:
                    ProtoBuf.ProtoWriter.WriteInt32((int)265, dest);
                    break;
                // Codes jump from 265 to 300 here. The 3xx block runs to 317 and the 4xx block
                // starts at 400.
                case dravira.Packet.Type.SetRefreshPosition:
                    ProtoBuf.ProtoWriter.WriteInt32((int)300, dest);
                    break;
                case dravira.Packet.Type.ShieldStrength:
                    ProtoBuf.ProtoWriter.WriteInt32((int)301, dest);
                    break;
                case dravira.Packet.Type.ServerCoins:
                    ProtoBuf.ProtoWriter.WriteInt32((int)302, dest);
                    break;
                case dravira.Packet.Type.PartyInvite:
                    ProtoBuf.ProtoWriter.WriteInt32((int)303, dest);
                    break;
                case dravira.Packet.Type.PartyInvite2:
                    ProtoBuf.ProtoWriter.WriteInt32((int)304, dest);
                    break;
                case dravira.Packet.Type.ForceAddExtraAccessuaries:
                    ProtoBuf.ProtoWriter.WriteInt32((int)305, dest);
                    break;
                case dravira.Packet.Type.CombatTextString:
                    ProtoBuf.ProtoWriter.WriteInt32((int)306, dest);
                    break;
                case dravira.Packet.Type.CombatTextInt:
                    ProtoBuf.ProtoWriter.WriteInt32((int)307, dest);
                    break;
                case dravira.Packet.Type.NetGameMode:
                    ProtoBuf.ProtoWriter.WriteInt32((int)308, dest);
                    break;
                case dravira.Packet.Type.TrophyApparent:
                    ProtoBuf.ProtoWriter.WriteInt32((int)309, dest);
                    break;
                case dravira.Packet.Type.GraveyardComplete:
                    ProtoBuf.ProtoWriter.WriteInt32((int)310, dest);
                    break;
                case dravira.Packet.Type.PullPlayer:
                    ProtoBuf.ProtoWriter.WriteInt32((int)311, dest);
                    break;
                case dravira.Packet.Type.NebulaLevelUp:
                    ProtoBuf.ProtoWriter.WriteInt32((int)312, dest);
                    break;
                case dravira.Packet.Type.EmpressBladeSlash:
                    ProtoBuf.ProtoWriter.WriteInt32((int)313, dest);
                    break;
                case dravira.Packet.Type.ReleaseNPC:
                    ProtoBuf.ProtoWriter.WriteInt32((int)314, dest);
                    break;
                case dravira.Packet.Type.PlayerHurV2:
                    ProtoBuf.ProtoWriter.WriteInt32((int)315, dest);
                    break;
                case dravira.Packet.Type.BasicInfoSync:
                    ProtoBuf.ProtoWriter.WriteInt32((int)316, dest);
                    break;
                case dravira.Packet.Type.BasicInfoSync2:
                    ProtoBuf.ProtoWriter.WriteInt32((int)317, dest);
                    break;
                case dravira.Packet.Type.ItemAnimation:
                    ProtoBuf.ProtoWriter.WriteInt32((int)400, dest);
                    break;
                case dravira.Packet.Type.CrystalLife:
                    ProtoBuf.ProtoWriter.WriteInt32((int)401, dest);
                    break;
                case dravira.Packet.Type.CrystalInvasionSend:
                    ProtoBuf.ProtoWriter.WriteInt32((int)402, dest);
                    break;
                case dravira.Packet.Type.DamageFar:
                    ProtoBuf.ProtoWriter.WriteInt32((int)403, dest);
                    break;
                case dravira.Packet.Type.PeaceCandleSetState:
                    ProtoBuf.ProtoWriter.WriteInt32((int)404, dest);
                    break;
                case dravira.Packet.Type.ShimmerID:
                    ProtoBuf.ProtoWriter.WriteInt32((int)405, dest);
                    break;
                case dravira.Packet.Type.UpdateZoneWalls:
                    ProtoBuf.ProtoWriter.WriteInt32((int)406, dest);
                    break;
                case dravira.Packet.Type.UpdateLandmines:
                    ProtoBuf.ProtoWriter.WriteInt32((int)407, dest);
                    break;
                case dravira.Packet.Type.RequestChannelStatus:
                    ProtoBuf.ProtoWriter.WriteInt32((int)408, dest);
                    break;
                case dravira.Packet.Type.ChannelMessage:
                    ProtoBuf.ProtoWriter.WriteInt32((int)409, dest);
                    break;
                case dravira.Packet.Type.PasswordResponse:
                    ProtoBuf.ProtoWriter.WriteInt32((int)410, dest);
                    break;
                case dravira.Packet.Type.CompleteChatInGroup:
                    ProtoBuf.ProtoWriter.WriteInt32((int)411, dest);
                    break;
                case dravira.Packet.Type.ChatInGroup:
                    ProtoBuf.ProtoWriter.WriteInt32((int)412, dest);
                    break;
                case dravira.Packet.Type.UpdateBomb:
                    ProtoBuf.ProtoWriter.WriteInt32((int)413, dest);
                    break;
                case dravira.Packet.Type.MoveTransferShieldAction:
                    ProtoBuf.ProtoWriter.WriteInt32((int)414, dest);
                    break;
                case dravira.Packet.Type.SyncMoveTransferShield:
                    ProtoBuf.ProtoWriter.WriteInt32((int)415, dest);
                    break;
                // Codes jump from 415 to 500 here. The 5xx block runs without gaps to 515.
                case dravira.Packet.Type.RequestQuickBuff:
                    ProtoBuf.ProtoWriter.WriteInt32((int)500, dest);
                    break;
                case dravira.Packet.Type.UpdateQuickBuffReject:
                    ProtoBuf.ProtoWriter.WriteInt32((int)501, dest);
                    break;
                case dravira.Packet.Type.PingGrid:
                    ProtoBuf.ProtoWriter.WriteInt32((int)502, dest);
                    break;
                case dravira.Packet.Type.TravelMerchantShopRequest:
                    ProtoBuf.ProtoWriter.WriteInt32((int)503, dest);
                    break;
                case dravira.Packet.Type.RequestTravelMerchantShop:
                    ProtoBuf.ProtoWriter.WriteInt32((int)504, dest);
                    break;
                case dravira.Packet.Type.TravelMerchantShopRequestReply:
                    ProtoBuf.ProtoWriter.WriteInt32((int)505, dest);
                    break;
                case dravira.Packet.Type.AnnounceTravelMerchant:
                    ProtoBuf.ProtoWriter.WriteInt32((int)506, dest);
                    break;
                case dravira.Packet.Type.InvasionProgressV3:
                    ProtoBuf.ProtoWriter.WriteInt32((int)507, dest);
                    break;
                case dravira.Packet.Type.PlaceFlagDetector:
                    ProtoBuf.ProtoWriter.WriteInt32((int)508, dest);
                    break;
                case dravira.Packet.Type.ItemServerCrafted:
                    ProtoBuf.ProtoWriter.WriteInt32((int)509, dest);
                    break;
                case dravira.Packet.Type.ModuleEnded:
                    ProtoBuf.ProtoWriter.WriteInt32((int)510, dest);
                    break;
                case dravira.Packet.Type.SyncMoonLord:
                    ProtoBuf.ProtoWriter.WriteInt32((int)511, dest);
                    break;
                case dravira.Packet.Type.SyncMoonLordCountdown:
                    ProtoBuf.ProtoWriter.WriteInt32((int)512, dest);
                    break;
                case dravira.Packet.Type.EncounterHandlerAction:
                    ProtoBuf.ProtoWriter.WriteInt32((int)513, dest);
                    break;
                case dravira.Packet.Type.RemoveWeightedPressurePlate:
                    ProtoBuf.ProtoWriter.WriteInt32((int)514, dest);
                    break;
                // Worked number for a larger code: 515 is 0x203. The low seven bits are 3, written
                // as 0x83 with the continuation bit set, then 515 >> 7 = 4 gives 0x04. With the
                // header the field is 0x08 0x83 0x04.
                case dravira.Packet.Type.SendUUID:
                    ProtoBuf.ProtoWriter.WriteInt32((int)515, dest);
                    break;
                // These members are written as ordinary kinds with codes 993 to 999. Nothing in
                // this method compares a value against them, so here they set no bound, offset or
                // threshold on the other codes.
                case dravira.Packet.Type.MaxPacketID:
                    ProtoBuf.ProtoWriter.WriteInt32((int)993, dest);
                    break;
                case dravira.Packet.Type.ModPacketThresholdMin:
                    ProtoBuf.ProtoWriter.WriteInt32((int)994, dest);
                    break;
                case dravira.Packet.Type.ModPacketIDOffset:
                    ProtoBuf.ProtoWriter.WriteInt32((int)995, dest);
                    break;
                case dravira.Packet.Type.ModPacketIDMax:
                    ProtoBuf.ProtoWriter.WriteInt32((int)996, dest);
                    break;
                case dravira.Packet.Type.ModPacketThresholdMax:
                    ProtoBuf.ProtoWriter.WriteInt32((int)997, dest);
                    break;
                case dravira.Packet.Type.ModPacket:
                    ProtoBuf.ProtoWriter.WriteInt32((int)998, dest);
                    break;
                case dravira.Packet.Type.ModPacketThresholdHalf:
                    ProtoBuf.ProtoWriter.WriteInt32((int)999, dest);
                    break;
                default:
                    // Any value of the enum type without a case above lands here and throws
                    // through ThrowEnumException. That includes a newly added member and an
                    // integer cast to the enum. A member added to the enum must also get a case
                    // and a code in this switch before it can be sent.
                    ProtoBuf.ProtoWriter.ThrowEnumException(dest, tmp);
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
