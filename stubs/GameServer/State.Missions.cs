// Stand-in for the game's server (not rebuilt): each player's missions and round event, moved on by the rounds he
// plays (RoundPlayed). A mission is a TEventMission as the client reads it: its target (mission_count), the rounds
// played towards it (player_count), its reward (reward, rewardItem: Constants.CHIPS or DIAMOND) and is_complete once
// the reward is taken. The round event counts every round to its goal, tells the player of each (an Alert that
// InGame_RoundEvent shows) and at the goal pays its chips at once and starts again.
using System;
using System.Collections.Generic;
using System.Linq;
using dravira;

namespace GameServer
{
    public partial class Player
    {
        public readonly List<TEventMission> Missions = State.NewMissions();
        // the rounds of the round event so far
        public int EventRounds;
    }

    public partial class State
    {
        public const int RoundEventGoal = 5;
        public const long RoundEventChips = 100000;
        // InGame_RoundEvent's sending method: paid at once (1), not to the mailbox (2)
        public const int SentDirect = 1;

        // the server, to tell a player of his round event
        public Server Server;

        // the missions of any game: Cell_MissionBar's total play counts (1, 999)
        public static List<TEventMission> NewMissions()
        {
            return new List<TEventMission>
            {
                new TEventMission { id = 1, localize_key = "DAILY_MISSION_1", mission_count = 3, reward = 50000, rewardItem = Constants.CHIPS },
                new TEventMission { id = 999, localize_key = "DAILY_MISSION_2", mission_count = 10, reward = 5, rewardItem = Constants.DIAMOND },
            };
        }

        // a round played: the player's missions of that game or of all games move on, and his round event
        private void CountRound(Player p, Game game)
        {
            foreach (TEventMission m in p.Missions.FindAll(m => !m.is_complete && (m.game == Game.ALL || m.game == game)))
            {
                m.player_count = Math.Min(m.player_count + 1, m.mission_count);
            }
            p.EventRounds++;
            Alert alert = new Alert { id = Constants.EventAlert.EVENT_GAME_PLAY_INGAME };
            alert.args.AddRange(new[] { p.EventRounds, RoundEventGoal, Constants.CHIPS, SentDirect }.Select(n => n.ToString()));
            if (p.EventRounds == RoundEventGoal)
            {
                p.T.@base.gameMoney += RoundEventChips;
                p.EventRounds = 0;
            }
            Session s = Server == null ? null : Server.SessionOf(p);
            if (s != null)
            {
                s.Send(Packet.Type.Alert, alert);
            }
        }
    }
}
