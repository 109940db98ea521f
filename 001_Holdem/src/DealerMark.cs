/*
 * Shows or hides the dealer mark; showing it fades the light sprite in over one second, then plays
 * that fade once in reverse.
 */
using UnityEngine;

public class DealerMark : MonoBehaviour {
	
	public UISprite sprite_back;
	public UISprite sprite_light;
	
	public bool isEnabled {
		set {
			if(value) {
				TweenAlpha ta = TweenAlpha.Begin(sprite_light.gameObject, 1f, 0f);
				ta.from = 0f;
				ta.to = 1f;
				
				ta.onFinished.Add(new EventDelegate(delegate(){
					ta.PlayReverse();
					ta.onFinished.Clear();
				}));
			}
			
			this.gameObject.SetActiveNGUI(value);
		}
	}
	
	void Start () {
		
	}
	
	void Update () {
	
	}
}
