// Stand-in for the game's server (not rebuilt): a Hold'em hand's worth, the best five of a player's
// cards and the board. Cards are rank * 1000 + suit (1-4), ranks 2-10, 11 ace, 12 jack, 13 queen,
// 14 king, as the client's Cell_OneCard draws them. The names are the client's hand codes
// (Holdem_JokboTip's rows, ShowCards): no name for a high card.
using System.Collections.Generic;
using System.Linq;

namespace GameServer
{
    public class HoldemHand
    {
        // one pair up to straight flush; a straight is named by its top card
        private static readonly string[] Names = { "", "PS0215", "PS0214", "PS0213", "PS0231", "PS0207", "PS0210", "PS0209", "PS0230" };

        // higher is better: the kind of hand, then the ranks that decide between two of a kind
        public int Score;
        public string Name;
        // the cards that make the hand (the pair, the three of a kind, all five of a straight ...)
        public List<int> Cards;

        // an ace ranks highest
        public static int Rank(int card)
        {
            int r = card / 1000;
            return r == 11 ? 14 : r > 11 ? r - 1 : r;
        }

        // the best hand of the cards: every five of them, or all when fewer
        public static HoldemHand Best(List<int> cards)
        {
            if (cards.Count <= 5)
            {
                return Of(cards);
            }
            return cards.Select((c, i) => Best(cards.Where((o, j) => j != i).ToList())).OrderByDescending(h => h.Score).First();
        }

        private static HoldemHand Of(List<int> cards)
        {
            // ranks by how many of each, then by rank: a full house's three come first
            List<IGrouping<int, int>> groups = cards.GroupBy(Rank).OrderByDescending(g => g.Count()).ThenByDescending(g => g.Key).ToList();
            List<int> ranks = groups.SelectMany(g => g).Select(Rank).ToList();
            bool flush = cards.Count == 5 && cards.All(c => c % 10 == cards[0] % 10);
            bool straight = cards.Count == 5 && groups.Count == 5 && (ranks[0] - ranks[4] == 4 || ranks.SequenceEqual(new[] { 14, 5, 4, 3, 2 }));
            if (straight && ranks[0] == 14 && ranks[1] == 5)
            {
                // A-2-3-4-5: the five is the top card
                ranks = new List<int> { 5, 4, 3, 2, 1 };
            }
            int first = groups[0].Count(), second = groups.Count > 1 ? groups[1].Count() : 0;
            int kind = straight && flush ? 8 : first == 4 ? 7 : first == 3 && second >= 2 ? 6 : flush ? 5 : straight ? 4
                : first == 3 ? 3 : first == 2 && second == 2 ? 2 : first == 2 ? 1 : 0;
            HoldemHand hand = new HoldemHand();
            hand.Score = ranks.Aggregate(kind, (s, r) => s * 16 + r) << (4 * (5 - ranks.Count));
            hand.Name = kind == 8 && ranks[0] == 14 ? "PS0208" : kind == 4 && ranks[0] == 14 ? "PS0211" : kind == 4 && ranks[0] == 5 ? "PS0212" : Names[kind];
            hand.Cards = kind >= 4 && kind != 7 ? cards.ToList() : groups.Where(g => g.Count() >= 2).SelectMany(g => g).ToList();
            return hand;
        }
    }
}
