// Stand-in for the game's server (not rebuilt): the baccarat requests. Joining takes a seat at the channel's
// table (BacTable), which then runs its rounds by itself.
using System.Linq;
using dravira;

namespace GameServer
{
    public partial class Handlers
    {
        // a channel by its id, or for a quick join without one the first that the money enters: PS0010 under
        // the channel's entry minimum, PS0011 over its maximum (-1: none)
        [Handles(Packet.Type.BacJoinRoom)]
        private void BacJoinRoom(Session session, BacJoinRoom request)
        {
            Player p = session.Player;
            long money = p.T.@base.gameMoney;
            BacChannel channel = state.BacChannels.FirstOrDefault(c => request.channelId != 0 ? c.id == request.channelId
                : money >= c.entryMinMoney && (c.entryMaxMoney == -1 || money <= c.entryMaxMoney));
            BacJoinRoomResult result = new BacJoinRoomResult();
            if (channel == null || money < channel.entryMinMoney)
            {
                result.status = "PS0010";
            }
            else if (channel.entryMaxMoney != -1 && money > channel.entryMaxMoney)
            {
                result.status = "PS0011";
            }
            else
            {
                BacTable table = state.BacTableOf(channel, server);
                table.Join(p);
                result.status = "PS0000";
                result.room = table.Room;
                result.options = table.Options;
                result.shopIds.AddRange(state.InGameShopIds());
            }
            session.Send(Packet.Type.BacJoinRoomResult, result);
        }

        [Handles(Packet.Type.BacBet)]
        private void BacBet(Session session, BacBet request)
        {
            Player p = session.Player;
            BacBetResult result = new BacBetResult();
            result.status = p.BacTable == null ? BacTable.Refused : p.BacTable.Bet(p, request.bets) ?? "PS0000";
            if (result.status == "PS0000")
            {
                result.bets.AddRange(p.BacTable.Bets[p]);
            }
            session.Send(Packet.Type.BacBetResult, result);
        }

        // the client goes back to the lobby at once; the lobby shows the wallet from PlayerUpdated
        [Handles(Packet.Type.BacLeaveRoom)]
        private void BacLeaveRoom(Session session, BacLeaveRoom request)
        {
            Player p = session.Player;
            if (p.BacTable != null)
            {
                p.BacTable.Leave(p);
            }
            session.Send(Packet.Type.PlayerUpdated, new PlayerUpdated { player = p.T });
        }
    }
}
