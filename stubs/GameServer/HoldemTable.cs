// Stand-in for the game's server (not rebuilt): one Hold'em table of a channel. The players who joined,
// stand-in players (seats with no session, who call or check) and a hand through the HoldemRoom states,
// one timed step after another: the deal, the blinds and the pre-flop bets, the flop, turn and river
// with their bets, the open cards, the result; then the dealer button moves on. Every player at the
// table is sent the whole room, as the client reads it (HdRoomStateChanged, HdFireRoomEvent,
// HdUpdatedDecks).
using System;
using System.Collections.Generic;
using System.Linq;
using dravira;

namespace GameServer
{
    public class HoldemTable
    {
        public const int Seats = 7;
        public const int StandIns = 2;
        // a turn's seconds, and those left when the client's timer bar shows
        public const float TurnTime = 20, TurnWarning = 10;
        // seconds: the deal, a stand-in's thought, a street's cards, the open cards, the result, a
        // stand-in dealer's start
        public static double DealTime = 2, ThinkTime = 1, StreetTime = 1.5, OpenTime = 3, ResultTime = 5, StartTime = 3;

        private static long nextID = 1;
        private static long nextStandIn = 900001;

        private readonly Server server;
        public readonly HdChannel Channel;
        public readonly HdRoom Room = new HdRoom();
        public readonly HdRoomOptions Options = new HdRoomOptions();
        // the players who joined, by id; the other seats are stand-ins
        public readonly Dictionary<long, Player> Humans = new Dictionary<long, Player>();
        // those who leave once the hand is over
        private readonly HashSet<long> leaving = new HashSet<long>();
        // the hand being played, null between hands
        public Betting Betting;
        private readonly List<int> deck = new List<int>();
        // the latest timed step; an older one does nothing when its time comes
        private int step;

        public HoldemTable(Server server, HdChannel channel)
        {
            this.server = server;
            Channel = channel;
            Room.id = nextID++;
            Room.name = channel.name;
            Room.turnTimer = TurnTime;
            Room.turnMinTimer = TurnWarning;
            Options.smallBat = channel.smallBet;
            Options.bigBat = channel.bigBet;
            Options.entryMin = channel.entryMinMoney;
        }

        private HdPlayer Seat(long id)
        {
            return Room.players.Find(p => p.id == id);
        }

        // who starts the round: the dealer, at a private room its host
        public long Starter
        {
            get { return Room.privateRoom == null ? Room.dealerPlayerID : Room.privateRoom.hostPlayer; }
        }

        // a private room's host sends a seat away: a player leaves as by himself, a stand-in at once or when
        // the round is over
        public void Kick(long id)
        {
            Player human;
            if (Humans.TryGetValue(id, out human))
            {
                Leave(human);
            }
            else if (Betting != null && Betting.Seats.Any(s => s.Id == id))
            {
                leaving.Add(id);
            }
            else if (Room.players.Remove(Seat(id)))
            {
                Send(Packet.Type.HdUpdatedDecks, new HdUpdatedDecks { room = Room });
            }
        }

        // the player sits down; at a new table he deals first, beside the stand-ins. One who reserved his
        // leave during the hand stays.
        public void Join(Player player)
        {
            if (!leaving.Remove(player.T.id))
            {
                HdPlayer p = new HdPlayer { id = player.T.id, @base = player.T.@base, game = new HdPlayerGame { tableMoney = player.T.@base.gameMoney } };
                Room.players.Add(p);
                Humans[p.id] = player;
                player.HoldemTable = this;
                if (Room.players.Count == 1)
                {
                    Room.dealerPlayerID = p.id;
                    for (int i = 0; i < StandIns; i++)
                    {
                        long id = nextStandIn++;
                        TPlayerBase b = new TPlayerBase { level = 1, name = "Guest" + id, imageURL = "", vip = new TPlayerVip(), gameMoney = Channel.entryMinMoney * 10 };
                        Room.players.Add(new HdPlayer { id = id, @base = b, game = new HdPlayerGame { tableMoney = b.gameMoney, isAi = true } });
                    }
                }
            }
            Send(Packet.Type.HdUpdatedDecks, new HdUpdatedDecks { room = Room }, player.T.id);
        }

