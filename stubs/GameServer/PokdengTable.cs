// Stand-in for the game's server (not rebuilt): a Pokdeng table of one channel. The richest seat deals. A
// round goes through the Room.State steps that the client's Scene_Game handles: bets, two cards each, the
// players' hit or stay, pok hands paid, the dealer opening players or passing, the dealer's hit or stay,
// all hands open and paid by PokdengHand, the end and a new wait. Stand-ins bet the minimum and stay at 4
// points or more; a stand-in dealer starts the round by itself and passes.
using System;
using System.Collections.Generic;
using System.Linq;
using dravira;

namespace GameServer
{
    public class PokdengTable : Table
    {
        public const int Size = 5;
        public const int StandIns = 2;
        // seconds: a person's turn (bet, hit or stay, the dealer's choice), the client's dealing, a
        // stand-in dealer's wait before it starts, the hands opening, the results shown
        public static double TurnTime = 8, DealTime = 3, StartTime = 3, OpenTime = 4, ResultTime = 8;

        public readonly TChannel Channel;
        public readonly TRoomOptions Options;
        // the private room the table is, or null
        public TPrivateRoom Private;
        private readonly State state;

        public PokdengTable(Server server, long id, TChannel channel) : base(server, id)
        {
            state = server.State;
            Channel = channel;
            long bet = channel.minBet;
            Options = new TRoomOptions { minBat = bet, bet1 = bet * 2, bet2 = bet * 5, bet3 = bet * 10, maxBat = bet * 20, entryMin = channel.entryMinMoney };
            for (int i = 0; i < StandIns; i++)
            {
                SeatStandIn(channel.entryMinMoney * 50);
            }
        }

        // the players who bet this round
        private IEnumerable<Player> Punters
        {
            get { return Seats.Where(p => p != Dealer && p.T.game.inGame).ToList(); }
        }

        public TRoom Snapshot()
        {
            TRoom room = new TRoom { id = ID, name = Channel.name, state = State, dealerPlayerID = Dealer == null ? -1 : Dealer.T.id, privateRoom = Private };
            room.players.AddRange(Places);
            return room;
        }

        public void Join(Player p)
        {
            Seat(p);
            if (Dealer == null)
            {
                NewRound();
            }
            SendDecks(p);
        }

        public void Leave(Player p)
        {
            // a bet not yet settled is lost to the dealer
            if (p != Dealer && !p.T.game.showDeck)
            {
                Pay(p, -p.T.game.bet);
                Pay(Dealer, p.T.game.bet);
            }
            Unseat(p);
            // without its dealer the round stops and the richest left deals the next
            if (p == Dealer)
            {
                Wait();
            }
            if (Closed)
            {
                state.PokdengTables.Remove(this);
                return;
            }
            SendDecks(null);
        }

        private void SetState(int s)
        {
            State = s;
            SendState();
        }

        // what the client reads: the room's new state, its seats (to all but one) and a seat's event
        protected virtual void SendState()
        {
            Broadcast(Packet.Type.RoomStateChanged, new RoomStateChanged { room = Snapshot() });
        }

        protected virtual void SendDecks(Player except)
        {
            Broadcast(Packet.Type.UpdatedDecks, new RoomStateChanged { room = Snapshot() }, except);
        }

        // playerID -1 (p null) for every seat
        protected virtual void Event(Player p, int type, long param1 = 0)
        {
            Broadcast(Packet.Type.FireRoomEvent, new FireRoomEvent { playerID = p == null ? -1 : p.T.id, type = type, param1 = param1, room = Snapshot(), player = p == null ? null : p.T });
        }

        private void Wait()
        {
            NewRound();
            if (!Closed)
            {
                SetState(Room.State.WAITING);
            }
        }

