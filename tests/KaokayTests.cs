using System;
using System.Collections.Generic;
using System.Linq;
using dravira;
using GameServer;
using UnityEngine;
using Xunit;

// Kaokay: join a channel from Scene_Lobby_Syribex, start, bet through a round against the stand-in
// players, change a card, leave (or be sent off), the hand tip; then the bet panel's amounts.
public class KaokayTests : HostTest
{
    Syribex.Scene_Game Scene
    {
        get { return Syribex.Scene_Game.Get(); }
    }

    long Me
    {
        get { return GameManager.Get().myPlayer.id; }
    }

    dravira.Bet9Room Room
    {
        get { return server.State.KaokayTables.Single().Room; }
    }

    Bet9PlayerGame Game(long id)
    {
        lock (server.State)
        {
            return Room.players.Find(p => p.id == id).game;
        }
    }

    // the lobby's row of the public channel with that small bet, as the host counts the rows
    string Row(long bet)
    {
        long id = server.State.Bet9Channels.Single(c => !c.isPrivate && c.smallBet == bet).id;
        int n = 1;
        while (((Cell_OneChannel)shell.Find("Cell_OneChannel#" + n)).channel_id != id)
        {
            n++;
        }
        return "Cell_OneChannel#" + n;
    }

    // a new guest at a table of the 1,000 channel (10K to 1M to enter): the dealer, beside two stand-ins
    void Join()
    {
        LoginGuest();
        Do("call Scene_Main OnClickKaokay");
        Until(() => Application.loadedLevelName == "Scene_Lobby_Syribex");
        Do("call " + Row(1000) + " QuickJoin");
        Until(() => Scene != null && Scene.startGameButton.activeSelf);
    }

    // until the server and the client both give me the turn in that betting state
    void MyTurn(int state)
    {
        Until(() => Room.turnPlayerID == Me && Room.state == state && Scene.room.turnPlayerID == Me && Scene.room.state == state);
    }

    // my bet as the server took it
    void Bet(string line, Bet9Bet.BetType type, int state)
    {
        MyTurn(state);
        Do(line);
        Until(() => (Room.turnPlayerID != Me || Room.state != state) && Game(Me).betType == type);
    }

    // until the cards are changed or kept
    void Change(string line)
    {
        Until(() => Scene.room.state == Bet9Room.State.CHANGE_CARD);
        Do(line);
        Until(() => Room.state != Bet9Room.State.CHANGE_CARD);
    }

    // the cards face up in that row, by card id, as many as show prints there (its faces, not the backs)
    List<int> Cards(Component row)
    {
        string path = "/baseCardPrefab(Clone)";
        for (Transform t = row.transform; t != null; t = t.parent)
        {
            path = "/" + t.name + path;
        }
        List<int> cards = UnityEngine.Object.FindObjectsOfType<Cell_OneCard>().Where(c => c.transform.parent == row.transform && c.front)
            .Select(c => c.CardNumber).OrderBy(c => c).ToList();
        Assert.Equal(cards.Count, Show().Split('\n').Count(l => l.StartsWith("sprite ") && l.Contains(" " + path.Substring(1)) && !l.EndsWith("\"card_back\"")));
        return cards;
    }

    // a hand's row in the tip, best first, by the seat's flags
    static int Rank(Syribex.Cell_Deck d)
    {
        return d.isTong ? 15 : d.isStraight && d.isFlush ? 14 : d.is3Lueang ? 13 : d.isStraight ? 12 : d.isFlush ? 11 : d.cardValue;
    }

    [Fact]
    public void JoinTakesASeatBesideStandInsWithinTheChannelsEntryLimits()
    {
        LoginGuest();
        Do("call Scene_Main OnClickKaokay");
        Until(() => Application.loadedLevelName == "Scene_Lobby_Syribex");

        // 1,000,000 is over the 100 channel's maximum
        Do("call " + Row(100) + " QuickJoin");
        Until(() => Show().Contains("popup  Popup_Alert_Channel_Join#1"));
        Assert.Equal("Scene_Lobby_Syribex", Application.loadedLevelName);
        Assert.Empty(server.State.KaokayTables);

        Do("call " + Row(1000) + " QuickJoin");
        Until(() => Scene != null && Scene.startGameButton.activeSelf);
        Assert.Equal("Scene_Game_Syribex", Application.loadedLevelName);
        Assert.Equal(3, Room.players.Count);
        Assert.Equal(Me, Room.dealerPlayerID);
        string shown = Show();
        Assert.Contains("Scene_Game_Syribex/nameLabel  \"Kaokay 1000\"", shown);
        Assert.Contains("decks[0]/label_name  \"" + GameManager.Get().myPlayer.tplayer.@base.name + "\"", shown);
        Assert.Contains("decks[0]/label_money  \"1M\"", shown);
        Assert.Contains("decks[1]/label_name  \"" + Room.players[1].@base.name + "\"", shown);
        Assert.Contains("decks[2]/label_name  \"" + Room.players[2].@base.name + "\"", shown);
    }

