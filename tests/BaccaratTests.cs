using System;
using System.Linq;
using dravira;
using GameServer;
using UnityEngine;
using Xunit;
using BetType = dravira.BacBetType.BetType;

// Baccarat: the lobby's channels, the table's rounds on the stand-in server, the score card's roads and the
// bet panel's rules, through the host as start.sh joins them.
public class BaccaratTests : HostTest
{
    private BacTable table;
    private GameServer.Player me;

    private Baccara.Scene_Game scene
    {
        get { return Baccara.Scene_Game.Get(); }
    }

    private Baccara.Panel_Bet bets
    {
        get { return scene.betPanel; }
    }

    // a new guest at the main menu, with 3 seconds of betting a round
    private void LoginToLobby()
    {
        Start(new Settings { BacBetSeconds = 3 });
        Do("call Scene_Login OnLoginGuest");
        UntilMain();
        Assert.Equal("", Do("call Scene_Main OnClickBaccarat"));
        shell.Wait(0.5f);
        me = server.State.Players.Values.Single();
    }

    // the lobby's third row, "Baccarat 1000": minimum bet 1,000, entry 10,000 to 1,000,000
    private void JoinTable()
    {
        Assert.Equal("", Do("call Cell_OneChannel#3 QuickJoin"));
        Until(() => Application.loadedLevelName == "Scene_Game_Baccara");
        shell.Wait(0.1f);
        table = me.BacTable;
    }

    // runs frames until the client's room is in that state
    private void WaitForState(int state)
    {
        Until(() => scene.room.state == state, 30);
    }

    private long Money
    {
        get
        {
            lock (server.State)
            {
                return me.T.@base.gameMoney;
            }
        }
    }

    private static int Points(System.Collections.Generic.List<int> hand)
    {
        return hand.Sum(c => c / 1000 == 11 ? 1 : c / 1000 < 10 ? c / 1000 : 0) % 10;
    }

    private static string Cell(GameObject road, int column, int row)
    {
        return road.transform.GetChild(column * 6 + row).GetComponent<UISprite>().spriteName;
    }

    [Fact]
    public void JoinRefusedOverTheChannelsEntryMaximumAndTakenWithinIt()
    {
        LoginToLobby();

        // the first row, "Baccarat 100", takes up to 100,000; the guest has 1,000,000
        Do("call Cell_OneChannel#2 QuickJoin");
        Until(() => Show().Contains("popup  Popup_Alert_Channel_Join#1"));
        Assert.Equal("Scene_Lobby_Baccara", Application.loadedLevelName);
        Assert.Null(me.BacTable);

        JoinTable();
        string shown = Show();
        Assert.Contains("Scene_Game_Baccara/RoomNoLabel  \"Baccarat 1000\"", shown);
        Assert.Contains("myDeck/label_money  \"1,000,000\"", shown);
        Assert.Contains("betPanel/betButtonLabels[3]  \"+50K\"", shown);
        Assert.Equal(5000, scene.room.subAllinMoney);
        Assert.Equal(me.T.id, scene.room.myTPlayer.id);
    }

