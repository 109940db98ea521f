// Stand-in for the game's server (not rebuilt): one Kaokay table of a channel. The players who joined,
// stand-in players (seats with no session, who call or check and keep their cards) and a round through
// the Bet9Room states, one timed step after another: three cards each, the blinds and the first bets,
// the change of one card, the second bets, the open cards, the result; then the dealer button moves
// on. Every player at the table is sent the whole room, as the client reads it (Bet9RoomStateChanged,
// Bet9FireRoomEvent, Bet9UpdatedDecks).
using System;
using System.Collections.Generic;
using System.Linq;
using dravira;
using RoomState = global::Bet9Room.State;
using RoomEvent = global::Bet9Room.Event;
using BetEvent = Constants.BetEvent;

namespace GameServer
{
    public class KaokayTable
    {
        public const int Seats = 7;
        public const int StandIns = 2;
        // a turn's seconds, and those left when the client's timer bar shows
        public const float TurnTime = 20, TurnWarning = 10;
        // seconds: the deal (and a card's, the client deals them one by one), a stand-in's thought, the
        // change of cards, the new cards, the open cards, the result, a stand-in dealer's start
        public static double DealTime = 2.5, CardTime = 0.2, ThinkTime = 1, ChangeTime = 20, ExchangeTime = 3, OpenTime = 3, ResultTime = 5, StartTime = 3;

        private static long nextID = 1;
        private static long nextStandIn = 800001;

        private readonly Server server;
        public readonly Bet9Channel Channel;
        public readonly dravira.Bet9Room Room = new dravira.Bet9Room();
        public readonly Bet9RoomOptions Options = new Bet9RoomOptions();
        // the players who joined, by id; the other seats are stand-ins
        public readonly Dictionary<long, Player> Humans = new Dictionary<long, Player>();
        // those who leave once the round is over
        private readonly HashSet<long> leaving = new HashSet<long>();
        // the players still to change a card or keep theirs
        private readonly HashSet<long> changing = new HashSet<long>();
        // the round being played, null between rounds
        public Betting Betting;
        private readonly List<int> deck = new List<int>();
        // the latest timed step; an older one does nothing when its time comes
        private int step;

        public KaokayTable(Server server, Bet9Channel channel)
        {
            this.server = server;
            Channel = channel;
            Room.id = nextID++;
            Room.name = channel.name;
            Options.smallBat = channel.smallBet;
            Options.bigBat = channel.bigBet;
        }

