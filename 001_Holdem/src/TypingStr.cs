/*
 * Reveals a string on a label one character at a time while its background sprite scales out
 * horizontally from zero width. SetString clears the label, shows both widgets, runs the scale
 * tween over the given time, and starts a coroutine that adds one character every 0.03 s. SetBlink
 * separately pulses the label's alpha between 0.3 and 1.
 */
using UnityEngine;
using System.Collections;

public class TypingStr : MonoBehaviour {

    public UILabel label_text;
    public UISprite sprite_back;

    int width;

    private float fDeltaTime;
    private float fTotalTime;

    void Start()
    {
        label_text.depth = 3200;
        width = sprite_back.width;
    }

    public void SetString(string str, float time)
    {
        Reset();

        Utility.SetActiveNGUI(label_text, true);
        enabled = true;

        Utility.SetActiveNGUI(sprite_back, true);
        // Begin's target is overwritten, so the background grows from zero width to full size once
        // over the given time.
        TweenScale script = TweenScale.Begin(sprite_back.gameObject, time, new Vector3(0f, 1f, 1f));
        script.to         = Vector3.one;
        script.from       = new Vector3(0f, 1f, 1f);
        script.style      = UITweener.Style.Once;

        float delay = 0.03f;
        StartCoroutine(TypingText(str, delay));
        fTotalTime = time;
    }

    public void Reset()
    {
        label_text.text = string.Empty;
        fDeltaTime = 0f;
    }

	public void SetBlink()
	{
		 TweenAlpha script = TweenAlpha.Begin(label_text.gameObject, 0.3f, 0.7f);
		 script.from       = 0.3f;
		 script.to         = 1f;
		 script.ignoreTimeScale = false;
	}
	
	void Update () 
	{
	}

    IEnumerator TypingText(string s, float time)
    {
        // i runs up to s.Length inclusive, so the last step shows the whole string. For example,
        // "abc" shows "", "a", "ab", "abc".
        for (int i = 0; i <= s.Length; i++)
        {
            label_text.text = s.Substring(0, i);
            yield return new WaitForSeconds(time);
        }
    }
}
