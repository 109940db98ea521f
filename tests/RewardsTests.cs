/*
 * Checks each reward path end to end: a test logs a guest in, edits the player's record in
 * server.State under its lock, restarts to the main menu when the client must read it again,
 * drives the popup through Do, then compares the server's money with the rendered labels. A new
 * guest starts with 1,000,000 chips, from which the amounts below are traced. P picks the one
 * player whose DeviceUID is not other, so tests that add a second player mark it that way. Chest
 * tests seed ChestRandom to fix a box's draw.
 */
using System;
using System.Linq;
using dravira;
using UnityEngine;
using Xunit;

// The rewards from the main menu against the stand-in server: the refill, video ads, achievements, a mission, the
// mailbox, chest boxes and their prize tickets, the prize history, coupons, referral codes, the piggy bank,
// banners, notices and the rating; then the refill's countdown, the ads' cooldown, the chest's failure text
// and the contact form's checks.
public class RewardsTests : HostTest
{
    public RewardsTests()
    {
        // the ad plugin is set up once per process: each test is a new start
        typeof(AdcolonyUtil).GetField("bInit", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).SetValue(null, false);
    }

    GameServer.Player P
    {
        // Single throws unless exactly one player besides other exists; the player is read without
        // the lock.
        get { return server.State.Players.Values.Single(p => p.DeviceUID != "other"); }
    }

    TPlayer Me
    {
        get { return P.T; }
    }

    // the player's money on the server, then the main menu again (a new start)
    void Have(long money)
    {
        // The lock keeps the server's threads from reading the record mid-change; with 500 chips
        // the restarted menu opens Popup_Save_Money, which the ad tests use.
        lock (server.State)
        {
            Me.@base.gameMoney = money;
        }
        Restart();
    }

    [Fact]
    public void TheRefillTicketGivesChipsToABrokePlayer()
    {
        LoginGuest();
        Have(500);
        Assert.Contains("Scene_Main/UI_Refill_Ticket/label_refill  \"3\"", Show());

        Do("call UI_Refill_Ticket OnRefillPopup");
        shell.Wait(1);
        // 500 plus a refill of 10,000 gives 10,500, and one of three refills is used.
        Assert.Equal(10500, Me.@base.gameMoney);
        Assert.Equal(2, Me.@private.remainingRefills);
        string shown = Show();
        Assert.Contains("Scene_Main/walletLabel  \"10,500\"", shown);
        Assert.Contains("Scene_Main/UI_Refill_Ticket/label_refill  \"2\"", shown);
    }

    [Fact]
    public void AVideoAdWatchedGivesItsChips()
    {
        LoginGuest();
        Have(500);
        Assert.Contains("Popup_Save_Money(Clone)/cell_ad/reward  \"10K\"", Show());
        // the ad of a popup opened again reaches that popup's row
        Do("call Popup_Save_Money OnCancel");
        Have(500);

        // The popup from the second restart is the one the ad's reward reaches.
        Do("call Cell_Video_Ad OnVideoAD");
        shell.Wait(1);
        Assert.Equal(10500, Me.@base.gameMoney);
        Assert.Equal(Constants.AdColony_Android_AdZone, AdColony.Shown.Last());
        string shown = Show();
        Assert.Contains("Scene_Main/walletLabel  \"10,500\"", shown);
        // Right after a reward the cooldown label shows 2 before P00252.
        Assert.Contains("Popup_Save_Money(Clone)/cell_ad/sendTime  \"2P00252\"", shown);
    }

