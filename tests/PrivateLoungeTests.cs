/*
 * Drives the client's private-lounge screens through the shell while a second player, connected on
 * his own socket, plays the other member, and checks both the rendered UI and the server's state.
 * Each test logs the host in (Lounge or LoginGuest), logs the friend in with FriendsLogsIn when it
 * needs him, then builds a room either over the friend's socket with FriendsRoom or through the
 * manager popup with Create. The friend's reader thread queues every packet he is sent, and Got
 * polls that queue through Until, so the host's frames keep running while a reply is awaited.
 * Private and SetMyMoney take the lock on server.State before touching server data.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Threading;
using dravira;
using GameServer;
using Xunit;

// The private lounge: find a room by number, browse a game's rooms, create one; at its table the host starts
// the round, changes the room, invites, kicks and hands the room over; an invitation is accepted; then the
// password and entry-money checks. The other player is a Friend: a second client on his own socket, speaking
// the protocol through the project's codec.
public class PrivateLoungeTests : HostTest, IDisposable
{
    // a second player's connection: what he sends, and what the server has sent him
    class Friend : IDisposable
    {
        /// <summary>
        /// The connection is made in the field initializer, so building a Friend connects at once
        /// to port 8300; every test logs the host in before FriendLogsIn for that reason.
        /// </summary>
        readonly TcpClient client = new TcpClient("127.0.0.1", 8300);
        /// <summary>
        /// Packets received and not yet taken, in arrival order; the reader thread adds and the
        /// test thread removes, so both sides lock this list.
        /// </summary>
        readonly List<Packet> got = new List<Packet>();

        public Friend()
        {
            // A background thread does not keep the process alive; it reads until the socket
            // closes.
            new Thread(Read) { IsBackground = true }.Start();
        }

        /// <summary>
        /// A frame is the body appended to a Packet as its extension, serialized, masked, then
        /// written after a four-byte length. The length is that of the masked bytes, which is the
        /// serialized length because masking keeps the size.
        /// </summary>
        public void Send<T>(Packet.Type type, T body)
        {
            Packet packet = new Packet { type = type };
            Utility.AppendValue(packet, body);
            byte[] bytes = Xor(Utility.SerializePacket(packet));
            BinaryWriter writer = new BinaryWriter(client.GetStream());
            // The prefix goes through convertEndian before BinaryWriter's own little-endian write,
            // and Read calls convertEndian after ReadInt32, so both directions agree on the
            // length's byte order.
            writer.Write(Utility.convertEndian(bytes.Length));
            writer.Write(bytes);
        }

        // the first packet of that type that came and passes the test, taken; or null
        public T Take<T>(Packet.Type type, Func<T, bool> test) where T : class
        {
            // Holding the lock keeps the reader from adding while the list is searched and
            // changed.
            lock (got)
            {
                // The test runs on each candidate's decoded body, so a caller can skip earlier
                // packets of the same type, as the host-change tests do; the match's body is
                // decoded again on return.
                Packet p = got.Find(x => x.type == type && test(Utility.GetExtensible<T>(x)));
                // When nothing matched p is null, and removing null from the list changes nothing.
                got.Remove(p);
                // Null means nothing yet; Got keeps calling until a body comes. Later matching
                // packets stay queued for the next Take.
                return p == null ? null : Utility.GetExtensible<T>(p);
            }
        }

        void Read()
        {
            // The loop ends only through an exception, such as the read failing once Dispose
            // closes the socket or the stream ends; it is swallowed, and the packets already
            // queued stay available.
            try
            {
                BinaryReader reader = new BinaryReader(client.GetStream());
                while (true)
                {
                    // Each frame is a four-byte length, put back into order by convertEndian, then
                    // that many masked bytes.
                    int length = Utility.convertEndian(reader.ReadInt32());
                    Packet p = Utility.DeserializePacket(Xor(reader.ReadBytes(length)));
                    lock (got)
                    {
                        got.Add(p);
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Masks in place and returns the same array. XOR with one fixed byte undoes itself, so the
        /// same call masks outgoing frames and unmasks incoming ones.
        /// </summary>
        static byte[] Xor(byte[] bytes)
        {
            for (int i = 0; i < bytes.Length; i++)
            {
                bytes[i] ^= 0x78;
            }
            return bytes;
        }

        /// <summary>
        /// Closing the client makes the reader's blocked read fail, which ends its thread.
        /// </summary>
        public void Dispose()
        {
            client.Close();
        }
    }

    /// <summary>
    /// Set by FriendLogsIn; stays null in tests without a friend, hence the null check when
    /// disposing.
    /// </summary>
    Friend friend;
    /// <summary>
    /// The friend's player as the login reply gave it; tests compare his id and name with what the
    /// host sees.
    /// </summary>
    TPlayer friendPlayer;
    /// <summary>
    /// xUnit disposes the test instance after each test; the friend's socket is closed first, then
    /// the Dispose inherited from HostTest runs.
    /// </summary>
    void IDisposable.Dispose()
    {
        friend?.Dispose();
        Dispose();
    }

    // a new guest in the lounge
    void Lounge()
    {
        // Done only when the client has loaded the lounge scene, so the lounge's controls exist
        // for the next command.
        LoginGuest();
        Do("call Scene_Main OnClickPrivateLounge");
        Until(() => UnityEngine.Application.loadedLevelName == "Scene_Private_Lounge");
    }

    // the friend logs in as a new guest
    void FriendLogsIn()
    {
        friend = new Friend();
        // An empty Login body is enough for a new guest; the reply's player record is kept for
        // later checks.
        friend.Send(Packet.Type.Login, new Login());
        friendPlayer = Got<LoginResult>(Packet.Type.LoginResult).player;
    }

    // what the friend was sent (the host's frames run meanwhile)
    T Got<T>(Packet.Type type, Func<T, bool> test = null, float seconds = 5) where T : class
    {
        T body = null;
        // The lambda stores each attempt in body, so the last successful Take is returned; test
        // defaults to accepting any packet of the type, and seconds bounds the wait.
        Until(() => (body = friend.Take(type, test ?? (x => true))) != null, seconds);
        return body;
    }

    // the friend makes a room of that game and sits at its table (its host); its number
    int FriendsRoom(Game game, string password = "", long entry = 10000)
    {
        // Every room made this way has title Friends and min bet 1000; the room's id comes back in
        // the create reply.
        friend.Send(Packet.Type.CreatePrivateRoom, new CreatePrivateRoom { isCreate = true, privateRoom = new TPrivateRoom { game = game, title = "Friends", password = password, minBet = 1000, entryMinMoney = entry } });
        int id = Got<CreatePrivateRoomResult>(Packet.Type.CreatePrivateRoomResult).privateRoom.id;
        // The friend then joins with the same password, and the join reply must carry PS0000
        // before the id is used.
        friend.Send(Packet.Type.JoinPrivateRoom, new JoinPrivateRoom { id = id, password = password });
        Assert.Equal("PS0000", Got<JoinPrivateRoomResult>(Packet.Type.JoinPrivateRoomResult).status);
        return id;
    }

    // in the lounge, a room made with the manager popup (game P00376 Pokdeng, P00377 Kaokay, P00378 Hold'em)
    void Create(string game, string password, string entry = null)
    {
        // Opens the manager popup; the half-second wait lets it appear before its fields are set.
        Do("call Scene_Private_Lounge Click_Create_Game");
        shell.Wait(0.5f);
        Do("set Popup_PrivateLounge_ManageRoom GameList_popup.value " + game);
        // After the game's code is set, Refresh and Change_MinBet are called so the popup takes
        // the chosen game before creating.
        Do("call Popup_PrivateLounge_ManageRoom Refresh");
        Do("call Popup_PrivateLounge_ManageRoom Change_MinBet");
        if (entry != null)
        {
            // Left unset, the popup's default entry stays, which is 10,000 in
            // CreateARoomAndStartItsRoundAsHost.
            Do("set Popup_PrivateLounge_ManageRoom MinChip_popup.value " + entry);
        }
        // Set even when empty, so a room is created without a password.
        Do("set Popup_PrivateLounge_ManageRoom label_password_value.text " + password);
        Do("call Popup_PrivateLounge_ManageRoom Click_Create_Game");
        // at the room's table, or refused
        Until(() => Show().Contains("Scene_Game/nameLabel  \"NO.") || Show().Contains("Popup_PrivateRoom_Msg(Clone)"));
    }

    // the lounge's input: a room's number, then its password; until the server's answer
    void Enter(string text)
    {
        // The same input takes a room's number and then, for a locked room, its password; the wait
        // ends once the loading popup is gone.
        Do("set Scene_Private_Lounge label_input_value.text " + text);
        Do("call Scene_Private_Lounge Click_Entry");
        Until(() => !Show().Contains("popup  Popup_Loading"));
    }

    // the friend joins my room
    void FriendJoins()
    {
        // Uses the id and password the host's client holds, so the join works whatever password
        // Create gave the room.
        friend.Send(Packet.Type.JoinPrivateRoom, new JoinPrivateRoom { id = Scene_Game.Get().pRoomInfo.id, password = Scene_Game.Get().pRoomInfo.password });
        // Joining another player's room answers with JoinRoomResult, unlike the
        // JoinPrivateRoomResult FriendsRoom waits for.
        Assert.NotNull(Got<JoinRoomResult>(Packet.Type.JoinRoomResult).room);
        // Gives the host's client time to seat the friend before the member list is opened.
        shell.Wait(0.5f);
    }

    // the row of Popup_PrivateRoom_InGame's member list that shows the friend
    string FriendsRow()
    {
        // Repeated objects are addressed as Name#n counting from 1; rows are checked in order and
        // the first showing the friend's name is returned.
        for (int n = 1; ; n++)
        {
            if (((Cell_KickMember_InGame)shell.Find("Cell_KickMember_InGame#" + n)).label_name.text == friendPlayer.@base.name)
            {
                return "Cell_KickMember_InGame#" + n;
            }
        }
    }

    PrivateRoom Private(int id)
    {
        // The room object itself is returned, so callers read Members after the lock is released.
        lock (server.State)
        {
            return server.State.FindPrivateRoom(id);
        }
    }

    // my wallet at the server and as the client knows it (the lounge reads no PlayerUpdated)
    void SetMyMoney(long money)
    {
        lock (server.State)
        {
            // Single picks the server's player whose id matches the client's own, and throws
            // unless exactly one does.
            server.State.Players.Values.Single(p => p.T.id == GameManager.Get().myPlayer.id).T.@base.gameMoney = money;
        }
        // The client's copy is set too, because the lounge's own money checks read it;
        // EntryMoneyChecks depends on both.
        GameManager.Get().myPlayer.tplayer.@base.gameMoney = money;
    }

    [Fact]
    public void FindARoomByNumberAndJoinWithItsPassword()
    {
        Lounge();
        FriendLogsIn();
        int id = FriendsRoom(Game.POKDENG, "7788");
        // A locked room's number only moves the input on: its label becomes P00906 and the next
        // Enter gives the password.
        Enter(id.ToString());
        Assert.Contains("Scene_Private_Lounge/label_input  \"P00906\"", Show());

        Enter("7788");
        Until(() => Show().Contains("Scene_Game/nameLabel  \"NO." + id + "\""));
        string shown = Show();
        Assert.Contains("nameLabel  \"" + friendPlayer.@base.name + "\"", shown);
        // the friend is the host: my start button stays hidden
        Assert.Equal(friendPlayer.id, Scene_Game.Get().pRoomInfo.hostPlayer);
        // The host shown by the client is the friend, so the start button stays inactive for me.
        Assert.False(Scene_Game.Get().startGameButton.activeSelf);
        // The server has me as a member, not only the client's scene.
        Assert.Contains(GameManager.Get().myPlayer.id, Private(id).Members);
    }

    [Fact]
    public void BrowseAGamesRoomsAndJoinOne()
    {
        Lounge();
        FriendLogsIn();
        // The room is made with Game.SYRIBEX yet listed under the KAOKAY tab, shows the kaokay
        // background, and opens Scene_Game_Syribex.
        int id = FriendsRoom(Game.SYRIBEX);
        Do("call Scene_Private_Lounge Click_Room_List KAOKAY");
        string row = "Scene_Private_Lounge/room_listview/cellPrefab(Clone)/";
        Until(() => Show().Contains(row + "label_room_no  \"" + id + "\""));
        string shown = Show();
        Assert.Contains(row + "label_players  \"3/7\"", shown);
        Assert.Contains(row + "label_room_title  \"Friends\"", shown);
        // The min bet of 1000 shows with its double as 1K/2K, and the 10000 entry as 10K~.
        Assert.Contains(row + "label_min_bet  \"1K/2K\"", shown);
        Assert.Contains(row + "label_min_entryMoney  \"10K~\"", shown);
        Assert.Contains(row + "label_hostName  \"" + friendPlayer.@base.name + "\"", shown);
        // An empty password gives the unlocked icon.
        Assert.Contains(row + "sprite_lock  \"icon_unlock\"", shown);
        Cell_OnePrivate_Room cell = (Cell_OnePrivate_Room)shell.Find("Cell_OnePrivate_Room");
        // Only the kaokay background is active among the three.
        Assert.Equal(new[] { false, true, false }, new[] { cell.back_pokdeng.activeSelf, cell.back_kaokay.activeSelf, cell.back_holdem.activeSelf });

        Do("call Cell_OnePrivate_Room Click_JoinRoom");
        Until(() => Show().Contains("Scene_Game_Syribex/nameLabel  \"NO." + id + "\""));
        Assert.Equal(4, Private(id).Members.Count);
    }

    [Fact]
    public void CreateARoomAndStartItsRoundAsHost()
    {
        Lounge();
        // The first room of a fresh server gets number 101, which the host tests read through
        // Private(101).
        Create("P00376", "1234");
        string shown = Show();
        Assert.Contains("scene: Scene_Game", shown);
        Assert.Contains("Scene_Game/nameLabel  \"NO.101\"", shown);
        TPrivateRoom room = Private(101).T;
        Assert.Equal(Game.POKDENG, room.game);
        Assert.Equal("1234", room.password);
        Assert.Equal(1000, room.minBet);
        // No entry was chosen, so the popup's default of 10000 was sent.
        Assert.Equal(10000, room.entryMinMoney);
        Assert.Equal(GameManager.Get().myPlayer.id, room.hostPlayer);

        Assert.True(Scene_Game.Get().startGameButton.activeSelf);
        Do("call Scene_Game OnStartGame");
        // The start shows P00268 and the server's Pokdeng table leaves WAITING.
        Until(() => Show().Contains("Scene_Game/centerLabelMessage  \"P00268\""));
        Assert.NotEqual(Room.State.WAITING, Private(101).Pokdeng.State);
    }

    [Fact]
    public void HostChangesTheRoomDuringPlay()
    {
        Lounge();
        Create("P00376", "");
        // The round is started first, so the change below happens during play.
        Do("call Scene_Game OnStartGame");
        Do("call DropDown_GameMenu OpenMenu");
        Do("call DropDown_GameMenu Click_HostOption");
        shell.Wait(0.5f);
        string shown = Show();
        Assert.Contains("Popup_PrivateLounge_ManageRoom(Clone)/label_roomNumber  \"101\"", shown);
        // Opened from the game, the popup shows the room's number and current values; the bet has
        // the single option 1,000, the entry four choices.
        Assert.Contains("Popup_PrivateLounge_ManageRoom(Clone)/MinBet_popup  \"1,000\"  [1,000]", shown);
        Assert.Contains("Popup_PrivateLounge_ManageRoom(Clone)/MinChip_popup  \"10,000\"  [10,000 | 50,000 | 100,000 | 500,000]", shown);

        Do("set Popup_PrivateLounge_ManageRoom label_title_value.text Friday");
        Do("set Popup_PrivateLounge_ManageRoom label_password_value.text 99");
        Do("set Popup_PrivateLounge_ManageRoom MinChip_popup.value 100,000");
        // The same button that creates a room sends the changes here.
        Do("call Popup_PrivateLounge_ManageRoom Click_Create_Game");
        // Waits for the client's copy of the room to take the new title before comparing.
        Until(() => Scene_Game.Get().pRoomInfo.title == "Friday");
        TPrivateRoom room = Private(101).T;
        // The entry literal is long because object-array equality compares boxed values, and a
        // boxed int never equals a boxed long.
        Assert.Equal(new object[] { "Friday", "99", 100000L }, new object[] { room.title, room.password, room.entryMinMoney });
        TPrivateRoom mine = Scene_Game.Get().pRoomInfo;
        Assert.Equal(new object[] { "Friday", "99", 100000L }, new object[] { mine.title, mine.password, mine.entryMinMoney });
        // Changing the room does not stop the running round.
        Assert.NotEqual(Room.State.WAITING, Private(101).Pokdeng.State);
    }

    [Fact]
    public void HostInvitesAPlayer()
    {
        Lounge();
        FriendLogsIn();
        Create("P00376", "");
        Do("call DropDown_GameMenu OpenMenu");
        Do("call DropDown_GameMenu Click_Invite");
        string row = "Popup_PrivateLounge_Invite(Clone)/list_LobbyPlayer/clist_view/cellPrefab(Clone)/";
        Until(() => Show().Contains(row + "label_name  \"" + friendPlayer.@base.name + "\""));

        Do("call Cell_GameInvite_Friend Click_Invitation");
        // The friend receives the invitation with room 101 and my name as host.
        InvitePrivateRoomResult invitation = Got<InvitePrivateRoomResult>(Packet.Type.InvitePrivateRoomResult);
        Assert.Equal("PS0000", invitation.status);
        Assert.Equal(101, invitation.privateRoom.id);
        Assert.Equal(GameManager.Get().myPlayer.tplayer.@base.name, invitation.privateRoom.hostName);
        // The row's counter shows 30 or 29, since a second may pass before the check; Escape is
        // needed because the row's path contains dots and parentheses.
        Until(() => System.Text.RegularExpressions.Regex.IsMatch(Show(), System.Text.RegularExpressions.Regex.Escape(row) + "label_state  \"(30|29)\""));
    }

    [Fact]
    public void AcceptAnInvitation()
    {
        LoginGuest();
        FriendLogsIn();
        int id = FriendsRoom(Game.HOLDEM);
        friend.Send(Packet.Type.InvitePrivateRoom, new InvitePrivateRoom { id = id, playerID = GameManager.Get().myPlayer.id });
        Until(() => System.Text.RegularExpressions.Regex.IsMatch(Show(), "Scene_Main/Popup_PrivateRoom_InviteCard/label_counter  \"(30|29)\""));
        string shown = Show();
        Assert.Contains("Scene_Main/Popup_PrivateRoom_InviteCard/label_title  \"P00971\"", shown);
        Assert.Contains("Scene_Main/Popup_PrivateRoom_InviteCard/label_hostName  \"" + friendPlayer.@base.name + "\"", shown);
        // the next scene's card shows the same invitation
        Do("call Scene_Main OnClickPrivateLounge");
        Until(() => Show().Contains("Scene_Private_Lounge/Popup_PrivateRoom_InviteCard/label_title  \"P00971\""));

        // The card's join takes me straight to the room's game scene, Scene_Game_Holdem for a
        // HOLDEM room.
        Do("call Popup_PrivateRoom_InviteCard JoinToPrivateRoom");
        Until(() => Show().Contains("Scene_Game_Holdem/nameLabel  \"NO." + id + "\""));
        Assert.Contains(GameManager.Get().myPlayer.id, Private(id).Members);
    }

    [Fact]
    public void HostKicksAMember()
    {
        Lounge();
        FriendLogsIn();
        Create("P00376", "");
        FriendJoins();
        Do("call DropDown_GameMenu OpenMenu");
        Do("call DropDown_GameMenu Click_KickOut");
        shell.Wait(0.5f);
        // The kick popup lists members by name, so the friend's row is looked up rather than
        // assumed.
        Do("call " + FriendsRow() + " Click_Chcked");
        Do("call Popup_PrivateRoom_InGame OnOK");
        // The kicked friend is sent a LeaveRoomResult with PS0000.
        Assert.Equal("PS0000", Got<LeaveRoomResult>(Packet.Type.LeaveRoomResult).status);
        Assert.DoesNotContain(friendPlayer.id, Private(101).Members);
        // Three members remain after the kick, one fewer than with the friend.
        Assert.Equal(3, Private(101).Members.Count);
        shell.Wait(0.5f);
        // the friend's place is empty: no seat keeps his name
        Assert.DoesNotContain("/nameLabel  \"" + friendPlayer.@base.name + "\"", Show());
    }

    [Fact]
    public void HostHandsTheRoomOverAndLeaves()
    {
        Lounge();
        FriendLogsIn();
        Create("P00376", "");
        FriendJoins();
        Do("call DropDown_GameMenu OpenMenu");
        // Exiting as host opens the same member list, to pick the next host.
        Do("call DropDown_GameMenu Click_ExitGame");
        shell.Wait(0.5f);
        Do("call " + FriendsRow() + " Click_Chcked");
        Do("call Popup_PrivateRoom_InGame OnOK");
        // The predicate skips earlier UpdatedDecks packets until one names the friend as host.
        Got<RoomStateChanged>(Packet.Type.UpdatedDecks, r => r.room.privateRoom.hostPlayer == friendPlayer.id);
        Until(() => UnityEngine.Application.loadedLevelName == "Scene_Private_Lounge");
        Assert.Equal(friendPlayer.id, Private(101).T.hostPlayer);
        Assert.DoesNotContain(GameManager.Get().myPlayer.id, Private(101).Members);
    }

    [Fact]
    public void HostHandsTheRoomOverWhenTheRoundEnds()
    {
        // Shortens every phase of the Pokdeng round so it ends inside the 20-second wait below.
        PokdengTable.TurnTime = PokdengTable.DealTime = PokdengTable.OpenTime = PokdengTable.ResultTime = 1;
        Lounge();
        FriendLogsIn();
        Create("P00376", "");
        FriendJoins();
        // With the round running, the handover is held until the round ends.
        Do("call Scene_Game OnStartGame");
        shell.Wait(0.3f);
        Do("call DropDown_GameMenu OpenMenu");
        Do("call DropDown_GameMenu Click_ExitGame");
        shell.Wait(0.5f);
        Do("call " + FriendsRow() + " Click_Chcked");
        Do("call Popup_PrivateRoom_InGame OnOK");
        shell.Wait(0.5f);
        // Meanwhile the menu's exit label shows P00963 and the server still has me as host.
        Assert.Contains("Scene_Game/gameMenu/label_exit  \"P00963\"", Show());
        Assert.Equal(GameManager.Get().myPlayer.id, Private(101).T.hostPlayer);

        // Waits up to 20 seconds for the round's end and the handover.
        Got<RoomStateChanged>(Packet.Type.UpdatedDecks, r => r.room.privateRoom.hostPlayer == friendPlayer.id, 20);
        Until(() => UnityEngine.Application.loadedLevelName == "Scene_Private_Lounge");
        Assert.DoesNotContain(GameManager.Get().myPlayer.id, Private(101).Members);
    }

    [Fact]
    public void PasswordChecks()
    {
        Lounge();
        FriendLogsIn();
        int id = FriendsRoom(Game.POKDENG, "7788");
        // by number: the client compares the password the search answered
        Enter(id.ToString());
        // A wrong password shows P00909 and P00910 and resets the input to ask for a number again.
        Enter("1111");
        string shown = Show();
        Assert.Contains("Popup_PrivateRoom_Msg(Clone)/label_mainText  \"P00909\"", shown);
        Assert.Contains("Popup_PrivateRoom_Msg(Clone)/label_smallText  \"P00910\"", shown);
        Assert.Contains("Scene_Private_Lounge/label_input  \"No.\"", shown);
        Do("call Popup_PrivateRoom_Msg OnOK");
        shell.Wait(0.5f);

        // from the list: the locked row asks for the password
        Do("call Scene_Private_Lounge Click_Room_List POKDENG");
        Until(() => Show().Contains("cellPrefab(Clone)/sprite_lock  \"icon_lock\""));
        Do("call Cell_OnePrivate_Room Click_JoinRoom");
        shell.Wait(0.5f);
        // A locked row's join opens a password field in Popup_PrivateRoom_InGame.
        Do("set Popup_PrivateRoom_InGame input_password.value 1111");
        Do("call Popup_PrivateRoom_InGame OnOK");
        shell.Wait(0.5f);
        Assert.Contains("Popup_PrivateRoom_Msg(Clone)/label_mainText  \"P00909\"", Show());
        // The refused join leaves the member count unchanged.
        Assert.Equal(3, Private(id).Members.Count);

        // a number that is no room is not found
        Do("call Popup_PrivateRoom_Msg OnOK");
        Do("call Scene_Private_Lounge OnBack");
        // OnBack leaves the list so the number input is used again; 999 is no room.
        Enter("999");
        Assert.Contains("Popup_PrivateRoom_Msg(Clone)/label_mainText  \"P00907\"", Show());
    }

    [Fact]
    public void EntryMoneyChecks()
    {
        Lounge();
        FriendLogsIn();
        // The friend's room needs 500000 to enter and has no password.
        int id = FriendsRoom(Game.POKDENG, "", 500000);
        // creating needs the PRIVATE0 amount (100,000), and an entry minimum the host has
        SetMyMoney(50000);
        Do("call Scene_Private_Lounge Click_Create_Game");
        shell.Wait(0.5f);
        // With 50000 the create button is refused at once with P00928.
        Assert.Contains("Popup_PrivateRoom_Msg(Clone)/label_mainText  \"P00928\"", Show());
        Do("call Popup_PrivateRoom_Msg OnOK");
        SetMyMoney(200000);
        // With 200000 the room is refused because its 500,000 entry is above my money.
        Create("P00376", "", "500,000");
        string shown = Show();
        Assert.Contains("Popup_PrivateRoom_Msg(Clone)/label_mainText  \"P00929\"", shown);
        Assert.Contains("Popup_PrivateRoom_Msg(Clone)/label_smallText  \"P00930\"", shown);
        // Only the friend's room exists on the server.
        Assert.Single(server.State.PrivateRooms);
        Do("call Popup_PrivateRoom_Msg OnOK");
        Do("call Popup_PrivateLounge_ManageRoom OnCancel");
        shell.Wait(0.5f);

        // joining needs the room's entry minimum: the list's row, and the server for a join by number
        Do("call Scene_Private_Lounge Click_Room_List POKDENG");
        Until(() => !Show().Contains("popup  Popup_Loading"));
        // The row's join is refused by the client with P00911, from the entry the row shows.
        Do("call Cell_OnePrivate_Room Click_JoinRoom");
        shell.Wait(0.5f);
        Assert.Contains("Popup_PrivateRoom_Msg(Clone)/label_mainText  \"P00911\"", Show());
        Do("call Popup_PrivateRoom_Msg OnOK");
        Do("call Scene_Private_Lounge OnBack");
        // With no password the number alone is a join request; the refusal keeps me in the lounge.
        Enter(id.ToString());
        shown = Show();
        Assert.Contains("scene: Scene_Private_Lounge", shown);
        Assert.Contains("Popup_PrivateRoom_Msg(Clone)/label_mainText  \"P00911\"", shown);
        // Neither refused join added a member.
        Assert.Equal(3, Private(id).Members.Count);

        // an invitation to a room one cannot afford does not show
        friend.Send(Packet.Type.InvitePrivateRoom, new InvitePrivateRoom { id = id, playerID = GameManager.Get().myPlayer.id });
        shell.Wait(1);
        // The card stays empty and the client keeps no room info.
        Assert.Contains("Popup_PrivateRoom_InviteCard/label_title  \"\"", Show());
        Assert.Null(GameManager.Get().pRoomInfo);
    }
}
