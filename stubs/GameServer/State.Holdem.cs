// Stand-in for the game's server (not rebuilt): the Hold'em tables, the one each player sits at, and
// the shuffle of their cards.
using System;
using System.Collections.Generic;

namespace GameServer
{
    public partial class Player
    {
        public HoldemTable HoldemTable;
    }

    public partial class State
    {
        public readonly List<HoldemTable> HoldemTables = new List<HoldemTable>();
        public Random HoldemRandom = new Random();
    }
}