    [Fact]
    public void AnAchievementReachedPaysItsLevelOnceAndItsShareGoesToTheFeed()
    {
        // The variable gives the Facebook login its user id; the finally removes it so later tests
        // log in without it.
        Environment.SetEnvironmentVariable("FB_USER_ID", "777");
        try
        {
            Start(new GameServer.Settings());
            Do("call Scene_Login OnLoginFB");
            UntilMain();
        }
        finally
        {
            Environment.SetEnvironmentVariable("FB_USER_ID", null);
        }
        // Cleared so the assert below sees only this test's post.
        Facebook.Unity.FB.Feed.Clear();
        lock (server.State)
        {
            // One Pokdeng round reaches the achievement's first level.
            P.Rounds[Game.POKDENG] = 1;
        }
        Do("call Scene_Main OnClickAchievement");
        shell.Wait(1);
        Do("call Popup_Achievement PressPokdengTab");
        // one level to claim: the tab's badge
        Assert.Contains("Popup_Achievement(Clone)/newPok/label_count  \"1\"", Show());

        Do("call Cell_OneAchievement#1 Request_AchievementReward");
        shell.Wait(1);
        string shown = Show();
        Assert.Contains("Popup_Alert_Default(Clone)/subLabel  \"1,000\"", shown);
        Assert.Contains("Popup_Alert_Default(Clone)/shareButton  enabled", shown);
        // The level pays 1,000 onto the starting 1,000,000.
        Assert.Equal(1001000, Me.@base.gameMoney);
        Do("call Popup_Alert_Default OnShare");
        shell.Wait(1);
        Assert.Equal(new[] { "<P00209>★P00232!!!: P00210" }, Facebook.Unity.FB.Feed);
        Assert.Contains("Scene_Main/walletLabel  \"1,001,000\"", Show());

        // the next level is 10 rounds away
        Do("call Cell_OneAchievement#1 Request_AchievementReward");
        shell.Wait(1);
        // A second claim is refused with PS0058 and pays nothing; the level stays recorded as 1.
        Assert.Contains("Popup_Alert_Gray(Clone)/label  \"PS0058\"", Show());
        Assert.Equal(1001000, Me.@base.gameMoney);
        Assert.Equal(1, P.AchievementLevels[(Game.POKDENG, 1)]);
    }

    [Fact]
    public void AReachedMissionPaysOnceAndLeavesTheBadge()
    {
        LoginGuest();
        lock (server.State)
        {
            // Setting the count to the target completes the first mission without playing.
            P.Missions[0].player_count = P.Missions[0].mission_count;
        }
        Have(1000000);
        Until(() => Show().Contains("Scene_Main/Check_New_Msg/_New_Message_Box(Clone)/label_count  \"1\""), 2);
        Do("call Scene_Main OnClickDailyMission");
        shell.Wait(1);
        Assert.Contains("cellPrefab(Clone)/_labelMissionName  \"DAILY_MISSION_1\"", Show());

        // the rows: the two ads, then the missions
        Do("call Cell_MissionBar#3 OnRequest");
        shell.Wait(1);
        // The first mission's row is #3 and pays 50,000: 1,000,000 becomes 1,050,000.
        Assert.Equal(1050000, Me.@base.gameMoney);
        Assert.Contains("Scene_Main/walletLabel  \"1,050,000\"", Show());
        Do("call Cell_MissionBar#3 OnRequest");
        shell.Wait(1);
        Assert.Equal(1050000, Me.@base.gameMoney);
        // A second request is refused with PS0026.
        Assert.Contains("Popup_Alert(Clone)/label  \"PS0026\"", Show());

        Do("call Popup_Daily_Mission OnOK");
        shell.Wait(1.5f);
        // Closing the popup removes the new-message badge once the completed mission is paid.
        Assert.DoesNotContain("Scene_Main/Check_New_Msg/_New_Message_Box", Show());
    }

    [Fact]
    public void AMailboxGiftIsCollectedOnce()
    {
        LoginGuest();
        Until(() => Show().Contains("Scene_Main/mailboxBadge/_New_Message_Box(Clone)/label_count  \"2\""), 2);
        Do("call Scene_Main OnClickMailbox");
        shell.Wait(1);
        Assert.Contains("_ItemList/cellPrefab(Clone)/_labelItem  \"50,000\"", Show());

        // Collecting the 50,000 gift removes it from the list and leaves one mail.
        Do("call Cell_OneMail#1 OnGetIt");
        shell.Wait(1);
        Assert.Equal(1050000, Me.@base.gameMoney);
        string shown = Show();
        Assert.Contains("Scene_Main/walletLabel  \"1,050,000\"", shown);
        Assert.DoesNotContain("_labelItem  \"50,000\"", shown);
        Assert.Single(P.Mails);
        Until(() => Show().Contains("Scene_Main/mailboxBadge/_New_Message_Box(Clone)/label_count  \"1\""), 3);

        // the same gift again
        Do("call Scene_Main RequestReward_delegate MailBoxReward 1");
        shell.Wait(1);
        Assert.Contains("Popup_Alert_Gray(Clone)/label  \"PS0058\"", Show());
        Assert.Equal(1050000, Me.@base.gameMoney);
    }

