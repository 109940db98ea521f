/*
 * Shows the round's result banner and payout, then hides most of it after 2.5 seconds.
 * DisplayEffect asks the scene's bet panel whether the local player won and which side won.
 * Background and money labels appear only on a win, and a sound plays only when money was bet. For
 * a non-tie, the player or banker sprite is chosen. Reset hides the pattern, background and label
 * groups.
 */
using UnityEngine;
using System.Collections.Generic;
using dravira;

namespace Baccara
{
    public class Cell_WinnerEffect : MonoBehaviour
    {        
        public GameObject obj_pattern;
        public GameObject obj_bg;
        public GameObject obj_labels;
        public UISprite sprite_win;
        public UILabel label_winner;
        public UILabel label_youWin;
        public UILabel label_gotMoney;

        private Scene_Game scene {
            get {
                return Scene_Game.Get();
            }
        }

        // Use this for initialization
        void Start()
        {

        }

        // Update is called once per frame
        void Update()
        {
        }
        
        public void Reset()
        {
            obj_pattern.SetActive(false);
            obj_bg.SetActive(false);
            obj_labels.SetActive(false);
        }

        public void DisplayEffect(List<BacBetType.BetType> _bType, long _gotMoney)
        {
            // A null result is treated as not winning.
            string _winner = scene.betPanel.CheckAmIWinner(_bType);
            obj_labels.SetActive(true);
            obj_bg.SetActive(_winner != null ? true : false);
            Utility.SetActive(label_youWin, _winner != null ? true : false);
            Utility.SetActive(label_gotMoney, _winner != null ? true : false);
            
            // With no money bet no sound plays. Otherwise a win plays the dealer-win sound and
            // anything else plays the draw sound.
            if (scene.betPanel.TotalBetMoney > 0)
            {
                if (_winner != null) { 
                    AudioController.Play("SE_DealerWin");
                }
                else { 
                    AudioController.Play("SE_Draw");
                }
            }

            string win_type = scene.betPanel.CheckNameWinType(_bType);

            // "TIE" hides the sprite and pattern. Any other value except "PLAYER" picks the banker
            // sprite.
            Utility.SetActive(sprite_win, (win_type != "TIE" ));
            obj_pattern.SetActive(win_type != "TIE");
            if (win_type != "TIE") {
                sprite_win.spriteName = win_type == "PLAYER" ? "text_playerwin" : "text_bankerwin";
            }
            label_gotMoney.text = Utility.BeautyMoneyPoint(_gotMoney,false);
            
            // After 2.5s this hides the pattern, background and the two money labels, but leaves
            // obj_labels and sprite_win active.
            CoroutineManager.PerformWithDelay(() =>
                {
                    obj_pattern.SetActive(false);
                    obj_bg.SetActive(false);
                    Utility.SetActive(label_youWin, false);
                    Utility.SetActive(label_gotMoney, false);
                }, 2.5f);
        }
    }
}
