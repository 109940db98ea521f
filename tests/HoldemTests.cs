using System;
using System.Collections.Generic;
using System.Linq;
using dravira;
using GameServer;
using UnityEngine;
using Xunit;

// Hold'em: join a channel from Scene_Lobby_Holdem, start, bet through a hand against the stand-in
// players, the hand tip and the winner's show, leave; then the bet panel's amounts and reservations.
public class HoldemTests : HostTest
{
    Holdem.Scene_Game Scene
    {
        get { return Holdem.Scene_Game.Get(); }
    }

    long Me
    {
        get { return GameManager.Get().myPlayer.id; }
    }

    HdRoom Room
    {
        get { return server.State.HoldemTables.Single().Room; }
    }

    HdPlayerGame Game(long id)
    {
        lock (server.State)
        {
            return Room.players.Find(p => p.id == id).game;
        }
    }

    // a new guest at a table of the 1,000 channel (10K to 1M to enter): the dealer, beside two stand-ins
    void Join()
    {
        LoginGuest();
        Do("call Scene_Main OnClickHoldem");
        Until(() => Application.loadedLevelName == "Scene_Lobby_Holdem");
        Do("call Cell_OneChannel#4 QuickJoin");
        Until(() => Scene != null && Scene.startGameButton.activeSelf);
    }

    // until the server and the client both give me the turn in a betting state
    void MyTurn()
    {
        Until(() => Room.turnPlayerID == Me && Room.state % 4 == 2 && Scene.room.turnPlayerID == Me && Scene.room.state == Room.state);
    }

    // my bet as the server took it
    void Bet(string line, HdBet.BetType type)
    {
        MyTurn();
        Do(line);
        Until(() => Room.turnPlayerID != Me && Game(Me).betType == type);
    }

    // the cards face up under that object, by card id, as many as show prints there
    List<int> Cards(Component under)
    {
        string path = "";
        for (Transform t = under.transform; t != null; t = t.parent)
        {
            path = t.name + "/" + path;
        }
        List<int> cards = UnityEngine.Object.FindObjectsOfType<Cell_OneCard>().Where(c => c.transform.parent == under.transform && c.front)
            .Select(c => c.CardNumber).OrderBy(c => c).ToList();
        Assert.Equal(cards.Count, Show().Split('\n').Count(l => l.StartsWith("sprite ") && l.Contains("  " + path) && l.Contains("/sprite1  ") && !l.EndsWith("\"card_back\"")));
        return cards;
    }

    [Fact]
    public void JoinTakesASeatBesideStandInsWithinTheChannelsEntryLimits()
    {
        LoginGuest();
        Do("call Scene_Main OnClickHoldem");
        Until(() => Application.loadedLevelName == "Scene_Lobby_Holdem");

        // 1,000,000 is over the 100 channel's maximum
        Do("call Cell_OneChannel#3 QuickJoin");
        Until(() => Show().Contains("popup  Popup_Alert_Channel_Join#1"));
        Assert.Equal("Scene_Lobby_Holdem", Application.loadedLevelName);
        Assert.Empty(server.State.HoldemTables);

        Do("call Cell_OneChannel#4 QuickJoin");
        Until(() => Scene != null && Scene.startGameButton.activeSelf);
        Assert.Equal("Scene_Game_Holdem", Application.loadedLevelName);
        Assert.Equal(3, Room.players.Count);
        Assert.Equal(Me, Room.dealerPlayerID);
        string shown = Show();
        Assert.Contains("Scene_Game_Holdem/nameLabel  \"Holdem 1000\"", shown);
        Assert.Contains("decks[0]/label_name  \"" + GameManager.Get().myPlayer.tplayer.@base.name + "\"", shown);
        Assert.Contains("decks[0]/label_money  \"1M\"", shown);
        Assert.Contains("decks[1]/label_name  \"" + Room.players[1].@base.name + "\"", shown);
        Assert.Contains("decks[2]/label_name  \"" + Room.players[2].@base.name + "\"", shown);
    }

