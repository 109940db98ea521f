/*
 * Each frame, shows either a countdown to the piggy bank's ready time or, once that time has
 * passed, the reward chip amount. The button handler sends a recharge event reward request only in
 * that finished state, and it closes the popup in both states.
 */
using System;
using dravira;
using UnityEngine;

public class Popup_PiggyBank : Popup_Base
{
	public UILabel label_time;
	public UILabel label_desc;
	public GameObject obj_filled;

	bool isFinish;

	void Awake ()
	{
		base.Awake ();
	}

	// Use this for initialization
	void Start ()
	{
		isFinish = false;
	}

	// Update is called once per frame
	void Update ()
	{
		var NowTime = System.DateTime.UtcNow;
		// DateTime subtraction ignores Kind, so the countdown is only right when timeForPiggyBank
		// holds a UTC time.
		var diff_Time = GameManager.Get ().timeForPiggyBank - NowTime;

		obj_filled.SetActive (diff_Time.TotalSeconds <= 0);

		if (0 < diff_Time.TotalSeconds) {
			// The minutes include the hours, so a wait of 1:05:30 shows as 65:30.
			label_time.text = string.Format ("{0:00}:{1:00}", (int)diff_Time.TotalMinutes, diff_Time.Seconds);
			label_desc.text = Localization.Get ("P00541");
			isFinish = false;
		} else {
			// piggy_reward_chip is a string read as an int, so "1500000" shows as $1,500,000.
			label_time.text = string.Format ("${0:#,##0}", int.Parse (GameManager.Get ().piggy_reward_chip));
			label_desc.text = Localization.Get ("P00542");
			isFinish = true;
		}

	}

	public void RequestBiggyBank ()
	{
		PlayFX ("SE_Button");
		// Update sets isFinish every frame, so a request goes out only if the last frame saw the
		// wait as over.
		if (isFinish) {
			var packet = new Packet ();
			packet.type = Packet.Type.EventReward;
			var SendMessage = new EventReward ();
			SendMessage.type = Constants.EVENT_TYPE.RECHARGE;
			Utility.AppendValue (packet, SendMessage);
			GameClient.Get ().SendPacket (packet);
		}

		base.OnOK ();
	}
}