    [Fact]
    public void StartDealsThreeCardsEachTheStandInsPostTheBlindsAndIFold()
    {
        Join();
        Do("call Syribex.Scene_Game OnStartGame");
        MyTurn(Bet9Room.State.BET);

        Assert.False(Scene.startGameButton.activeSelf);
        Assert.All(Room.players, p => Assert.Equal(3, p.game.decks.Count));
        Assert.Equal(1000, Game(Room.players[1].id).totalBet);
        Assert.Equal(2000, Game(Room.players[2].id).totalBet);
        Assert.Equal(Game(Me).decks.OrderBy(c => c), Cards(Scene.myDeck.cellCards));
        // my hand's name, and no other's before the open
        Assert.Contains("decks[0]/cellCards/jokboLabel  \"" + Scene.myDeck.HandsName + "\"", Show());
        Assert.Single(Show().Split('\n'), l => l.Contains("/cellCards/jokboLabel"));
        Assert.Equal(2000, Scene.betPanel.callMoney);

        Bet("call Syribex.Panel_Bet OnFold", Bet9Bet.BetType.FOLD, Bet9Room.State.BET);
        // turned over
        shell.Wait(0.5f);
        Assert.Empty(Cards(Scene.myDeck.cellCards));
        Until(() => Room.state == Bet9Room.State.END_ROUND, 20);
        Assert.Equal(1000000, server.State.Players.Values.Single().T.@base.gameMoney);
    }

    [Fact]
    public void CallAndRaiseReachTheServerAndTheBestHandIsPaid()
    {
        Join();
        Do("call Syribex.Scene_Game OnStartGame");
        Bet("call Syribex.Panel_Bet OnCall", Bet9Bet.BetType.CALL, Bet9Room.State.BET);
        Assert.Equal(2000, Game(Me).totalBet);
        Change("call Syribex.Panel_Cutting pressPass");
        // nothing to call: the big blind by the bet button, a raise
        MyTurn(Bet9Room.State.SECOND_BET);
        Do("call Syribex.Panel_Bet OnMin");
        Bet("call Syribex.Panel_Bet OnApplyBet", Bet9Bet.BetType.RAISE, Bet9Room.State.SECOND_BET);
        Assert.Equal(4000, Game(Me).totalBet);

        Until(() => Scene.room.state == Bet9Room.State.END_ROUND, 15);
        // every hand is shown; the best by the tip's rows takes the pot of 12,000, shared when tied
        List<Syribex.Cell_Deck> seats = Scene.decks.Take(3).ToList();
        Assert.All(seats, d => Assert.Equal(d.tplayer.game.decks.OrderBy(c => c), Cards(d.cellCards)));
        int best = seats.Max(Rank);
        Assert.All(seats, d => Assert.True(Rank(d) == best ? d.tplayer.game.gotMoney >= 0 : d.tplayer.game.gotMoney == -4000));
        Assert.Equal(12000 - 4000 * seats.Count(d => Rank(d) == best), seats.Where(d => Rank(d) == best).Sum(d => d.tplayer.game.gotMoney));
        long money = server.State.Players.Values.Single().T.@base.gameMoney;
        Assert.Equal(1000000 + Game(Me).gotMoney, money);
        Assert.Contains("decks[0]/label_money  \"" + Utility.BeautyMoney(money, true) + "\"", Show());
    }

