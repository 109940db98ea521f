// Stand-in for the game's server (not rebuilt): what the vault and the options keep. The game contents
// table shipped with the game (the same file the client loads), the vault's capacity, the player's language.
using System;
using System.Collections.Generic;
using System.IO;
using dravira;

namespace GameServer
{
    public partial class Player
    {
        // the GameManager.LANGUAGE_TYPE that UpdateLocalize kept
        public int Language;
    }

    public partial class State
    {
        public readonly List<ContentsBinaryMaker.GameContents> Contents = ContentsBinaryMaker.Read(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "Resources", "GameContents.csv")));

        // a row of the table by key (VAULT1..VAULT10: capacity, upgrade price in diamonds; PRIVATE0..PRIVATE12)
        public ContentsBinaryMaker.GameContents Content(string key)
        {
            return Contents.Find(c => c.key == key);
        }

        // what the vault holds at most: the capacity of the player's level, or of his vault item in use
        public long VaultCapacity(TPlayer t)
        {
            return Math.Max(Content("VAULT" + t.@private.bankMoneyUpgradeLevel).amount1, VaultItemCapacity(FindPlayer(t.@private.userID)));
        }
    }
}
