// The host: does Unity's part for the game library. Loads Scene_Login with the settings file shipped
// beside it (GameInfo.json, or the path given as the first argument), then reads commands, one a line.
using System;
using System.IO;

namespace Host
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            string settings = args.Length > 0 ? args[0] : Path.Combine(AppContext.BaseDirectory, "GameInfo.json");
            Shell shell = new Shell();
            shell.Start(File.ReadAllText(settings));
            shell.Execute("wait 1", Console.Out);
            shell.Execute("help", Console.Out);
            string line;
            while ((line = Console.ReadLine()) != null)
            {
                if (!shell.Execute(line, Console.Out))
                {
                    break;
                }
            }
        }
    }
}
