// Stand-in for the game's server (not rebuilt): the Kaokay (Bet9) requests. A player joins a table of
// the channel he picks, within its entry limits, and there starts the round (the dealer), bets, changes
// a card or keeps his three, or leaves.
using dravira;

namespace GameServer
{
    public partial class Handlers
    {
        [Handles(Packet.Type.Bet9JoinRoom)]
        private void Bet9JoinRoom(Session session, Bet9JoinRoom request)
        {
            Player p = session.Player;
            Bet9JoinRoomResult result = new Bet9JoinRoomResult();
            KaokayTable table = p.KaokayTable;
            if (table == null)
            {
                // PS0010: under the channel's entry minimum (the lobby greys those rows); PS0011: over its maximum
                Bet9Channel channel = state.Bet9Channels.Find(c => c.id == request.channelId);
                long money = p.T.@base.gameMoney;
                result.status = channel == null || money < channel.entryMinMoney ? "PS0010"
                    : channel.entryMaxMoney >= 0 && money > channel.entryMaxMoney ? "PS0011" : "PS0000";
                if (result.status != "PS0000")
                {
                    session.Send(Packet.Type.Bet9JoinRoomResult, result);
                    return;
                }
                table = state.KaokayTables.Find(t => t.Channel == channel && t.Room.players.Count < KaokayTable.Seats);
                if (table == null)
                {
                    table = new KaokayTable(server, channel);
                    state.KaokayTables.Add(table);
                }
            }
            table.Join(p);
            p.LastGame = Game.SYRIBEX;
            result.status = "PS0000";
            result.room = table.Room;
            result.options = table.Options;
            result.shopIds.AddRange(state.InGameShopIds());
            session.Send(Packet.Type.Bet9JoinRoomResult, result);
        }

        [Handles(Packet.Type.Bet9Bet)]
        private void Bet9Bet(Session session, Bet9Bet request)
        {
            if (session.Player.KaokayTable != null)
            {
                session.Player.KaokayTable.Bet(session.Player, request, session);
            }
        }

        [Handles(Packet.Type.Bet9ChangeCard)]
        private void Bet9ChangeCard(Session session, Bet9ChangeCard request)
        {
            if (session.Player.KaokayTable != null)
            {
                session.Player.KaokayTable.ChangeCard(session.Player, request.cardIdx);
            }
        }

        // the dealer starts the round (at a private room the host)
        [Handles(Packet.Type.Bet9StartGame)]
        private void Bet9StartGame(Session session, Bet9StartGame request)
        {
            KaokayTable table = session.Player.KaokayTable;
            if (table != null && table.Starter == session.Player.T.id)
            {
                table.Start();
            }
        }

        [Handles(Packet.Type.Bet9LeaveRoom)]
        private void Bet9LeaveRoom(Session session, Bet9LeaveRoom request)
        {
            if (session.Player.KaokayTable != null)
            {
                session.Player.KaokayTable.Leave(session.Player);
            }
        }
    }
}
