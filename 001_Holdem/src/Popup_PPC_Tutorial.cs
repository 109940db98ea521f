public class Popup_PPC_Tutorial : Popup_Base {
    public UISprite sprite_chest;

    // Use this for initialization
    void Start () {
	}
	
    // Update is called once per frame
    void Update () {
      // The chest sprite is forced back to 112 by 38 every frame, so any size set elsewhere or by
      // the animator lasts at most one frame.
      sprite_chest.width = 112;
      sprite_chest.height = 38;
    }
}
