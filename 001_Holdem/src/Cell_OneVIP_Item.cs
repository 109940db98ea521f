/*
 * Holds the widget references for one VIP level row; Reset puts the row back into its disabled
 * look by showing the sprite_disable overlay.
 */
using UnityEngine;

public class Cell_OneVIP_Item : MonoBehaviour {

    public UISprite sprite_level;
    public UILabel label_level;
    public UILabel label_desc;
    public UISprite sprite_vipmark;
    public UILabel label_viplevel;

    public GameObject obj_applied;

    public UILabel label_remain;

    public GameObject obj_gotoShop;

    public UISprite sprite_disable;
    
	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
	}

    public void Reset()
    {
        Utility.SetActiveNGUI(this.sprite_disable, true);
    }
}