    [Fact]
    public void ATappedCardIsChangedForANewOneAndThenICheck()
    {
        Join();
        Do("call Syribex.Scene_Game OnStartGame");
        Bet("call Syribex.Panel_Bet OnCall", Bet9Bet.BetType.CALL, Bet9Room.State.BET);
        Until(() => Scene.room.state == Bet9Room.State.CHANGE_CARD);
        List<int> before = Game(Me).decks.ToList();
        shell.Wait(0.1f);
        Assert.False(Scene.cutPanel.button_done.isEnabled);

        // the second card: its button selects it, and Done gives it back
        Cell_OneCard tapped = UnityEngine.Object.FindObjectsOfType<Cell_OneCard>().Single(c => c.CardNumber == before[1] && c.transform.parent == Scene.myDeck.cellCards.transform);
        tapped.GetComponent<UIButton>().OnClick();
        shell.Wait(0.1f);
        Assert.Equal(1, Scene.selectedCard);
        Assert.True(Scene.cutPanel.button_done.isEnabled);
        Change("call Syribex.Panel_Cutting pressDone");

        List<int> after = Game(Me).decks;
        Assert.Equal(new[] { before[0], before[2] }, after.Take(2));
        Assert.DoesNotContain(after[2], before);
        Until(() => Cards(Scene.myDeck.cellCards).SequenceEqual(after.OrderBy(c => c)));
        Assert.Equal(new[] { before[1] }, Cards(Scene.myDeck.cellCards.changed_card.transform));
        Until(() => Show().Contains("decks[0]/cellCards/jokboLabel  \"" + Scene.myDeck.HandsName + "\""));

        // the second bets: nothing owed, the call button checks
        Bet("call Syribex.Panel_Bet OnCall", Bet9Bet.BetType.CHECK, Bet9Room.State.SECOND_BET);
        Assert.Equal(2000, Game(Me).totalBet);
    }

    [Fact]
    public void LeavingBetweenRoundsFreesTheSeatAtOnce()
    {
        Join();
        Do("call Syribex.Scene_Game OnBack");
        Until(() => server.State.Players.Values.Single().KaokayTable == null, 1);

        Assert.Equal("Scene_Lobby_Syribex", Application.loadedLevelName);
        Assert.Empty(server.State.KaokayTables);
    }

    [Fact]
    public void LeavingDuringARoundFoldsAndGoesWhenItEnds()
    {
        Join();
        Do("call Syribex.Scene_Game OnStartGame");
        Bet("call Syribex.Panel_Bet OnCall", Bet9Bet.BetType.CALL, Bet9Room.State.BET);
        Do("call Syribex.DropDown_GameMenu Click_ExitGame");
        Do("call Popup_Alert_Default OnOK");
        Until(() => Application.loadedLevelName == "Scene_Lobby_Syribex");

        GameServer.Player me = server.State.Players.Values.Single();
        Assert.NotNull(me.KaokayTable);
        Until(() => Game(me.T.id).betType == Bet9Bet.BetType.FOLD, 15);
        Until(() => me.KaokayTable == null, 10);
        Until(() => Show().Contains("Scene_Lobby_Syribex/walletLabel  \"998,000\""));
        Assert.Empty(server.State.KaokayTables);
        Assert.Equal(998000, me.T.@base.gameMoney);
    }

    [Fact]
    public void APlayerShortOfTheBigBlindAfterTheRoundIsSentToTheLobby()
    {
        Join();
        GameServer.Player me = server.State.Players.Values.Single();
        lock (server.State)
        {
            me.T.@base.gameMoney = Room.players[0].game.tableMoney = 2500;
        }
        Do("call Syribex.Scene_Game OnStartGame");
        Bet("call Syribex.Panel_Bet OnCall", Bet9Bet.BetType.CALL, Bet9Room.State.BET);
        Change("call Syribex.Panel_Cutting pressPass");
        Bet("call Syribex.Panel_Bet OnFold", Bet9Bet.BetType.FOLD, Bet9Room.State.SECOND_BET);

        Until(() => Application.loadedLevelName == "Scene_Lobby_Syribex", 15);
        Until(() => Show().Contains("Scene_Lobby_Syribex/walletLabel  \"500\""));
        Assert.Null(me.KaokayTable);
    }

    [Fact]
    public void TheTipMarksMyHand()
    {
        Join();
        // this shuffle deals me the six, seven and eight of clubs
        server.State.KaokayRandom = new System.Random(21);
        Do("call Syribex.Scene_Game OnStartGame");
        MyTurn(Bet9Room.State.BET);
        Do("call Syribex.Bet9_JokboTip OnClick");

        List<Cell_HandsName> marked = UnityEngine.Object.FindObjectsOfType<Cell_HandsName>().Where(h => h.name.color == Color.yellow).ToList();
        Assert.Equal("P00128", marked.Single().name.text);
        Assert.Equal("P00128", Scene.myDeck.HandsName);
    }

