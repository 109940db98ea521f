/*
 * Waits WAITING_TIME_FOR_SERVER seconds after Start, then unlocks the screen and reloads the
 * current scene. It disables itself afterwards so this runs only once.
 */
using UnityEngine;

public class Popup_Loading : Popup_Base
{
	private float fDeltaTime;
	private float fTotalTime;
	
	private void Start()
	{
		fDeltaTime = 0f;
		fTotalTime = Constants.WAITING_TIME_FOR_SERVER;
		
		enabled = true;
	}
	
	private void Update()
	{
		fDeltaTime += Time.deltaTime;
		
		float fStep = fDeltaTime / fTotalTime;
		
		// A zero or negative wait never fires.
		if( fStep >= 1f && fTotalTime > 0f )
		{
			GameManager.Get().UnlockScreen();
			
			// network 계속 지연 시, 초기화
			string level = Application.loadedLevelName;
			Application.LoadLevel(level);
			
			enabled = false;
		}
	}
}
