// Stand-in for the game's server (not rebuilt): the rounds each player has played to their result, by game.
// The main menu's last and most played games read them; missions, achievements and records count from them.
using System.Collections.Generic;
using dravira;

namespace GameServer
{
    public partial class Player
    {
        public readonly Dictionary<Game, int> Rounds = new Dictionary<Game, int>();
    }

    public partial class State
    {
        // a person's round at a table of that game has come to its result
        public void RoundPlayed(Player p, Game game)
        {
            p.LastGame = game;
            p.Rounds[game] = p.Rounds.GetValueOrDefault(game) + 1;
            Plays[game] = Plays.GetValueOrDefault(game) + 1;
            CountRound(p, game);
        }
    }
}
