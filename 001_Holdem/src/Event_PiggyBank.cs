/*
 * Each frame, fills a bar and counts down toward GameManager's piggy bank deadline, measured
 * against DateTime.UtcNow, and opens the piggy bank popup on click.
 */
using UnityEngine;
using System;

/// <summary>
/// 돼지저금통은 타이머 계산일 뿐입니다. 
/// </summary>

public class Event_PiggyBank : MonoBehaviour
{
    public UILabel  label_time;
    public UISprite sprite_back;
    public UISprite sprite_light;
    
    void Start()
    {

    }

    void Update()
    {
        DateTime tmpServerTime = DateTime.UtcNow;

        // calculate time...
        TimeSpan tmpTimeSpan = GameManager.Get().timeForPiggyBank - tmpServerTime;
        int _type = GameManager.Get().period_Type_PiggyBank;
        // The period is given in hours, and the fill is elapsed time over the period: 4 h is 14400
        // s, and 3600 s left gives 0.75. Past the deadline the fill exceeds 1.
        float _period = GameManager.Get().period_PiggyBank * 60 * 60;
        float _currTimeTotal = _period - (float)tmpTimeSpan.TotalSeconds;
        float _percent01 = _currTimeTotal / _period;
        sprite_back.fillAmount = _percent01;

        if (tmpTimeSpan.TotalSeconds > 0)
        {
            Utility.SetActive(sprite_light, false);
            // The minutes include the hours, so 1:05:30 left displays as "65:30".
            label_time.text = string.Format("{0:00}:{1:00}", (int)tmpTimeSpan.TotalMinutes, tmpTimeSpan.Seconds);
        }
        else
        {            
            Utility.SetActive(sprite_light, true);
            label_time.text = "MAX";
        }        
    }

    public void OnClickPiggy()
    {
        AudioController.Play("SE_Button");
        Popup_PiggyBank _bank = GameManager.Get().ShowPopup("Popup_PiggyBank") as Popup_PiggyBank;
    }
}