    [Fact]
    public void BetOnBankerIsPaidByTheRoundAndTheScoreBoardShowsIt()
    {
        LoginToLobby();
        JoinTable();
        WaitForState(BacTable.Betting);
        shell.Wait(0.2f);

        Assert.Equal("", Do("call Baccara.Panel_Bet OnSelectBetMoney 5000 Baccara.Panel_Bet"));
        Assert.Equal("", Do("call Baccara.Panel_Bet OnBet BankerBet"));
        Assert.Contains("myDeck/label_money  \"995,000\"", Show());

        // Update sends the bet when the betting time ends; the summary shows it
        WaitForState(BacTable.BetsClosed);
        Assert.Equal(995000, Money);
        Assert.Contains("BankerBetInfo/label_amount  \"5K\"", Show());

        WaitForState(BacTable.Result);
        int player = Points(scene.room.troom.playerDecks), banker = Points(scene.room.troom.bankerDecks);
        Assert.Equal(player, scene.PlayerDeck.cardValue);
        Assert.Equal(banker, scene.BankerDeck.cardValue);
        long expected = 995000 + (banker > player ? 9750 : banker == player ? 5000 : 0);
        Assert.Equal(expected, Money);
        Assert.Equal(banker > player ? BetType.BANKER : banker == player ? BetType.TIE : BetType.PLAYER, scene.room.troom.winBetTypes[0]);

        // the score board of the shoe's first round
        int score = scene.room.troom.scoreBoards.Single().score;
        Assert.Equal("", Do("call Baccara.Scene_Game ShowScoreBoard"));
        Baccara.Baccara_Score_Card board = scene.scoreBoard;
        Until(() => board.transform.localPosition == Vector3.zero);
        string shown = Show();
        Assert.Contains("scoreBoard/label_round  \"1\"", shown);
        Assert.Contains("scoreBoard/label_banker  \"" + (score / 100 == 2 ? 1 : 0) + "\"", shown);
        string side = score / 100 == 1 ? "player" : score / 100 == 2 ? "banker" : "tie";
        Assert.StartsWith("beadroad_" + side, board.obj_beadRoad.GetComponentsInChildren<UISprite>().Single().spriteName);
        // a tie opens no cell of the big road in the shoe's first round
        string cell = Cell(board.obj_bigRoad, 0, 0);
        if (score / 100 == 3)
        {
            Assert.Equal("", cell);
        }
        else
        {
            Assert.StartsWith(score / 100 == 1 ? "bigroad_play" : "bigroad_banker", cell);
        }

        Do("call Baccara.Baccara_Score_Card ChangeSymbol");
        shell.Wait(0.1f);
        Assert.Contains("Chinese", board.obj_beadRoad.GetComponentsInChildren<UISprite>().Single().spriteName);
        Do("call Baccara.Baccara_Score_Card ClickClose");
        Until(() => board.transform.localPosition.y == 700);

        // the wallet counts to the new money after the result's show
        Until(() => Show().Contains("myDeck/label_money  \"" + Utility.CommaNumber(expected) + "\""));
        shown = Show();
        Assert.Contains("label_round  \"1\"", shown);
        Assert.Contains("label_bankerWin  \"" + (banker > player ? 1 : 0) + "\"", shown);
    }

    [Fact]
    public void ClearRepeatTheLastBetsAndBetTheMaximum()
    {
        LoginToLobby();
        JoinTable();
        WaitForState(BacTable.Betting);
        shell.Wait(0.2f);

        // the maximum (100 minimum bets) on player, then on banker instead
        Do("call Baccara.Panel_Bet BetMaxPlayerBetting");
        Assert.Equal(100000, bets.BetPlayer);
        Do("call Baccara.Panel_Bet BetMaxBankerBetting");
        Assert.Equal(0, bets.BetPlayer);
        Assert.Equal(100000, bets.BetBanker);
        Assert.Contains("myDeck/label_money  \"900,000\"", Show());

        // cleared: the money comes back
        Do("call Baccara.Panel_Bet BetReset");
        Assert.Equal(0, bets.TotalBetMoney);
        Assert.Contains("myDeck/label_money  \"1,000,000\"", Show());

        Do("call Baccara.Panel_Bet OnSelectBetMoney 1000 Baccara.Panel_Bet");
        Do("call Baccara.Panel_Bet OnBet PlayerBet");
        Do("call Baccara.Panel_Bet OnBet Tie");
        WaitForState(BacTable.BetsClosed);
        Assert.Equal(998000, Money);

        // the next round repeats the bets the server took
        WaitForState(BacTable.Betting);
        shell.Wait(0.2f);
        long before = Money;
        Do("call Baccara.Panel_Bet BetLikePreviousBetting");
        Assert.Equal(1000, bets.BetPlayer);
        Assert.Equal(1000, bets.BetTie);
        WaitForState(BacTable.BetsClosed);
        Assert.Equal(before - 2000, Money);
        lock (server.State)
        {
            Assert.Equal(new[] { BetType.PLAYER, BetType.TIE }, table.Bets[me].Select(b => b.betType).OrderBy(t => t));
        }

        // my profile shows the money I have now, and my record once the server answers
        Do("call Baccara.Scene_Game OnProfile");
        Until(() => !Show().Contains("popup  Popup_Loading"));
        string shown = Show();
        Assert.Contains("Popup_Profile(Clone)/moneyLabel  \"" + Utility.CommaNumber(before - 2000) + "\"", shown);
        Assert.Contains("Popup_Profile(Clone)/maxGotMoneyLabel  \"0 chips\"", shown);
    }

