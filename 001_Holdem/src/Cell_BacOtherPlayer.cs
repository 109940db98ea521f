using UnityEngine;

/// <summary>
/// Holds the avatar, name and result labels for one player, with no behaviour of its own.
/// </summary>
public class Cell_BacOtherPlayer : MonoBehaviour {

	public UITexture avatarImage;
	public UILabel label_name;
	public UILabel label_resultMoney;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