        // the player leaves now, or at the hand's end when he is in it (folding on his turn)
        public void Leave(Player player)
        {
            if (Betting != null && Room.state != HoldemRoom.State.END_ROUND && Betting.Seats.Any(s => s.Id == player.T.id))
            {
                leaving.Add(player.T.id);
                if (Room.turnPlayerID == player.T.id)
                {
                    Auto();
                }
                return;
            }
            Remove(player);
            if (Humans.Count > 0 && Betting == null && Room.dealerPlayerID == player.T.id)
            {
                NextDealer();
            }
        }

        private void Remove(Player player)
        {
            Room.players.Remove(Seat(player.T.id));
            Humans.Remove(player.T.id);
            leaving.Remove(player.T.id);
            player.HoldemTable = null;
            Session session = server.SessionOf(player);
            if (session != null)
            {
                session.Send(Packet.Type.HdLeaveRoomResult, new HdLeaveRoomResult { status = "PS0000" });
                session.Send(Packet.Type.PlayerUpdated, new PlayerUpdated { player = player.T });
            }
            if (Humans.Count == 0)
            {
                // nobody left to play with the stand-ins: the table closes
                step++;
                server.State.HoldemTables.Remove(this);
                return;
            }
            Send(Packet.Type.HdUpdatedDecks, new HdUpdatedDecks { room = Room });
        }

        // to each player at the table who is connected and staying, but the one named
        private void Send<T>(Packet.Type type, T message, long but = 0)
        {
            Table.Send(server, Humans.Values.Where(h => h.T.id != but && !leaving.Contains(h.T.id)), type, message);
        }

        private void StateTo(int state)
        {
            Room.state = state;
            Send(Packet.Type.HdRoomStateChanged, new HdRoomStateChanged { room = Room });
        }

        private void Event(int type, HdPlayer player, long param1 = 0)
        {
            Send(Packet.Type.HdFireRoomEvent, new HdFireRoomEvent { type = type, playerID = player == null ? -1 : player.id, param1 = param1, room = Room, player = player });
        }

        // the next step after that many seconds, in place of any step still waiting
        private void Later(double seconds, Action action)
        {
            int mine = ++step;
            server.After(seconds, () =>
            {
                if (step == mine)
                {
                    action();
                }
            });
        }

        // a new hand, for those who can pay the big blind: two cards each
        public void Start()
        {
            List<HdPlayer> dealt = Room.players.Where(p => p.game.tableMoney >= Options.bigBat).ToList();
            if (Room.state != HoldemRoom.State.WAITING || Betting != null || dealt.Count < 2)
            {
                return;
            }
            Table.Shuffle(deck, server.State.HoldemRandom);
            Betting = new Betting(dealt.Select(p => new Betting.Seat { Id = p.id, Stack = p.game.tableMoney }));
            foreach (HdPlayer p in dealt)
            {
                p.game.inGame = true;
                p.game.decks.Add(Draw());
                p.game.decks.Add(Draw());
            }
            UpdateHands();
            StateTo(HoldemRoom.State.DISTRIBUTE_CARDS_PRE_FLOP);
            Event(HoldemRoom.Event.DISTRIBUTED_CARDS, null);
            Later(DealTime, () =>
            {
                // the blinds: the small one beside the dealer (the dealer himself when two play)
                int dealer = Betting.Seats.FindIndex(s => s.Id == Room.dealerPlayerID);
                Betting.NewRound(Betting.Seats.Count == 2 ? dealer : dealer + 1);
                Room.state = HoldemRoom.State.BET_PRE_FLOP;
                Turn();
            });
        }

        private int Draw()
        {
            int card = deck[0];
            deck.RemoveAt(0);
            return card;
        }

