// Stand-in for the game's server (not rebuilt): the player's missions (State.Missions.cs), as the tables' mission
// box and the daily missions read them, and a mission's reward once its rounds are played.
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

        // a reached mission pays its chips or diamonds once; else PS0026, which Popup_Daily_Mission shows
        [Handles(Packet.Type.MissionReward)]
        private void MissionReward(Session session, MissionReward request)
        {
            TPlayerBase b = session.Player.T.@base;
            TEventMission m = session.Player.Missions.Find(x => x.id == request.id);
            MissionRewardResult result = new MissionRewardResult { id = request.id, status = "PS0026" };
            if (m != null && !m.is_complete && m.player_count >= m.mission_count)
            {
                m.is_complete = true;
                Give(b, m.rewardItem, m.reward);
                result.status = "PS0000";
            }
            result.gameMoney = b.gameMoney;
            session.Send(Packet.Type.MissionRewardResult, result);
        }
    }
}
