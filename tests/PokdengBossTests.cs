using System;
using System.Linq;
using GameServer;
using UnityEngine;
using Xunit;

// Pokdeng with a boss: a channel's table against the stand-in server's boss (the dealer) and stand-in players
// (join, start, bet, hit or stay and the pay, leaving), and the boss's look at the round's result.
public class PokdengBossTests : HostTest
{
    // no pok in the first two cards of any seat; when I hit, I and both stand-ins beat the boss
    const int PlayersWinOnHit = 42;
    // no pok; when I stay, I and both stand-ins beat the boss, and in the next round the boss beats us all
    const int PlayersWinThenBossWins = 203;

    // the rows of the boss lobby: the template the rows are made from, then one a channel
    const string Over = "Cell_OneChannel#2", Within = "Cell_OneChannel#3";

    // a new guest in the boss lobby
    private void Lobby()
    {
        LoginGuest();
        Do("call Scene_Main OnClickPokdengBoss");
        shell.Wait(1);
    }

    // a new guest at a table of the "Pokdeng Boss 1000" channel; its decks shuffled from the seed
    private PD_Boss.Scene_Game Join(int seed)
    {
        Lobby();
        Table.Random = new System.Random(seed);
        Do("call " + Within + " QuickJoin");
        Until(() => PD_Boss.Scene_Game.Get() != null, 3);
        return PD_Boss.Scene_Game.Get();
    }

    private GameServer.Player Me
    {
        get { return server.State.Players.Values.Single(); }
    }

    private static string Seat(PD_Boss.Cell_Deck deck)
    {
        return "Scene_Game_pdBoss/decks[" + Array.IndexOf(PD_Boss.Scene_Game.Get().decks, deck) + "]/";
    }

    // the hand's place by the client's rules: the rows of the hands tip, then the points
    private static int Rank(PD_Boss.Cell_Deck deck)
    {
        return (deck.isPok ? 4 : deck.isTong ? 3 : deck.is3Lueang ? 2 : deck.isStraight ? 1 : 0) * 10 + deck.cardValue;
    }

    // the faces of the seat's cards that show prints
    private static void AssertCardsShown(string shown, PD_Boss.Cell_Deck deck)
    {
        foreach (int card in deck.tplayer.game.decks)
        {
            Assert.Contains(Seat(deck) + "cellCards/baseCardPrefab(Clone)/sprite1  \"" + Face(card) + "\"", shown);
        }
    }

    [Fact]
    public void JoinSeatsMeWithTheBossAndOverTheMaximumShowsTheAlert()
    {
        Lobby();
        Do("call " + Over + " QuickJoin");
        shell.Wait(1);
        Assert.Equal("Scene_Lobby_pdBoss", Application.loadedLevelName);
        Assert.Contains("popup  Popup_Alert_Channel_Join#1", Show());
        Do("call Popup_Alert_Channel_Join OnOK");

        Do("call " + Within + " QuickJoin");
        shell.Wait(1.5f);
        Assert.Equal("Scene_Game_pdBoss", Application.loadedLevelName);
        PD_Boss.Scene_Game scene = PD_Boss.Scene_Game.Get();
        string shown = Show();
        Assert.Contains("Scene_Game_pdBoss/nameLabel  \"Pokdeng Boss 1000\"", shown);
        Assert.Contains(Seat(scene.myDeck) + "nameLabel  \"" + Me.T.@base.name + "\"", shown);
        Assert.Contains(Seat(scene.myDeck) + "moneyLabel  \"1M\"", shown);
        PDBossTable table = (PDBossTable)Me.Table;
        Assert.Equal(4, table.Seats.Count);
        Assert.Same(table.Boss, table.Dealer);
        Assert.Contains(Seat(scene.dealerDeck) + "nameLabel  \"Boss\"", shown);
        Assert.Contains(Seat(scene.dealerDeck) + "bossSprite  \"boss_waiting\"", shown);
        Assert.All(table.Seats.Where(p => p.StandIn && p != table.Boss), p => Assert.Contains("/nameLabel  \"" + p.T.@base.name + "\"", shown));
    }

