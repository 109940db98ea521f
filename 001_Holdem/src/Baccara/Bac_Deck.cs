using System.Collections.Generic;
using UnityEngine;

namespace Baccara
{
    /// <summary>
    /// One hand on the table, player or banker: its card row and its score. Card ids read as in
    /// Cell_BacOneCard: the thousands part is the rank (2-10, 11 ace, 12-14 j, q, k).
    /// </summary>
    public class Bac_Deck : MonoBehaviour
    {
        public Cell_Cards cellCards;
        public UILabel label_score;

        private List<int> decks = new List<int>();

        /// <summary>
        /// The baccarat total of the hand: ace 1, 2-9 their face, tens and pictures 0, modulo 10.
        /// </summary>
        public int cardValue
        {
            get
            {
                int sum = 0;
                foreach (int card in decks)
                {
                    int rank = card / 1000;
                    if (rank == 11)
                        sum += 1;
                    else if (rank < 10)
                        sum += rank;
                }
                return sum % 10;
            }
        }

        /// <summary>
        /// The first two cards have the same rank.
        /// </summary>
        public bool isPair
        {
            get { return decks.Count >= 2 && decks[0] / 1000 == decks[1] / 1000; }
        }

        public void Reset()
        {
            decks = new List<int>();
            cellCards.Reset();
            ShowScore(false);
        }

        public void HandleUpdatedDecks(List<int> _decks, bool _isFirst)
        {
            decks = new List<int>(_decks);
            cellCards.HandleUpdatedDecks(_decks, _isFirst);
        }

        public void ShowScore(bool _show, bool animated = false)
        {
            label_score.text = cardValue.ToString();
            label_score.gameObject.SetActive(_show);
            if (_show && animated)
                Utility.PlayTweens(label_score.gameObject);
        }

        /// <summary>
        /// Deals the third card and turns it over.
        /// </summary>
        public void OpenLastCard()
        {
            cellCards.OpenAdditionalCard(true);
        }
    }
}
