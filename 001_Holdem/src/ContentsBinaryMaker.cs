using System;
using System.Collections.Generic;
using System.Linq;

public class ContentsBinaryMaker
{
    //  one row of the game contents table, found by key (e.g. VAULT1, PRIVATE0)
    public class GameContents
    {
        public string key;
        public long amount1;
        public long amount2;
    }

    //  the rows of the table's text (Resources/GameContents): a header line, then key,amount1,amount2 a line
    public static List<GameContents> Read(string text)
    {
        return text.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries).Skip(1)
            .Select(line => line.Split(','))
            .Select(cells => new GameContents { key = cells[0], amount1 = long.Parse(cells[1]), amount2 = long.Parse(cells[2]) })
            .ToList();
    }
}
