/*
 * Plays a short banner for a winner holding a special hand. The L and R cards start stacked on the
 * middle card, then slide apart with their decorations while a localized hand name types in.
 * SetWinner drives the sequence. CheckCards picks the text and stops the banner for any other
 * hand, and SetCards assigns the first three sorted card IDs. Update hides the banner and disables
 * itself once the given time has passed.
 */
using UnityEngine;
using System.Collections.Generic;

using DG.Tweening;

using dravira;

namespace Syribex
{
	public class ShowCards : MonoBehaviour
	{
		public GameObject	obj;
		public GameObject	L_deco;
		public GameObject	R_deco;
		
		public Cell_OneCard L_card;
		public Cell_OneCard M_card;
		public Cell_OneCard R_card;
        public TypingStr typingTxt;
        
		float	fDeltaTime;
		float	fTotalTime;
		Cell_Deck deck;
		string text;
		int card_Width = 50;

		Vector3	v_lDeco;
		Vector3	v_rDeco;

		int l_depth;
		int m_depth;
		int r_depth;
		bool depthSaved = false;

		// Use this for initialization
		void Start()
		{
			// Card width and decoration rest positions are captured once, so that SetWinner can
			// reset them on each run.
			card_Width = L_card.width;
			v_lDeco = L_deco.transform.localPosition;
			v_rDeco = R_deco.transform.localPosition;
		}
		
		public void SetWinner(Cell_Deck _winner , float _time = 2.5f) // second
		{
			// Enabling comes first, so Update still counts down and disables the component even
			// when CheckCards rejects the hand.
			enabled = true;
			deck = _winner;
			fTotalTime = _time;
			fDeltaTime = 0f;

			L_deco.transform.localPosition = v_lDeco;
			R_deco.transform.localPosition = v_rDeco;
			L_card.transform.position = M_card.transform.position;
			R_card.transform.position = M_card.transform.position;

			if ( CheckCards() == false ) return;

            Utility.SetActiveNGUI(obj, true);
            typingTxt.Reset();
            // The hand name starts typing one second into the banner.
            CoroutineManager.PerformWithDelay(() => {
                typingTxt.SetString(text, 0.5f);
            }, 1f);
            
			// setting cards
			if ( SetCards() == false ) return;

			// making sound
			deck.PlayDeckSound();

			MovingCards();
			return;
		}

		void MovingCards()
		{
			L_card.transform.DOLocalMoveX( -card_Width/2f, 1 );
			R_card.transform.DOLocalMoveX( card_Width/2f, 1 );
			L_deco.transform.DOLocalMoveX( -card_Width*1.5f, 1 );
			R_deco.transform.DOLocalMoveX( card_Width*1.5f, 1 );
			return;
		}

		bool SetCards()
		{
			List<int> decks = deck.tplayer.game.decks;
			if ( decks.Count < 3 ) return false;
			// The sort is in place, so the player's decks list itself is left in ascending order.
			decks.Sort();

			// The original depths are saved only once, so repeated calls don't compound the
			// offsets.
			if ( depthSaved == false )
			{
				l_depth = L_card.sprite1.GetComponent<UISprite>().depth;
				m_depth = M_card.sprite1.GetComponent<UISprite>().depth;
				r_depth = R_card.sprite1.GetComponent<UISprite>().depth;
				depthSaved = true;
			}

			L_card.cardID = decks[0];
			// Depths are set 100, 300 and 600 above their starting values on each call, which keeps
			// the right card above the middle and the middle above the left.
			L_card.sprite1.GetComponent<UISprite>().depth = l_depth + 100;

			M_card.cardID = decks[1];
			M_card.sprite1.GetComponent<UISprite>().depth = m_depth + 300;

			R_card.cardID = decks[2];
			R_card.sprite1.GetComponent<UISprite>().depth = r_depth + 600;
			return true;
		}

		bool CheckCards()
		{
			// Checked in priority order; only these three hand types get the banner.
			if ( deck.isStraight && deck.isFlush ) // 스트레이트 플러쉬
			{
				text = Localization.Get("P00128");
				return true;
			}
			else if ( deck.isTong ) // 트리플
			{
				text = Localization.Get("P00127");
				return true;
			}
			else if ( deck.is3Lueang ) // Running
			{
				text = Localization.Get("P00130");
				return true;
			}
			return false;
		}

		// Update is called once per frame
		void Update () // I don't want to update everyframe. but it's too small...
		{
			fDeltaTime += Time.deltaTime;

			// f is the elapsed fraction of fTotalTime, and at 1 the banner is hidden.
			float f = fDeltaTime / fTotalTime;
			if ( f >= 1f )
			{
				enabled = false;
                Utility.SetActiveNGUI(obj, false);
            }

			return;
		}
	}
}
