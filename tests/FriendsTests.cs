/*
 * Each test drives the client with command strings passed to Do, waits with shell.Wait or Until,
 * and then checks both the text that Show returns and the players held in server.State. Facebook
 * sign-ins are chosen through environment settings: Facebook sets them, and LoginFacebook and
 * RestartAs then start the client so that it picks them up. Other players are created directly in
 * the server's state under a lock. Me is looked up again on every use from the client's current
 * player id, so it only works after a login and follows a restart. Dispose clears the settings so
 * that a later test starts without them.
 */
using System;
using System.Linq;
using dravira;
using GameServer;
using UnityEngine;
using Xunit;

// Friends and profiles against the stand-in server: the friend list, gifts and invites with their rewards,
// connecting a guest to Facebook, other players' and my own records, friend requests. The second player is
// made in the server's state, or logged in by a second start of the client.
public class FriendsTests : HostTest, IDisposable
{
    /// <summary>
    /// The four settings are cleared before the inherited cleanup so that no later test signs in as
    /// this test's Facebook user. The unqualified Dispose() call does not recurse: an explicit
    /// interface member can't be called by its simple name, so the call reaches the inherited
    /// Dispose.
    /// </summary>
    void IDisposable.Dispose()
    {
        foreach (string setting in new[] { "FB_USER_ID", "FB_USER_NAME", "FB_FRIENDS", "FB_INVITABLE_FRIENDS" })
        {
            // Passing null removes the variable from the process environment.
            Environment.SetEnvironmentVariable(setting, null);
        }
        Dispose();
    }

    // the Facebook user the sign-in stand-in logs in
    private static void Facebook(string id, string name)
    {
        Environment.SetEnvironmentVariable("FB_USER_ID", id);
        Environment.SetEnvironmentVariable("FB_USER_NAME", name);
    }

    // that Facebook user at the main menu
    private GameServer.Player LoginFacebook(string id, string name)
    {
        Facebook(id, name);
        Start(new Settings());
        Do("call Scene_Login OnLoginFB");
        UntilMain();
        return server.State.FindPlayer("FB_" + id);
    }

    // the client started again on this device, as another Facebook user; the server keeps its players
    private GameServer.Player RestartAs(string id, string name)
    {
        global::Facebook.Unity.FB.LogOut();
        Facebook(id, name);
        GameClient.Get().Close();
        Restart();
        return server.State.FindPlayer("FB_" + id);
    }

    private GameServer.Player Me
    {
        // This reads myPlayer.id from the client, so it is only valid once a login has finished.
        get { return server.State.PlayerByID(GameManager.Get().myPlayer.id); }
    }

    // another player the server knows; friends with me when he and I have both asked
    private GameServer.Player Other(string userID, string name, bool friend)
    {
        // The state is locked so that its other users see the new player and both asks together,
        // never a half-made friendship.
        lock (server.State)
        {
            GameServer.Player other = server.State.NewPlayer(userID, name, "");
            if (friend)
            {
                other.Asked.Add(Me.T.id);
                Me.Asked.Add(other.T.id);
            }
            return other;
        }
    }

    private Popup_Friend OpenFriends()
    {
        Do("call Scene_Main OnClickFriend");
        shell.Wait(1);
        // The popup is found after a one-second wait; this gives null if it has not opened by
        // then.
        return UnityEngine.Object.FindObjectOfType<Popup_Friend>();
    }

