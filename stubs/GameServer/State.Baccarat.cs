// Stand-in for the game's server (not rebuilt): what it keeps for baccarat. One table a channel, made when
// its first player joins, and the table each player sits at.
using System.Collections.Generic;
using System.Linq;
using dravira;

namespace GameServer
{
    public partial class Player
    {
        public BacTable BacTable;
    }

    public partial class State
    {
        public readonly Dictionary<long, BacTable> BacTables = new Dictionary<long, BacTable>();

        public BacTable BacTableOf(BacChannel channel, Server server)
        {
            BacTable table;
            if (!BacTables.TryGetValue(channel.id, out table))
            {
                table = BacTables[channel.id] = new BacTable(server, channel);
            }
            return table;
        }

        // the in-game shop's items (Popup_InGame_Shop shows the first two): the chips sold for diamonds
        public List<string> InGameShopIds()
        {
            return ShopItems.Where(i => i.type == 14).Select(i => i.id).ToList();
        }
    }
}