    // a box opened at the chest popup; the draw's first numbers come from the seed
    void OpenBox(string box, int seed)
    {
        lock (server.State)
        {
            // A fixed seed makes the server's draw the same each run; it is set under the lock
            // before the buy.
            server.State.ChestRandom = new System.Random(seed);
        }
        Do("call Popup_Chest OnBuy " + box);
        shell.Wait(3.5f);
    }

    void OpenChest()
    {
        Do("call Scene_Main OnClickChest");
        shell.Wait(1);
        // Each new guest sees the box tutorial first, so it is dismissed.
        Do("call Popup_Box_Tutorial OnOK");
    }

    [Fact]
    public void AChestBoxIsPaidInChipsAndKeysAndGivesItsReward()
    {
        LoginGuest();
        OpenChest();
        Assert.Contains("Popup_Chest(Clone)/cellChests[7]/label_chip_amount  \"2,000,000\"", Show());

        // the bronze box: 100,000 chips; the seed draws chips, 5 x 50,000
        OpenBox("BRONZE", 3);
        // Bronze costs 100,000 and this draw pays 5 x 50,000 = 250,000: 1,000,000 - 100,000 +
        // 250,000 = 1,150,000.
        Assert.Equal(1150000, Me.@base.gameMoney);
        Assert.Contains("boxMrg/label_number  \"250,000\"", Show());
        Do("call ChestBoxManager OnClick");
        shell.Wait(1);
        // The wallet label changes only after the result is clicked away.
        Assert.Contains("Scene_Main/walletLabel  \"1,150,000\"", Show());

        // the next box: the wallet as the reply tells it
        OpenBox("BRONZE", 3);
        // Same seed, same draw: 1,150,000 - 100,000 + 250,000 = 1,300,000.
        Assert.Contains("Scene_Main/walletLabel  \"1,300,000\"", Show());
    }

    [Fact]
    public void APrizeTicketWonIsTakenThroughTheContactFormOrTurnedIntoPPoints()
    {
        LoginGuest();
        OpenChest();
        // the seed draws a prize ticket of 50 (500 P-points)
        OpenBox("BRONZE", 8);
        Assert.Contains("boxMrg/sprite_ppc  \"ppc_50\"", Show());
        Do("call ChestBoxManager OnSelectPPointOrPPC get_ppc");
        shell.Wait(1);
        // Choosing the ticket opens the contact form; the ticket waits at status 1 with no serial.
        Assert.Contains("popup  Popup_Req_Info#1", Show());
        TPPCInfo ticket = server.State.PPCs.Single();
        Assert.Equal(1, ticket.issueStatus);
        Assert.Equal(50, ticket.ppcType);
        Assert.Null(P.PendingPPC);
        // the contact form: an email and a phone number of five characters or more, then the ticket is issued
        Do("set Popup_Req_Info input_email.value a@b");
        Do("set Popup_Req_Info input_tel.value 0812345678");
        Do("call Popup_Req_Info OnSave");
        shell.Wait(0.5f);
        // a@b is three characters, so the form refuses with P00476 and the phone number is not
        // saved.
        Assert.Contains("Popup_Req_Info(Clone)/label_tip1  \"P00476\"", Show());
        Assert.Equal("", P.AddInfo.phoneNumber);
        Do("set Popup_Req_Info input_email.value me@mail.example");
        Do("call Popup_Req_Info OnSave");
        shell.Wait(1);
        string shown = Show();
        Assert.DoesNotContain("popup  Popup_Req_Info", shown);
        Assert.Contains("popup  Popup_PPC_Tutorial#1", shown);
        // A valid save stores the phone, sets the ticket to status 2 and gives it a serial of
        // three groups of four digits.
        Assert.Equal("0812345678", P.AddInfo.phoneNumber);
        Assert.Equal(2, ticket.issueStatus);
        Assert.Matches("^\\d{4}-\\d{4}-\\d{4}$", ticket.serialCode);
        Do("call Popup_PPC_Tutorial OnOK");

        OpenBox("BRONZE", 8);
        Do("call ChestBoxManager OnSelectPPointOrPPC get_ppoint");
        shell.Wait(1);
        // Taking P-points instead opens no form and updates the server's and the client's pPoint
        // alike.
        Assert.Equal(600, Me.@base.pPoint);
        Assert.Equal(600, GameManager.Get().myPlayer.tplayer.@base.pPoint);
        Assert.Equal(3, server.State.PPCs[0].issueStatus);
        Assert.DoesNotContain("popup  Popup_Req_Info", Show());
    }

