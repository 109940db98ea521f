/*
 * Shows one scrolling list that merges advertisement-reward rows with event missions, tracks which
 * rows can be claimed, and applies rewards from server replies. Start takes the event missions
 * cached in GameManager and binds the list callbacks. The rows are built only when an
 * AdvertisementInfoResult arrives: SetMissionInfo then rebuilds missionList with ad rows first
 * (type 0) and event rows after (type 1). An ad row becomes claimable once intervalHour hours have
 * passed since its lastRewardAt, a Unix time in seconds. Reward replies update those timestamps,
 * the wallet and the visible rows.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;
using dravira;

public class Popup_Daily_Mission : Popup_Base
{
	/// <summary>
	/// Holds one list row. For type 0 (ad) rows, intervalHour and lastRewardAt matter. For type 1
	/// (event) rows, mission_count, player_count, is_complete and localize_key matter.
	/// </summary>
	private class DailyMission
	{
		public int type;

		public long id;
		public long reward;
		public string localize_key;
		public bool is_complete;
		public long mission_count;
		public long player_count;
		public int rewardType;

		public long intervalHour;
		public long lastRewardAt;
	}

	private List<TAdvertisementInfo> AdInfo = new List<TAdvertisementInfo>();

	private List<DailyMission> missionList = new List<DailyMission>();
	
	private EventMissionResult _EventList;
	public ChestBoxManager chestMrg;

	public CUIListView _ItemList;

	public UILabel _labelTip;

	public UILabel label_count;
	
	private void Start()
	{
		// SetMissionInfo later reads the missions from this cached result.
		_EventList = GameManager.Get()._tmpMission;
		missionList.Clear ();

		
		SetResetTime();

		_ItemList.OnUpdateItem = OnUpdateItem;
		_ItemList.OnGetItemCount = OnGetItemCount;
		_ItemList.Init();

		// AdColony is initialised once, with AdFinished as its completion callback.
		if (!AdcolonyUtil.isInit ()) {
			AdcolonyUtil.Init (AdFinished);
		}
	}

	/// <summary>
	/// Unlocks the screen and resumes audio. A shown AdColony ad requests the reward for ad id 1,
	/// and an ad that was not shown brings up an alert.
	/// </summary>
	public void AdFinished(bool bShow)
	{
		GameManager.Get ().UnlockScreen ();
		
		AudioListener.pause = false;
		
		if (bShow) {
			GameManager.Get ().RequestReward (Packet.Type.AdViewReward, 1);
		} else {
			GameManager.Get ().ShowAlertGry (Localization.Get ("P00279"), null);
		}
	}

	public void OnAdcolonyAD()
	{
		StartCoroutine ( AdcolonyAD () );
	}
	
	/// <summary>
	/// Re-initialises AdColony, then retries ShowAds after each one-second wait, for as long as it
	/// returns false and dtime stays below 5.
	/// </summary>
	private IEnumerator AdcolonyAD()
	{
		AdcolonyUtil.Init (AdFinished);
		for (float dtime = 0; !AdcolonyUtil.ShowAds () && dtime < 5; dtime += Time.deltaTime) {
			yield return new WaitForSeconds(1);
		}
	}

	public void OnUnityAD()
	{
		StartCoroutine (UnityAD ());
	}

	private IEnumerator UnityAD()
	{
		// Waits in one-second steps for the rewardedVideo placement, then shows it with
		// HandleShowResult as the callback, whether or not it became ready before the loop ended.
		for ( float deltaTime = 0; !UnityEngine.Advertisements.Advertisement.IsReady("rewardedVideo") && deltaTime < 5; deltaTime += Time.deltaTime )
		{
			yield return new WaitForSeconds(1);
		}
		
		var options = new UnityEngine.Advertisements.ShowOptions {resultCallback = HandleShowResult};
		
		UnityEngine.Advertisements.Advertisement.Show("rewardedVideo", options);
	}

	/// <summary>
	/// Only a finished Unity ad counts: it stamps the type 0 row with id 2 with the current time,
	/// refreshes the list and requests reward id 2. Skipped and failed results only unlock the
	/// screen.
	/// </summary>
	private void HandleShowResult(UnityEngine.Advertisements.ShowResult result)
	{
		GameManager.Get ().UnlockScreen ();

		switch (result)
		{
		case UnityEngine.Advertisements.ShowResult.Finished:
			DailyMission mission = missionList.Find( obj => ( ( obj.type == 0 ) && ( obj.id == 2) ));
			
			DateTime utcTime = DateTime.UtcNow;
			long utcMilles = (long)Utility.ToSeconds(utcTime);

			mission.lastRewardAt = utcMilles;

			_ItemList.Refresh();
			
			GameManager.Get().RequestReward(Packet.Type.AdViewReward, 2);
			break;
		case UnityEngine.Advertisements.ShowResult.Skipped:
			break;
		case UnityEngine.Advertisements.ShowResult.Failed:
			break;
		}
	}

	/// <summary>
	/// Computes the span from the start of the next local day to UTC plus seven hours, and shows
	/// its hours and minutes in the tip label.
	/// </summary>
	private void SetResetTime()
	{
		DateTime utcTime = DateTime.UtcNow;
		DateTime localDate = utcTime.AddHours(7.0);
		
		DateTime now = new DateTime(DateTime.Now.Year, System.DateTime.Now.Month, DateTime.Now.Day); 
		DateTime tommorw = now.AddDays(1.0);
		
		TimeSpan span = tommorw - localDate;
	
		_labelTip.text = string.Format(Localization.Get("P00255"), span.Hours, span.Minutes);
	}

	private void Update()
	{
	}

	public override void HandleEvent(GameEvent e)
	{
		if( e.type == GameEventType.SOCKET_DISCONNECTED)
		{
		}
		else if( e.type == GameEventType.SOCKET_GOT_PACKET)
		{
			Packet pack = e.args[0] as Packet;
			if( pack.type == Packet.Type.MissionRewardResult)
			{
				MissionRewardResult ll = Utility.GetExtensible<MissionRewardResult>( pack );
				GameManager.Get().UnlockScreen();
				
				// PS0026 raises an alert with its localized status. Otherwise, the event row (type
				// 1) whose id matches is marked complete, but only when the status is PS0000.
				if( ll.status == Constants.PS0026 )
				{
					GameManager.Get().ShowGameAlert(Localization.Get(ll.status)
					                                , Popup_Alert.Type.OK
					                                , false
					                                , null);
				}
				else
				{
					for (int i = 0; i < missionList.Count; i++) {
						if (missionList[i].type == 0)
							continue;
						
						if (missionList[i].id == ll.id && ll.status == Constants.PS0000) {
							missionList[i].is_complete = true;
							_ItemList.Refresh ();
							
							if (missionList[i].rewardType == Constants.CHIPS) {
								TPlayer player = GameManager.Get ().myPlayer.tplayer;
								// The chip reward shown is the new total minus the cached total.
								// For example, 12,000 becoming 15,000 shows 3,000 and stores
								// 15,000. Diamond rewards instead add the row's own reward amount
								// locally.
								long reward = (long)ll.gameMoney - player.@base.gameMoney;
								
								player.@base.gameMoney = ll.gameMoney;
								if (reward > 0) {
									chestMrg.MakeRewards (Constants.CHIPS, reward, null);
								}
								GameManager.Get ().SetWalletLabel (ll.gameMoney);
							} else if (missionList[i].rewardType == Constants.DIAMOND) {
								TPlayer player = GameManager.Get ().myPlayer.tplayer;
								int reward = (int)missionList[i].reward;
								
								player.@base.jewel += reward;
								if (reward > 0) {
									chestMrg.MakeRewards (Constants.DIAMOND, reward, null);
								}
								GameManager.Get ().myPlayer.HandleTPlayer (player);
							}
						}
					}
				}
			}
			else if (pack.type == Packet.Type.AdvertisementInfoResult)
			{
				// Replacing the ad info triggers a full rebuild of the rows, after which the
				// screen is unlocked.
				AdvertisementInfoResult ll = Utility.GetExtensible<AdvertisementInfoResult>(pack);
				
				AdInfo.Clear();
				AdInfo.AddRange(ll.advertisementInfo);
				
				SetMissionInfo();
				
				GameManager.Get().UnlockScreen();
			}
			else if (pack.type == Packet.Type.AdViewRewardResult)
			{
				AdViewRewardResult ll = Utility.GetExtensible<AdViewRewardResult>(pack);
				
				GameManager.Get().UnlockScreen();
				
				for (int i = 0; i < AdInfo.Count; i++)
				{
					if( AdInfo[i].id == ll.id && ll.status == Constants.PS0000 )
					{
						// Only ad id 1 is stamped here. Id 2 was already stamped in
						// HandleShowResult.
						if( ll.id == 1 )
						{
							DailyMission mission = missionList.Find( obj => ( ( obj.type == 0 ) && ( obj.id == 1) ));
							
							DateTime utcTime = DateTime.UtcNow;
							long utcMilles = (long)Utility.ToSeconds(utcTime);
							
							mission.lastRewardAt = utcMilles;
						}
						
						_ItemList.Refresh();
						
						TPlayer player = GameManager.Get().myPlayer.tplayer;
						// The difference between the server's new chip total and the cached one is
						// played as the reward, then stored.
						long reward = (long)ll.gameMoney - player.@base.gameMoney;

						player.@base.gameMoney = ll.gameMoney;
						chestMrg.MakeRewards(Constants.CHIPS, reward, null);

						GameManager.Get().SetWalletLabel(ll.gameMoney);
					}
				}
			}
		}
	}

	/// <summary>
	/// Counts ad rows whose interval has elapsed and event rows whose player_count has reached
	/// mission_count, then writes a label such as "3/5". Ad rows count as soon as they are
	/// available, not only once claimed.
	/// </summary>
	private void SetCounter()
	{
		int complete_count = 0;
		foreach (DailyMission mission in missionList) {
			if(mission.type == 0)
			{
				// lastRewardAt is in seconds and is turned into a UTC DateTime from the Unix
				// epoch. For example, 3600 gives 01:00 on 1 January 1970. FromBinary on the raw
				// ticks keeps the same tick count for the subtraction.
				long milliSeconds = mission.lastRewardAt * 1000L;
				DateTime dateOrigin = new DateTime (1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
				DateTime firstTime = dateOrigin.AddMilliseconds(milliSeconds);

				DateTime record = DateTime.FromBinary(firstTime.Ticks);

				if( (DateTime.UtcNow - record).TotalSeconds > mission.intervalHour * 60 * 60 )
				{
					complete_count++;
				}
			}
			else if ( mission.player_count >= mission.mission_count )
			{
				complete_count++;
			}
		}
		label_count.text = string.Format ("{0}/{1}", complete_count, missionList.Count);
	}

	private void SetMissionInfo()
	{
		// With no event missions, the popup closes through OnOK, which also requests a fresh
		// EventMission list.
		if (_EventList.missions.Count == 0)
		{
			OnOK ();
			return;
		}
		
		missionList.Clear();
		
		// 광고보상 처리
		foreach (var info in AdInfo)
		{
			DailyMission tmp = new DailyMission();
			tmp.type = 0;
			tmp.id = info.id;
			tmp.reward = info.reward;
			tmp.intervalHour = info.intervalHour;
			tmp.lastRewardAt = info.lastRewardAt;
			tmp.rewardType = Constants.CHIPS;
			
			missionList.Add(tmp);
			tmp = null;
		}
		// 이벤트 보상 처리
		foreach( var info in _EventList.missions )
		{
			DailyMission tmp = new DailyMission();
			tmp.type = 1;
			tmp.id = info.id;
			tmp.reward = info.reward;
			tmp.rewardType = info.rewardItem;
			tmp.localize_key = info.localize_key;
			tmp.is_complete = info.is_complete;
			tmp.mission_count = info.mission_count;
			tmp.player_count = info.player_count;
			
			missionList.Add(tmp);
			tmp = null;
		}
		
		// Reset reloads the list from the rebuilt missionList, and the counter is recalculated
		// afterwards.
		_ItemList.Reset ();

		SetCounter ();
	}
	
	public override void Awake()
	{
		base.Awake();
	}

	/// <summary>
	/// Binds the same list callbacks as Start, with the missions taken from
	/// GameManager._tmpMission.
	/// </summary>
	public void Initialize(EventMissionResult ll)
	{
		_EventList = GameManager.Get ()._tmpMission;
		
		_ItemList.OnUpdateItem = OnUpdateItem;
		_ItemList.OnGetItemCount = OnGetItemCount;
		_ItemList.Init ();
	}

	public int OnGetItemCount (){
		return missionList.Count;}

	/// <summary>
	/// List callback that fills the Cell_MissionBar for one row. Cells are reused, so each branch
	/// sets every panel's visibility explicitly.
	/// </summary>
	public void OnUpdateItem(int index, GameObject go)
	{
		Cell_MissionBar Ps = go.GetComponent<Cell_MissionBar> ();
		DailyMission mission = missionList [index];

		Ps._longMissoinID = mission.id;
		Ps.type = mission.type;

		if (mission.type == 0) {		// 전면광고
			long milliSeconds = mission.lastRewardAt * 1000L;
			DateTime dateOrigin = new DateTime (1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
			DateTime firstTime = dateOrigin.AddMilliseconds(milliSeconds);

			DateTime record = DateTime.FromBinary(firstTime.Ticks);

			TimeSpan calculate = DateTime.UtcNow - record;

			Ps.obj_ad.SetActive (true);
			Ps.obj_mission.SetActive (false);
			Ps.obj_progress.SetActive (false);
			Ps.obj_rewardInfo.SetActive(true);
			Ps.obj_adReward.SetActive (true);
			Ps.obj_clear.SetActive (false);

			Ps._labelMissionName.text = Localization.Get ("P00383");
			Ps.label_desc.text = Localization.Get ("P00384");
			Ps.label_button.text = Localization.Get ("P00464");
			Ps._labelMissionReward.text = Utility.CommaNumber(mission.reward).ToString();
			
			// A claimable ad row shows the OK button. Otherwise the waiting label counts down to
			// lastRewardAt plus intervalHour. For example, a 4-hour interval with 1h30 elapsed
			// shows "02:30". Only the Hours and Minutes parts of the span are used.
			if( calculate.TotalSeconds > mission.intervalHour * 60 * 60 )
			{
				Ps._labelMissionProgress.text = Localization.Get ("P00177");
				Utility.SetActiveNGUI (Ps._OK, true);
			}
			else
			{
				Utility.SetActiveNGUI(Ps._OK, false);
				
				DateTime refresh = DateTime.FromBinary(firstTime.Ticks);
				refresh = refresh.AddHours((double)mission.intervalHour);
				
				DateTime now = DateTime.UtcNow;

				TimeSpan reset = refresh - now;

				// waiting
				Ps.label_waiting.text = string.Format(Localization.Get ("P00256") + " {0:00}:{1:00}" , reset.Hours, reset.Minutes);
			}
			
		} else {	// 이벤트 미션
			// A zero target or a missing slider skips all setup, which also avoids dividing by
			// zero below.
			if (mission.mission_count == 0 || Ps._SliderMission == null)
				return;
			
			Ps.obj_ad.SetActive (false);
			Ps.obj_mission.SetActive (true);
			Ps.obj_progress.SetActive (true);
			Ps.obj_rewardInfo.SetActive(true);
			Ps.obj_adReward.SetActive (false);

			// 진행상황이 100%이상으로 표시되는 현상 있음
			if(mission.player_count > mission.mission_count)
			{
				// The clamp changes the stored row, so SetCounter later sees the capped value too.
				mission.player_count = mission.mission_count;
			}

			Ps._imgMission.spriteName = Ps._ImgName( mission.id );
			Ps._imgMissionBack.spriteName = Ps._BackName( mission.id );
			Ps._imgGameType.spriteName = Ps._GameName( mission.id );
			
			// For example, 3/5 gives 0.6: the slider shows 0.6 and OK is hidden. 5/5 gives 1, and
			// OK is shown only while the row is not yet complete.
			float filled = (float)mission.player_count / (float)mission.mission_count;
			
			if (filled < 1 )
			{
				Ps._SliderMission.fillAmount = filled;
				Utility.SetActiveNGUI(Ps._OK, false );
			}
			else if(filled == 1)
			{
				if (!mission.is_complete)
				{
					Ps._SliderMission.fillAmount = filled;
					Utility.SetActiveNGUI(Ps._OK, true );
				}
				else
				{
					Utility.SetActiveNGUI(Ps._OK, false );
				}
			}
			
			// A completed row shows the clear marker and hides its progress and reward panels.
			Ps.obj_clear.SetActive (mission.is_complete == true);
			Ps.obj_progress.SetActive (mission.is_complete == false);
			Ps.obj_rewardInfo.SetActive (mission.is_complete == false);
			
			Ps._labelMissionName.text = Localization.Get(mission.localize_key);
			Ps.label_desc.text = string.Format (Ps.GetMissionDesc (mission.id), mission.mission_count);
			Ps.label_button.text = Localization.Get ("P00198");
			if (mission.rewardType == Constants.CHIPS) {
				Ps.sprite_rewardType.spriteName = "common_gold_dummy";
			} else if (mission.rewardType == Constants.DIAMOND) {
				Ps.sprite_rewardType.spriteName = "common_diamond_dummy";
			}
			Ps._labelMissionReward.text = Utility.CommaNumber(mission.reward).ToString();
			Ps._labelMissionProgress.text = Convert.ToString (mission.player_count) + " / " + Convert.ToString (mission.mission_count);
		}
	}

	/// <summary>
	/// Requests a fresh EventMission list before the base class closes the popup.
	/// </summary>
	public override void OnOK()
	{
		GameManager.Get ().RequestList (Packet.Type.EventMission, 0);

		base.OnOK ();
	}
}