        // each one's best hand so far
        private void UpdateHands()
        {
            foreach (HdPlayer p in Room.players.Where(p => p.game.inGame))
            {
                HoldemHand hand = HoldemHand.Best(p.game.decks.Concat(Room.communityDecks).ToList());
                p.game.jokboName = hand.Name;
                p.game.jokboDecks.Clear();
                p.game.jokboDecks.AddRange(hand.Cards);
                p.game.score = hand.Score;
            }
        }

        // the turn seat is told to bet; a stand-in, or a player who is leaving or gone, acts after a
        // moment, any other player when his time is up
        private void Turn()
        {
            Betting.Seat s = Betting.TurnSeat;
            Room.turnPlayerID = s.Id;
            Room.bettingCount = Betting.Count;
            StateTo(Room.state);
            Player human;
            bool waits = Humans.TryGetValue(s.Id, out human) && !leaving.Contains(s.Id) && server.SessionOf(human) != null;
            Later(waits ? TurnTime : ThinkTime, Auto);
        }

        // the turn seat's bet when it does not choose: a stand-in checks or calls, a player out of time
        // checks or folds, one who is leaving folds
        private void Auto()
        {
            Betting.Seat s = Betting.TurnSeat;
            bool check = Betting.Owed(s) == 0 && !leaving.Contains(s.Id);
            Bet(check ? HdBet.BetType.CHECK : Humans.ContainsKey(s.Id) ? HdBet.BetType.FOLD : HdBet.BetType.CALL, 0);
        }

        // a player's bet, on his turn
        public void Bet(Player player, HdBet request, Session session)
        {
            if (Betting == null || Room.turnPlayerID != player.T.id || Room.state % 4 != 2 || !Bet(request.betType, request.amount))
            {
                return;
            }
            session.Send(Packet.Type.HdBetResult, new HdBetResult { status = "PS0000", tableMoney = Seat(player.T.id).game.tableMoney });
        }

        // the turn seat bets: the first two bets of the hand are the blinds, whatever their type
        private bool Bet(HdBet.BetType type, long amount)
        {
            Betting.Seat s = Betting.TurnSeat;
            HdPlayer p = Seat(s.Id);
            long put;
            if (Room.state == HoldemRoom.State.BET_PRE_FLOP && Betting.Count < 2)
            {
                type = HdBet.BetType.RAISE;
                put = Betting.Put(s, Betting.Count == 0 ? Options.smallBat : Options.bigBat);
            }
            else
            {
                Betting.Action action = type == HdBet.BetType.FOLD ? Betting.Action.Fold : type == HdBet.BetType.CHECK ? Betting.Action.Check
                    : type == HdBet.BetType.RAISE ? Betting.Action.Raise : Betting.Action.Call;
                long owed = Betting.Owed(s);
                put = Betting.Act(action, amount);
                if (put < 0)
                {
                    return false;
                }
                // a call of more than is owed is a raise, and is shown as one
                type = type == HdBet.BetType.CALL && put > owed ? HdBet.BetType.RAISE : type;
            }
            step++;
            p.game.betType = type;
            Sync(p, s);
            Event((int)type, p, put);
            if (s.AllIn && put > 0)
            {
                Event(HoldemRoom.Event.TABLEMONEY_ALL_IN, p);
            }
            if (!Betting.RoundOver)
            {
                Betting.Next();
                Turn();
            }
            else
            {
                Later(ThinkTime, Street);
            }
            return true;
        }

        // the player's wallet moves with his money at the table
        private void Sync(HdPlayer p, Betting.Seat s)
        {
            p.@base.gameMoney += s.Stack - p.game.tableMoney;
            p.game.tableMoney = s.Stack;
            p.game.bet = s.Round;
            p.game.totalBet = s.Total;
        }