    [Fact]
    public void ThePrizeHistoryShowsMySerialAllWinnersAndTheRankings()
    {
        LoginGuest();
        GameServer.Player other = server.State.NewPlayer(null, "Somchai", "");
        // The added player is marked other so P still finds the logged-in guest.
        other.DeviceUID = "other";
        lock (server.State)
        {
            server.State.PPCs.Add(new TPPCInfo { id = 1, playerID = Me.id, @base = Me.@base, ppcType = 150, ppcName = "PPC", issueStatus = 2, serialCode = "1111-2222-3333", itemType = Constants.GOLD_BOX });
            server.State.PPCs.Add(new TPPCInfo { id = 2, playerID = other.T.id, @base = other.T.@base, ppcType = 50, ppcName = "PPC", issueStatus = 2, serialCode = "4444-5555-6666", itemType = Constants.BRONZE_BOX });
            server.State.PPCs.Add(new TPPCInfo { id = 3, playerID = other.T.id, @base = other.T.@base, ppcType = 50, ppcName = "PPC", issueStatus = 2, serialCode = "7777-8888-9999", itemType = Constants.BRONZE_BOX });
            P.AddInfo.phoneNumber = "0812345678";
        }
        Do("call Scene_Main OnClickPrizeHistory");
        shell.Wait(1);
        string shown = Show();
        // My one ticket not yet viewed shows in the badge; showing its serial sets isView on the
        // server.
        Assert.Contains("Popup_Prize_History(Clone)/cell_newMsg/label_count  \"1\"", shown);
        Assert.Contains("myList/listView/cellPrefab(Clone)/sprite_ppc  \"ppc_150\"", shown);

        Do("call Cell_One_Prize#1 ShowSerial");
        Assert.Contains("Popup_Alert_Default(Clone)/label  \"1111-2222-3333\"", Show());
        Do("call Popup_Alert_Default OnOK");
        shell.Wait(0.5f);
        Assert.True(server.State.PPCs[0].isView);

        // all winners, and the rankings: Somchai by the tickets' count, me by their total
        Do("call Popup_Prize_History OnClickMenu ALL");
        shell.Wait(1);
        shown = Show();
        Assert.Contains("allList/listView/cellPrefab(Clone)/label_username  \"Somchai\"", shown);
        Assert.Contains("allRank/label_myRank  \"2\"", shown);
        Assert.Contains("allRank/listView/cellPrefab(Clone)/label_username  \"Somchai\"", shown);
        Do("call List_AllRank_History OnSelectRankType btn_amount");
        Assert.Contains("allRank/label_myRank  \"1\"", Show());

        Do("call Popup_Prize_History OnCopyMyInfo");
        // The copy puts my csCode and stored phone on the system clipboard, each line ending in a
        // newline.
        Assert.Equal("USER ID : " + Me.@base.csCode + "\nUSER TEL : 0812345678\n", GUIUtility.systemCopyBuffer);
    }