    [Fact]
    public void RulesPanelSlidesInAndOut()
    {
        LoginToLobby();
        JoinTable();
        GameObject info = scene.obj_baccaratInfo;
        // the score board covers the table until the betting time
        WaitForState(BacTable.Betting);
        Until(() => scene.scoreBoard.transform.localPosition.y == 700);

        // the scene's panel, with its tabs
        Assert.Equal("", Do("call Baccara.Scene_Game OnShowBaccaratInfo"));
        Until(() => info.transform.localPosition.x == 0);
        Assert.Equal("", Do("call Baccarat_Info ClickBtn BET"));
        Baccarat_Info tabs = info.GetComponent<Baccarat_Info>();
        Assert.True(tabs.obj_betRule.activeSelf);
        Assert.False(tabs.obj_gameRule.activeSelf);
        Assert.Equal("", Do("call Baccarat_Info CloseBaccaratInfo"));
        Until(() => info.transform.localPosition.x == -1500);
        // and in again from there
        Do("call Baccara.Scene_Game OnShowBaccaratInfo");
        Until(() => info.transform.localPosition.x == 0);
    }

    [Fact]
    public void LeaveWhenTheServerSendsAwayAndWithConfirm()
    {
        LoginToLobby();
        JoinTable();
        // under the minimum bet at the next round: the server's alert, then the lobby
        lock (server.State)
        {
            me.T.@base.gameMoney = 500;
        }
        WaitForState(BacTable.Ready);
        Until(() => Show().Contains("popup  Popup_Alert_Gray#1"));
        Assert.Contains("\"PS0010\"", Show());
        Assert.Equal("", Do("call Popup_Alert_Gray OnOK"));
        Until(() => Show().Contains("Scene_Lobby_Baccara/walletLabel  \"500\"") && table.Room.players.Count == 0);

        lock (server.State)
        {
            me.T.@base.gameMoney = 1000000;
        }
        JoinTable();
        // in the betting time (the score board closed), leaving asks first; "no" stays
        WaitForState(BacTable.Betting);
        Until(() => scene.scoreBoard.transform.localPosition.y == 700);
        Assert.Equal("", Do("call Baccara.Scene_Game OnBack"));
        Assert.Contains("popup  Popup_Alert_Default#1", Show());
        Do("call Popup_Alert_Default OnCancel");
        shell.Wait(0.5f);
        Assert.Equal("Scene_Game_Baccara", Application.loadedLevelName);
        Do("call Baccara.Scene_Game OnBack");
        Do("call Popup_Alert_Default OnOK");
        Until(() => Show().Contains("Scene_Lobby_Baccara/walletLabel  \"1,000,000\"") && table.Room.players.Count == 0);
        Assert.Null(me.BacTable);
    }

