// Stand-in for the game's server (not rebuilt): what every card table shares. Its seats hold people and
// stand-in players (seats with no session, played by the table itself); the dealer is one of the seats or
// a seat of its own; cards come from a deck shuffled with System.Random; the round goes on in timed steps
// (Server.After), one pending at a time. Each game's table derives from it with its room and its round.
using System;
using System.Collections.Generic;
using System.Linq;
using dravira;

namespace GameServer
{
    public partial class Player
    {
        // the table the player sits at, or null
        public Table Table;
        // a seat with no session, played by its table
        public bool StandIn;
    }

    public abstract class Table
    {
        // the cards' randomness (a test may seed it)
        public static Random Random = new Random();
        private static readonly string[] names = { "Malee", "Somchai", "Kanya", "Niran", "Suda", "Prasert" };
        private static long nextStandInID = 900000001;

        protected readonly Server server;
        public readonly long ID;
        public readonly List<Player> Seats = new List<Player>();
        // the row of places the client reads: a player keeps his place, and the place one left stays empty
        // (a negative id) until another sits there
        protected readonly List<TPlayer> Places = new List<TPlayer>();
        public Player Dealer;
        public int State;
        // set when the last person has left: the pending step does nothing
        public bool Closed;
        private readonly List<int> deck = new List<int>();
        private int step;

        protected Table(Server server, long id)
        {
            this.server = server;
            ID = id;
        }

        public IEnumerable<Player> People
        {
            get { return Seats.Where(p => !p.StandIn); }
        }

        public void Seat(Player p)
        {
            p.Table = this;
            p.T.game = new TPlayerGame { tableMoney = p.T.@base.gameMoney };
            Seats.Add(p);
            int place = Places.FindIndex(t => t.id < 0);
            if (place < 0)
            {
                Places.Add(p.T);
            }
            else
            {
                Places[place] = p.T;
            }
        }

        public Player SeatStandIn(long money)
        {
            long id = nextStandInID++;
            TPlayer t = new TPlayer { id = id };
            t.@base = new TPlayerBase { level = 1, name = names[(int)(id % names.Length)], imageURL = "", gameMoney = money, vip = new TPlayerVip() };
            Player p = new Player { T = t, StandIn = true };
            Seat(p);
            p.T.game.isAi = true;
            return p;
        }

        public void Unseat(Player p)
        {
            Seats.Remove(p);
            Places[Places.IndexOf(p.T)] = new TPlayer { id = -1 };
            p.Table = null;
            p.T.game = new TPlayerGame();
            Closed = !People.Any();
        }

        // a new deck, in the order of Table.Random
        protected void Shuffle()
        {
            Shuffle(deck, Random);
        }

        // a new deck in the order of that randomness (the Hold'em and Kaokay tables keep their own): cards as the
        // client reads them, rank * 1000 + suit, ranks 2-10, 11 ace, 12 jack, 13 queen, 14 king
        public static void Shuffle(List<int> deck, Random random)
        {
            deck.Clear();
            for (int rank = 2; rank <= 14; rank++)
            {
                for (int suit = 1; suit <= 4; suit++)
                {
                    deck.Insert(random.Next(deck.Count + 1), rank * 1000 + suit);
                }
            }
        }

        protected int Draw()
        {
            int card = deck[deck.Count - 1];
            deck.RemoveAt(deck.Count - 1);
            return card;
        }

        // the next step of the round, after that many seconds; it replaces the step pending before
        protected void Next(double seconds, Action action)
        {
            int mine = ++step;
            server.After(seconds, () =>
            {
                if (mine == step && !Closed)
                {
                    action();
                }
            });
        }

        public void Broadcast<T>(Packet.Type type, T message, Player except = null)
        {
            Send(server, People.Where(p => p != except), type, message);
        }

        // to each of those players who is connected
        public static void Send<T>(Server server, IEnumerable<Player> players, Packet.Type type, T message)
        {
            foreach (Player p in players.ToList())
            {
                Session s = server.SessionOf(p);
                if (s != null)
                {
                    s.Send(type, message);
                }
            }
        }
    }
}