    [Fact]
    public void ACouponGivesItsChipsOncePerDeviceAndAWrongOneSaysSo()
    {
        LoginGuest();
        Do("call Scene_Main OnClickCoupon");
        shell.Wait(0.5f);
        // 12345 is no coupon: P00514 and no chips.
        Do("set Popup_Coupon input_coupon.value 12345");
        Do("call Popup_Coupon OnRequsetCoupon");
        shell.Wait(1);
        Assert.Contains("Popup_Coupon(Clone)/label_desc  \"P00514\"", Show());

        Do("set Popup_Coupon input_coupon.value 11111");
        Do("call Popup_Coupon OnRequsetCoupon");
        shell.Wait(1);
        // 11111 pays 100,000: 1,000,000 becomes 1,100,000.
        Assert.Equal(1100000, Me.@base.gameMoney);
        string shown = Show();
        Assert.Contains("Popup_Coupon(Clone)/label_desc  \"P00512\"", shown);
        Assert.Contains("Scene_Main/walletLabel  \"1,100,000\"", shown);

        Do("call Popup_Coupon OnRequsetCoupon");
        shell.Wait(1);
        // The same coupon again gives P00513 and pays nothing.
        Assert.Contains("Popup_Coupon(Clone)/label_desc  \"P00513\"", Show());
        Assert.Equal(1100000, Me.@base.gameMoney);
    }

    [Fact]
    public void AReferralCodePaysBothPlayersOncePerDevice()
    {
        LoginGuest();
        GameServer.Player other = server.State.NewPlayer(null, "Somchai", "");
        other.DeviceUID = "other";
        Do("call Scene_Main OnClickRecommender");
        shell.Wait(0.5f);
        // My own code is refused with PS0051.
        Do("set Popup_Recommender input_cscode.value " + Me.@base.csCode);
        Do("call Popup_Recommender OnRequsetRecommend");
        shell.Wait(1);
        Assert.Contains("Popup_Recommender(Clone)/label_desc  \"PS0051\"", Show());

        Do("set Popup_Recommender input_cscode.value " + other.T.@base.csCode);
        Do("call Popup_Recommender OnRequsetRecommend");
        shell.Wait(1);
        // Another player's code pays each of us 50,000 and hides the invitation event.
        Assert.Equal(1050000, Me.@base.gameMoney);
        Assert.Equal(1050000, other.T.@base.gameMoney);
        string shown = Show();
        Assert.DoesNotContain("popup  Popup_Recommender", shown);
        Assert.Contains("Scene_Main/walletLabel  \"1,050,000\"", shown);
        Assert.False(((Scene_Main)shell.Find("Scene_Main")).invitationEvent.gameObject.activeSelf);

        Do("call Scene_Main OnClickRecommender");
        shell.Wait(0.5f);
        Do("set Popup_Recommender input_cscode.value " + other.T.@base.csCode);
        Do("call Popup_Recommender OnRequsetRecommend");
        shell.Wait(1);
        // A second code from the same device is refused and pays nothing.
        Assert.Contains("Popup_Recommender(Clone)/label_desc  \"P00549\nP00550\"", Show());
        Assert.Equal(1050000, Me.@base.gameMoney);
    }

    [Fact]
    public void AFullPiggyBankIsCollectedAndFillsAgain()
    {
        LoginGuest();
        Do("call Event_PiggyBank OnClickPiggy");
        shell.Wait(0.5f);
        Assert.Contains("Popup_PiggyBank(Clone)/label_time  \"$20,000\"", Show());

        Do("call Popup_PiggyBank RequestBiggyBank");
        shell.Wait(1);
        // The full bank pays 20,000: 1,000,000 becomes 1,020,000.
        Assert.Equal(1020000, Me.@base.gameMoney);
        string shown = Show();
        Assert.Contains("Scene_Main/walletLabel  \"1,020,000\"", shown);
        // The refill timer starts near an hour; only 59:5 is checked because the seconds keep
        // running.
        Assert.Contains("Scene_Main/Event_PiggyBank/label_time  \"59:5", shown);

        // not yet full: no request
        Do("call Event_PiggyBank OnClickPiggy");
        shell.Wait(0.5f);
        Assert.Contains("Popup_PiggyBank(Clone)/label_desc  \"P00541\"", Show());
        Do("call Popup_PiggyBank RequestBiggyBank");
        shell.Wait(1);
        // A bank not yet full shows P00541, and its request pays nothing.
        Assert.Equal(1020000, Me.@base.gameMoney);
    }