    // at a table of "Pokdeng 10000", the other player seated beside me by the server; his seat pressed
    private Popup_OtherProfile ProfileAtTheTable(GameServer.Player other)
    {
        Do("call Scene_Main OnClickPokdeng");
        shell.Wait(1);
        Do("call " + Row("Pokdeng 10000") + " QuickJoin");
        Until(() => Scene_Game.Get() != null);
        // The join is made on the server under the same lock as in Other, so the client sees the
        // second player arrive as if seated by the server.
        lock (server.State)
        {
            ((PokdengTable)Me.Table).Join(other);
        }
        // The test waits up to 3 for a seat whose tplayer is the other player before it reads the
        // seats.
        Until(() => Scene_Game.Get().decks.Any(d => d.tplayer != null && d.tplayer.id == other.T.id), 3);
        Cell_Deck seat = Scene_Game.Get().decks.First(d => d.tplayer != null && d.tplayer.id == other.T.id);
        // Cell_Deck names are 1-based: a seat at array index 2 becomes "Cell_Deck#3".
        Do("call Cell_Deck#" + (Array.IndexOf(Scene_Game.Get().decks, seat) + 1) + " OnClick");
        shell.Wait(1);
        return UnityEngine.Object.FindObjectOfType<Popup_OtherProfile>();
    }

    [Fact]
    public void FacebookFriendsWhoPlayAreAddedToMyFriends()
    {
        // The settings list "id:name" pairs; 2003 has no player on the server, so Dao can't be
        // added.
        Environment.SetEnvironmentVariable("FB_FRIENDS", "2002:Bua,2003:Dao");
        GameServer.Player me = LoginFacebook("2001", "Anan");
        GameServer.Player bua = Other("FB_2002", "Bua", false);

        Popup_Friend popup = OpenFriends();
        // m_GMlist is still empty at the first opening; the friendship shows only after the popup
        // is closed and opened again.
        Assert.Empty(popup.m_GMlist);
        // Dao does not play: only Bua is added, on both sides
        Assert.Equal(new[] { bua }, server.State.FriendsOf(me));
        Assert.Equal(new[] { me }, server.State.FriendsOf(bua));

        Do("call Popup_Friend OnCancel");
        OpenFriends();
        string shown = Show();
        Assert.Contains("Game_Flist/cellPrefab(Clone)/label_name  \"Bua\"", shown);
        // 1,000,000 is the starting chip count a new player has, used throughout these tests.
        Assert.Contains("Game_Flist/cellPrefab(Clone)/label_chips  \"1,000,000\"", shown);
    }

    [Fact]
    public void FiveGiftsEarnTheGiftReward()
    {
        LoginGuest();
        for (int i = 0; i < 5; i++)
        {
            // Five mutual friends, FB_3000 to FB_3004, fill rows Cell_Game_Friend#1 to #5.
            Other("FB_300" + i, "Friend" + i, true);
        }
        OpenFriends();
        for (int n = 1; n <= 5; n++)
        {
            Do("call Cell_Game_Friend#" + n + " Request_FriendGift");
            shell.Wait(0.5f);
        }
        string shown = Show();
        Assert.Contains("Popup_Friend(Clone)/GF_progress  \"( 5/5 )\"", shown);
        Assert.Contains("Popup_Friend(Clone)/GF_getit  \"1 x P00206\"", shown);

        Do("call Popup_Friend Request_Friend_GiftReward");
        shell.Wait(1);
        shown = Show();
        // The wallet shows the starting 1,000,000 plus the gift reward that the next assertion
        // checks on the server.
        Assert.Contains("Scene_Main/walletLabel  \"1,001,000\"", shown);
        Assert.Contains("Popup_Friend(Clone)/GF_progress  \"( 0/5 )\"", shown);
        Assert.Equal(1000000 + State.FriendGiftReward, Me.T.@base.gameMoney);
        // none left: nothing to claim
        Do("call Popup_Friend Request_Friend_GiftReward");
        shell.Wait(1);
        // GiftRewarded stays at 5 and the money is unchanged, so a claim with no unrewarded gifts
        // pays nothing.
        Assert.Equal(5, Me.GiftRewarded);
        Assert.Equal(1000000 + State.FriendGiftReward, Me.T.@base.gameMoney);
    }

