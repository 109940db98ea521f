/*
 * Shows jackpot progress as up to three lit markers, based on how many of the player's four
 * jackpot flags are set. It also briefly swaps the score tab for a text tab. Refresh counts the
 * flags, flashes only the marker for a count that differs from the last stored count, and lights
 * the lower markers statically. Each flash plays a sound, and a delayed callback returns the
 * sprite to its unlit frame after 1.7 seconds. ShowText shows the label tab for three seconds and
 * restarts that timer on every call.
 */
using UnityEngine;

public class Panel_Jackpot : MonoBehaviour
{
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

    private int _star = 0;
    private long timeoutID = -1;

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
	
    public void Refresh()
    {
        // Returns early when there is no room, leaving the markers and the stored count unchanged.
        Room myRoom = Scene_Game.Get().room;
        if (myRoom == null)
        {
            return;
        }
        dravira.TPlayerGame game = myRoom.myTPlayer.game;
        int numStar = 0;
        if (game.jackpotPok)
        {
            numStar++;
        }
        if (game.jackpotLueang3)
        {
            numStar++;
        }
        if (game.jackpotStraight)
        {
            numStar++;
        }
        if (game.jackpotTong)
        {
            numStar++;
        }
        // Each branch runs only when the count has changed, so repeated refreshes with the same
        // flags do not replay the flash or the sound. For example, going from 1 to 2 flashes pok8
        // and keeps pok9 lit but not flashing, while a drop from 3 to 2 hides lueang3 and flashes
        // pok8 again.
        if (numStar == 1 && numStar != this._star)
        {
            pok9.spriteName = "jacpot_al_01";
            tween_pok9.enabled = true;
            Utility.SetActiveNGUI(pok9, true);
            Utility.SetActiveNGUI(pok8, false);
            Utility.SetActiveNGUI(lueang3, false);
            Scene_Game.Get().PlayFX("SE_Jackpot_Light");
            CoroutineManager.PerformWithDelay(delegate
            {
                pok9.spriteName = "jacpot_al_00";
                tween_pok9.enabled = false;
            }, 1.7f);
        }
        else if (numStar == 2 && numStar != this._star)
        {
            pok8.spriteName = "jacpot_al_01";
            tween_pok8.enabled = true;
            Utility.SetActiveNGUI(pok8, true);
            Scene_Game.Get().PlayFX("SE_Jackpot_Light");
            CoroutineManager.PerformWithDelay(delegate
            {
                pok8.spriteName = "jacpot_al_00";
                tween_pok8.enabled = false;
            }, 1.7f);
            Utility.SetActiveNGUI(pok9, true);
            pok9.spriteName = "jacpot_al_00";
            Utility.SetActiveNGUI(lueang3, false);
        }
        else if (numStar >= 3 && numStar != this._star)
        {
            lueang3.spriteName = "jacpot_al_01";
            tween_lueang3.enabled = true;
            Utility.SetActiveNGUI(lueang3, true);
            Scene_Game.Get().PlayFX("SE_Jackpot_Light");
            CoroutineManager.PerformWithDelay(delegate
            {
                lueang3.spriteName = "jacpot_al_00";
                tween_lueang3.enabled = false;
            }, 1.7f);
            pok8.spriteName = "jacpot_al_00";
            Utility.SetActiveNGUI(pok8, true);
            pok9.spriteName = "jacpot_al_00";
            Utility.SetActiveNGUI(pok9, true);
        }
        else if (numStar == 0)
        {
            Utility.SetActiveNGUI(pok8, false);
            Utility.SetActiveNGUI(pok9, false);
            Utility.SetActiveNGUI(lueang3, false);
        }
        // The count is stored even when no branch ran, so the next call compares against this
        // value.
        this._star = numStar;
        bool active = false;
        // The tong sprite is hidden on every refresh, whatever the tong flag holds.
        Utility.SetActiveNGUI(tong, active);
    }

    public void Reset()
    {
        // Only the markers are hidden here; _star keeps its last value.
        Utility.SetActiveNGUI(pok8, false);
        Utility.SetActiveNGUI(pok9, false);
        Utility.SetActiveNGUI(lueang3, false);
    }

    public void ShowText(string text)
    {
        this.label.text = text;
        // The tab switch and its tweens play only when the label tab is not already showing, so
        // calls made while it is visible just replace the text.
        if (!this.tabLabel.activeSelf)
        {
            Utility.SetActiveNGUI(this.tabLabel, true);
            Utility.SetActiveNGUI(this.tabScore, false);
            Utility.PlayTweens(this.tabLabel);
        }
        // Clearing the pending timeout first means only the latest call's three-second timer
        // returns the panel to the score tab.
        CoroutineManager.ClearTimeout(this.timeoutID);
        this.timeoutID = CoroutineManager.SetTimeout(delegate
        {
            Utility.SetActiveNGUI(this.tabLabel, false);
            Utility.SetActiveNGUI(this.tabScore, true);
        }, 3f);
    }
}
