// Stand-in for the game's server (not rebuilt): the Kaokay tables, the one each player sits at, and
// the shuffle of their cards.
using System;
using System.Collections.Generic;

namespace GameServer
{
    public partial class Player
    {
        public KaokayTable KaokayTable;
    }

    public partial class State
    {
        public readonly List<KaokayTable> KaokayTables = new List<KaokayTable>();
        public Random KaokayRandom = new Random();
    }
}
