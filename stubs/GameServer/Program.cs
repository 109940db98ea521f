// Stand-in for the game's server (not rebuilt): the console program. Port from GAME_SERVER_PORT or the
// first argument (8300 by default); see Settings for the other settings. Runs until stopped.
using System;
using System.Threading;

namespace GameServer
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            Server server = new Server(Settings.FromEnvironment(args)).Start();
            Console.WriteLine("game server stand-in on 127.0.0.1:" + server.Port + ", status " + server.Settings.Status + ", login " + server.Settings.LoginStatus);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