    [Fact]
    public void ABannerOpensItsLinkOrTheShopAndCanBeHidden()
    {
        LoginGuest();
        Do("call Scene_Main OnClickEvent");
        shell.Wait(1);
        Assert.Equal(3, UnityEngine.Object.FindObjectsOfType<Cell_One_Event>().Length);

        Do("call Cell_One_Event#1 OnWebLink");
        shell.Wait(0.5f);
        // Printed gives the output of the call, where the opened link appears.
        Assert.Contains("OpenURL: https://event.example/1", Printed("call Popup_Event_Banner OnWebLink"));
        Do("call Popup_Event_Banner OnSetDoNotOpen");
        // Hiding the banner stores a non-zero value under EVENT_ID1.
        Assert.NotEqual(0, PlayerPrefs.GetInt("EVENT_ID1"));
        shell.Wait(0.5f);

        Do("call Cell_One_Event#2 OnWebLink");
        shell.Wait(0.5f);
        Do("call Popup_Event_Banner OnWebLink");
        shell.Wait(0.5f);
        // The second banner's link opens the shop instead of a web page.
        Assert.Contains("popup  Popup_Shop#1", Show());
    }

    [Fact]
    public void TheNoticesFromTheLoginAreListed()
    {
        LoginGuest();
        Do("call Scene_Main OnClickNotice");
        shell.Wait(0.5f);
        Assert.Contains("Popup_Notice(Clone)/scrollView/cell(Clone)/textLabel  \"Welcome\"", Show());
    }

    [Fact]
    public void AfterARoundPlayedTheRatingIsAskedUntilAnswered()
    {
        LoginGuest();
        Assert.DoesNotContain("popup  Popup_RateAlert", Show());
        lock (server.State)
        {
            // RoundPlayed is called under the lock, as the server's own code would run it.
            server.State.RoundPlayed(P, Game.HOLDEM);
        }
        Restart();
        Assert.Contains("popup  Popup_RateAlert#1", Show());
        Assert.Contains("OpenURL: " + GameServer.State.StoreUrl, Printed("call Popup_RateAlert OnOK"));
        shell.Wait(0.5f);
        // Answering stores RateResponse 1, and the next restart asks no more.
        Assert.Equal(1, P.RateResponse);

        Restart();
        Assert.DoesNotContain("popup  Popup_RateAlert", Show());
    }

    // refills: the count, or the time to midnight at UTC+7 once none is left; a new day gives them again
    [Fact]
    public void TheRefillsLeftOrTheCountdownToTheNextDay()
    {
        LoginGuest();
        Do("call UI_Refill_Ticket OnRefillPopup");
        shell.Wait(0.5f);
        string shown = Show();
        Assert.Contains("Popup_Alert_Default(Clone)/titleLabel  \"P00435\"", shown);
        Assert.Contains("Popup_Alert_Default(Clone)/subLabel  \"P00436\"", shown);
        // With 1,000,000 chips and refills left, the refill is refused with P00435 and pays
        // nothing.
        Assert.Equal(1000000, Me.@base.gameMoney);
        Do("call Popup_Alert_Default OnOK");

        lock (server.State)
        {
            Me.@private.remainingRefills = 0;
        }
        Have(500);
        // the label was written at the last frame, a moment before
        DateTime now = DateTime.UtcNow.AddHours(7);
        string shownLeft = Show();
        // Passes if either candidate's hh:mm is shown; the time three seconds back covers a minute
        // crossed since the label was written. At 23:10:01 UTC+7, 00:49:59 is left, shown 00:49;
        // three seconds before, 00:50:02 left, shown 00:50.
        Assert.Contains(new[] { now, now.AddSeconds(-3) }.Select(t => t.Date.AddDays(1) - t).Select(left => "UI_Refill_Ticket/label_refill  \"" + string.Format("{0:00}:{1:00}", left.Hours, left.Minutes) + "\""), shownLeft.Contains);
        Do("call UI_Refill_Ticket OnRefillPopup");
        shell.Wait(0.5f);
        Assert.Contains("Popup_Alert_Default(Clone)/titleLabel  \"P00237\"", Show());
        Do("call Popup_Alert_Default OnOK");
        Do("call Popup_Save_Money GetRefill");
        shell.Wait(0.5f);
        // With no refills the lounge's refill button answers with a text and leaves the 500 chips.
        Assert.Contains("Popup_LobbyAlert(Clone)/label  \"P00237\nP00100\nP00281\"", Show());
        Assert.Equal(500, Me.@base.gameMoney);

        lock (server.State)
        {
            // Moving the refill day back a day makes the next start a new day, with three refills
            // again.
            P.RefillDay = P.RefillDay.AddDays(-1);
        }
        Have(500);
        Assert.Contains("Scene_Main/UI_Refill_Ticket/label_refill  \"3\"", Show());
    }

