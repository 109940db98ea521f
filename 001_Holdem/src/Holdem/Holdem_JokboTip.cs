/*
 * Shows a slide-out list of ten fixed, localized hand names and highlights the one whose text
 * equals the localized jokboName of the local player, but only while that player is in the game.
 * OnClick toggles the board between x = -170 (hidden) and x = -5 (shown). ReFresh and Reset
 * rebuild the list only while it is shown; Reset additionally turns every row gray.
 */
using UnityEngine;
using System.Collections.Generic;
using DG.Tweening;

namespace Holdem
{
    public class Holdem_JokboTip : MonoBehaviour
    {
        public CUIListView _ItemList;

        /// <summary>
        /// When set, OnUpdateItem grays every row, so no hand is highlighted.
        /// </summary>
        bool isReset = false;
        bool isShow = false;
        public UILabel label_button;
        public UILabel label_arrow;
        public GameObject objTipBoard;

        private List<string> HandsStrings = new List<string>();

        void Awake()
        {
            label_button.text = Localization.Get("P00030");
            label_arrow.text = "▶";

            SetHandsString();
        }

        void Start()
        {
            _ItemList.OnUpdateItem = OnUpdateItem;
            _ItemList.OnGetItemCount = OnGetItemCount;

            _ItemList.Init();
            isReset = false;
        }

        public void OnClick()
        {
			if (isShow)
			{
				objTipBoard.transform.DOLocalMoveX(-170,0.5f);
				label_button.text = Localization.Get("P00030");
				label_arrow.text = "▶";
                isShow = false;
			}
            else
            {
				objTipBoard.transform.DOLocalMoveX(-5,0.5f);
                isShow = true;
                label_button.text = Localization.Get("P00030");
				label_arrow.text = "◀";

                //th, sec,third 추가되면서 참여하지 않아도 족보 보이기로 수정
                if (Scene_Game.Get().room.state > 1)
                { 
                    ReFresh();
                }
            }
        }

		void SetHandsString()
		{
			// The order in which these are added is the row order in the list.
			HandsStrings.Add(Localization.Get("PS0208"));
			HandsStrings.Add(Localization.Get("PS0230"));
			HandsStrings.Add(Localization.Get("PS0209"));
			HandsStrings.Add(Localization.Get("PS0210"));
			HandsStrings.Add(Localization.Get("PS0207"));
			HandsStrings.Add(Localization.Get("PS0211"));
			HandsStrings.Add(Localization.Get("PS0231"));
			HandsStrings.Add(Localization.Get("PS0213"));
			HandsStrings.Add(Localization.Get("PS0214"));
			HandsStrings.Add(Localization.Get("PS0215"));
		}

        public int OnGetItemCount()
        {
            return HandsStrings.Count;
        }

        public void ReFresh()
        {
            if ( isShow )
            {
                isReset = false;
                _ItemList.Reset();
            }
        }

        public void Reset()
        {
            if ( isShow )
            {
                isReset = true;
                _ItemList.Reset();
            }
        }

        public void OnUpdateItem(int index, GameObject go)
        {
            Cell_Deck myDeck = Scene_Game.Get().myDeck;
            Cell_HandsName hand = go.GetComponent<Cell_HandsName>();
            hand.name.text = HandsStrings[index];

            bool isequal = false;
            // The match compares localized text, so a jokboName whose translation is not among the
            // ten strings highlights no row.
            if ( myDeck.tplayer.game.inGame && HandsStrings[index] == Localization.Get(myDeck.tplayer.game.jokboName) )
            {
                isequal = true;
            }

            if ( isequal && !isReset )
            {
                hand.name.color = Color.yellow;
            }
            else
            {
                hand.name.color = Color.gray;
            }
        }

		void Update ()
		{

		}

    }

}
