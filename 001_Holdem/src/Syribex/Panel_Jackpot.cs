/*
 * Lights up to three jackpot indicators from how many jackpot hand flags the player's game has
 * set. It flashes only the highest newly reached tier. ShowText swaps the score tab for a message
 * and switches back after 3 seconds.
 */
using UnityEngine;
using dravira;

namespace Syribex {
	public class Panel_Jackpot : MonoBehaviour {
		public GameObject tabLabel;
		public GameObject tabScore;
		public UISprite pok8;
		public UISprite pok9;
		public UISprite tong;
		public UISprite lueang3;
		public UITweener tween_pok9;
		public UITweener tween_pok8;
		public UITweener tween_lueang3;
		public UILabel label;
		int _star = 0;

		long timeoutID = -1;
		
		public void Start() {
			Utility.SetActiveNGUI(tabLabel, false);
			Utility.SetActiveNGUI(tabScore, true);
			// _star starts at 0, so any non-zero count on the first Refresh plays the flash.
			_star = 0;

			Utility.SetActiveNGUI(pok8, false);
			Utility.SetActiveNGUI(pok9, false);
			Utility.SetActiveNGUI(lueang3, false);
			Refresh();
		}
		
		public void Reset() {
			_star = 0;
			Utility.SetActiveNGUI(pok8, false);
			Utility.SetActiveNGUI(pok9, false);
			Utility.SetActiveNGUI(lueang3, false);
		}
		
		public void Refresh() {
			Bet9Room room = Scene_Game.Get().room;
			// Without a room there is nothing to count, and all indicators keep their state.
			if (room == null) {
				return ;
			}
			
			var playerGame = room.myTPlayer.game;
			
			int stars = 0;
			// Flush and straight are not counted when straight flush is set, so a straight flush
			// adds one star. For example, flush plus lueang3 gives 2 stars.
			if (playerGame.jackpotFlush && !playerGame.jackpotStraightFlush) {++stars;} // 同花
			if (playerGame.jackpotLueang3) {++stars;} // 三条
			if (playerGame.jackpotStraight && !playerGame.jackpotStraightFlush) {++stars;} // 顺子
			if (playerGame.jackpotStraightFlush) {++stars;} // 同花顺
			if (playerGame.jackpotTong) {++stars;} // 五条
			
			
			// A tier flashes only when the count differs from the last Refresh. The flash uses
			// sprite 01 and its tween for 1.7 seconds, then goes back to 00. An unchanged count
			// leaves the indicators as they are.
			if (stars == 1 && stars != _star) {
				pok9.spriteName = "jacpot_al_01";
				tween_pok9.enabled = true;
				Utility.SetActiveNGUI(pok9, true);
				Utility.SetActiveNGUI(pok8, false);
				Utility.SetActiveNGUI(lueang3, false);
				Scene_Game.Get ().PlayFX ("SE_Jackpot_Light");
				
				CoroutineManager.PerformWithDelay (new CoroutineManager.Callback(() => {
					pok9.spriteName = "jacpot_al_00";
					tween_pok9.enabled = false;
				}), 1.7f);
			} else if (stars == 2 && stars != _star) {
				pok8.spriteName = "jacpot_al_01";
				tween_pok8.enabled = true;
				Utility.SetActiveNGUI(pok8, true);
				Utility.SetActiveNGUI(lueang3, false);
				Scene_Game.Get ().PlayFX ("SE_Jackpot_Light");
				CoroutineManager.PerformWithDelay (new CoroutineManager.Callback(() => {
					pok8.spriteName = "jacpot_al_00";
					tween_pok8.enabled = false;
				}), 1.7f);
				
				// At two stars the lower indicator stays lit without a flash.
				Utility.SetActiveNGUI(pok9, true);
				pok9.spriteName = "jacpot_al_00";
			} else if (stars >= 3 && stars != _star) {
				lueang3.spriteName = "jacpot_al_01";
				tween_lueang3.enabled = true;
				Utility.SetActiveNGUI(lueang3, true);
				Scene_Game.Get ().PlayFX ("SE_Jackpot_Light");
				
				CoroutineManager.PerformWithDelay (new CoroutineManager.Callback(() => {
					lueang3.spriteName = "jacpot_al_00";
					tween_lueang3.enabled = false;
				}), 1.7f);
				
				Utility.SetActiveNGUI(pok8, true);
				pok8.spriteName = "jacpot_al_00";
				Utility.SetActiveNGUI(pok9, true);
				pok9.spriteName = "jacpot_al_00";
			} else if (stars == 0) {
				Utility.SetActiveNGUI(pok8, false);
				Utility.SetActiveNGUI(pok9, false);
				Utility.SetActiveNGUI(lueang3, false);
			}
			
			// The count is stored for the next Refresh. The tong sprite is hidden every time.
			_star = stars;
			Utility.SetActiveNGUI(tong, false);
		}
		
		public void ShowText(string text) {
			label.text = text;

			if (!tabLabel.activeSelf) {
				Utility.SetActiveNGUI(tabLabel, true);
				Utility.SetActiveNGUI(tabScore, false);
				
				Utility.PlayTweens(tabLabel);
			}

			// Cancelling the pending timeout restarts the 3-second display for each new message.
			CoroutineManager.ClearTimeout(timeoutID);
			timeoutID = CoroutineManager.SetTimeout(() => {
				Utility.SetActiveNGUI(tabLabel, false);
				Utility.SetActiveNGUI(tabScore, true);
			}, 3f);
		}
	}
}