        // the seats of people gone without leaving are freed; the richest deals; a stand-in dealer starts
        private void NewRound()
        {
            foreach (Player gone in People.Where(p => server.SessionOf(p) == null).ToList())
            {
                Unseat(gone);
            }
            if (Closed)
            {
                state.PokdengTables.Remove(this);
                return;
            }
            foreach (Player p in Seats)
            {
                p.T.game = new TPlayerGame { tableMoney = p.T.@base.gameMoney, isAi = p.StandIn };
            }
            Dealer = ChooseDealer();
            State = Room.State.WAITING;
            Next(StartDelay, () =>
            {
                Player starter = Seats.Find(MayStart);
                if (starter != null && starter.StandIn)
                {
                    Start(starter);
                }
            });
        }

        // the richest deals and starts, a stand-in dealer after StartTime
        protected virtual Player ChooseDealer()
        {
            return Seats.OrderByDescending(p => p.T.@base.gameMoney).First();
        }

        protected virtual double StartDelay
        {
            get { return StartTime; }
        }

        protected virtual Game Game
        {
            get { return Game.POKDENG; }
        }

        // the dealer starts the round, at a private room its host
        protected virtual bool MayStart(Player p)
        {
            return Private == null ? p == Dealer : p.T.id == Private.hostPlayer;
        }

        public bool Start(Player p)
        {
            if (!MayStart(p) || State != Room.State.WAITING || Seats.Count < 2)
            {
                return false;
            }
            foreach (Player s in Seats)
            {
                s.T.game.inGame = s == Dealer || s.T.game.tableMoney >= Options.minBat;
            }
            SetState(Room.State.BET);
            Next(TurnTime, Deal);
            foreach (Player s in Punters.Where(s => s.StandIn))
            {
                Bet(s, Options.minBat);
            }
            return true;
        }

        public bool Bet(Player p, long amount)
        {
            TPlayerGame g = p.T.game;
            if (State != Room.State.BET || p == Dealer || !g.inGame || g.bet > 0 || amount < Options.minBat || amount > Options.maxBat || amount > g.tableMoney)
            {
                return false;
            }
            g.bet = amount;
            state.Jackpot += amount / 100;
            Event(p, Room.Event.DID_BET, amount);
            if (Punters.All(s => s.T.game.bet > 0))
            {
                Next(1, Deal);
            }
            return true;
        }

        private void Deal()
        {
            // who did not bet sits this round out
            foreach (Player p in Punters.Where(p => p.T.game.bet == 0))
            {
                p.T.game.inGame = false;
            }
            if (!Punters.Any())
            {
                Wait();
                return;
            }
            Shuffle();
            foreach (Player p in Seats.Where(p => p.T.game.inGame))
            {
                p.T.game.decks.Add(Draw());
                p.T.game.decks.Add(Draw());
            }
            SetState(Room.State.DISTRIBUTE_CARDS);
            Event(null, Room.Event.DISTRIBUTED_CARDS);
            foreach (Player p in Seats.Where(p => PokdengHand.IsPok(p.T.game.decks)))
            {
                Event(p, Room.Event.POK);
            }
            // the dealer's pok ends the round at once
            Next(DealTime, PokdengHand.IsPok(Dealer.T.game.decks) ? OpenAll : Turns);
        }

        private void Turns()
        {
            SetState(Room.State.PLAYER_HIT_OR_STAY);
            Next(TurnTime, PokResults);
            foreach (Player p in Punters.Where(p => p.StandIn && !PokdengHand.IsPok(p.T.game.decks)))
            {
                HitOrStay(p, PokdengHand.Points(p.T.game.decks) < 4);
            }
        }

        public bool HitOrStay(Player p, bool hit)
        {
            TPlayerGame g = p.T.game;
            bool dealer = p == Dealer && State == Room.State.DEALER_HIT_OR_STAY;
            if (g.didHitStay || !dealer && (p == Dealer || State != Room.State.PLAYER_HIT_OR_STAY || !g.inGame || PokdengHand.IsPok(g.decks)))
            {
                return false;
            }
            g.didHitStay = true;
            if (hit)
            {
                g.decks.Add(Draw());
            }
            Event(p, hit ? Room.Event.HIT : Room.Event.STAY);
            if (dealer)
            {
                Next(1, OpenAll);
            }
            else if (Punters.All(s => s.T.game.didHitStay || PokdengHand.IsPok(s.T.game.decks)))
            {
                Next(1, PokResults);
            }
            return true;
        }