    // an ad's cooldown since its last reward: in hours, minutes in its last hour; the daily missions' ad rows
    [Fact]
    public void TheAdsWaitTheirIntervalAfterAReward()
    {
        LoginGuest();
        lock (server.State)
        {
            // 30 minutes after a reward the label shows >1 with P00252, and the send button is
            // off.
            P.AdRewardAt[1] = DateTimeOffset.UtcNow.AddMinutes(-30).ToUnixTimeSeconds();
        }
        Have(500);
        Assert.Contains("Popup_Save_Money(Clone)/cell_ad/sendTime  \">1P00252\"", Show());
        Assert.False(((Cell_Video_Ad)shell.Find("Cell_Video_Ad")).SendButton.activeSelf);
        Do("call Cell_Video_Ad AdFinished true");
        shell.Wait(1);
        // A finished ad during the cooldown pays nothing.
        Assert.Equal(500, Me.@base.gameMoney);

        lock (server.State)
        {
            P.AdRewardAt[1] = DateTimeOffset.UtcNow.AddMinutes(-90).ToUnixTimeSeconds();
        }
        Have(500);
        // 90 minutes after, 30 minutes are left and shown in minutes with P00253.
        Assert.Contains("Popup_Save_Money(Clone)/cell_ad/sendTime  \"30P00253\"", Show());
        Do("call Popup_Save_Money OnCancel");

        // the daily missions: AdColony's row waits, Unity's is ready and pays (the two missions are not reached)
        Do("call Scene_Main OnClickDailyMission");
        shell.Wait(1);
        string shown = Show();
        Assert.Contains("Popup_Daily_Mission(Clone)/label_count  \"1/4\"", shown);
        // The AdColony row shows 00:29 left, the 30 minutes less the seconds gone.
        Assert.Contains("_ItemList/cellPrefab(Clone)/label_waiting  \"P00256 00:29\"", shown);
        Do("call Cell_MissionBar#2 OnRequest");
        shell.Wait(2);
        // The Unity row (#2) is ready and pays 10,000 onto 500.
        Assert.Equal(10500, Me.@base.gameMoney);
        Assert.Contains("Scene_Main/walletLabel  \"10,500\"", Show());
        Assert.Equal("rewardedVideo", UnityEngine.Advertisements.Advertisement.Shown.Last());
    }

    // the chest's failure text, from the keys and chips the popup holds: short of keys, of chips, of both
    [Fact]
    public void AChestBoxRefusedSaysWhatIsShort()
    {
        LoginGuest();
        OpenChest();
        Do("call Popup_Chest OnBuy SILVER");
        shell.Wait(1);
        // A new guest's SILVER box is refused with P00465.
        Assert.Contains("Popup_Alert_Default(Clone)/label  \"P00465\"", Show());
        Do("call Popup_Alert_Default OnOK");

        Have(50000);
        Do("call Scene_Main OnClickChest");
        shell.Wait(1);
        Do("call Popup_Chest OnBuy BRONZE");
        shell.Wait(1);
        // 50,000 is below the bronze box's 100,000, so the server refuses with PS0018.
        Assert.Contains("Popup_Alert_Default(Clone)/label  \"PS0018\"", Show());
        Do("call Popup_Alert_Default OnOK");
        shell.Wait(0.5f);
        Do("call Popup_Chest OnBuy SILVER");
        shell.Wait(1);
        // SILVER with 50,000 is refused with P00466, no chips are taken and no ticket is made.
        Assert.Contains("Popup_Alert_Default(Clone)/label  \"P00466\"", Show());
        Assert.Equal(50000, Me.@base.gameMoney);
        Assert.Empty(server.State.PPCs);
    }
}
