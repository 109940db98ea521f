// Stand-in for the game's server (not rebuilt): a baccarat table, one a channel, that runs by itself on
// Server.After timers while anyone sits at it. Each state goes to the seated players in BacRoomStateChanged.
// A shoe starts with the shuffle (state 1) and the burn (2, BacBurnCard). A round: ready (0), betting (3, its
// time in BacFireRoomEvent 3), bets closed (4), the deal (6), the player's and the banker's third cards by
// the drawing rules (11, 14; each deal also in BacUpdatedDecks), the result (16: bets paid by type, the
// shoe's scoreboard), the end (17). The indicator card (BacFireRoomEvent 6) makes its round the shoe's
// last; the shoe then ends (18). Each step lasts as long as the client's show of it.
using System;
using System.Collections.Generic;
using System.Linq;
using dravira;
using BetType = dravira.BacBetType.BetType;

namespace GameServer
{
    public class BacTable
    {
        // BacRoom.state, as Baccara.Scene_Game and its panels read it
        public const int Ready = 0, Shuffle = 1, Burn = 2, Betting = 3, BetsClosed = 4, Deal = 6, PlayerThird = 11, BankerThird = 14, Result = 16, Finish = 17, ShoeEnd = 18;
        // BacFireRoomEvent.type: the betting time (param1, in milliseconds) and the indicator card
        public const int EventBetTime = 3, EventIndicator = 6;
        // BacBetResult.status of a refused bet (the client reads only PS0000), and the Alert that sends a
        // player without the minimum bet away
        public const string Refused = "PS0010";
        // cards left in the shoe where the indicator card lies
        const int IndicatorFromEnd = 16;
        // seconds: the shuffle, the burn, ready, bets closed, the deal, a third card, the result, the round's end, the shoe's end
        public static double ShuffleTime = 1, BurnTime = 2, ReadyTime = 1, ClosedTime = 1, DealTime = 10, ThirdTime = 4, ResultTime = 7, FinishTime = 2, ShoeEndTime = 3;

        private readonly Server server;
        public readonly BacChannel Channel;
        public readonly dravira.BacRoom Room = new dravira.BacRoom();
        public readonly BacRoomOptions Options;
        // the seated players' records in Room.players, and the bets of the round (a leaver's stay until paid)
        private readonly Dictionary<Player, BacPlayer> seats = new Dictionary<Player, BacPlayer>();
        public readonly Dictionary<Player, List<BacBetType>> Bets = new Dictionary<Player, List<BacBetType>>();
        private readonly List<int> shoe = new List<int>();
        private readonly Random random = new Random();
        private int shoes;
        private bool running, indicated;

        public BacTable(Server server, BacChannel channel)
        {
            this.server = server;
            Channel = channel;
            Room.id = channel.id;
            Room.name = channel.name;
            // the chips are the minimum bet and bet1..bet3 (Panel_Bet)
            Options = new BacRoomOptions { minBat = channel.minBet, bet1 = channel.minBet * 5, bet2 = channel.minBet * 10, bet3 = channel.minBet * 50, maxBat = channel.minBet * 100, entryMin = channel.entryMinMoney };
        }

        public void Join(Player p)
        {
            if (p.BacTable != null)
            {
                p.BacTable.Leave(p);
            }
            p.BacTable = this;
            seats[p] = new BacPlayer { id = p.T.id, @base = p.T.@base, game = new BacPlayerGame() };
            Room.players.Add(seats[p]);
            if (!running)
            {
                // the first shoe starts once the joiner has its room
                running = true;
                server.After(0.5, StartShoe);
            }
        }

        public void Leave(Player p)
        {
            Room.players.Remove(seats[p]);
            seats.Remove(p);
            p.BacTable = null;
        }

        // a player's bets of the round, all in one message as Panel_Bet.ApplyBet sends them (0 takes one back):
        // null when they stand, else the refusal
        public string Bet(Player p, List<BacBetType> bets)
        {
            List<BacBetType> old;
            long before = Bets.TryGetValue(p, out old) ? old.Sum(b => b.amount) : 0;
            List<BacBetType> now = bets.Where(b => b.amount > 0).ToList();
            long total = now.Sum(b => b.amount);
            if (Room.state != Betting || bets.Any(b => b.amount < 0 || b.betType < BetType.PLAYER || b.betType > BetType.BANKER_PAIR)
                || total > Options.maxBat || now.Any(b => b.betType == BetType.PLAYER) && now.Any(b => b.betType == BetType.BANKER)
                || total - before > p.T.@base.gameMoney)
            {
                return Refused;
            }
            p.T.@base.gameMoney -= total - before;
            Bets[p] = now;

            // the totals on player, banker and tie, and the avatar of each side's highest bettor
            BacBettingSummary summary = new BacBettingSummary();
            long all = Bets.Values.Sum(l => l.Sum(b => b.amount));
            foreach (BetType type in new[] { BetType.PLAYER, BetType.BANKER, BetType.TIE })
            {
                var on = Bets.Select(kv => new { p = kv.Key, bet = kv.Value.Find(b => b.betType == type) }).Where(x => x.bet != null).OrderByDescending(x => x.bet.amount).ToList();
                if (on.Count > 0)
                {
                    long amount = on.Sum(x => x.bet.amount);
                    summary.betInfo.Add(new BacBetting { betType = type, amount = amount, count = on.Count, rate = (int)(amount * 100 / all) });
                    summary.highestPlayerBetImg = type == BetType.PLAYER ? on[0].p.T.@base.imageURL : summary.highestPlayerBetImg;
                    summary.highestBankerBetImg = type == BetType.BANKER ? on[0].p.T.@base.imageURL : summary.highestBankerBetImg;
                }
            }
            Send(Packet.Type.BacBettingSummary, summary);
            return null;
        }