    [Fact]
    public void FoldCheckCallAndRaiseReachTheServerAndTheHandIsPaid()
    {
        Join();
        Do("call Holdem.Scene_Game OnStartGame");
        // two cards each, flown from the dealer one by one, and the stand-ins' blinds
        MyTurn();
        Until(() => Cards(Scene.myDeck.cellCards).SequenceEqual(Room.players[0].game.decks.OrderBy(c => c)));
        Assert.False(Scene.startGameButton.activeSelf);
        Assert.All(Room.players, p => Assert.Equal(2, p.game.decks.Count));
        Assert.Equal(1000, Game(Room.players[1].id).totalBet);
        Assert.Equal(2000, Game(Room.players[2].id).totalBet);
        Assert.Equal(2000, Scene.betPanel.callMoney);

        Bet("call Holdem.Panel_Bet OnCall", HdBet.BetType.CALL);
        Assert.Equal(2000, Game(Me).totalBet);
        // the flop: my hand's name shows, no other, and nothing to call
        MyTurn();
        Until(() => Show().Contains("decks[0]/cellCards/jokboLabel"));
        Assert.Single(Show().Split('\n'), l => l.Contains("/cellCards/jokboLabel"));
        Bet("call Holdem.Panel_Bet OnCall", HdBet.BetType.CHECK);
        Assert.Equal(2000, Game(Me).totalBet);
        // the turn: half the pot of 6,000
        Bet("call Holdem.Panel_Bet OnDirectRaise Half", HdBet.BetType.RAISE);
        Assert.Equal(5000, Game(Me).totalBet);
        Bet("call Holdem.Panel_Bet OnFold", HdBet.BetType.FOLD);

        // every hand opened
        Until(() => Room.state == HoldemRoom.State.END_ROUND && Scene.isShowDownDisplaied);
        string shown = Show();
        Assert.Equal(Room.communityDecks.OrderBy(c => c), Cards(Scene.CommCards));
        HdPlayer[] standIns = { Room.players[1], Room.players[2] };
        Assert.Equal(200000 - 10000 + 15000, standIns.Sum(p => p.game.tableMoney));
        foreach (HdPlayer winner in standIns.Where(p => p.game.gotMoney > 0))
        {
            Assert.Contains(winner.game.jokboName, shown.Split('\n').Single(l => l.Contains(Scene.GetDeckByID(winner.id).name + "/cellCards/jokboLabel")));
        }
        Assert.Equal(995000, server.State.Players.Values.Single().T.@base.gameMoney);
        Assert.Contains("decks[0]/label_money  \"995K\"", shown);
    }

    [Fact]
    public void ASliderBetSentWithTheBetButtonIsARaise()
    {
        Join();
        Do("call Holdem.Scene_Game OnStartGame");
        MyTurn();
        // a drag to 5% of what is left after the call of 2,000: the call and that part, shown as a raise
        Do("set Holdem.Panel_Bet slider_pot.value 0.05");
        Bet("call Holdem.Panel_Bet OnApplyBet", HdBet.BetType.RAISE);
        Assert.Equal(51900, Game(Me).totalBet);
        Until(() => Show().Contains("decks[0]/bettingType/betType  \"P00124\""));

        // the stand-ins call it: the pot alike at the table and the server
        Until(() => Scene.room.state == HoldemRoom.State.DISTRIBUTE_CARDS_FLOP);
        Assert.Equal(3 * 51900, Scene.total_beting_money);
        Assert.Equal(3 * 51900, Room.players.Sum(p => p.game.totalBet));
    }

