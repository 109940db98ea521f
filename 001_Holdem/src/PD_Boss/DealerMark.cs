/*
 * Shows or hides the dealer marker. Turning it on also fades the light sprite from 0 to 1 over one
 * second, and then plays that fade back once.
 */
using UnityEngine;

namespace PD_Boss
{
	public class DealerMark : MonoBehaviour 
	{
		public UISprite sprite_back;
		public UISprite sprite_light;

		public DealerMark() { }

		// Use this for initialization
		void Start () {
		
		}
		
		// Update is called once per frame
		void Update () {


		}
		public bool isEnabled
		{
			set
			{
				if(value == true)
				{
					TweenAlpha ta = TweenAlpha.Begin(sprite_light.gameObject, 1f, 0f);
					ta.from = 0f;
					ta.to = 1f;
					ta.onFinished.Add(new EventDelegate(
						delegate()
						{
							// The delegate is cleared right after PlayReverse starts, so the
							// reverse run does not queue another reverse when it finishes.
							ta.PlayReverse();
							ta.onFinished.Clear();
						}
					));
				}
				Utility.SetActiveNGUI(gameObject, value);
			}
		}
	}
}
