/*
 * Shows the player's remaining refills on a label. When none are left, it shows hours and minutes
 * until the next midnight of a clock set seven hours ahead of UTC. The count is read in Start and
 * again on every MY_PLAYER_UPDATED event; once zero is seen, Update keeps rewriting the label with
 * the countdown. Tapping sends a refill purchase only when money is below the refill threshold and
 * refills remain; otherwise an alert explains why.
 */
using UnityEngine;

using System;
using dravira;

public class UI_Refill_Ticket : Popup_Base
{
    public UILabel  label_refill;

    bool            isWaiting;

    void Awake()
    {
        GameClient.Get().AddListener(this);
        GameManager.Get().AddListener(this);
    }

    // Use this for initialization
    void Start () {
        TPlayer tplayer = GameManager.Get().myPlayer.tplayer;
        int refill = tplayer.@private.remainingRefills;

        if(refill > 0)
            label_refill.text = refill.ToString();
        else
            isWaiting = true;
    }
	
	// Update is called once per frame
	void Update () {
	    if(isWaiting)
        {
            // At 20:30 UTC the shifted time is 03:30, so 20:30 remain until its midnight and the
            // label reads "20:30".
            DateTime nowUTC = DateTime.UtcNow.AddHours(7);
            DateTime t = new DateTime(nowUTC.Year, nowUTC.Month, nowUTC.Day);
            t = t.AddDays(1);
            TimeSpan inventoryTime = t - nowUTC;

            label_refill.text = string.Format("{0:00}:{1:00}", inventoryTime.Hours, inventoryTime.Minutes);
        }
	}

    public override void HandleEvent(GameEvent e)
    {
        if (e.type == GameEventType.MY_PLAYER_UPDATED)
        {
            TPlayer tplayer = GameManager.Get().myPlayer.tplayer;
            int refill = tplayer.@private.remainingRefills;

            if (refill > 0)
                label_refill.text = refill.ToString();
            else
                isWaiting = true;
        }
    }

    public void OnRefillPopup()
    {
        PlayFX("SE_Button");
        
        int remainingRefills = GameManager.Get().myPlayer.tplayer.@private.remainingRefills;

        TPlayer tplayer = GameManager.Get().myPlayer.tplayer;

        // Refill is requested only when money is under Constants.CAN_REFILL_MONEY and at least one
        // refill remains. RefillOrder is set on GameManager once the request is sent.
        if (tplayer.@base.gameMoney < Constants.CAN_REFILL_MONEY && 0 < tplayer.@private.remainingRefills)
        {
            Packet packet = new Packet();
            BuyItem data = new BuyItem();

            packet.type = Packet.Type.BuyItem;
            data.id = "popup_refill";
            data.type = 8;

            Utility.AppendValue(packet, data);

            GameClient.Get().SendPacket(packet);

            GameManager.Get().RefillOrder = true;
        }
        else if (remainingRefills > 0)
        {
            string t = Localization.Get("P00435");
            string msg = string.Format(Localization.Get("P00436"), remainingRefills);
            string pb = Localization.Get("P00437");

            GameManager.Get().ShowAlertDefault(t, pb, Popup_Alert_Default.Type.REFILL_RESULT, false, msg);
        }
        else
        {
            // No refills left: the alert shows only a title and button text.
            string t = Localization.Get("P00237");

            string pb = Localization.Get("P00437");

            GameManager.Get().ShowAlertDefault(t, pb, Popup_Alert_Default.Type.REFILL_RESULT, false);
        }

    }
}