        private Bet9Player Seat(long id)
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
                Send(Packet.Type.Bet9UpdatedDecks, new Bet9UpdatedDecks { room = Room });
            }
        }

        // a hand's rank, higher wins, by the rules of Syribex.Cell_Deck (card ids rank * 1000 + suit, 11
        // the ace, 12 to 14 the jack, queen and king): tong (three of a rank), straight flush, sam lueang
        // (three of jack, queen or king), straight (the ace below the two or above the king), flush, and
        // below them the points (ace 1, two to nine their number, the others 0; modulo 10)
        public static int Score(List<int> cards)
        {
            List<int> ranks = cards.Select(c => c / 1000).ToList();
            List<int> order = ranks.Select(r => r == 11 ? 1 : r > 11 ? r - 1 : r).OrderBy(o => o).ToList();
            bool tong = ranks.Distinct().Count() == 1;
            bool flush = cards.Select(c => c % 10).Distinct().Count() == 1;
            bool straight = order.SequenceEqual(new[] { 1, 12, 13 }) || (order[1] == order[0] + 1 && order[2] == order[1] + 1);
            bool lueang = ranks.All(r => r >= 12);
            return tong ? 15 : straight && flush ? 14 : lueang ? 13 : straight ? 12 : flush ? 11 : ranks.Sum(r => r == 11 ? 1 : r < 10 ? r : 0) % 10;
        }

        // the player sits down; at a new table he deals first, beside the stand-ins. One who reserved his
        // leave during the round stays.
        public void Join(Player player)
        {
            if (!leaving.Remove(player.T.id))
            {
                Bet9Player p = new Bet9Player { id = player.T.id, @base = player.T.@base, game = new Bet9PlayerGame { tableMoney = player.T.@base.gameMoney } };
                Room.players.Add(p);
                Humans[p.id] = player;
                player.KaokayTable = this;
                if (Room.players.Count == 1)
                {
                    Room.dealerPlayerID = p.id;
                    for (int i = 0; i < StandIns; i++)
                    {
                        long id = nextStandIn++;
                        TPlayerBase b = new TPlayerBase { level = 1, name = "Guest" + id, imageURL = "", vip = new TPlayerVip(), gameMoney = Channel.entryMinMoney * 10 };
                        Room.players.Add(new Bet9Player { id = id, @base = b, game = new Bet9PlayerGame { tableMoney = b.gameMoney, isAi = true } });
                    }
                }
            }
            Send(Packet.Type.Bet9UpdatedDecks, new Bet9UpdatedDecks { room = Room }, player.T.id);
        }

        // the player leaves now, or at the round's end when he is in it (folding on his turn)
        public void Leave(Player player)
        {
            if (Betting != null && Room.state != RoomState.END_ROUND && Betting.Seats.Any(s => s.Id == player.T.id))
            {
                leaving.Add(player.T.id);
                if (Room.turnPlayerID == player.T.id)
                {
                    Auto();
                }
                else if (changing.Contains(player.T.id))
                {
                    ChangeCard(player, -1);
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
            player.KaokayTable = null;
            Session session = server.SessionOf(player);
            if (session != null)
            {
                session.Send(Packet.Type.Bet9LeaveRoomResult, new Bet9LeaveRoomResult { status = "PS0000" });
                session.Send(Packet.Type.PlayerUpdated, new PlayerUpdated { player = player.T });
            }
            if (Humans.Count == 0)
            {
                // nobody left to play with the stand-ins: the table closes
                step++;
                server.State.KaokayTables.Remove(this);
                return;
            }
            Send(Packet.Type.Bet9UpdatedDecks, new Bet9UpdatedDecks { room = Room });
        }

        // to each player at the table who is connected and staying, but the one named
        private void Send<T>(Packet.Type type, T message, long but = 0)
        {
            Table.Send(server, Humans.Values.Where(h => h.T.id != but && !leaving.Contains(h.T.id)), type, message);
        }

        private void StateTo(int state)
        {
            Room.state = state;
            Send(Packet.Type.Bet9RoomStateChanged, new Bet9RoomStateChanged { room = Room });
        }

        // an event of one seat, or of the table (player -1)
        private void Event(int type, Bet9Player player, long param1 = 0, long param2 = 0)
        {
            Send(Packet.Type.Bet9FireRoomEvent, new Bet9FireRoomEvent { type = type, playerID = player == null ? -1 : player.id, param1 = param1, param2 = param2, room = Room, player = player });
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

        // a new round, for those who can pay the big blind: three cards each
        public void Start()
        {
            List<Bet9Player> dealt = Room.players.Where(p => p.game.tableMoney >= Options.bigBat).ToList();
            if (Room.state != RoomState.WAITING || Betting != null || dealt.Count < 2)
            {
                return;
            }
            Table.Shuffle(deck, server.State.KaokayRandom);
            Betting = new Betting(dealt.Select(p => new Betting.Seat { Id = p.id, Stack = p.game.tableMoney }));
            foreach (Bet9Player p in dealt)
            {
                p.game.inGame = true;
                for (int i = 0; i < 3; i++)
                {
                    p.game.decks.Add(Draw());
                }
                p.game.score = Score(p.game.decks);
            }
            StateTo(RoomState.DISTRIBUTE_CARDS);
            Event(BetEvent.EVENT_START_GAME, null);
            // the blinds and the first bets from the seat after the dealer, once the client has dealt
            Later(DealTime + CardTime * 3 * dealt.Count, () =>
            {
                Room.state = RoomState.BET;
                FirstTurn();
            });
        }

        private int Draw()
        {
            int card = deck[0];
            deck.RemoveAt(0);
            return card;
        }

        // a betting round from the seat after the dealer
        private void FirstTurn()
        {
            Betting.NewRound(Betting.Seats.FindIndex(s => s.Id == Room.dealerPlayerID) + 1);
            Turn();
        }

        // the turn seat is told to bet; a stand-in, or a player who is leaving or gone, acts after a
        // moment, any other player when his time is up
        private void Turn()
        {
            Betting.Seat s = Betting.TurnSeat;
            Room.turnPlayerID = s.Id;
            Room.bettingCount = Betting.Count;
            StateTo(Room.state);
            Event(RoomEvent.TURN_TIMER_UPDATED, Seat(s.Id), (long)(TurnTime * 1000), (long)(TurnWarning * 1000));
            Later(Waits(s.Id) ? TurnTime : ThinkTime, Auto);
        }

        // a player who is here to choose
        private bool Waits(long id)
        {
            Player human;
            return Humans.TryGetValue(id, out human) && !leaving.Contains(id) && server.SessionOf(human) != null;
        }

        // the turn seat's bet when it does not choose: a stand-in checks or calls, a player out of time
        // checks or folds, one who is leaving folds
        private void Auto()
        {
            Betting.Seat s = Betting.TurnSeat;
            bool check = Betting.Owed(s) == 0 && !leaving.Contains(s.Id);
            Bet(check ? dravira.Bet9Bet.BetType.CHECK : Humans.ContainsKey(s.Id) ? dravira.Bet9Bet.BetType.FOLD : dravira.Bet9Bet.BetType.CALL, 0);
        }

        // a player's bet, on his turn
        public void Bet(Player player, dravira.Bet9Bet request, Session session)
        {
            if (Betting == null || Room.turnPlayerID != player.T.id || (Room.state != RoomState.BET && Room.state != RoomState.SECOND_BET) || !Bet(request.betType, request.amount))
            {
                return;
            }
            session.Send(Packet.Type.Bet9BetResult, new Bet9BetResult { status = "PS0000", tableMoney = Seat(player.T.id).game.tableMoney });
        }

        // the turn seat bets: the first two bets of the round are the blinds, whatever their amount
        // (the client posts them as checks)
        private bool Bet(dravira.Bet9Bet.BetType type, long amount)
        {
            Betting.Seat s = Betting.TurnSeat;
            Bet9Player p = Seat(s.Id);
            long put;
            if (Room.state == RoomState.BET && Betting.Count < 2)
            {
                type = dravira.Bet9Bet.BetType.CHECK;
                put = Betting.Put(s, Betting.Count == 0 ? Options.smallBat : Options.bigBat);
            }
            else
            {
                Betting.Action action = type == dravira.Bet9Bet.BetType.FOLD ? Betting.Action.Fold : type == dravira.Bet9Bet.BetType.CHECK ? Betting.Action.Check
                    : type == dravira.Bet9Bet.BetType.RAISE ? Betting.Action.Raise : Betting.Action.Call;
                long owed = Betting.Owed(s);
                put = Betting.Act(action, amount);
                if (put < 0)
                {
                    return false;
                }
                // a call of more than is owed is a raise, and is shown as one
                type = type == dravira.Bet9Bet.BetType.CALL && put > owed ? dravira.Bet9Bet.BetType.RAISE : type;
            }
            step++;
            p.game.betType = type;
            Sync(p, s);
            Event((int)type, p);
            if (put > 0)
            {
                Event(BetEvent.EVENT_ANIM_PLAYER_BET, p, put);
            }
            if (s.AllIn && put > 0)
            {
                Event(RoomEvent.TABLEMONEY_ALL_IN, p);
            }
            if (!Betting.RoundOver)
            {
                Betting.Next();
                Turn();
            }
            else
            {
                Later(ThinkTime, RoundOver);
            }
            return true;
        }

        // the player's wallet moves with his money at the table
        private void Sync(Bet9Player p, Betting.Seat s)
        {
            p.@base.gameMoney += s.Stack - p.game.tableMoney;
            p.game.tableMoney = s.Stack;
            p.game.bet = s.Round;
            p.game.totalBet = s.Total;
        }

        // a betting round is over: after the first, each one still in may change a card; after the
        // second the cards are opened. When one is left the round ends.
        private void RoundOver()
        {
            Room.turnPlayerID = 0;
            if (Betting.Live < 2)
            {
                Result();
            }
            else if (Room.state == RoomState.BET)
            {
                changing.Clear();
                changing.UnionWith(Betting.Seats.Where(s => !s.Folded && Waits(s.Id)).Select(s => s.Id));
                StateTo(RoomState.CHANGE_CARD);
                Later(changing.Count == 0 ? ThinkTime : ChangeTime, Exchange);
            }
            else
            {
                foreach (Bet9Player p in Room.players.Where(p => p.game.inGame && p.game.betType != dravira.Bet9Bet.BetType.FOLD))
                {
                    p.game.showDeck = true;
                }
                StateTo(RoomState.PLAYER_OPEN_CARDS);
                Event(BetEvent.EVENT_ANIM_ALL_OPEN, null);
                Later(OpenTime, Result);
            }
        }

        // a player in the round gives back the card at that index for a new one, or keeps his three (-1)
        public void ChangeCard(Player player, int index)
        {
            if (Room.state != RoomState.CHANGE_CARD || !changing.Remove(player.T.id))
            {
                return;
            }
            Bet9Player p = Seat(player.T.id);
            if (index >= 0 && index < p.game.decks.Count)
            {
                // the new card goes last, where the client puts it
                p.game.decks.RemoveAt(index);
                p.game.decks.Add(Draw());
                p.game.score = Score(p.game.decks);
            }
            Event(RoomEvent.DID_CHANGE_CARD, p, index);
            if (changing.Count == 0)
            {
                Exchange();
            }
        }

        // the new cards are dealt; then the second betting round while two can still bet
        private void Exchange()
        {
            changing.Clear();
            StateTo(RoomState.DISTRIBUTE_CHANGE_CARD);
            Later(ExchangeTime, () =>
            {
                Room.state = RoomState.SECOND_BET;
                if (Betting.Over)
                {
                    RoundOver();
                }
                else
                {
                    FirstTurn();
                }
            });
        }

        // the pots to the best hands; each one's money won or lost
        private void Result()
        {
            Dictionary<Betting.Seat, long> won = Betting.Pay(s => Seat(s.Id).game.score);
            foreach (Betting.Seat s in Betting.Seats)
            {
                Bet9Player p = Seat(s.Id);
                p.game.gotMoney = won[s] - s.Total;
                Sync(p, s);
                Player h;
                if (Humans.TryGetValue(s.Id, out h))
                {
                    server.State.RoundPlayed(h, Game.SYRIBEX);
                    server.State.Bet9Record(h, p.game.gotMoney, p.game.betType == dravira.Bet9Bet.BetType.FOLD ? 0 : p.game.score);
                }
            }
            Room.turnPlayerID = 0;
            StateTo(RoomState.END_ROUND);
            Later(ResultTime, Waiting);
        }

        // between rounds: those leaving go, players short of the big blind are sent off, stand-ins short of
        // it get their money back, the dealer button moves on
        private void Waiting()
        {
            Betting = null;
            Room.state = RoomState.WAITING;
            Room.turnPlayerID = 0;
            Room.bettingCount = 0;
            Room.players.RemoveAll(p => !Humans.ContainsKey(p.id) && leaving.Remove(p.id));
            foreach (Bet9Player p in Room.players)
            {
                bool standIn = !Humans.ContainsKey(p.id);
                long before = p.game.tableMoney;
                p.game = new Bet9PlayerGame { tableMoney = standIn && p.game.tableMoney < Options.bigBat ? Channel.entryMinMoney * 10 : p.game.tableMoney, isAi = standIn };
                p.@base.gameMoney += p.game.tableMoney - before;
            }
            foreach (Player h in Humans.Values.ToList())
            {
                if (leaving.Contains(h.T.id) || server.SessionOf(h) == null)
                {
                    Remove(h);
                }
                else if (Seat(h.T.id).game.tableMoney < Options.bigBat)
                {
                    // one who cannot pay the big blind is sent back to the lobby (his client then leaves)
                    Event(RoomEvent.KICK_OUT, Seat(h.T.id));
                }
            }
            if (Humans.Count > 0)
            {
                NextDealer();
            }
        }

        // the button to the next one who can pay the big blind; a stand-in starts the round himself
        private void NextDealer()
        {
            int at = Room.players.FindIndex(p => p.id == Room.dealerPlayerID);
            for (int i = 1; i <= Room.players.Count; i++)
            {
                Bet9Player p = Room.players[(at + i) % Room.players.Count];
                if (p.game.tableMoney >= Options.bigBat)
                {
                    Room.dealerPlayerID = p.id;
                    break;
                }
            }
            StateTo(RoomState.WAITING);
            Event(BetEvent.EVENT_SHUFFLED, Seat(Room.dealerPlayerID), Room.dealerPlayerID);
            if (!Humans.ContainsKey(Starter))
            {
                Later(StartTime, Start);
            }
        }
    }
}