    [Fact]
    public void BetPanelAmountsAndReservations()
    {
        Join();
        Syribex.Panel_Bet panel = Scene.betPanel;
        dravira.Bet9Room room = Scene.room.troom;
        // my turn in the second bets (the server, between rounds, takes none of these bets)
        room.turnPlayerID = Me;
        room.state = Bet9Room.State.SECOND_BET;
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
        // short of the call: all of the stack
        table(5000, 0, 1000);
        panel.OnCall();
        Assert.Equal(1000, sent());
        // nothing bet this round: a check of nothing
        table(0, 0, 1000);
        room.bettingCount = 0;
        panel.OnCall();
        Assert.Equal(0, sent());
        Assert.Equal(0, Scene.total_beting_money);

        // a preset raise: its share of the pot (Min: the big blind, 2,000) on top of the call
        room.bettingCount = 1;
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
        // the raise button: the amount chosen (Min: the big blind) on top of the call
        table(200, 0, 100000);
        panel.OnMin();
        panel.OnRasie();
        Assert.Equal(2000 + 200, sent());
        // Max: the whole stack, by the bet button
        table(200, 0, 100000);
        panel.OnMax();
        panel.OnApplyBet();
        Assert.Equal(100000, sent());

        // the slider: a share of the stack, never under the call, sent by the bet button
        table(200, 0, 1000);
        panel.slider_pot.value = 0.5f;
        panel.OnSliderPot();
        panel.OnApplyBet();
        Assert.Equal(500, sent());
        table(200, 0, 1000);
        panel.slider_pot.value = 0.1f;
        panel.OnSliderPot();
        panel.OnApplyBet();
        Assert.Equal(200, sent());

        // the first round's first two bets are the blinds, which the panel leaves alone
        room.state = Bet9Room.State.BET;
        table(200, 1000, 100000);
        panel.OnCall();
        panel.OnDirectRaise("Half");
        Assert.Equal(0, sent());

        // not my turn: fold, call or raise is reserved, one at a time, and nothing is sent
        room.state = Bet9Room.State.SECOND_BET;
        room.turnPlayerID = 0;
        panel.OnFold();
        Assert.True(panel.isEnable_fold);
        panel.OnCall();
        Assert.True(panel.isEnable_call);
        Assert.False(panel.isEnable_fold);
        panel.OnRasie();
        Assert.True(panel.isEnable_raise);
        Assert.False(panel.isEnable_call);
        panel.OnRasie();
        Assert.False(panel.isEnable_raise);
        Assert.Equal(0, sent());
    }
}

// Syribex.Cell_Deck's hand rules, which the hands tip and the seats' hand names show
public class KaokayHandTests
{
    [Fact]
    public void HandRulesNameTheBestOfTheThreeCards()
    {
        Syribex.Cell_Deck deck = (Syribex.Cell_Deck)Resources.Load("Cell_Deck", typeof(Syribex.Cell_Deck));
        // card ids: rank * 1000 + suit; 11 the ace, 12 to 14 the jack, queen and king
        Func<int[], string> name = cards =>
        {
            deck.tplayer = new Bet9Player { game = new Bet9PlayerGame() };
            deck.tplayer.game.decks.AddRange(cards);
            return deck.HandsName;
        };
        Assert.Equal("P00127", name(new[] { 7001, 7002, 7003 }));
        Assert.Equal("P00127", name(new[] { 13001, 13002, 13004 }));
        Assert.Equal("P00128", name(new[] { 4002, 5002, 6002 }));
        Assert.Equal("P00128", name(new[] { 12003, 13003, 14003 }));
        Assert.Equal("P00130", name(new[] { 12001, 14002, 12004 }));
        // jack, queen and king of two suits are three pictures and a straight
        Assert.Equal("P00130", name(new[] { 12001, 13002, 14001 }));
        Assert.True(deck.isStraight);
        // the ace below the two and above the king, not both at once
        Assert.Equal("P00129", name(new[] { 11001, 2002, 3003 }));
        Assert.Equal("P00129", name(new[] { 13001, 14002, 11003 }));
        Assert.Equal("3 P00112", name(new[] { 14001, 11002, 2003 }));
        Assert.Equal("P00131", name(new[] { 2004, 9004, 11004 }));
        // points: the ace 1, ten and pictures 0, modulo 10
        Assert.Equal("1 P00112", name(new[] { 11001, 10002, 13003 }));
        Assert.Equal("3 P00112", name(new[] { 9001, 7002, 7003 }));
        Assert.Equal("0 P00112", name(new[] { 10001, 12002, 14003 }));
        // two cards have no hand but their points
        Assert.Equal("5 P00112", name(new[] { 2001, 3001 }));
        Assert.False(deck.isFlush);
    }
}
