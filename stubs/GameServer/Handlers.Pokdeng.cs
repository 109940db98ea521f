// Stand-in for the game's server (not rebuilt): the Pokdeng table's requests. JoinRoom seats the player at a
// table of the channel (a new one with stand-in players when none has a free seat) within the channel's
// entry limits; the others go to the player's PokdengTable.
using System;
using System.Linq;
using dravira;

namespace GameServer
{
    public partial class Handlers
    {
        [Handles(Packet.Type.JoinRoom)]
        private void JoinRoom(Session session, JoinRoom request)
        {
            Player p = session.Player;
            TChannel channel = state.Channels.FirstOrDefault(c => c.id == request.channelId && !c.isPrivate);
            JoinRoomResult result = new JoinRoomResult();
            result.status = EntryStatus(channel, p);
            if (result.status == "PS0000")
            {
                PokdengTable table = Seat(p, channel, PokdengTable.Size, id => new PokdengTable(server, id, channel));
                result.room = table.Snapshot();
                result.options = table.Options;
                result.shopIds.AddRange(state.InGameShopIds());
            }
            session.Send(Packet.Type.JoinRoomResult, result);
        }

        [Handles(Packet.Type.StartGame)]
        private void StartGame(Session session, StartGame request)
        {
            TableOf(session)?.Start(session.Player);
        }

        [Handles(Packet.Type.Bet)]
        private void Bet(Session session, Bet request)
        {
            TableOf(session)?.Bet(session.Player, request.amount);
        }

        [Handles(Packet.Type.HitOrStay)]
        private void HitOrStay(Session session, HitOrStay request)
        {
            TableOf(session)?.HitOrStay(session.Player, request.isHit);
        }

        [Handles(Packet.Type.DealerOpenPlayer)]
        private void DealerOpenPlayer(Session session, DealerOpenPlayer request)
        {
            TableOf(session)?.DealerOpen(session.Player, request.playerID);
        }

        // now, or at the round's end when the client reserved it
        [Handles(Packet.Type.LeaveRoom)]
        private void LeaveRoom(Session session, LeaveRoom request)
        {
            LeaveTable(session.Player);
            session.Send(Packet.Type.LeaveRoomResult, new LeaveRoomResult { status = "PS0000" });
            SendPlayerUpdated(session.Player);
        }

        // below the channel's entry minimum PS0010, above the maximum PS0011
        private static string EntryStatus(TChannel channel, Player p)
        {
            long money = p.T.@base.gameMoney;
            return channel == null ? "PS0001" : money < channel.entryMinMoney ? "PS0010"
                : channel.entryMaxMoney >= 0 && money > channel.entryMaxMoney ? "PS0011" : "PS0000";
        }

        // the player leaves his table and sits at a table of the channel with a free seat, or at a new one
        private T Seat<T>(Player p, TChannel channel, int size, Func<long, T> table) where T : PokdengTable
        {
            LeaveTable(p);
            T t = state.PokdengTables.OfType<T>().FirstOrDefault(x => x.Channel == channel && x.Seats.Count < size);
            if (t == null)
            {
                t = table(state.NextTableID++);
                state.PokdengTables.Add(t);
            }
            t.Join(p);
            return t;
        }

        private static PokdengTable TableOf(Session session)
        {
            return session.Player.Table as PokdengTable;
        }

        private void LeaveTable(Player p)
        {
            (p.Table as PokdengTable)?.Leave(p);
        }
    }
}
