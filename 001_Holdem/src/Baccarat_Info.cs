/*
 * Rules popup with two tabs, game rules and betting rules, each with its own highlighted button;
 * Start shows the game tab.
 */
using UnityEngine;
using DG.Tweening;

public class Baccarat_Info : MonoBehaviour {

	public GameObject obj_gameBtn_on;
	public GameObject obj_betBtn_on;

	public GameObject obj_gameRule;
	public GameObject obj_betRule;

	// Use this for initialization
	void Start () {
		obj_gameBtn_on.SetActive(true);
		obj_betBtn_on.SetActive(false);

		obj_gameRule.SetActive(true);
		obj_betRule.SetActive(false);
	}

	public void ClickBtn(string _btn)
	{
		AudioController.Play("SE_Button");
		// Only "GAME" and "BET" switch tabs; any other string just plays the click sound.
		if(_btn == "GAME")
		{
			obj_gameBtn_on.SetActive(true);
			obj_betBtn_on.SetActive(false);

			obj_gameRule.SetActive(true);
			obj_betRule.SetActive(false);
		}
		else if(_btn == "BET")
		{
			obj_gameBtn_on.SetActive(false);
			obj_betBtn_on.SetActive(true);
			
			obj_gameRule.SetActive(false);
			obj_betRule.SetActive(true);
		}
	}

	public void CloseBaccaratInfo()
	{
		AudioController.Play("SE_Button");
		// The popup slides out to local x -1500 over one second and is never deactivated.
		this.gameObject.transform.DOLocalMoveX(-1500, 1f); 
	}
}
