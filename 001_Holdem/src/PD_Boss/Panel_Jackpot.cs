/*
 * Shows a jackpot indicator and a temporary text banner for the local player in the boss room.
 * Start shows the score tab, hides the indicator sprites and calls Refresh. Refresh counts how
 * many of four jackpot flags on the player's game are set, and shows more sprites as that count
 * rises. It keeps the last count in _star, so the flash and sound play only when the count
 * changes. ShowText swaps the score tab for a label and schedules a swap back.
 */
using UnityEngine;
using dravira;

namespace PD_Boss
{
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

        /// <summary>
        /// Last jackpot count shown by Refresh; the flash branches run only when the new count
        /// differs from it.
        /// </summary>
        private int _star;
        /// <summary>
        /// Id of the pending ShowText timeout; -1 before the first call.
        /// </summary>
        private long timeoutID = -1;

		public Panel_Jackpot () {}

		// Use this for initialization
		public void Start () 
		{
            Utility.SetActiveNGUI(tabLabel, false);
            Utility.SetActiveNGUI(tabScore, true);
            
			_star = 0;

            Utility.SetActiveNGUI(pok8, false);
            Utility.SetActiveNGUI(pok9, false);
            Utility.SetActiveNGUI(lueang3, false);

            Refresh();
		}
		
		public void Refresh () 
		{
            Scene_Game scene = Scene_Game.Get();
            PDBossRoom PD_Room = scene.room;
            // Returns without updating _star, so the next Refresh still compares against the old
            // count.
            if (PD_Room == null) return;

            TPlayerGame player_game = PD_Room.myTPlayer.game;

            int jackpot = 0;
            if (player_game.jackpotPok) jackpot++;
            if (player_game.jackpotLueang3) jackpot++;
            if (player_game.jackpotStraight) jackpot++;
            if (player_game.jackpotTong) jackpot++;
			
			// Example: when only jackpotPok is set and _star is 0, the count is 1, so pok9 flashes
			// and the other sprites are hidden.
			if (jackpot == 1 && jackpot != _star)
			{
				pok9.spriteName = "jacpot_al_01";
				tween_pok9.enabled = true;

                Utility.SetActiveNGUI(pok9, true);
                Utility.SetActiveNGUI(pok8, false);
				Utility.SetActiveNGUI(lueang3, false);

                scene.PlayFX("SE_Jackpot_Light");

                // After 1.7 seconds the sprite goes back to its non-highlighted name and its tween
                // stops.
                CoroutineManager.PerformWithDelay(() =>
                {
                    pok9.spriteName = "jacpot_al_00";
                    tween_pok9.enabled = false;
                }, 1.7f);
			}
			else if (jackpot == 2  && jackpot != _star)
			{
				pok8.spriteName = "jacpot_al_01";
				tween_pok8.enabled = true;
				
                Utility.SetActiveNGUI(pok8, true);
                Utility.SetActiveNGUI(lueang3, false);

                scene.PlayFX("SE_Jackpot_Light");

                CoroutineManager.PerformWithDelay(()=> {
                    pok8.spriteName = "jacpot_al_00";
                    tween_pok8.enabled = false;
                }, 1.7f);

                Utility.SetActiveNGUI(pok9, true);
				pok9.spriteName = "jacpot_al_00";
			}
			else if (jackpot >= 3  && jackpot != _star)
			{
                lueang3.spriteName = "jacpot_al_01";
				tween_lueang3.enabled = true;

                Utility.SetActiveNGUI(lueang3, true);

                scene.PlayFX("SE_Jackpot_Light");

                CoroutineManager.PerformWithDelay(() => {
                    lueang3.spriteName = "jacpot_al_00";
					tween_lueang3.enabled = false;
                }, 1.7f);

                pok8.spriteName = "jacpot_al_00";
				Utility.SetActiveNGUI(pok8, true);

                pok9.spriteName = "jacpot_al_00";
                Utility.SetActiveNGUI(pok9, true);
			}
			else
			if (jackpot == 0)
			{
                Utility.SetActiveNGUI(pok8, false);
                Utility.SetActiveNGUI(pok9, false);
                Utility.SetActiveNGUI(lueang3, false);
			}

            _star = jackpot;

            // tong is hidden on every Refresh, whatever the count.
            Utility.SetActiveNGUI(tong, false);
        }

        /// <summary>
        /// Leaves _star unchanged, so a later Refresh with the same nonzero count does not show the
        /// sprites again.
        /// </summary>
        public void Reset()
        {
            Utility.SetActiveNGUI(pok8, false);
            Utility.SetActiveNGUI(pok9, false);
            Utility.SetActiveNGUI(lueang3, false);
        }

        public void ShowText(string text)
        {
            label.text = text;
           
            // The entrance tweens play only when the label is not already showing; repeated calls
            // just replace the text.
            if (!tabLabel.activeSelf)
            {
                Utility.SetActiveNGUI(tabLabel, true);
                Utility.SetActiveNGUI(tabScore, false);

                Utility.PlayTweens(tabLabel);
            }

            // Cancels the earlier hide timer, so the label stays up for 3 seconds after the latest
            // call.
            CoroutineManager.ClearTimeout(timeoutID);

            timeoutID = CoroutineManager.SetTimeout(() =>
            {
                Utility.SetActiveNGUI(tabLabel, false);
                Utility.SetActiveNGUI(tabScore, true);

            }, 3f);
        }
    }
}
