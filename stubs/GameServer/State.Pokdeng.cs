// Stand-in for the game's server (not rebuilt): the Pokdeng tables, with a boss or not, each of one channel.
using System.Collections.Generic;

namespace GameServer
{
    public partial class State
    {
        public readonly List<PokdengTable> PokdengTables = new List<PokdengTable>();
        public long NextTableID = 1;
    }
}
