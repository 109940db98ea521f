/*
 * Plays the Pokdeng lobby and tables through shell commands against a server whose State holds the
 * tables, seats and jackpot, and checks the client's labels against the server's numbers. Join
 * seeds Table.Random right after QuickJoin so that the first round's deck is fixed. Rank, Result
 * and AssertCardsShown rebuild from the server's player what the client should show. The tests
 * follow the Room's state with Until, from BET through PLAYER_HIT_OR_STAY or DEALER_OPEN_PLAYERS
 * to FINAL_MATCH_DISPLAY. PokdengHandTests checks Cell_Deck's hand rules on a prefab loaded from
 * Resources, with no server.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GameServer;
using UnityEngine;
using Xunit;

// Pokdeng: the lobby (jackpot, newbie guide, back) and a channel's table against the stand-in server's
// stand-in players (join, a round, the dealer's turn, leaving, the hands tip).
public class PokdengTests : HostTest
{
    // no pok in the first two cards of any seat; the seat that joins last hits to 6-7-8 (a straight)
    const int PlainDeal = 8;

    // a new guest in the Pokdeng lobby
    private void Lobby()
    {
        LoginGuest();
        Do("call Scene_Main OnClickPokdeng");
        shell.Wait(1);
    }

    // a new guest at a table of that channel; the deck of its first round shuffled from the seed
    private Scene_Game Join(string channel, int seed)
    {
        Lobby();
        Do("call " + Row(channel) + " QuickJoin");
        // The seed is set after QuickJoin is sent but before the game scene appears.
        Table.Random = new System.Random(seed);
        Until(() => Scene_Game.Get() != null, 3);
        return Scene_Game.Get();
    }

    private GameServer.Player Me
    {
        // The server's only player; its T holds the wallet, the dealt cards and the result that
        // the client receives.
        get { return server.State.Players.Values.Single(); }
    }

    // the hand's place by the client's rules: the rows of the hands tip, then the points
    private static int Rank(Cell_Deck deck)
    {
        // The tip's row counts as tens and the points as units, so any special hand beats any
        // plain one. For example, a straight worth 2 ranks 12, above a plain 9 at 9, and two hands
        // of the same kind are decided by their points.
        return (deck.isPok ? 4 : deck.isTong ? 3 : deck.is3Lueang ? 2 : deck.isStraight ? 1 : 0) * 10 + deck.cardValue;
    }

    // the result label as Cell_Deck shows a player's result
    private static string Result(long got, int deng)
    {
        // A positive sum gets "+" and anything else gets "-", and a multiplier above 1 is added.
        // For example, got -20000 with deng 2 gives "-" + BeautyMoney(20000) + " x2", while deng 1
        // adds nothing.
        return (got > 0 ? "+" : "-") + Utility.BeautyMoney(Math.Abs(got)) + (Math.Abs(deng) > 1 ? " x" + Math.Abs(deng) : "");
    }

    // the faces of the seat's cards that show prints
    private void AssertCardsShown(string shown, Cell_Deck deck)
    {
        // The seat's path uses its index in Scene_Game's decks, and decks[0] is always my own seat
        // in these tests.
        string seat = "Scene_Game/decks[" + Array.IndexOf(Scene_Game.Get().decks, deck) + "]/cellCards/";
        // Every card the server dealt to that seat must show its Face on some card sprite of the
        // seat, in any order.
        foreach (int card in deck.tplayer.game.decks)
        {
            Assert.Contains(seat + "baseCardPrefab(Clone)/sprite1  \"" + Face(card) + "\"", shown);
        }
    }

    [Fact]
    public void JoinSeatsMeWithStandInsAndOverTheMaximumShowsTheAlert()
    {
        Lobby();
        // Pokdeng 100 turns the 1,000,000 guest away with Popup_Alert_Channel_Join and leaves the
        // client in Scene_Lobby.
        Do("call " + Row("Pokdeng 100") + " QuickJoin");
        shell.Wait(1);
        Assert.Equal("Scene_Lobby", Application.loadedLevelName);
        Assert.Contains("popup  Popup_Alert_Channel_Join#1", Show());
        Do("call Popup_Alert_Channel_Join OnOK");

        Do("call " + Row("Pokdeng 10000") + " QuickJoin");
        shell.Wait(1.5f);
        Assert.Equal("Scene_Game", Application.loadedLevelName);
        string shown = Show();
        Assert.Contains("Scene_Game/nameLabel  \"Pokdeng 10000\"", shown);
        Assert.Contains("Scene_Game/decks[0]/nameLabel  \"" + Me.T.@base.name + "\"", shown);
        Assert.Contains("Scene_Game/decks[0]/moneyLabel  \"1M\"", shown);
        PokdengTable table = server.State.PokdengTables.Single();
        // One table of three seats: me at decks[0] with 1M and two StandIn players, whose names
        // must show on some seat.
        Assert.Equal(3, table.Seats.Count);
        foreach (GameServer.Player standIn in table.Seats.Where(p => p.StandIn))
        {
            Assert.Contains("/nameLabel  \"" + standIn.T.@base.name + "\"", shown);
        }
    }

    [Fact]
    public void RoundPaysTheBetByTheHandsIntoTheWallet()
    {
        Scene_Game scene = Join("Pokdeng 10000", PlainDeal);
        Assert.False(scene.room.isDealer);
        Until(() => scene.room.state == Room.State.BET);
        Do("call Panel_Bet OnPlus20");
        shell.Wait(0.5f);
        // twice the minimum: two chips of 10K on my seat
        Assert.Equal(2, Show().Split('\n').Count(l => l.Contains("Scene_Game/decks[0]/cellBet/baseChipSprite(Clone)  \"chip_n10000\"")));
        Until(() => scene.room.state == Room.State.PLAYER_HIT_OR_STAY);
        Cell_Deck me = scene.myDeck;
        // The wait ends once my two cards are named, so the hand is fully dealt before its labels
        // are checked.
        Until(() => me.cellCards.jokboLabel.text == me.HandsName, 3);
        string shown = Show();
        Assert.Contains("Scene_Game/hitStayPanel/hitButton  enabled", shown);
        // my two cards face up and my hand named
        AssertCardsShown(shown, me);
        Assert.Contains("Scene_Game/decks[0]/cellCards/jokboLabel  \"" + me.HandsName + "\"", shown);
        Do("call Panel_HitStay OnHit");
        // My third card, the dealer's turn and the payout all come before my result label appears,
        // hence the long wait.
        Until(() => me.resultLabel.gameObject.activeSelf, 25);

        shown = Show();
        Assert.Equal(3, me.tplayer.game.decks.Count);
        AssertCardsShown(shown, me);
        Assert.Contains("Scene_Game/decks[0]/cellCards/jokboLabel  \"" + me.HandsName + "\"", shown);
        long got = Me.T.game.gotMoney;
        // The sign of got must match which hand ranks higher by Rank, and the wallet must end at
        // the starting 1,000,000 plus got.
        Assert.Equal(Math.Sign(Rank(me) - Rank(scene.dealerDeck)), Math.Sign(got));
        Assert.Equal(1000000 + got, Me.T.@base.gameMoney);
        Assert.Contains("Scene_Game/decks[0]/resultLabel  \"" + Result(got, Me.T.game.resultDeng) + "\"", shown);
        Assert.Contains("Scene_Game/decks[0]/moneyLabel  \"" + Utility.BeautyMoney(Me.T.@base.gameMoney) + "\"", shown);
    }

    [Fact]
    public void DealerStartsThenOpensOnePlayerThenAll()
    {
        Scene_Game scene = Join("Pokdeng 1000", PlainDeal);
        // the richest seat deals: 1M against the stand-ins' 500K
        Assert.True(scene.room.isDealer);
        Assert.True(scene.startGameButton.activeSelf);
        Do("call Scene_Game OnStartGame");
        Until(() => scene.room.state == Room.State.DEALER_OPEN_PLAYERS);
        Assert.Contains("Scene_Game/hitStayPanel/openAllButton  enabled", Show());

        // Only a selectable seat can be opened by the dealer; its index plus one gives the shell's
        // 1-based Cell_Deck#n name.
        Cell_Deck opened = scene.decks.First(d => d.selectable);
        Do("call Cell_Deck#" + (Array.IndexOf(scene.decks, opened) + 1) + " OnClick");
        Until(() => opened.showingDeck && opened.resultLabel.gameObject.activeSelf, 3);
        string shown = Show();
        AssertCardsShown(shown, opened);
        Assert.Contains("Scene_Game/decks[" + Array.IndexOf(scene.decks, opened) + "]/resultLabel  \"" + Result(opened.tplayer.game.gotMoney, opened.tplayer.game.resultDeng) + "\"", shown);
        // The one other player's seat, which is not my own, must still be closed after opening the
        // first.
        Cell_Deck closed = scene.decks.Single(d => d.visible && d != opened && d != scene.myDeck);
        Assert.False(closed.showingDeck);

        Do("call Panel_HitStay OnOpenAll");
        // Open all reaches FINAL_MATCH_DISPLAY and then shows the closed seat's cards and result.
        Until(() => scene.room.state == Room.State.FINAL_MATCH_DISPLAY, 8);
        Until(() => closed.resultLabel.gameObject.activeSelf, 10);
        AssertCardsShown(Show(), closed);
        // the dealer pays or takes each player's result against the dealer's two cards
        List<GameServer.Player> players = server.State.PokdengTables.Single().Seats.Where(p => p.StandIn).ToList();
        Assert.All(players, p => Assert.Equal(Math.Sign(PokdengHand.Compare(p.T.game.decks, Me.T.game.decks)), Math.Sign(p.T.game.gotMoney)));
        Assert.Equal(2, Me.T.game.decks.Count);
        // The dealer's wallet moves by the opposite of what the players got: 1,000,000 minus their
        // sum.
        Assert.Equal(1000000 - players.Sum(p => p.T.game.gotMoney), Me.T.@base.gameMoney);
        Assert.Contains("Scene_Game/decks[0]/moneyLabel  \"" + Utility.BeautyMoney(Me.T.@base.gameMoney) + "\"", Show());
    }

    [Fact]
    public void LeaveNowGoesBackToTheLobbyAndLosesTheBet()
    {
        Scene_Game scene = Join("Pokdeng 10000", PlainDeal);
        Until(() => scene.room.state == Room.State.BET);
        Do("call Panel_Bet OnPlus20");
        // Waits until the server holds the bet, so that leaving forfeits it.
        Until(() => Me.T.game.bet > 0, 1);
        Do("call Scene_Game OnBack");
        shell.Wait(1);

        Assert.Equal("Scene_Lobby", Application.loadedLevelName);
        Assert.Null(Me.Table);
        // Once only StandIn players are left, the table is removed, and the lobby wallet shows
        // 1,000,000 less the 20,000 bet.
        Assert.Empty(server.State.PokdengTables);
        Assert.Contains("Scene_Lobby/walletLabel  \"980,000\"", Show());
    }

    [Fact]
    public void ReservedLeaveWaitsForTheRoundsEnd()
    {
        Scene_Game scene = Join("Pokdeng 10000", PlainDeal);
        Until(() => scene.room.state == Room.State.BET);
        Do("call Panel_Bet OnReset");
        Do("call DropDown_GameMenu Click_ExitGame");
        shell.Wait(0.5f);
        Do("call Popup_Alert_Default OnOK");
        shell.Wait(0.5f);
        // Confirming the exit during BET only reserves it: the scene stays and the exit label
        // changes.
        Assert.True(scene.isReservedExit);
        Assert.Contains("Scene_Game/gameMenu/label_exit  \"P00963\"", Show());

        Until(() => scene.room.state == Room.State.FINAL_MATCH_DISPLAY, 25);
        Assert.Equal("Scene_Game", Application.loadedLevelName);
        Assert.Same(server.State.PokdengTables.Single(), Me.Table);
        Until(() => Application.loadedLevelName == "Scene_Lobby", 15);
        shell.Wait(1);
        Assert.Null(Me.Table);
        // Playing the round to its end changed the wallet, and the lobby shows the new sum with
        // commas.
        Assert.NotEqual(1000000, Me.T.@base.gameMoney);
        Assert.Contains("Scene_Lobby/walletLabel  \"" + Utility.CommaNumber(Me.T.@base.gameMoney) + "\"", Show());
    }

    [Fact]
    public void HandsTipLightsTheRowOfMyHand()
    {
        Scene_Game scene = Join("Pokdeng 10000", PlainDeal);
        Until(() => scene.room.state == Room.State.BET);
        Do("call Panel_Bet OnReset");
        Until(() => scene.room.state == Room.State.PLAYER_HIT_OR_STAY);
        Do("call jokboTip OnClick");
        shell.Wait(0.5f);

        List<Cell_HandsName> rows = scene.handsTip.GetComponentsInChildren<Cell_HandsName>().ToList();
        // The tip lists 14 rows, and exactly one of them is lit yellow: the row named as my hand.
        Assert.Equal(14, rows.Count);
        Cell_HandsName lit = rows.Single(r => r.name.color == Color.yellow);
        Assert.Equal(scene.myDeck.HandsName, lit.name.text);
    }

    [Fact]
    public void NewbieGuideRewardIsPaidOncePerGuide()
    {
        Lobby();
        // Cell_OneChannel#2 is the guide row; joining it opens Popup_NewbieGuide_Main rather than
        // a table.
        Cell_OneChannel guide = (Cell_OneChannel)shell.Find("Cell_OneChannel#2");
        Assert.True(guide.isGuide);
        Do("call Cell_OneChannel#2 QuickJoin");
        shell.Wait(0.5f);
        for (int time = 1; time <= 2; time++)
        {
            Do("call Popup_NewbieGuide_Main OnGuidePokdeng");
            shell.Wait(0.5f);
            // Setting the clip offset to -1200 scrolls the guide to its end, where CheckBottom
            // shows the reward button.
            Do("set Popup_NewbieGuide_Pokdeng scrollview.panel.clipOffset 0,-1200");
            Do("call Popup_NewbieGuide_Pokdeng CheckBottom");
            Assert.True(((Popup_NewbieGuide_Pokdeng)shell.Find("Popup_NewbieGuide_Pokdeng")).obj_final_reward.activeSelf);
            Do("call Popup_NewbieGuide_Pokdeng RequestReward");
            shell.Wait(1);
            // Both passes must find the same jewels, so the second claim pays nothing.
            Assert.Equal(State.StartJewel + State.NewbieGuideJewels, Me.T.@base.jewel);
            Assert.Contains("Scene_Lobby/label_diamond  \"15\"", Show());
            // scrolled to the end again once the reward's effect is over: the button is offered only
            // while the reward is unclaimed
            shell.Wait(1);
            Do("call Popup_NewbieGuide_Pokdeng CheckBottom");
            // The button is hidden after the first claim, but it is still offered after the second
            // claim, which the server did not pay.
            Assert.Equal(time == 2, ((Popup_NewbieGuide_Pokdeng)shell.Find("Popup_NewbieGuide_Pokdeng")).obj_final_reward.activeSelf);
            Do("call Popup_NewbieGuide_Pokdeng OnOK");
            shell.Wait(1);
            // a new start of the client knows of no guide done: the server does
            GameManager.Get().newbieGuide.Clear();
        }
        // The unpaid second claim leaves this alert over the lobby.
        Assert.Contains("Scene_Lobby/Popup_Alert_Gray(Clone)/label  \"PS0058\"", Show());
    }

    [Fact]
    public void ChannelGuideRewardLeadsToTheFinalReward()
    {
        Lobby();
        Do("call Cell_OneChannel#2 QuickJoin");
        shell.Wait(0.5f);
        // the other three guides done
        GameManager.Get().newbieGuide.AddRange(new[] { "GUIDE_POKDENG", "GUIDE_KAOKAY", "GUIDE_HOLDEM" });
        Do("call Popup_NewbieGuide_Main OnGuideChannel");
        shell.Wait(0.5f);
        Do("set Popup_NewbieGuide_Channel scrollview.panel.clipOffset 0,-1200");
        Do("call Popup_NewbieGuide_Channel CheckBottom");
        Do("call Popup_NewbieGuide_Channel RequestReward");
        // With three guides already marked, the channel guide is the fourth; the count reaching 4
        // shows the claim has come back.
        Until(() => GameManager.Get().newbieGuide.Count == 4, 3);
        Assert.Equal(State.StartJewel + State.NewbieGuideJewels, Me.T.@base.jewel);
        Do("call Popup_NewbieGuide_Channel OnOK");
        Popup_NewbieGuide_Main main = (Popup_NewbieGuide_Main)shell.Find("Popup_NewbieGuide_Main");
        // Once all four guides are done, the main popup offers the final reward.
        Until(() => main.obj_final_reward.activeSelf, 3);
    }

    [Fact]
    public void LobbyShowsTheJackpotAndFollowsIt()
    {
        Lobby();
        // The jackpot is split over child labels named up, held in reverse order, so they are
        // reversed and joined into one string.
        Func<string> jackpot = () => string.Concat(UnityEngine.Object.FindObjectOfType<Scene_Lobby>().jackpotLabel.GetComponentsInChildren<UILabel>()
            .Where(l => l.name == "up").Reverse().Select(l => l.text));
        Until(() => jackpot() == "$10,000,000", 3);
        // what bets add, asked for again every 5 seconds
        server.State.Jackpot += 2500;
        Until(() => jackpot() == "$10,002,500", 7);
    }

    [Fact]
    public void BackFromTheLobbyToTheMainMenu()
    {
        Lobby();
        Do("call Scene_Lobby OnBack");
        shell.Wait(1);
        Assert.Equal("Scene_Main", Application.loadedLevelName);
    }

}

// Cell_Deck's hand rules, which the hands tip and the seats' hand names show
public class PokdengHandTests
{
    // a seat's hand by the client's rules; cards are rank * 1000 + suit (11 ace, 12-14 pictures)
    private static Cell_Deck Hand(params int[] ranks)
    {
        // Loads the prefab itself rather than an instance, and gives it a new player whose cards
        // have the given ranks.
        Cell_Deck deck = (Cell_Deck)Resources.Load("Cell_Deck", typeof(Cell_Deck));
        deck.tplayer = new dravira.TPlayer { game = new dravira.TPlayerGame() };
        // Suits alternate 1 and 2 by position, so ranks 9, 9, 9 become 9001, 9002, 9001.
        deck.tplayer.game.decks.AddRange(ranks.Select((r, i) => r * 1000 + 1 + i % 2));
        return deck;
    }

    [Fact]
    public void PointsAreTheLastDigitWithAnAceOneAndTensAndPicturesNothing()
    {
        // An ace counts 1, so 1 plus 9 is 10, whose last digit gives 0. In the same way, 13, 2, 11
        // counts 0 + 2 + 1 = 3.
        Assert.Equal(0, Hand(11, 9).cardValue);
        Assert.Equal(9, Hand(11, 8).cardValue);
        Assert.Equal(5, Hand(14, 5).cardValue);
        Assert.Equal(7, Hand(10, 12, 7).cardValue);
        Assert.Equal(7, Hand(9, 9, 9).cardValue);
        Assert.Equal("3 P00112", Hand(13, 2, 11).HandsName);
    }

    [Fact]
    public void PokIsTwoCardsWorthEightOrNine()
    {
        // 4 and 4 make 8, and 14 with 9 makes 9, so both are pok; 4, 4, 10 also makes 8 but has
        // three cards.
        Assert.True(Hand(4, 4).isPok);
        Assert.True(Hand(14, 9).isPok);
        Assert.False(Hand(3, 4).isPok);
        Assert.False(Hand(4, 4, 10).isPok);
        Assert.Equal("P00109", Hand(12, 8).HandsName);
    }

    [Fact]
    public void ThreeCardHandsNamedInTheTipsOrder()
    {
        Assert.True(Hand(5, 5, 5).isTong);
        Assert.True(Hand(12, 13, 14).is3Lueang);
        Assert.False(Hand(11, 13, 14).is3Lueang);
        // The ace ranks both below 2 and above the pictures, and 9, 10, 12 form a run because the
        // ace, 11, sits outside that order. A run may not wrap from the pictures through the ace
        // to 2.
        Assert.True(Hand(11, 2, 3).isStraight);
        Assert.True(Hand(13, 14, 11).isStraight);
        Assert.True(Hand(9, 10, 12).isStraight);
        Assert.False(Hand(14, 11, 2).isStraight);
        Assert.False(Hand(5, 6).isStraight);
        // a hand that is more than one of them takes the tip's upper row
        Assert.Equal("P00110", Hand(12, 12, 12).HandsName);
        Assert.Equal("P00111", Hand(12, 13, 14).HandsName);
        // 13, 14, 11 is only a straight, since the ace keeps it from is3Lueang, so it gets the
        // straight's own name.
        Assert.Equal("P00129", Hand(13, 14, 11).HandsName);
    }
}