    [Fact]
    public void FacebookInvitesCountEachOnceAndFiveEarnTheInviteReward()
    {
        // Six invitable friends: one invite more than the five needed for a reward.
        Environment.SetEnvironmentVariable("FB_INVITABLE_FRIENDS", "3001:Nok,3002:Dao,3003:Mali,3004:Lek,3005:Ploy,3006:Joy");
        LoginFacebook("2001", "Anan");
        OpenFriends();
        Do("call Popup_Friend OnTabFacebook");
        shell.Wait(1);
        string shown = Show();
        Assert.Contains("FB_Flist/cellPrefab(Clone)/Fb_name  \"Nok\"", shown);
        Assert.Contains("FB_Flist/cellPrefab(Clone)/Fb_name  \"Joy\"", shown);

        // Only row #2 (Dao) is checked, so the first send counts one invite.
        Do("call Cell_Facebook_Friend#2 OnChecked");
        Do("call Popup_Friend SendInvitationFB");
        shell.Wait(1);
        Assert.Contains("Popup_Friend(Clone)/FF_progress  \"( 1/5 )\"", Show());
        // After InviteAll, Dao is sent again, yet Invited still holds each of the six ids once.
        Do("call Popup_Friend InviteAll");
        Do("call Popup_Friend SendInvitationFB");
        shell.Wait(1);
        Assert.Equal(new[] { "3001", "3002", "3003", "3004", "3005", "3006" }, Me.Invited.OrderBy(id => id));
        Assert.Contains("Popup_Friend(Clone)/FF_getit  \"1 x P00206\"", Show());

        Do("call Popup_Friend Request_Friend_InviteReward");
        shell.Wait(1);
        shown = Show();
        Assert.Contains("Scene_Main/walletLabel  \"1,010,000\"", shown);
        // Six invites less the five rewarded leaves the progress at 1/5.
        Assert.Contains("Popup_Friend(Clone)/FF_progress  \"( 1/5 )\"", shown);
        Assert.Equal(5, Me.InviteRewarded);
    }

    [Fact]
    public void AFriendUncheckedAfterSelectAllIsNotInvited()
    {
        Environment.SetEnvironmentVariable("FB_INVITABLE_FRIENDS", "3001:Nok,3002:Dao,3003:Mali");
        LoginFacebook("2001", "Anan");
        OpenFriends();
        Do("call Popup_Friend OnTabFacebook");
        shell.Wait(1);
        Do("call Popup_Friend InviteAll");
        // OnChecked toggles the row, so after InviteAll it unchecks row #2 and only two of the
        // three are sent.
        Do("call Cell_Facebook_Friend#2 OnChecked");
        Do("call Popup_Friend SendInvitationFB");
        shell.Wait(1);
        Assert.Equal(2, Me.Invited.Count);
        Assert.DoesNotContain(((Cell_Facebook_Friend)shell.Find("Cell_Facebook_Friend#2")).ID, Me.Invited);
    }

    [Fact]
    public void AGuestConnectsToFacebookAndIsThatUserFromTheNextStart()
    {
        LoginGuest();
        GameServer.Player guest = Me;
        Popup_Friend popup = OpenFriends();
        // a guest is asked to log in with Facebook
        Assert.True(popup.obj_fbLogin.activeSelf);

        Facebook("2005", "Chai");
        Do("call Popup_Friend Facebook_Login");
        shell.Wait(1);
        // The guest's own server player takes the Facebook id and name; the test checks for the
        // same instance, not a copy.
        Assert.Equal("FB_2005", guest.UserID);
        Assert.Equal("Chai", guest.T.@base.name);
        Assert.Same(guest, server.State.FindPlayer("FB_2005"));

        // After the restart the client lands at Scene_Main as the same player id, no longer a
        // guest.
        RestartAs("2005", "Chai");
        Assert.Equal("Scene_Main", Application.loadedLevelName);
        Assert.Equal(guest.T.id, GameManager.Get().myPlayer.id);
        Assert.False(GameManager.Get().myPlayer.isGuest);
        Assert.Contains("Scene_Main/usernameLabel  \"Chai\"", Show());
    }