    [Fact]
    public void AReservedCallOrFoldIsSentOnMyTurnAndTheNextCardsClearIt()
    {
        // time to reserve while the stand-ins bet
        HoldemTable.ThinkTime = 0.4;
        Join();
        Do("call Holdem.Scene_Game OnStartGame");
        Until(() => Scene.room.state == HoldemRoom.State.BET_PRE_FLOP);
        Do("call Holdem.Panel_Bet OnCall");
        Assert.True(Scene.betPanel.isEnable_call);
        Until(() => Game(Me).betType == HdBet.BetType.CALL);

        // reserved after my turn: the flop's cards clear it
        Until(() => Scene.room.turnPlayerID != Me);
        Do("call Holdem.Panel_Bet OnFold");
        Assert.True(Scene.betPanel.isEnable_fold);
        Until(() => Scene.room.state == HoldemRoom.State.DISTRIBUTE_CARDS_FLOP);
        Assert.False(Scene.betPanel.isEnable_fold);

        Until(() => Scene.room.state == HoldemRoom.State.BET_FLOP && Scene.room.turnPlayerID != Me);
        Do("call Holdem.Panel_Bet OnFold");
        Until(() => Game(Me).betType == HdBet.BetType.FOLD);
        Assert.Equal(HoldemRoom.State.BET_FLOP, Room.state);
    }

    [Fact]
    public void LeavingBetweenHandsFreesTheSeatAtOnce()
    {
        Join();
        Do("call Holdem.Scene_Game OnBack");
        Until(() => server.State.Players.Values.Single().HoldemTable == null, 1);

        Assert.Equal("Scene_Lobby_Holdem", Application.loadedLevelName);
        Assert.Empty(server.State.HoldemTables);
    }

    [Fact]
    public void LeavingDuringAHandFoldsAndGoesWhenItEnds()
    {
        Join();
        Do("call Holdem.Scene_Game OnStartGame");
        Bet("call Holdem.Panel_Bet OnCall", HdBet.BetType.CALL);
        Do("call Holdem.DropDown_GameMenu Click_ExitGame");
        Do("call Popup_Alert_Default OnOK");
        Until(() => Application.loadedLevelName == "Scene_Lobby_Holdem");

        GameServer.Player me = server.State.Players.Values.Single();
        Assert.NotNull(me.HoldemTable);
        Until(() => Game(me.T.id).betType == HdBet.BetType.FOLD);
        Until(() => me.HoldemTable == null);
        Until(() => Show().Contains("Scene_Lobby_Holdem/walletLabel  \"998,000\""));
        Assert.Empty(server.State.HoldemTables);
        Assert.Equal(998000, me.T.@base.gameMoney);
    }

    [Fact]
    public void APlayerShortOfTheBigBlindAfterTheHandIsSentToTheLobby()
    {
        Join();
        GameServer.Player me = server.State.Players.Values.Single();
        lock (server.State)
        {
            me.T.@base.gameMoney = Room.players[0].game.tableMoney = 2500;
        }
        Do("call Holdem.Scene_Game OnStartGame");
        Bet("call Holdem.Panel_Bet OnCall", HdBet.BetType.CALL);
        Bet("call Holdem.Panel_Bet OnFold", HdBet.BetType.FOLD);

        Until(() => Application.loadedLevelName == "Scene_Lobby_Holdem", 20);
        Until(() => Show().Contains("Scene_Lobby_Holdem/walletLabel  \"500\""));
        Assert.Null(me.HoldemTable);
    }

    [Fact]
    public void TheTipMarksMyHandAndTheWinnersBigHandIsShownByName()
    {
        Join();
        // this shuffle gives me four sevens on the river
        server.State.HoldemRandom = new System.Random(18);
        Do("call Holdem.Scene_Game OnStartGame");
        Do("call Holdem.Holdem_JokboTip OnClick");
        for (int round = 0; round < 4; round++)
        {
            Bet("call Holdem.Panel_Bet OnCall", round == 0 ? HdBet.BetType.CALL : HdBet.BetType.CHECK);
        }
        string name = Game(Me).jokboName;
        Assert.Equal("PS0209", name);
        // the tip marks it, and only it, once the river's card has landed
        Until(() => UnityEngine.Object.FindObjectsOfType<Cell_HandsName>().Where(h => h.name.color == Color.yellow).Select(h => h.name.text).SequenceEqual(new[] { name }));

        Until(() => Room.state == HoldemRoom.State.END_ROUND);
        // what I won less my stake, which the client adds to my chips: the pot of 6,000 less my 2,000
        Until(() => Scene.myDeck.tplayer.game.gotMoney != 0);
        Assert.Equal(4000, Scene.myDeck.tplayer.game.gotMoney);
        Until(() => Show().Contains("showCards/typingTxt/label_text  \"" + name + "\""));
        Assert.True(Room.players[0].game.gotMoney > 0);
    }

