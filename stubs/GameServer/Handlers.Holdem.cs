// Stand-in for the game's server (not rebuilt): the Hold'em requests. A player joins a table of the
// channel he picks, within its entry limits, and bets, starts the hand (the dealer) or leaves there.
using dravira;

namespace GameServer
{
    public partial class Handlers
    {
        [Handles(Packet.Type.HdJoinRoom)]
        private void HdJoinRoom(Session session, HdJoinRoom request)
        {
            Player p = session.Player;
            HdJoinRoomResult result = new HdJoinRoomResult();
            HoldemTable table = p.HoldemTable;
            if (table == null)
            {
                // PS0010: under the channel's entry minimum (the lobby greys those rows); PS0011: over its maximum
                HdChannel channel = state.HdChannels.Find(c => c.id == request.channelId);
                long money = p.T.@base.gameMoney;
                result.status = channel == null || money < channel.entryMinMoney ? "PS0010"
                    : channel.entryMaxMoney >= 0 && money > channel.entryMaxMoney ? "PS0011" : "PS0000";
                if (result.status != "PS0000")
                {
                    session.Send(Packet.Type.HdJoinRoomResult, result);
                    return;
                }
                table = state.HoldemTables.Find(t => t.Channel == channel && t.Room.players.Count < HoldemTable.Seats);
                if (table == null)
                {
                    table = new HoldemTable(server, channel);
                    state.HoldemTables.Add(table);
                }
            }
            table.Join(p);
            p.LastGame = Game.HOLDEM;
            result.status = "PS0000";
            result.room = table.Room;
            result.options = table.Options;
            result.shopIds.AddRange(state.InGameShopIds());
            session.Send(Packet.Type.HdJoinRoomResult, result);
        }

        [Handles(Packet.Type.HdBet)]
        private void HdBet(Session session, HdBet request)
        {
            if (session.Player.HoldemTable != null)
            {
                session.Player.HoldemTable.Bet(session.Player, request, session);
            }
        }

        // the dealer starts the hand (at a private room the host)
        [Handles(Packet.Type.HdStartGame)]
        private void HdStartGame(Session session, HdStartGame request)
        {
            HoldemTable table = session.Player.HoldemTable;
            if (table != null && table.Starter == session.Player.T.id)
            {
                table.Start();
            }
        }

        [Handles(Packet.Type.HdLeaveRoom)]
        private void HdLeaveRoom(Session session, HdLeaveRoom request)
        {
            if (session.Player.HoldemTable != null)
            {
                session.Player.HoldemTable.Leave(session.Player);
            }
        }
    }
}
