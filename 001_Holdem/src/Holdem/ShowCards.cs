/*
 * Plays a timed showcase for a winning deck's hand, but only for hands whose name is one of three
 * accepted codes. SetWinner resets the layout, then uses CheckCards to gate on the hand name and
 * load its localized title. It then uses SetCards to fill up to five cards from the game's
 * jokboDecks, plays sounds and starts the spread in MovingCards. Update runs from the moment
 * SetWinner enables the component, and hides the root object once the given time has elapsed, even
 * if the checks stopped the show early.
 */
using System.Collections.Generic;
using UnityEngine;
using DG.Tweening;

namespace Holdem
{
    public class ShowCards : MonoBehaviour
    {
        public GameObject obj;
        public GameObject L_deco, R_deco;
        public Cell_OneCard L_card, L_carda, M_card, R_carda, R_card;
        public TypingStr typingTxt;

        /// <summary>
        /// fDeltaTime accumulates seconds since SetWinner; fTotalTime is how long the panel stays
        /// visible.
        /// </summary>
        float fDeltaTime, fTotalTime;
        Cell_Deck deck;
        string text;
        /// <summary>
        /// Resting local positions of the side decorations, captured in Start so each SetWinner can
        /// undo the previous spread.
        /// </summary>
        Vector3 v_lDeco, v_rDeco;

        int card_Width = 50;

        void Start()
        {
            // Spread offsets are multiples of this width; 50 is used only until Start reads the
            // real card width.
            card_Width = L_card.width;
            v_lDeco = L_deco.transform.localPosition;
            v_rDeco = R_deco.transform.localPosition;
        }

        public void SetWinner(Cell_Deck _winner, float _time = 2.5f)
        {
            enabled = true;
            deck = _winner;
            fTotalTime = _time;
            fDeltaTime = 0;

            // Rewinding the decorations and stacking every card on M_card makes each show spread
            // out from the same centred pile, whatever the previous tweens left behind.
            L_deco.transform.localPosition = v_lDeco;
            R_deco.transform.localPosition = v_rDeco;

            L_carda.transform.position = R_carda.transform.position = L_card.transform.position = R_card.transform.position = M_card.transform.position;

            if (CheckCards() == false)
                return;

            Utility.SetActiveNGUI(obj, true);

            typingTxt.Reset();
            // The one-second delay matches the one-second card tweens, so the title starts typing
            // as the spread finishes.
            CoroutineManager.PerformWithDelay(() =>
            {
                typingTxt.SetString(text, 0.5f);
            }, 1.0f);

            if (SetCards() == false)
                return;

            deck.PlayDeckSound();
            Scene_Game.Get().PlayFX("SE_Hands");
            MovingCards();
        }

        /// <summary>
        /// All tweens take one second and move along local X only. With card_Width 50, the outer
        /// cards go to -50 and 50, the decorations to -100 and 100, and the inner cards to ±25 for
        /// five cards or ±15 for four.
        /// </summary>
        void MovingCards()
        {
            L_card.transform.DOLocalMoveX(-card_Width, 1.0f);
            R_card.transform.DOLocalMoveX(card_Width, 1.0f);

            if (deck.tplayer.game.jokboDecks.Count > 4)
            {
                L_carda.transform.DOLocalMoveX(-card_Width / 2f, 1.0f);
                R_carda.transform.DOLocalMoveX(card_Width / 2f, 1.0f);
            }
            else
            {
                L_carda.transform.DOLocalMoveX(-card_Width * 0.3f, 1.0f);
                R_carda.transform.DOLocalMoveX(card_Width * 0.3f, 1.0f);
            }
            L_deco.transform.DOLocalMoveX(-card_Width * 2, 1.0f);
            R_deco.transform.DOLocalMoveX(card_Width * 2, 1.0f);
        }

        /// <summary>
        /// Copies and sorts the hand so the originals stay untouched, then maps sorted positions to
        /// the five slots. With exactly four cards, the middle slot is hidden and the inner cards
        /// sit closer together.
        /// </summary>
        bool SetCards()
        {
            List<int> arrDecks = new List<int>();
            arrDecks.AddRange(deck.tplayer.game.jokboDecks);

            if (arrDecks.Count < 4)
                return false;
            arrDecks.Sort();

            Utility.SetActiveNGUI(L_card, true);
            Utility.SetActiveNGUI(L_carda, true);
            Utility.SetActiveNGUI(M_card, true);
            Utility.SetActiveNGUI(R_carda, true);
            Utility.SetActiveNGUI(R_card, true);

            // Depths rise from left to right, so each card draws over its left neighbour where
            // they overlap.
            L_card.sprite1.GetComponent<UISprite>().depth = 100;
            L_carda.sprite1.GetComponent<UISprite>().depth = 200;
            M_card.sprite1.GetComponent<UISprite>().depth = 300;
            R_carda.sprite1.GetComponent<UISprite>().depth = 400;
            R_card.sprite1.GetComponent<UISprite>().depth = 500;

            if (deck.tplayer.game.jokboName == "PS0212")
            {
                L_card.cardID = arrDecks[4];
                L_carda.cardID = arrDecks[0];
                M_card.cardID = arrDecks[1];
                R_carda.cardID = arrDecks[2];
                R_card.cardID = arrDecks[3];
            }
            else if (arrDecks.Count > 4 && (deck.tplayer.game.jokboName == "PS0211" || deck.tplayer.game.jokboName == "PS0208"))
            {
                L_card.cardID = arrDecks[0];
                L_carda.cardID = arrDecks[2];
                M_card.cardID = arrDecks[3];
                R_carda.cardID = arrDecks[4];
                R_card.cardID = arrDecks[1];
            }
            else
            {
                L_card.cardID = arrDecks[0];
                L_carda.cardID = arrDecks[1];
                if (arrDecks.Count > 4)
                {
                    M_card.cardID = arrDecks[2];
                    R_carda.cardID = arrDecks[3];
                    R_card.cardID = arrDecks[4];
                }
                else
                {
                    R_carda.cardID = arrDecks[2];
                    R_card.cardID = arrDecks[3];
                    Utility.SetActiveNGUI(M_card, false);
                }
            }

            return true;
        }

        /// <summary>
        /// With no argument, tests the current game's hand name and stores its localized text for
        /// display. With a name passed in, only tests that name and leaves the text alone. A deck
        /// must be set either way.
        /// </summary>
        public bool CheckCards(string _jokboName = null)
        {
            if (deck == null)
                return false;
            string jokboName;
            if (_jokboName == null) jokboName = deck.tplayer.game.jokboName;
            else jokboName = _jokboName;


            if (jokboName == "PS0208" ||
                jokboName == "PS0230" ||
                jokboName == "PS0209")
            {
                if (_jokboName == null) text = Localization.Get(jokboName);
                return true;
            }
            return false;
        }

        void Update()
        {
            fDeltaTime += Time.deltaTime;
            float dt = fDeltaTime / fTotalTime;
            // For example, with the default 2.5 s, the panel hides on the first frame at or past
            // 2.5 s and Update stops until the next SetWinner.
            if (dt >= 1.0f)
            {
                enabled = false;
                Utility.SetActiveNGUI(obj, false);
            }
        }
    }
}