    [Fact]
    public void ProfilesShowTheRecordsOfTheRoundsPlayed()
    {
        // Bua deals a round at "Pokdeng 1000" (she is the richest there), then looks at her own profile
        GameServer.Player bua = LoginFacebook("2002", "Bua");
        Do("call Scene_Main OnClickPokdeng");
        shell.Wait(1);
        Do("call " + Row("Pokdeng 1000") + " QuickJoin");
        // no pok in the first two cards, so that the dealer's open comes
        Table.Random = new System.Random(8);
        shell.Wait(2);
        Do("call Scene_Game OnStartGame");
        // The test waits up to 20 for the dealer's open before it reads the hand.
        Until(() => Scene_Game.Get().room.state == Room.State.DEALER_OPEN_PLAYERS, 20);
        // her hand is whole by the dealer's open; the table clears it soon after the result
        int kind = PokdengHand.Kind(bua.T.game.decks);
        Do("call Panel_HitStay OnOpenAll");
        shell.Wait(3);
        // The round's net result, measured from the starting 1,000,000 chips.
        long result = bua.T.@base.gameMoney - 1000000;
        PlayRecord record = bua.PdRecord.playRecord;
        // A win gives 1 - 0 = 1 and a loss 0 - 1 = -1; a draw adds to neither, which matches a
        // sign of 0.
        Assert.Equal(Math.Sign(result), record.win - record.lose);
        // A gain is recorded as the most money got; a loss leaves it at 0.
        Assert.Equal(Math.Max(result, 0), record.maxGotMoney);
        Assert.Equal(kind == 4 ? 1 : 0, bua.PdRecord.jokboPok);
        Assert.Equal(kind == 1 ? 1 : 0, bua.PdRecord.jokboStraight);
        // A single counted round shows "100.0%" or "0.0%", while a draw, like the empty Hold'em
        // record later, shows "0%".
        string rate = result > 0 ? "100.0%" : result < 0 ? "0.0%" : "0%";
        Do("call Scene_Game OnBack");
        shell.Wait(1);
        Do("call Scene_Lobby OnBack");
        shell.Wait(1);
        Do("call Scene_Main OnClickProfile");
        shell.Wait(1);
        string shown = Show();
        Assert.Contains("Popup_Profile(Clone)/nameLabel  \"Bua\"", shown);
        Assert.Contains("Popup_Profile(Clone)/maxGotMoneyLabel  \"" + Utility.CommaNumber(record.maxGotMoney) + " chips\"", shown);
        Assert.Contains("Popup_Profile(Clone)/recordRate  \"" + rate + "\"", shown);

        // Anan, in a second start, presses her seat at his table: her Pokdeng record, then her empty Hold'em one
        RestartAs("2001", "Anan");
        // The same server keeps Bua, so she can be seated at Anan's table after his restart.
        Popup_OtherProfile profile = ProfileAtTheTable(bua);
        shown = Show();
        Assert.Contains("Popup_OtherProfile(Clone)/nameLabel  \"Bua\"", shown);
        Assert.Contains("Popup_OtherProfile(Clone)/recordRate  \"" + rate + "\"", shown);
        Assert.Contains("Popup_OtherProfile(Clone)/label_friend_normal  \"P00558\"", shown);
        Do("call Popup_OtherProfile OnClickHoldem");
        shell.Wait(1);
        shown = Show();
        Assert.Equal(4, profile.isMenu);
        Assert.Contains("Popup_OtherProfile(Clone)/recordRate  \"0%\"", shown);
        Assert.Contains("Popup_OtherProfile(Clone)/maxGotMoneyLabel  \"0 chips\"", shown);
    }

