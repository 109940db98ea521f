// Stand-in for the game's server (not rebuilt): the player's missions (State.Missions.cs), as the tables' mission
// box and the daily missions read them.
using dravira;

namespace GameServer
{
    public partial class Handlers
    {
        [Handles(Packet.Type.EventMission)]
        private void EventMission(Session session, EventMission request)
        {
            EventMissionResult result = new EventMissionResult();
            result.missions.AddRange(session.Player.Missions);
            session.Send(Packet.Type.EventMissionResult, result);
        }
    }
}