        private void Send<T>(Packet.Type type, T message)
        {
            Table.Send(server, seats.Keys, type, message);
        }

        private void SetState(int state, double seconds, Action next)
        {
            Room.state = state;
            Send(Packet.Type.BacRoomStateChanged, new BacRoomStateChanged { room = Room });
            server.After(seconds, next);
        }

        // a new shoe, shuffled; the scoreboard goes on until a shoe ends
        private void StartShoe()
        {
            shoe.Clear();
            for (int i = 0; i < server.Settings.BacDecks * 52; i++)
            {
                // a card is rank * 1000 + suit (Cell_BacOneCard): rank 2-10, 11 ace, 12-14 j, q, k; suit 1-4
                shoe.Insert(random.Next(shoe.Count + 1), (i / 4 % 13 + 2) * 1000 + i % 4 + 1);
            }
            shoes++;
            Room.disPlayShu = shoes.ToString();
            indicated = false;
            SetState(Shuffle, ShuffleTime, BurnCards);
        }

        // the first card is shown, and as many as its value (tens and pictures 10) are burnt
        private void BurnCards()
        {
            BacBurnCard burn = new BacBurnCard { burnCard = Draw() };
            int rank = burn.burnCard / 1000;
            for (int i = rank == 11 ? 1 : Math.Min(rank, 10); i > 0; i--)
            {
                burn.discardCard.Add(Draw());
            }
            SetState(Burn, BurnTime, NewRound);
            Send(Packet.Type.BacBurnCard, burn);
        }

        private void NewRound()
        {
            foreach (Player p in seats.Keys.Where(p => server.SessionOf(p) == null).ToList())
            {
                Leave(p);
            }
            if (seats.Count == 0)
            {
                running = false;
                return;
            }
            Room.playerDecks.Clear();
            Room.bankerDecks.Clear();
            Room.winBetTypes.Clear();
            foreach (BacPlayer seat in seats.Values)
            {
                seat.game = new BacPlayerGame();
            }
            // a player who can't make the minimum bet is sent away (Alert without id: the client leaves)
            foreach (Session s in seats.Keys.Where(p => p.T.@base.gameMoney < Channel.minBet).Select(server.SessionOf).Where(s => s != null))
            {
                s.Send(Packet.Type.Alert, new Alert { text = Refused });
            }
            SetState(Ready, ReadyTime, OpenBetting);
        }

        private void OpenBetting()
        {
            SetState(Betting, server.Settings.BacBetSeconds + 1, () => SetState(BetsClosed, ClosedTime, DealCards));
            Send(Packet.Type.BacFireRoomEvent, new BacFireRoomEvent { type = EventBetTime, param1 = server.Settings.BacBetSeconds * 1000L });
        }

        private void DealCards()
        {
            for (int i = 0; i < 2; i++)
            {
                Room.playerDecks.Add(Draw());
                Room.bankerDecks.Add(Draw());
            }
            double wait = Indicate();
            Send(Packet.Type.BacUpdatedDecks, new BacUpdatedDecks { room = Room });
            SetState(Deal, DealTime + wait, PlayerDraws);
        }

        // a natural (8 or 9 in either hand) ends the deal; else the player draws on 0-5
        private void PlayerDraws()
        {
            if (Points(Room.playerDecks) >= 8 || Points(Room.bankerDecks) >= 8)
            {
                Settle();
            }
            else if (Points(Room.playerDecks) <= 5)
            {
                DealTo(Room.playerDecks, PlayerThird, BankerDraws);
            }
            else
            {
                BankerDraws();
            }
        }

