// Stand-in for the game's server (not rebuilt): what a player does at any table beside the round. Say (an
// emoticon or a line) to every person at his table, himself included; an item thrown at a seat, relayed as the
// game's own room event (the thrower's seat, the item, the target); chips given to a seat of his Pokdeng table.
using System.Collections.Generic;
using System.Linq;
using dravira;

namespace GameServer
{
    public partial class Handlers
    {
        [Handles(Packet.Type.Say)]
        private void SayAtTable(Session session, Say request)
        {
            Player p = session.Player;
            ToTable(p, Packet.Type.Say, new Say { playerID = p.T.id, playerName = p.T.@base.name, emoticonID = request.emoticonID, text = request.text });
        }

        [Handles(Packet.Type.FireRoomEvent)]
        private void Throw(Session session, FireRoomEvent request)
        {
            if (request.type == (int)dravira.FireRoomEvent.Event.THROW)
            {
                ToTable(session.Player, Packet.Type.FireRoomEvent, new FireRoomEvent { type = Room.Event.THROW_ICON, playerID = session.Player.T.id, param1 = request.param1, param2 = request.param2 });
            }
        }

        [Handles(Packet.Type.PDBossFireRoomEvent)]
        private void PDBossThrow(Session session, PDBossFireRoomEvent request)
        {
            if (request.type == (int)dravira.PDBossFireRoomEvent.Event.THROW)
            {
                ToTable(session.Player, Packet.Type.PDBossFireRoomEvent, new PDBossFireRoomEvent { type = PDBossRoom.Event.THROW_ICON, playerID = session.Player.T.id, param1 = request.param1, param2 = request.param2 });
            }
        }

        [Handles(Packet.Type.Bet9FireRoomEvent)]
        private void Bet9Throw(Session session, Bet9FireRoomEvent request)
        {
            if (request.type == (int)dravira.Bet9FireRoomEvent.Event.THROW)
            {
                ToTable(session.Player, Packet.Type.Bet9FireRoomEvent, new Bet9FireRoomEvent { type = Bet9Room.Event.THROW_ICON, playerID = session.Player.T.id, param1 = request.param1, param2 = request.param2 });
            }
        }

        [Handles(Packet.Type.HdFireRoomEvent)]
        private void HdThrow(Session session, HdFireRoomEvent request)
        {
            if (request.type == (int)dravira.HdFireRoomEvent.Event.THROW)
            {
                ToTable(session.Player, Packet.Type.HdFireRoomEvent, new HdFireRoomEvent { type = HoldemRoom.Event.THROW_ICON, playerID = session.Player.T.id, param1 = request.param1, param2 = request.param2 });
            }
        }

        // chips from the player's money to another seat of his Pokdeng table; refused (nothing moves) when he
        // has less or the seat is not there. Both seats' money is shown again to the table.
        [Handles(Packet.Type.SendMoneyTo)]
        private void GiveChips(Session session, SendMoneyTo request)
        {
            Player p = session.Player;
            PokdengTable table = TableOf(session);
            Player to = table == null ? null : table.Seats.Find(s => s.T.id == request.playerID && s != p);
            if (to != null && request.money > 0 && request.money <= p.T.game.tableMoney)
            {
                foreach (Player s in new[] { p, to })
                {
                    long money = s == p ? -request.money : request.money;
                    s.T.@base.gameMoney += money;
                    s.T.game.tableMoney += money;
                    SendPlayerUpdated(s);
                }
                table.Broadcast(Packet.Type.UpdatedDecks, new RoomStateChanged { room = table.Snapshot() });
            }
            session.Send(Packet.Type.SendMoneyToResult, new SendMoneyToResult());
        }

        // to every person at the player's table, whichever game
        private void ToTable<T>(Player p, Packet.Type type, T message)
        {
            object table = TableOf(p);
            foreach (Player mate in state.Players.Values.Where(x => table != null && TableOf(x) == table))
            {
                Session s = server.SessionOf(mate);
                if (s != null)
                {
                    s.Send(type, message);
                }
            }
        }

        private static object TableOf(Player p)
        {
            return (object)p.Table ?? (object)p.KaokayTable ?? (object)p.HoldemTable ?? p.BacTable;
        }
    }
}
