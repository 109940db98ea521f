using UnityEngine;
using dravira;
using System.Collections.Generic;

/// <summary>
/// Shows or hides the player, banker and tie win banners; more than one can be on at once if
/// several appear in the list.
/// </summary>
public class WinEffect_Contoller : MonoBehaviour {

	/// <summary>
	/// 승자 확인
	/// </summary>
	public GameObject obj_PlayerWin;
	public GameObject obj_BankerWin;
	public GameObject obj_TieWin;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	public void Reset()
	{
		obj_PlayerWin.SetActive(false);
		obj_BankerWin.SetActive(false);
		obj_TieWin.SetActive(false);
	}

	public void SetWinner( List<BacBetType.BetType> _winBetType)
	{
		// List.Find returns default when nothing matches, so this test only works while
		// NONE is the enum's default value.
		BacBetType.BetType win = _winBetType.Find(obj => obj == BacBetType.BetType.PLAYER);
		obj_PlayerWin.SetActive(!(win == BacBetType.BetType.NONE));

		win = _winBetType.Find(obj => obj == BacBetType.BetType.BANKER);
		obj_BankerWin.SetActive(!(win == BacBetType.BetType.NONE));

		win = _winBetType.Find(obj => obj == BacBetType.BetType.TIE);
		obj_TieWin.SetActive(!(win == BacBetType.BetType.NONE));
	}


}
