/*
 * Drives the client from Scene_Login through the host harness: each test starts with server
 * Settings, invokes scene methods by text commands, waits on a condition, then checks the loaded
 * level, the server's players, PlayerPrefs and the shown UI text. The Facebook test supplies its
 * identity through environment variables, and the disconnect test listens for events to record
 * which thread reports them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GameServer;
using UnityEngine;
using Xunit;

// The start: the host loads Scene_Login against the stand-in server, as start.sh joins them.
public class StartTests : HostTest
{
    [Fact]
    public void GuestLoginReachesMainMenuAndTheSavedIdLogsInAgain()
    {
        Start(new Settings());
        Assert.Equal("", Do("call Scene_Login OnLoginGuest"));
        UntilMain();

        Assert.Equal("Scene_Main", Application.loadedLevelName);
        // Single throws unless the server holds exactly one player, so the guest login created one
        // account.
        GameServer.Player player = server.State.Players.Values.Single();
        Assert.Equal(player.UserID, PlayerPrefs.GetString("USER_ID"));
        string shown = Show();
        // Show lists each object as its path, two spaces, then its quoted text; the name must
        // match the server's record for this player.
        Assert.Contains("Scene_Main/usernameLabel  \"" + player.T.@base.name + "\"", shown);
        // The wallet text has thousands separators, so 1000000 appears as "1,000,000".
        Assert.Contains("Scene_Main/walletLabel  \"1,000,000\"", shown);
        Assert.Contains("Scene_Main/label_diamond  \"10\"", shown);

        // a new start logs in by itself with the saved USER_ID, as the same player
        Restart();
        Assert.Equal("Scene_Main", Application.loadedLevelName);
        Assert.Single(server.State.Players);
        // Together with the single server player, the same id shows the saved USER_ID was reused
        // instead of a new guest being made.
        Assert.Equal(player.T.id, GameManager.Get().myPlayer.tplayer.id);
    }

    [Fact]
    public void MaintenanceShowsTheServerTextAndDoesNotLogIn()
    {
        Start(new Settings { Status = GameClient.GAME_STATUS.Maintenance });

        string shown = Show();
        Assert.Contains("popup  Popup_Alert_Gray#1", shown);
        Assert.Contains("\"The server is under maintenance.\"", shown);
        Assert.Equal("Scene_Login", Application.loadedLevelName);
        Assert.Empty(server.State.Players);
    }

    [Fact]
    public void LoginStatusPS0014ShowsItsAlertAndStays()
    {
        Start(new Settings { LoginStatus = "PS0014" });
        Do("call Scene_Login OnLoginGuest");
        // The status reply comes back asynchronously, so the test polls the shown text until the
        // code appears.
        Until(() => Show().Contains("\"PS0014\""));

        Assert.Equal("Scene_Login", Application.loadedLevelName);
        Assert.Contains("popup  Popup_Alert_Gray#1", Show());
    }

    [Fact]
    public void FacebookLoginUsesTheSignedInUser()
    {
        Environment.SetEnvironmentVariable("FB_USER_ID", "12345");
        Environment.SetEnvironmentVariable("FB_USER_NAME", "Somchai");
        // The finally block clears both variables even if login fails, so later tests do not
        // inherit a Facebook identity.
        try
        {
            Start(new Settings());
            Do("call Scene_Login OnLoginFB");
            UntilMain();
        }
        finally
        {
            Environment.SetEnvironmentVariable("FB_USER_ID", null);
            Environment.SetEnvironmentVariable("FB_USER_NAME", null);
        }

        Assert.Equal("Scene_Main", Application.loadedLevelName);
        // The saved id is FB_USER_ID prefixed with "FB_", here "12345" becomes "FB_12345".
        Assert.Equal("FB_12345", PlayerPrefs.GetString("USER_ID"));
        Assert.Contains("Scene_Main/usernameLabel  \"Somchai\"", Show());
    }

    [Fact]
    public void FirstRunTakesTheLanguageFromTheServer()
    {
        Start(new Settings { Language = "en" });
        Assert.Equal("English", Localization.language);
    }

    // the connection: its ping measures the round trip; the server closing it takes the main menu back to
    // Scene_Login, announced on the thread that runs the frames
    [Fact]
    public void ThePingMeasuresTheRoundTripAndAClosedConnectionIsAnnouncedOnTheGamesThread()
    {
        LoginGuest();
        // Latency stays 0 until a ping reply has been measured.
        Until(() => GameClient.Get().latency > 0);

        Disconnects heard = new Disconnects();
        GameClient.Get().AddListener(heard);
        server.Stop();
        Until(() => Application.loadedLevelName == "Scene_Login");
        GameClient.Get().RemoveListener(heard);
        Assert.NotEmpty(heard.Threads);
        // Every recorded id must equal the test's own thread, the one running the frames.
        Assert.All(heard.Threads, thread => Assert.Equal(Environment.CurrentManagedThreadId, thread));
    }

    /// <summary>
    /// Records the thread id of each SOCKET_DISCONNECTED event; the lock guards the list in case
    /// HandleEvent runs on another thread, which is what the test checks.
    /// </summary>
    class Disconnects : EventListener
    {
        public readonly List<int> Threads = new List<int>();

        public void HandleEvent(GameEvent e)
        {
            if (e.type == GameEventType.SOCKET_DISCONNECTED)
            {
                lock (Threads)
                {
                    Threads.Add(Environment.CurrentManagedThreadId);
                }
            }
        }
    }

    [Fact]
    public void MainMenuOpensPopupsByIdAndTheGameLobbies()
    {
        Start(new Settings());
        Do("call Scene_Login OnLoginGuest");
        UntilMain();

        Do("call Scene_Main OnClickShop");
        // Waits 0.5 before reading the popup list.
        shell.Wait(0.5f);
        Assert.Contains("popup  Popup_Shop#1  Scene_Main/Popup_Shop_N(Clone)", Show());

        Do("call Scene_Main OnClickHoldem");
        shell.Wait(0.5f);
        Assert.Equal("Scene_Lobby_Holdem", Application.loadedLevelName);
        Assert.NotNull(UnityEngine.Object.FindObjectOfType<Holdem.Scene_Lobby>());
    }
}
