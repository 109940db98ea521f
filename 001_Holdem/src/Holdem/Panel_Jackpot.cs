/*
 * Shows jackpot progress through three star sprites and a text tab that appears for a short time.
 * Refresh compares the star level with the last stored one, so a sprite flashes and the sound
 * plays only when the level changes. The tween stops after 1.7 s. ShowText swaps the score tab for
 * a message and restarts a three-second timer on each call, so only the latest message decides
 * when the score returns. Start resets the stars and tabs before the first Refresh.
 */
namespace Holdem
{
    using UnityEngine;
    using dravira;

    public class Panel_Jackpot : MonoBehaviour
    {
        /// <summary>
        /// Star level shown last, used to detect a change.
        /// </summary>
        private int _star;
        public UILabel label;
        public UISprite lueang3;
        public UISprite pok8;
        public UISprite pok9;
        public GameObject tabLabel;
        public GameObject tabScore;
        public UITweener tween_lueang3;
        public UITweener tween_pok8;
        public UITweener tween_pok9;
        /// <summary>
        /// Pending timer for restoring the score tab. A value of -1 means none has been set yet.
        /// </summary>
        private long timeoutID = -1L;
        public UISprite tong;

        public void Refresh()
        {
            HoldemRoom room = Scene_Game.Get().room;
            if (room != null)
            {
                HdPlayerGame game = room.myTPlayer.game;
                int star=0;
                if ((star == 1) && (star != this._star))
                {
                    this.pok9.spriteName = "jacpot_al_01";
                    this.tween_pok9.enabled = true;
                    Utility.SetActiveNGUI(this.pok9, true);
                    Utility.SetActiveNGUI(this.pok8, false);
                    Utility.SetActiveNGUI(this.lueang3, false);
                    Scene_Game.Get().PlayFX("SE_Jackpot_Light");
                    CoroutineManager.PerformWithDelay(delegate {
                        this.pok9.spriteName = "jacpot_al_00";
                        this.tween_pok9.enabled = false;
                    }, 1.7f);
                }
                else if ((star == 2) && (star != this._star))
                {
                    this.pok8.spriteName = "jacpot_al_01";
                    this.tween_pok8.enabled = true;
                    Utility.SetActiveNGUI(this.pok8, true);
                    Utility.SetActiveNGUI(this.lueang3, false);
                    Scene_Game.Get().PlayFX("SE_Jackpot_Light");
                    CoroutineManager.PerformWithDelay(delegate {
                        this.pok8.spriteName = "jacpot_al_00";
                        this.tween_pok8.enabled = false;
                    }, 1.7f);
                    this.pok9.spriteName = "jacpot_al_00";
                }
                else if ((star >= 3) && (star != this._star))
                {
                    this.lueang3.spriteName = "jacpot_al_01";
                    this.tween_lueang3.enabled = true;
                    Utility.SetActiveNGUI(this.lueang3, true);
                    Scene_Game.Get().PlayFX("SE_Jackpot_Light");
                    CoroutineManager.PerformWithDelay(delegate {
                        this.lueang3.spriteName = "jacpot_al_00";
                        this.tween_lueang3.enabled = false;
                    }, 1.7f);
                    this.pok8.spriteName = "jacpot_al_00";
                    this.pok9.spriteName = "jacpot_al_00";
                }
                else if (star == 0)
                {
                    Utility.SetActiveNGUI(this.pok8, false);
                    Utility.SetActiveNGUI(this.pok9, false);
                    Utility.SetActiveNGUI(this.lueang3, false);
                }
                // The current level is stored so the next Refresh replays the flash only if the
                // level changes.
                this._star = star;
                Utility.SetActiveNGUI(this.tong, false);
            }
        }

        public void ShowText(string text)
        {
            this.label.text = text;
            if (!this.tabLabel.activeSelf)
            {
                Utility.SetActiveNGUI(this.tabLabel, true);
                Utility.SetActiveNGUI(this.tabScore, false);
                Utility.PlayTweens(this.tabLabel);
            }
            // Clearing the old timeout first keeps an earlier message from hiding a newer one
            // early.
            CoroutineManager.ClearTimeout(this.timeoutID);
            this.timeoutID = CoroutineManager.SetTimeout(delegate {
                Utility.SetActiveNGUI(this.tabLabel, false);
                Utility.SetActiveNGUI(this.tabScore, true);
            }, 3f);
        }

        /// <summary>
        /// The label tab starts hidden, the score tab visible, and all stars off. Refresh then
        /// applies the room's level.
        /// </summary>
        public void Start()
        {
            Utility.SetActiveNGUI(this.tabLabel, false);
            Utility.SetActiveNGUI(this.tabScore, true);
            this._star = 0;
            Utility.SetActiveNGUI(this.pok8, false);
            Utility.SetActiveNGUI(this.pok9, false);
            Utility.SetActiveNGUI(this.lueang3, false);
            this.Refresh();
        }
    }
}