    [Fact]
    public void StartBetAndHitAndTheRoundPaysTheHandsIntoTheWallet()
    {
        PD_Boss.Scene_Game scene = Join(PlayersWinOnHit);
        // I start the betting before the boss would
        Assert.Equal(PDBossRoom.State.WAITING, scene.room.state);
        Do("call PD_Boss.Scene_Game OnStartGame");
        Until(() => scene.room.state == PDBossRoom.State.BET, 1);
        string shown = Show();
        Assert.Contains("Scene_Game_pdBoss/centerLabelMessage  \"P00268\"", shown);
        Assert.Contains("Scene_Game_pdBoss/betPanel/betButton  enabled", shown);

        Do("call PD_Boss.Panel_Bet OnPlus20");
        shell.Wait(0.5f);
        // twice the minimum: two chips of 1K on my seat, and none on the boss's
        shown = Show();
        Assert.Equal(2, shown.Split('\n').Count(l => l.Contains(Seat(scene.myDeck) + "cellBet/baseChipSprite(Clone)  \"chip_n1000\"")));
        Assert.DoesNotContain(Seat(scene.dealerDeck) + "cellBet/baseChipSprite", shown);
        Assert.Contains("Scene_Game_pdBoss/betPanel/betButton  disabled", shown);
        Assert.Equal(2000, Me.T.game.bet);

        Until(() => scene.room.state == PDBossRoom.State.PLAYER_HIT_OR_STAY, 6);
        PD_Boss.Cell_Deck me = scene.myDeck;
        Until(() => me.cellCards.jokboLabel.text == me.HandsName, 3);
        shown = Show();
        Assert.Contains("Scene_Game_pdBoss/hitStayPanel/hitButton  enabled", shown);
        AssertCardsShown(shown, me);
        Do("call PD_Boss.Panel_HitStay OnHit");
        Until(() => me.resultLabel.gameObject.activeSelf, 20);

        shown = Show();
        Assert.Equal(3, me.cardCount);
        AssertCardsShown(shown, me);
        AssertCardsShown(shown, scene.dealerDeck);
        Assert.Contains(Seat(me) + "cellCards/jokboLabel  \"" + me.HandsName + "\"", shown);
        long got = Me.T.game.gotMoney;
        Assert.Equal(Math.Sign(Rank(me) - Rank(scene.dealerDeck)), Math.Sign(got));
        Assert.Equal(1000000 + got, Me.T.@base.gameMoney);
        Assert.Contains(Seat(me) + "resultLabel  \"+" + Utility.BeautyMoney(got) + "\"", shown);
        Assert.Contains(Seat(me) + "moneyLabel  \"" + Utility.BeautyMoney(Me.T.@base.gameMoney) + "\"", shown);
    }

    [Fact]
    public void HandsTipLightsMyRowAndTheRoundGoesOnToTheReservedExit()
    {
        PD_Boss.Scene_Game scene = Join(PlayersWinOnHit);
        Do("call PD_Boss.Scene_Game OnStartGame");
        Until(() => scene.room.state == PDBossRoom.State.BET, 2);
        Do("call PD_Boss.Panel_Bet OnPlus20");
        Do("call jokboTip OnClick");
        Do("call PD_Boss.DropDown_GameMenu Click_ExitGame");
        shell.Wait(0.5f);
        Do("call Popup_Alert_Default OnOK");
        Until(() => scene.room.state == PDBossRoom.State.PLAYER_HIT_OR_STAY, 6);
        // every seat's hand named
        Until(() => scene.decks.Where(d => d.visible && d.bIngame).All(d => d.cellCards.jokboLabel.text == d.HandsName), 3);
        Cell_HandsName lit = scene.handsTip.GetComponentsInChildren<Cell_HandsName>().Single(r => r.name.color == Color.yellow);
        Assert.Equal(scene.myDeck.HandsName, lit.name.text);
        Do("call PD_Boss.Panel_HitStay OnStay");
        Until(() => Application.loadedLevelName == "Scene_Lobby_pdBoss", 25);
        Assert.Null(Me.Table);
    }

    [Fact]
    public void LeaveGoesBackToTheBossLobby()
    {
        Join(PlayersWinOnHit);
        Do("call PD_Boss.Scene_Game OnBack");
        shell.Wait(0.5f);
        Do("call Popup_Alert_Default OnOK");
        shell.Wait(1);

        Assert.Equal("Scene_Lobby_pdBoss", Application.loadedLevelName);
        Assert.Null(Me.Table);
        Assert.Empty(server.State.PokdengTables);
        Assert.Contains("Scene_Lobby_pdBoss/walletLabel  \"1,000,000\"", Show());
    }

    // PD_Boss.Scene_Game's final match: the boss loses to all or beats all, with the line for three players
    [Fact]
    public void BossLooksAndSpeaksByTheResultsOfTheRound()
    {
        PD_Boss.Scene_Game scene = Join(PlayersWinThenBossWins);
        PDBossTable table = (PDBossTable)Me.Table;
        foreach (int result in new[] { 1, -1 })
        {
            Until(() => scene.room.state == PDBossRoom.State.WAITING, 12);
            Do("call PD_Boss.Scene_Game OnStartGame");
            Until(() => scene.room.state == PDBossRoom.State.BET, 2);
            Do("call PD_Boss.Panel_Bet OnReset");
            Until(() => scene.room.state == PDBossRoom.State.PLAYER_HIT_OR_STAY, 6);
            Do("call PD_Boss.Panel_HitStay OnStay");
            Until(() => scene.room.state == PDBossRoom.State.FINAL_MATCH_DISPLAY, 12);
            shell.Wait(0.5f);

            Assert.All(table.Seats.Where(p => p != table.Boss), p => Assert.Equal(result, p.T.game.matchResult));
            string shown = Show();
            Assert.Contains(Seat(scene.dealerDeck) + "bossSprite  \"" + (result > 0 ? "boss_lose" : "boss_win") + "\"", shown);
            Assert.Contains(Seat(scene.dealerDeck) + "label_bossScript  \"" + (result > 0 ? "P00716" : "P00715") + "\"", shown);
        }
    }
}
