// Stand-in for the game's server (not rebuilt): Pokdeng hands by the rules of the client's Cell_Deck (the
// rows of its hands tip, top first: pok, tong, three pictures, straight, then 9 to 0 points), and the pay
// multiple (deng) of the winning hand.
using System.Collections.Generic;
using System.Linq;

namespace GameServer
{
    public static class PokdengHand
    {
        // an ace counts 1, tens and pictures 0, the others their number; the hand is worth the last digit
        public static int Points(List<int> cards)
        {
            return cards.Sum(c => c / 1000 == 11 ? 1 : c / 1000 < 10 ? c / 1000 : 0) % 10;
        }

        public static bool IsPok(List<int> cards)
        {
            return cards.Count == 2 && Points(cards) >= 8;
        }

        // 4 pok, 3 tong, 2 three pictures, 1 straight (ace low or high), 0 points only
        public static int Kind(List<int> cards)
        {
            List<int> ranks = cards.Select(c => c / 1000).OrderBy(r => r).ToList();
            List<int> run = ranks.Select(r => r == 11 ? 1 : r >= 12 ? r - 1 : r).OrderBy(r => r).ToList();
            if (IsPok(cards)) return 4;
            if (ranks.Count != 3) return 0;
            if (ranks[0] == ranks[2]) return 3;
            if (ranks[0] >= 12) return 2;
            bool straight = run[1] == run[0] + 1 && run[2] == run[1] + 1 || run[0] == 1 && run[1] == 12 && run[2] == 13;
            return straight ? 1 : 0;
        }

        // above 0 when hand a beats hand b, 0 for a draw
        public static int Compare(List<int> a, List<int> b)
        {
            int kind = Kind(a).CompareTo(Kind(b));
            return kind != 0 ? kind : Points(a).CompareTo(Points(b));
        }

        // tong 5; straight, three pictures or three of a suit 3; two of a suit or a pair 2; else 1
        public static int Deng(List<int> cards)
        {
            int kind = Kind(cards);
            bool suited = cards.All(c => c % 10 == cards[0] % 10);
            if (kind == 3) return 5;
            if (cards.Count == 3) return kind > 0 || suited ? 3 : 1;
            return suited || cards[0] / 1000 == cards[1] / 1000 ? 2 : 1;
        }
    }
}
