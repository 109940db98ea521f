/*
 * Shows a player's latest betting action as a localized label plus an icon, and can nudge the
 * widget sideways as feedback. Bet maps an action string to text and sprite, turns both on, and
 * can call Shake. Reset hides both and drops any pending tween callback. Shake works from the rest
 * position captured in Awake.
 */
using UnityEngine;

public class Betting_Type : MonoBehaviour
{
	public UILabel betType;
	public UISprite betSprite;
	public bool AlignToRight;

	public float _shakeTimer = -1;

	Vector2 _initPos;

	// Use this for initialization
	void Awake()
	{
		// Captured once so that every shake starts and returns at the same spot, even if an
		// earlier tween left the widget part-way.
		_initPos = transform.localPosition;
	}

	void Start ()
	{
	}

	public void Shake()
	{
		Vector3 endPos = _initPos;
		// The nudge goes 5 units toward the aligned side and then back.
		if ( AlignToRight )
			endPos += Vector3.right * 5;
		else
			endPos += Vector3.left * 5;

		TweenPosition tweenp = TweenPosition.Begin(gameObject, 0.2f, _initPos);
		tweenp.from = _initPos;
		tweenp.to = endPos;
		// When the outward run ends, the tween replays in reverse with Play(false), which brings
		// the widget back to _initPos.
		tweenp.onFinished.Add(new EventDelegate( () => {
			tweenp.duration = 0.2f;
			tweenp.Play(false);
		}));

		// After one second the return callback is removed, so later finishes of this TweenPosition
		// component don't run it again.
		CoroutineManager.PerformWithDelay(()=>{
		
			tweenp.onFinished.Clear();
		}, 1f);

	}

	// Update is called once per frame
	public void Update () 
	{
	}

	public void Reset()
	{
        Utility.SetActiveNGUI(betType, false);
        Utility.SetActiveNGUI(betSprite, false);

		TweenPosition tweenp = gameObject.GetComponent<TweenPosition>() as TweenPosition;
		if ( tweenp != null ) tweenp.onFinished.Clear();
	}
	
	public void Bet(string _bet,bool _shake=false)
	{
		// An unrecognized string keeps the previous text and sprite but still makes both visible.
		// "check" reuses the call icon, and "sm" and "big" show fixed English text.
		if ( _bet == "call" )
		{
			betType.text = Localization.Get("P00120"); // colr
			betSprite.spriteName = "icon_call";
		}
		else if ( _bet == "fold" )
		{
			betType.text = Localization.Get("P00119"); // fold
			betSprite.spriteName = "icon_fold";
		}
		else if ( _bet == "raise" )
		{
			betType.text = Localization.Get("P00124"); // raise
			betSprite.spriteName = "icon_raise";
		}
		else if ( _bet == "check" )
		{
			betType.text =Localization.Get("P00121"); // check
			betSprite.spriteName = "icon_call";
		}
		else if ( _bet == "sm" )
		{
			betType.text = "Small";
			betSprite.spriteName = "icon_raise";
		}
		else if ( _bet == "big" )
		{
			betType.text = "Big";
			betSprite.spriteName = "icon_raise";
		}
        
        Utility.SetActiveNGUI(betType, true);
        Utility.SetActiveNGUI(betSprite, true);

		if (_shake == true)
			Shake();
	}
}
