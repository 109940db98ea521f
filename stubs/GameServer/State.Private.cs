// Stand-in for the game's server (not rebuilt): the private lounge's rooms. A private room keeps its number,
// game, title, password, minimum bet, entry minimum and host; it is a table of its game (Pokdeng, Kaokay or
// Hold'em) on the game's private channel, with the table's stand-in players, opened when someone joins it
// while none is open. Its members are the table's seats.
using System.Collections.Generic;
using System.Linq;
using dravira;

namespace GameServer
{
    public class PrivateRoom
    {
        public readonly TPrivateRoom T;
        // the open table, of the room's game
        public PokdengTable Pokdeng;
        public KaokayTable Kaokay;
        public HoldemTable Holdem;

        public PrivateRoom(TPrivateRoom t)
        {
            T = t;
        }

        public bool Open
        {
            get { return Pokdeng != null ? !Pokdeng.Closed : Kaokay != null ? Kaokay.Humans.Count > 0 : Holdem != null && Holdem.Humans.Count > 0; }
        }

        // the ids of the seats, people and stand-ins
        public List<long> Members
        {
            get
            {
                return !Open ? new List<long>() : Pokdeng != null ? Pokdeng.Seats.Select(p => p.T.id).ToList()
                    : Kaokay != null ? Kaokay.Room.players.Select(p => p.id).ToList() : Holdem.Room.players.Select(p => p.id).ToList();
            }
        }

        public List<Player> People
        {
            get { return !Open ? new List<Player>() : Pokdeng != null ? Pokdeng.People.ToList() : (Kaokay != null ? Kaokay.Humans : Holdem.Humans).Values.ToList(); }
        }

        // the name and picture of a seat, or null
        public TPlayerBase Seat(long id)
        {
            return Pokdeng != null ? Pokdeng.Seats.Find(p => p.T.id == id)?.T.@base : Kaokay != null ? Kaokay.Room.players.Find(p => p.id == id)?.@base
                : Holdem?.Room.players.Find(p => p.id == id)?.@base;
        }
    }

    public partial class State
    {
        public const int PrivateRoomSeats = 7;

        public readonly List<PrivateRoom> PrivateRooms = new List<PrivateRoom>();
        private int nextPrivateRoomID = 101;

        public PrivateRoom NewPrivateRoom(TPrivateRoom t)
        {
            t.id = nextPrivateRoomID++;
            t.maxPlayCount = PrivateRoomSeats;
            PrivateRoom room = new PrivateRoom(t);
            PrivateRooms.Add(room);
            return room;
        }

        public PrivateRoom FindPrivateRoom(int id)
        {
            PrivateRoom room = PrivateRooms.Find(r => r.T.id == id);
            if (room != null)
            {
                Count(room);
            }
            return room;
        }

        // the room's count of seats and its host's name and picture, as they are now
        public TPrivateRoom Count(PrivateRoom room)
        {
            TPlayerBase host = room.Seat(room.T.hostPlayer) ?? PlayerByID(room.T.hostPlayer)?.T.@base;
            room.T.curPlayCount = room.Members.Count;
            room.T.hostName = host == null ? "" : host.name;
            room.T.hostProfileImg = host == null ? "" : host.imageURL;
            return room.T;
        }
    }
}
