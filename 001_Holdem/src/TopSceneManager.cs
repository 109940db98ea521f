/*
 * Counts down once per second from 10 on screen, then activates the webview object and stops the
 * repeating call.
 */
using UnityEngine;
using UnityEngine.UI;

public class TopSceneManager : MonoBehaviour {

	public GameObject webview;
	public Text countDownText;

	int countDown = 10;

	void Start () {
		InvokeRepeating ("Show", 1.0f, 1.0f);
	}

	void Show() {
		countDown --;
		countDownText.text = "Show web view in " + countDown + "s";

		if (countDown == 0) {
			webview.SetActive (true);
			CancelInvoke (); //繰り返し処理を止める
		}
	}
}
