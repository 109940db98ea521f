// Stand-in for the game's server (not rebuilt): the lobbies' requests: the jackpot, the newbie guide's
// one-time rewards, and the wallet sent to a player (PlayerUpdated).
using System;
using dravira;

namespace GameServer
{
    public partial class Handlers
    {
        [Handles(Packet.Type.JackpotInfo)]
        private void JackpotInfo(Session session, JackpotInfo request)
        {
            session.Send(Packet.Type.JackpotUpdated, new JackpotUpdated { jackpotMoney = state.Jackpot });
        }

        [Handles(Packet.Type.EventReward)]
        private void EventReward(Session session, EventReward request)
        {
            Player p = session.Player;
            EventRewardResult result = new EventRewardResult { type = request.type, player = p.T };
            switch (request.type)
            {
                case Constants.EVENT_TYPE.NEWBIEGUIDE:
                    // each guide once per player
                    result.status = request.args.Count == 1 && p.Guides.Add(request.args[0]) ? "PS0000" : "PS0058";
                    if (result.status == "PS0000")
                    {
                        p.T.@base.jewel += State.NewbieGuideJewels;
                    }
                    break;
                case Constants.EVENT_TYPE.RECOMMEND:
                    result.status = Recommend(p, request.args);
                    break;
                case Constants.EVENT_TYPE.RECHARGE:
                    result.status = Recharge(p);
                    break;
                default:
                    Console.Error.WriteLine("no handler for EventReward type " + request.type);
                    return;
            }
            session.Send(Packet.Type.EventRewardResult, result);
        }

        // the player's wallet and diamonds, to the player if connected
        private void SendPlayerUpdated(Player p)
        {
            Session s = server.SessionOf(p);
            if (s != null)
            {
                s.Send(Packet.Type.PlayerUpdated, new PlayerUpdated { player = p.T });
            }
        }
    }
}