        // pok hands win now; then the dealer may open players before drawing
        private void PokResults()
        {
            List<Player> poks = Punters.Where(p => PokdengHand.IsPok(p.T.game.decks)).ToList();
            foreach (Player p in poks)
            {
                Settle(p);
                p.T.game.pokWin = true;
            }
            if (poks.Count > 0)
            {
                SetState(Room.State.PLAYER_POK_DISPLAY);
                Next(OpenTime, DealerOpens);
            }
            else
            {
                DealerOpens();
            }
        }

        private void DealerOpens()
        {
            SetState(Room.State.DEALER_OPEN_PLAYERS);
            Next(Dealer.StandIn ? 1 : TurnTime, DealerTurn);
        }

        // playerID: a player to open against the dealer's two cards, -1 all of them, -2 none
        public bool DealerOpen(Player p, long playerID)
        {
            Player open = Punters.FirstOrDefault(s => s.T.id == playerID && !s.T.game.showDeck);
            if (p != Dealer || State != Room.State.DEALER_OPEN_PLAYERS || playerID >= 0 && open == null)
            {
                return false;
            }
            if (playerID == -1)
            {
                OpenAll();
            }
            else if (playerID == -2)
            {
                DealerTurn();
            }
            else
            {
                Settle(open);
                Event(open, Room.Event.SHOW_DECK);
                if (Punters.All(s => s.T.game.showDeck))
                {
                    Next(1, OpenAll);
                }
            }
            return true;
        }

        private void DealerTurn()
        {
            SetState(Room.State.DEALER_HIT_OR_STAY);
            Next(TurnTime, OpenAll);
            if (Dealer.StandIn)
            {
                HitOrStay(Dealer, PokdengHand.Points(Dealer.T.game.decks) < 4);
            }
        }

        private void OpenAll()
        {
            foreach (Player p in Punters.Where(p => !p.T.game.showDeck))
            {
                Settle(p);
            }
            foreach (Player p in People.Where(p => p.T.game.inGame))
            {
                server.State.RoundPlayed(p, Game);
                server.State.PdRecord(p, Game, p == Dealer ? -Punters.Sum(s => s.T.game.gotMoney) : p.T.game.gotMoney, PokdengHand.Kind(p.T.game.decks));
            }
            SetState(Room.State.ALL_OPEN_CARDS);
            Next(OpenTime, () =>
            {
                SetState(Room.State.FINAL_MATCH_DISPLAY);
                Next(ResultTime, () =>
                {
                    SetState(Room.State.END_ROUND);
                    Next(1, Wait);
                });
            });
        }

        // the player's hand against the dealer's: the loser pays the bet times the winner's deng, as far as
        // the loser's money goes
        private void Settle(Player p)
        {
            TPlayerGame g = p.T.game;
            List<int> dealer = Dealer.T.game.decks;
            int result = PokdengHand.Compare(g.decks, dealer);
            int deng = result > 0 ? PokdengHand.Deng(g.decks) : result < 0 ? PokdengHand.Deng(dealer) : 0;
            Player loser = result > 0 ? Dealer : p;
            long money = Math.Min(g.bet * deng, loser.T.@base.gameMoney);
            g.showDeck = true;
            g.matchResult = result;
            g.resultDeng = result * deng;
            g.gotMoney = result * money;
            Pay(p, g.gotMoney);
            Pay(Dealer, -g.gotMoney);
        }

        private static void Pay(Player p, long money)
        {
            p.T.@base.gameMoney += money;
            p.T.game.tableMoney += money;
        }
    }
}
