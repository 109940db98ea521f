using UnityEngine;
using dravira;

/// <summary>
/// A video-ad reward row; the reward is requested only after the ad has been watched.
/// </summary>
public class Cell_Video_Ad : MonoBehaviour {
	public int Ad_id;
	public TAdvertisementInfo Ad_info;
	public UILabel reward;
	public UILabel sendTime;
	public GameObject SendButton;
	public GameObject CheckMark;


	void Awake()
	{
		// The first row to initialize registers its AdFinished as the ad callback; OnVideoAD
		// registers the pressed row's own before its ad, so completions reach that row.
		if(!AdcolonyUtil.isInit())
		{
			AdcolonyUtil.Init(AdFinished);
		}
	}
	void Start () {
	
	}
	
	void Update () {
	
	}

	public void AdFinished(bool bShow)
	{
		// Game audio is unpaused on every ad outcome, shown or not.
		AudioListener.pause = false;
		
		if(bShow)
		{
			GameManager.Get().RequestReward(Packet.Type.AdViewReward,Ad_id);
			Utility.SetActiveNGUI(SendButton,false);
			Utility.SetActiveNGUI(CheckMark,true);
			sendTime.text = string.Format("{0}{1}",Ad_info.intervalHour,Localization.Get("P00252"));
		}
		else
		{
			GameManager.Get().LockScreen();
			GameManager.Get().ShowAlertGry(Localization.Get("P00279"));
			GameManager.Get().UnlockScreen();
		}
	}

	public void OnVideoAD()
	{
		AdcolonyUtil.Init(AdFinished);
		if(!AdcolonyUtil.ShowAds())
		{
			GameManager.Get().LockScreen();
			GameManager.Get().ShowAlertGry(Localization.Get("P00279"));
			GameManager.Get().UnlockScreen();
		}
	}
}