    [Fact]
    public void BetPanelAmountsAndReservations()
    {
        Join();
        Holdem.Panel_Bet panel = Scene.betPanel;
        HdRoom room = Scene.room.troom;
        // my turn in a betting round (the server, between hands, takes none of these bets)
        room.turnPlayerID = Me;
        room.state = HoldemRoom.State.BET_FLOP;
        // the table's highest bet this round, the pot, my stack; what I put in is what ApplyBet sent
        Action<long, long, long> table = (high, pot, stack) =>
        {
            Scene.max_callMoney = high;
            Scene.myDeck.lastRaiseMoney = 0;
            Scene.total_beting_money = pot;
            Scene.room.myTPlayer.game.tableMoney = stack;
        };
        Func<long> sent = () => Scene.myDeck.lastRaiseMoney;

        // the call is what the highest bet is above mine
        table(400, 0, 100000);
        Scene.myDeck.lastRaiseMoney = 150;
        Assert.Equal(250, panel.callMoney);
        Scene.myDeck.lastRaiseMoney = 0;
        room.bettingCount = 1;
        panel.OnCall();
        Assert.Equal(400, sent());
        Assert.False(Scene.isSideMoney);

        // short of the call: all of the stack, and a side pot
        table(5000, 0, 1000);
        panel.OnCall();
        Assert.Equal(1000, sent());
        Assert.True(Scene.isSideMoney);

        // a preset raise: its share of the pot (Min: the big blind) on top of the call
        string[] presets = { "Half", "Quarter", "Full", "Min" };
        long[] amounts = { 500 + 200, 250 + 200, 1000 + 200, 2000 + 200 };
        for (int i = 0; i < presets.Length; i++)
        {
            table(200, 1000, 100000);
            panel.OnDirectRaise(presets[i]);
            Assert.Equal(amounts[i], sent());
        }
        // Max: all in, no more than the stack
        table(200, 1000, 100000);
        AudioController.PlayedLog.Clear();
        panel.OnDirectRaise("Max");
        Assert.Equal(100000, sent());
        Assert.Contains("V_Allin_Raise", AudioController.PlayedLog);
        // nothing above the call is a call, and the raise reservation goes
        table(200, 0, 100000);
        panel.isEnable_raise = true;
        panel.OnDirectRaise("Half");
        Assert.Equal(200, sent());
        Assert.False(panel.isEnable_raise);

        // the bet button: the call and the amount chosen on top of it (the slider: a share of what is left after
        // the call; Min: the big blind; Max: the rest of the stack)
        table(200, 0, 1000);
        panel.slider_pot.value = 0.5f;
        panel.OnSliderPot();
        panel.OnApplyBet();
        Assert.Equal(600, sent());
        table(200, 0, 100000);
        panel.OnMin();
        panel.OnApplyBet();
        Assert.Equal(2000 + 200, sent());
        table(200, 0, 100000);
        panel.OnMax();
        panel.OnApplyBet();
        Assert.Equal(100000, sent());

        // not my turn: fold or call is reserved, one at a time, the second press takes it back, and nothing is sent
        table(200, 0, 1000);
        room.turnPlayerID = 0;
        panel.OnFold();
        Assert.True(panel.isEnable_fold);
        panel.OnCall();
        Assert.True(panel.isEnable_call);
        Assert.False(panel.isEnable_fold);
        panel.OnCall();
        Assert.False(panel.isEnable_call);
        Assert.Equal(0, sent());
    }
}
