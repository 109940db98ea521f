using System;
using System.IO;
using System.Reflection;
using GameServer;
using Host;
using UnityEngine;

// The host against the stand-in server, as start.sh joins them: what the tests that drive the game share.
public abstract class HostTest : IDisposable
{
    protected Server server;
    protected Shell shell = new Shell();
    string prefs = Path.Combine(Path.GetTempPath(), "prefs-" + Guid.NewGuid() + ".json");

    // every table at a test's pace (a step no shorter than the client's show of it), set again before each test
    protected HostTest()
    {
        PokdengTable.TurnTime = 3;
        PokdengTable.DealTime = 2;
        PokdengTable.StartTime = 1;
        PokdengTable.OpenTime = 4;
        PokdengTable.ResultTime = 3;
        PDBossTable.BossStartTime = 3;
        HoldemTable.DealTime = HoldemTable.OpenTime = 0.5;
        HoldemTable.ThinkTime = 0.2;
        HoldemTable.StreetTime = 0.6;
        HoldemTable.ResultTime = 3;
        KaokayTable.DealTime = 1.9;
        KaokayTable.ThinkTime = 0.2;
        KaokayTable.ExchangeTime = KaokayTable.OpenTime = 1;
        KaokayTable.ResultTime = 1.5;
        BacTable.ShuffleTime = BacTable.ReadyTime = BacTable.ClosedTime = 0.5;
        BacTable.BurnTime = BacTable.FinishTime = 1;
        BacTable.DealTime = 7;
        BacTable.ThirdTime = 3.5;
        BacTable.ResultTime = 6.5;
    }

    protected void Start(Settings settings)
    {
        Environment.SetEnvironmentVariable("UNITY_PLAYERPREFS", prefs);
        settings.Port = 8300;
        // the game twice as fast as the clock, the server's steps as the host's frames
        settings.Speed = shell.Speed = 2;
        server = new Server(settings).Start();
        shell.Start(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "GameInfo.json")));
        Until(() => GameClient.Get().gameStatus != GameClient.GAME_STATUS.UNKNOWN);
    }

    // a new guest at the main menu
    protected void LoginGuest()
    {
        Start(new Settings());
        Do("call Scene_Login OnLoginGuest");
        UntilMain();
    }

    // runs frames until the main menu is loaded, and a moment more for its first answers
    protected void UntilMain()
    {
        shell.Wait(0.1f);
        Until(() => Application.loadedLevelName == "Scene_Main");
        shell.Wait(0.3f);
    }

    // a new start of the client, which logs in again with the saved USER_ID
    protected void Restart()
    {
        Application.LoadLevel("Scene_Login");
        UntilMain();
    }

    protected string Show()
    {
        StringWriter output = new StringWriter();
        shell.Show(output);
        return output.ToString();
    }

    protected string Do(string line)
    {
        StringWriter output = new StringWriter();
        shell.Execute(line, output);
        return output.ToString();
    }

    // the lobby row of the channel of that name (the first rows are the template and, in some lobbies, the guide)
    protected string Row(string channel)
    {
        for (int n = 1; ; n++)
        {
            if (((Cell_OneChannel)shell.Find("Cell_OneChannel#" + n)).name == channel)
            {
                return "Cell_OneChannel#" + n;
            }
        }
    }

    // the sprite of a card's face: card ids are rank * 1000 + suit (11 the ace, 12 to 14 the jack, queen and king)
    protected static string Face(int card)
    {
        return new[] { "", "d", "c", "s", "h" }[card % 10] + "_" + (card / 1000 == 11 ? "a" : card / 1000 == 12 ? "j" : card / 1000 == 13 ? "q" : card / 1000 == 14 ? "k" : (card / 1000).ToString());
    }

    // what Application.OpenURL printed meanwhile
    protected string Printed(params string[] lines)
    {
        TextWriter console = Console.Out;
        StringWriter printed = new StringWriter();
        Console.SetOut(printed);
        try
        {
            foreach (string line in lines)
            {
                Do(line);
            }
        }
        finally
        {
            Console.SetOut(console);
        }
        return printed.ToString();
    }

    // runs frames until the condition holds (read under the server's lock)
    protected void Until(Func<bool> condition, float seconds = 15)
    {
        for (float t = 0; ; t += 0.1f)
        {
            lock (server.State)
            {
                if (condition())
                {
                    return;
                }
            }
            if (t >= seconds)
            {
                throw new TimeoutException();
            }
            shell.Wait(0.1f);
        }
    }

    public void Dispose()
    {
        UnityEngine.Player.Reset();
        GameClient.Get().Close();
        // the next start is a new process for the client
        GameClient.Get().gameStatus = GameClient.GAME_STATUS.UNKNOWN;
        typeof(GameManager).GetField("singleton", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, Activator.CreateInstance(typeof(GameManager), true));
        Facebook.Unity.FB.LogOut();
        server.Stop();
        File.Delete(prefs);
    }
}