    // a shoe's scoreboard as the server keeps it: ties, a dragon tail past the sixth row, and the big eye
    // boy's red (the column to the left repeats, or a new column as long as the one before) and blue
    [Fact]
    public void RoadsOfAShoe()
    {
        LoginToLobby();
        int[] scores = { 300, 200, 300, 300, 200, 200, 200, 200, 200, 200, 200, 100, 100, 200, 200, 200, 200, 200, 200 };
        lock (server.State)
        {
            BacTable t = server.State.BacTableOf(server.State.BacChannels[1], server);
            t.Room.scoreBoards.AddRange(scores.Select(s => new BacScoreBoard { score = s }));
        }
        JoinTable();
        shell.Wait(2);
        Baccara.Baccara_Score_Card board = scene.scoreBoard;
        Assert.Contains("scoreBoard/label_tie  \"3\"", Show());

        // big road: the first round's tie is dropped, the next marks the banker's cell, a tie after a tie is dropped
        GameObject big = board.obj_bigRoad;
        Assert.Equal("bigroad_banker_tie", Cell(big, 0, 0));
        // eight bankers: six down, then the tail turns right along the bottom row
        for (int row = 1; row < 6; row++)
        {
            Assert.Equal("bigroad_banker", Cell(big, 0, row));
        }
        Assert.Equal("bigroad_banker", Cell(big, 1, 5));
        Assert.Equal("bigroad_banker", Cell(big, 2, 5));
        // the players start the column after the one the tail began in
        Assert.Equal("bigroad_play", Cell(big, 1, 0));
        Assert.Equal("bigroad_play", Cell(big, 1, 1));
        Assert.Equal("", Cell(big, 1, 2));
        // six bankers meet the tail: the fifth row turns right
        for (int row = 0; row < 5; row++)
        {
            Assert.Equal("bigroad_banker", Cell(big, 2, row));
        }
        Assert.Equal("bigroad_banker", Cell(big, 3, 4));
        Assert.Equal("", Cell(big, 3, 5));

        // big eye boy, from the second column: red, blue (2 players after 8 bankers), red, blue (the players'
        // column ends), then red three times; each change of colour opens a column
        GameObject eye = board.obj_bigEyeRoad;
        string red = "big_eye_road_red", blue = "big_eye_road_player";
        Assert.Equal(new[] { red, blue, red, blue, red }, Enumerable.Range(0, 5).Select(c => Cell(eye, c, 0)));
        Assert.Equal(red, Cell(eye, 4, 1));
        Assert.Equal(red, Cell(eye, 4, 2));
        Assert.Equal("", Cell(eye, 4, 3));
        Assert.Equal("", Cell(eye, 5, 0));
    }

    [Fact]
    public void BetsRefusedOutsideTheBettingTimeOverTheMaximumAndOnBothSides()
    {
        LoginToLobby();
        JoinTable();
        Func<int> noChip = () => AudioController.PlayedLog.Count(a => a == "SE_NoChip");

        // before the betting time: nothing happens
        Do("call Baccara.Panel_Bet OnSelectBetMoney 1000 Baccara.Panel_Bet");
        Do("call Baccara.Panel_Bet OnBet BankerBet");
        Assert.Equal(0, bets.TotalBetMoney);

        WaitForState(BacTable.Betting);
        shell.Wait(0.2f);
        Do("call Baccara.Panel_Bet OnBet BankerBet");
        int refused = noChip();
        Do("call Baccara.Panel_Bet OnBet PlayerBet");
        Assert.Equal(refused + 1, noChip());
        Assert.Equal(0, bets.BetPlayer);

        // the table's maximum is 100,000
        Do("call Baccara.Panel_Bet OnSelectBetMoney 50000 Baccara.Panel_Bet");
        Do("call Baccara.Panel_Bet OnBet BankerBet");
        Do("call Baccara.Panel_Bet OnBet BankerBet");
        Assert.Equal(refused + 2, noChip());
        Assert.Equal(51000, bets.BetBanker);
        Assert.Contains("myDeck/label_money  \"949,000\"", Show());

        WaitForState(BacTable.BetsClosed);
        Assert.Equal(949000, Money);
    }
}