        // a betting round is over: the next cards (three, then one, then one), with a betting round
        // while two can still bet; after the river the cards are opened. When one is left the hand ends.
        private void Street()
        {
            if (Betting.Live < 2)
            {
                Result();
                return;
            }
            Room.turnPlayerID = 0;
            int next = new[] { HoldemRoom.State.DISTRIBUTE_CARDS_FLOP, HoldemRoom.State.DISTRIBUTE_CARDS_TURN, HoldemRoom.State.DISTRIBUTE_CARDS_RIVER }
                .FirstOrDefault(d => d > Room.state);
            if (next == 0)
            {
                foreach (HdPlayer p in Room.players.Where(p => p.game.inGame && p.game.betType != HdBet.BetType.FOLD))
                {
                    p.game.showDeck = true;
                }
                StateTo(HoldemRoom.State.PLAYER_OPEN_CARDS);
                Later(OpenTime, Result);
                return;
            }
            for (int i = Room.communityDecks.Count == 0 ? 3 : 1; i > 0; i--)
            {
                Room.communityDecks.Add(Draw());
            }
            UpdateHands();
            StateTo(next);
            Later(StreetTime, () =>
            {
                if (Betting.Over)
                {
                    Street();
                    return;
                }
                Betting.NewRound(Betting.Seats.FindIndex(s => s.Id == Room.dealerPlayerID) + 1);
                Room.state = next + 2;
                Turn();
            });
        }

        // the pots to the best hands
        private void Result()
        {
            Dictionary<Betting.Seat, long> won = Betting.Pay(s => Seat(s.Id).game.score);
            foreach (Betting.Seat s in Betting.Seats)
            {
                HdPlayer p = Seat(s.Id);
                p.game.gotMoney = won[s] - s.Total;
                Sync(p, s);
                Player h;
                if (Humans.TryGetValue(s.Id, out h))
                {
                    server.State.RoundPlayed(h, Game.HOLDEM);
                    server.State.HdRecord(h, won[s] - s.Total, p.game.betType == HdBet.BetType.FOLD ? null : p.game.jokboName);
                }
            }
            Room.turnPlayerID = 0;
            StateTo(HoldemRoom.State.END_ROUND);
            Event(HoldemRoom.Event.SHOW_DECK_RESULT, null);
            Later(ResultTime, Waiting);
        }

        // between hands: those leaving go, players short of the big blind are sent off, stand-ins short of
        // it get their money back, the dealer button moves on
        private void Waiting()
        {
            Betting = null;
            Room.state = HoldemRoom.State.WAITING;
            Room.turnPlayerID = 0;
            Room.bettingCount = 0;
            Room.players.RemoveAll(p => !Humans.ContainsKey(p.id) && leaving.Remove(p.id));
            Room.communityDecks.Clear();
            foreach (HdPlayer p in Room.players)
            {
                bool standIn = !Humans.ContainsKey(p.id);
                long before = p.game.tableMoney;
                p.game = new HdPlayerGame { tableMoney = standIn && p.game.tableMoney < Options.bigBat ? Channel.entryMinMoney * 10 : p.game.tableMoney, isAi = standIn };
                p.@base.gameMoney += p.game.tableMoney - before;
            }
            foreach (Player gone in Humans.Values.Where(h => leaving.Contains(h.T.id) || server.SessionOf(h) == null).ToList())
            {
                Remove(gone);
            }
            foreach (HdPlayer p in Room.players.Where(p => Humans.ContainsKey(p.id) && p.game.tableMoney < Options.bigBat))
            {
                // one who cannot pay the big blind is sent back to the lobby (his client then leaves)
                Event(HoldemRoom.Event.KICK_OUT, p);
            }
            if (Humans.Count > 0)
            {
                NextDealer();
            }
        }

        // the button to the next one who can pay the big blind; a stand-in starts the hand himself
        private void NextDealer()
        {
            int at = Room.players.FindIndex(p => p.id == Room.dealerPlayerID);
            for (int i = 1; i <= Room.players.Count; i++)
            {
                HdPlayer p = Room.players[(at + i) % Room.players.Count];
                if (p.game.tableMoney >= Options.bigBat)
                {
                    Room.dealerPlayerID = p.id;
                    break;
                }
            }
            StateTo(HoldemRoom.State.WAITING);
            Event(HoldemRoom.Event.DEALER_PLAYER_CHANGED, Seat(Room.dealerPlayerID), Room.dealerPlayerID);
            if (!Humans.ContainsKey(Starter))
            {
                Later(StartTime, Start);
            }
        }
    }
}
