// Stand-in for the game's server (not rebuilt): the betting of one hand, as a table with fold, check,
// call and raise turns plays it. Seats in table order, each betting round's bets, all-ins, and the pots
// they make, paid to the best hands.
using System;
using System.Collections.Generic;
using System.Linq;

namespace GameServer
{
    public class Betting
    {
        public enum Action { Fold, Check, Call, Raise }

        public class Seat
        {
            public long Id;
            // money left to bet, put in this betting round, put in this hand
            public long Stack, Round, Total;
            public bool Folded, AllIn, Acted;

            public bool CanAct
            {
                get { return !Folded && !AllIn; }
            }
        }

        // the seats dealt in, in table order
        public readonly List<Seat> Seats;
        // the seat whose turn it is (an index in Seats)
        public int Turn;
        // bets made in this betting round: blinds, calls and raises
        public int Count;

        public Betting(IEnumerable<Seat> seats)
        {
            Seats = seats.ToList();
        }

        public Seat TurnSeat
        {
            get { return Seats[Turn]; }
        }

        public long High
        {
            get { return Seats.Max(s => s.Round); }
        }

        public long Owed(Seat s)
        {
            return High - s.Round;
        }

        public int Live
        {
            get { return Seats.Count(s => !s.Folded); }
        }

        // nobody owes anything and each who can still bet has had a say (alone, he need not)
        public bool RoundOver
        {
            get
            {
                List<Seat> acting = Seats.Where(s => s.CanAct).ToList();
                return Live < 2 || acting.All(s => Owed(s) == 0 && (s.Acted || acting.Count == 1));
            }
        }

        // no more bets in this hand: the rest of the cards are dealt without turns
        public bool Over
        {
            get { return Live < 2 || (RoundOver && Seats.Count(s => s.CanAct) < 2); }
        }

        // a new betting round, the first turn at the seat from that index on who can bet
        public void NewRound(int first)
        {
            foreach (Seat s in Seats)
            {
                s.Round = 0;
                s.Acted = false;
            }
            Count = 0;
            Turn = (first + Seats.Count - 1) % Seats.Count;
            Next();
        }

        // the turn passes to the next seat that can bet
        public void Next()
        {
            for (int i = 1; i <= Seats.Count; i++)
            {
                int n = (Turn + i) % Seats.Count;
                if (Seats[n].CanAct)
                {
                    Turn = n;
                    return;
                }
            }
        }

        // money from a seat into the pot, no more than it has; the amount put in
        public long Put(Seat s, long amount)
        {
            amount = Math.Max(0, Math.Min(amount, s.Stack));
            s.Stack -= amount;
            s.Round += amount;
            s.Total += amount;
            s.AllIn = s.Stack == 0;
            if (amount > 0)
            {
                Count++;
            }
            return amount;
        }

        // the turn seat's action; what it put in, or -1 when the action is not open to it (a check
        // while it owes). A raise, or a call of more than it owes, puts in the amount asked, at least
        // what it owes; more than the highest bet makes the others bet again.
        public long Act(Action action, long amount)
        {
            Seat s = TurnSeat;
            long owed = Owed(s), put = 0;
            if (action == Action.Check && owed > 0)
            {
                return -1;
            }
            if (action == Action.Fold)
            {
                s.Folded = true;
            }
            else if (action == Action.Call && amount <= owed)
            {
                put = Put(s, owed);
            }
            else if (action == Action.Raise || action == Action.Call)
            {
                long high = High;
                put = Put(s, Math.Max(amount, owed));
                if (s.Round > high)
                {
                    Seats.ForEach(o => o.Acted = false);
                }
            }
            s.Acted = true;
            return put;
        }

        // the pots, lowest all-in first: each pays the best of the seats still in that put in its level.
        // score: a seat's hand, higher wins; a tie splits the pot, the odd chip to the first seat.
        // What each seat wins.
        public Dictionary<Seat, long> Pay(Func<Seat, int> score)
        {
            Dictionary<Seat, long> won = Seats.ToDictionary(s => s, s => 0L);
            List<Seat> live = Seats.Where(s => !s.Folded).ToList();
            long below = 0;
            foreach (long level in live.Select(s => s.Total).Distinct().OrderBy(t => t))
            {
                bool last = level == live.Max(s => s.Total);
                long pot = Seats.Sum(s => Math.Min(s.Total, last ? long.MaxValue : level) - Math.Min(s.Total, below));
                List<Seat> eligible = live.Where(s => s.Total >= level).ToList();
                int best = eligible.Max(score);
                List<Seat> winners = eligible.Where(s => score(s) == best).ToList();
                foreach (Seat w in winners)
                {
                    won[w] += pot / winners.Count;
                }
                won[winners[0]] += pot % winners.Count;
                below = level;
            }
            foreach (Seat s in Seats)
            {
                s.Stack += won[s];
            }
            return won;
        }
    }
}
