// Stand-in for the game's server (not rebuilt): what the lobbies show: the jackpot, fed by every bet, and
// the newbie guides each player has been rewarded for.
using System.Collections.Generic;

namespace GameServer
{
    public partial class State
    {
        public const int NewbieGuideJewels = 5;

        public long Jackpot = 10000000;
    }

    public partial class Player
    {
        public readonly HashSet<string> Guides = new HashSet<string>();
    }
}