        // the banker draws on 0-5 when the player stood, else by its total and the player's third card
        private void BankerDraws()
        {
            int b = Points(Room.bankerDecks);
            int t = Room.playerDecks.Count == 3 ? Value(Room.playerDecks[2]) : -1;
            bool draws = t < 0 ? b <= 5 : b <= 2 || b == 3 && t != 8 || b == 4 && t >= 2 && t <= 7 || b == 5 && t >= 4 && t <= 7 || b == 6 && t >= 6 && t <= 7;
            if (draws)
            {
                DealTo(Room.bankerDecks, BankerThird, Settle);
            }
            else
            {
                Settle();
            }
        }

        private void DealTo(List<int> hand, int state, Action next)
        {
            hand.Add(Draw());
            double wait = Indicate();
            Send(Packet.Type.BacUpdatedDecks, new BacUpdatedDecks { room = Room });
            SetState(state, ThirdTime + wait, next);
        }

        // the winner and the pairs; each bet paid by its type; the scoreboard's entry: hundreds the winner (1 player,
        // 2 banker, 3 tie), tens the banker pair, units the player pair, and the winning total
        private void Settle()
        {
            int player = Points(Room.playerDecks), banker = Points(Room.bankerDecks);
            BetType winner = player > banker ? BetType.PLAYER : banker > player ? BetType.BANKER : BetType.TIE;
            bool playerPair = Room.playerDecks[0] / 1000 == Room.playerDecks[1] / 1000, bankerPair = Room.bankerDecks[0] / 1000 == Room.bankerDecks[1] / 1000;
            Room.winBetTypes.Add(winner);
            if (playerPair)
            {
                Room.winBetTypes.Add(BetType.PLAYER_PAIR);
            }
            if (bankerPair)
            {
                Room.winBetTypes.Add(BetType.BANKER_PAIR);
            }
            Room.scoreBoards.Add(new BacScoreBoard { score = (int)winner * 100 + (bankerPair ? 10 : 0) + (playerPair ? 1 : 0), deckNumber = Math.Max(player, banker) });

            foreach (KeyValuePair<Player, List<BacBetType>> kv in Bets)
            {
                long bet = kv.Value.Sum(b => b.amount), got = kv.Value.Sum(b => Payout(b, winner));
                kv.Key.T.@base.gameMoney += got;
                server.State.RoundPlayed(kv.Key, Game.BACCARAT);
                server.State.BacRecord(kv.Key, got - bet, kv.Value.Select(b => b.betType).Where(Room.winBetTypes.Contains));
                BacPlayer seat;
                Session s = server.SessionOf(kv.Key);
                if (seats.TryGetValue(kv.Key, out seat))
                {
                    seat.game = new BacPlayerGame { totalBet = bet, gotMoney = got, resultMoney = got - bet };
                }
                else if (s != null)
                {
                    // one who left before the result: the lobby shows the wallet from PlayerUpdated
                    s.Send(Packet.Type.PlayerUpdated, new PlayerUpdated { player = kv.Key.T });
                }
            }
            Bets.Clear();
            SetState(Result, ResultTime, () => SetState(Finish, FinishTime, indicated ? EndShoe : NewRound));
        }

        // what a bet brings back, its stake with the win: player 1:1, banker 0.95:1, tie 8:1, pairs 11:1; on a tie
        // the player and banker bets get their stakes back
        private long Payout(BacBetType bet, BetType winner)
        {
            switch (bet.betType)
            {
                case BetType.PLAYER:
                case BetType.BANKER:
                    return winner == BetType.TIE ? bet.amount : winner != bet.betType ? 0 : bet.amount + (winner == BetType.BANKER ? bet.amount * 95 / 100 : bet.amount);
                case BetType.TIE:
                    return winner == BetType.TIE ? bet.amount * 9 : 0;
                default:
                    return Room.winBetTypes.Contains(bet.betType) ? bet.amount * 12 : 0;
            }
        }

        private void EndShoe()
        {
            Room.scoreBoards.Clear();
            SetState(ShoeEnd, ShoeEndTime, StartShoe);
        }

        // the indicator card came out with this deal: BacFireRoomEvent 6, and 3 seconds more for the dealer's show of it
        private double Indicate()
        {
            if (indicated || shoe.Count > IndicatorFromEnd)
            {
                return 0;
            }
            indicated = true;
            Send(Packet.Type.BacFireRoomEvent, new BacFireRoomEvent { type = EventIndicator });
            return 3;
        }

        private int Draw()
        {
            int card = shoe[shoe.Count - 1];
            shoe.RemoveAt(shoe.Count - 1);
            return card;
        }

        // ace 1, 2-9 their face, tens and pictures 0
        private static int Value(int card)
        {
            int rank = card / 1000;
            return rank == 11 ? 1 : rank < 10 ? rank : 0;
        }

        private static int Points(List<int> hand)
        {
            return hand.Sum(Value) % 10;
        }
    }
}