    [Fact]
    public void AFriendRequestIsAcceptedRemovedAndTakenBack()
    {
        LoginGuest();
        GameServer.Player bua = Other("FB_2002", "Bua", false);
        // Bua has asked me already: my request accepts hers
        bua.Asked.Add(Me.T.id);
        Popup_OtherProfile profile = ProfileAtTheTable(bua);
        // Before any request the label shows P00558; it turns to P00559 once they are friends.
        Assert.Contains("Popup_OtherProfile(Clone)/label_friend_normal  \"P00558\"", Show());

        // Because Bua has already asked, this first press makes them friends at once.
        Do("call Popup_OtherProfile OnRequestFriend");
        shell.Wait(1);
        Assert.Equal(new[] { bua }, server.State.FriendsOf(Me));
        Assert.Contains("Popup_OtherProfile(Clone)/label_friend_normal  \"P00559\"", Show());

        // removed: no longer friends, until I take it back
        Do("call Popup_OtherProfile OnRequestFriend");
        shell.Wait(1);
        Assert.Empty(server.State.FriendsOf(Me));
        string shown = Show();
        // Removing a friend opens an alert, which must be dismissed with OnOK before the next
        // press.
        Assert.Contains("popup  Popup_Alert_Default#1", shown);
        Assert.Contains("Popup_OtherProfile(Clone)/label_friend_cancel  \"P00560\"", shown);
        Do("call Popup_Alert_Default OnOK");

        // A third press makes them friends again, and FriendStatus reports FRIEND.
        Do("call Popup_OtherProfile OnRequestFriend");
        shell.Wait(1);
        Assert.Equal(new[] { bua }, server.State.FriendsOf(Me));
        Assert.Contains("Popup_OtherProfile(Clone)/label_friend_normal  \"P00559\"", Show());
        Assert.Equal(Friend_Status.FRIEND, server.State.FriendStatus(Me, bua.T.id));
    }

    [Fact]
    public void AGiftWaits12HoursForTheSameFriendAndAFewADay()
    {
        LoginGuest();
        GameServer.Player friend = Other("FB_2002", "Bua", true);
        OpenFriends();
        Cell_Game_Friend row = UnityEngine.Object.FindObjectOfType<Cell_Game_Friend>();
        // A new friend's row can send, since no gift has been sent to him yet.
        Assert.True(row.B_send.activeSelf);
        Do("call Cell_Game_Friend Request_FriendGift");
        shell.Wait(1);
        Assert.False(row.B_send.activeSelf);
        string shown = Show();
        Assert.Contains("Game_Flist/cellPrefab(Clone)/label_time  \">11P00252\"", shown);
        Assert.Contains("Popup_Friend(Clone)/GF_progress  \"( 1/5 )\"", shown);
        // again at once: refused
        Do("call Cell_Game_Friend Request_FriendGift");
        shell.Wait(1);
        Assert.Contains("Popup_Alert_Gray(Clone)/label  \"PS0001\"", Show());
        // Only the first gift reached the friend: the refused second one added nothing to his
        // chips.
        Assert.Equal(1000000 + State.FriendGiftAmount, friend.T.@base.gameMoney);
        Do("call Popup_Alert_Gray OnOK");

        // 12 hours later the row may send again
        Me.GiftSentAt[friend.T.id] -= State.FriendGiftHours * 3600;
        Do("call Popup_Friend OnCancel");
        // The popup is closed and opened again so that the rows are rebuilt from the changed
        // state.
        row = OpenFriends().Game_Flist.GetComponentInChildren<Cell_Game_Friend>();
        Assert.True(row.B_send.activeSelf);
        Do("call Cell_Game_Friend Request_FriendGift");
        shell.Wait(1);
        Assert.Equal(1000000 + 2 * State.FriendGiftAmount, friend.T.@base.gameMoney);

        // none left today: the rows' send buttons are off
        Me.GiftsToday = State.FriendGiftsPerDay;
        // The per-friend times are cleared, so only the daily count can turn the send button off.
        Me.GiftSentAt.Clear();
        Do("call Popup_Friend OnCancel");
        row = OpenFriends().Game_Flist.GetComponentInChildren<Cell_Game_Friend>();
        Assert.False(row.B_send.activeSelf);
        Assert.True(row.B_disableSend.activeSelf);
    }
}
