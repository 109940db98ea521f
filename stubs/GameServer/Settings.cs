// Stand-in for the game's server (not rebuilt): its settings, from the environment or the command line.
using System;

namespace GameServer
{
    public class Settings
    {
        // GAME_SERVER_PORT or the first argument; the client always connects to 8300
        public int Port = 8300;
        // GAME_SERVER_STATUS: a GameClient.GAME_STATUS name or number, sent as InitResult.common.status
        public GameClient.GAME_STATUS Status = GameClient.GAME_STATUS.Service;
        // GAME_SERVER_LOGIN_STATUS: LoginResult.status; anything but PS0000 refuses the login
        public string LoginStatus = "PS0000";
        // GAME_SERVER_LATEST_VERSION: the latest client version announced (same scale as Utility.GetVersionInt)
        public long LatestVersion = 0;
        // GAME_SERVER_LANGUAGE: LocalizeInfoResult.languageCode
        public string Language = "en";
        // GAME_SERVER_BAC_BET_SECONDS: the betting time of a baccarat round; GAME_SERVER_BAC_DECKS: the decks in its shoe
        public int BacBetSeconds = 10;
        public int BacDecks = 8;
        // how many times faster than the clock the tables' steps go: the tests run the game faster, as the host's frames
        public double Speed = 1;

        public static Settings FromEnvironment(string[] args)
        {
            Settings s = new Settings();
            string v = args != null && args.Length > 0 ? args[0] : Environment.GetEnvironmentVariable("GAME_SERVER_PORT");
            if (!string.IsNullOrEmpty(v))
            {
                s.Port = int.Parse(v);
            }
            v = Environment.GetEnvironmentVariable("GAME_SERVER_STATUS");
            if (!string.IsNullOrEmpty(v))
            {
                s.Status = Enum.Parse<GameClient.GAME_STATUS>(v, true);
            }
            v = Environment.GetEnvironmentVariable("GAME_SERVER_LOGIN_STATUS");
            if (!string.IsNullOrEmpty(v))
            {
                s.LoginStatus = v;
            }
            v = Environment.GetEnvironmentVariable("GAME_SERVER_LATEST_VERSION");
            if (!string.IsNullOrEmpty(v))
            {
                s.LatestVersion = long.Parse(v);
            }
            v = Environment.GetEnvironmentVariable("GAME_SERVER_LANGUAGE");
            if (!string.IsNullOrEmpty(v))
            {
                s.Language = v;
            }
            v = Environment.GetEnvironmentVariable("GAME_SERVER_BAC_BET_SECONDS");
            if (!string.IsNullOrEmpty(v))
            {
                s.BacBetSeconds = int.Parse(v);
            }
            v = Environment.GetEnvironmentVariable("GAME_SERVER_BAC_DECKS");
            if (!string.IsNullOrEmpty(v))
            {
                s.BacDecks = int.Parse(v);
            }
            return s;
        }
    }
}
