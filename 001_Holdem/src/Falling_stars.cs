/*
 * Plays a repeating 10-second cycle of four falling stars. Update counts a timer down from 10, and
 * in each second whose truncated value is even it calls Falling. At 8, 6, 4 and 2, Falling shows
 * and plays the next star's position tween and resets the star before it. When the timer drops
 * below zero it wraps to 10 and resets star4, so the cycle starts over.
 */
using UnityEngine;

public class Falling_stars : MonoBehaviour {
    public GameObject star1;
    public GameObject star2;
    public GameObject star3;
    public GameObject star4;

    private Stars s1;
    private Stars s2;
    private Stars s3;
    private Stars s4;

    /// <summary>
    /// Starts at 10 so the first star appears roughly two seconds after start, when the truncated
    /// value reaches 8.
    /// </summary>
    float _refreshTimer = 10.0f;
    bool is_first = true;

    void Start()
    {
        Utility.SetActiveNGUI(star1, false);
        Utility.SetActiveNGUI(star2, false);
        Utility.SetActiveNGUI(star3, false);
        Utility.SetActiveNGUI(star4, false);

        s1 = new Stars(star1);
        s2 = new Stars(star2);
        s3 = new Stars(star3);
        s4 = new Stars(star4);
    }

    void Update()
    {
        _refreshTimer -= Time.deltaTime;
        if (_refreshTimer < 0)
        {
            _refreshTimer = 10;
            s4.Reset();
        }

        // Falling runs on every frame of an even second, so PlayForward is called again each frame
        // of that second; 0 also passes the test, but 0 / 2 matches no branch.
        if ((int)_refreshTimer % 2 == 0 && is_first == true)
        {
            Falling((int)_refreshTimer);
        }
    }
	
    public void Falling(int _time)
    {
        // _time / 2 maps 8 to star1, 6 to star2, 4 to star3 and 2 to star4.
        if (_time / 2 == 4)
        {
            Utility.SetActiveNGUI(star1, true);
            star1.GetComponent<TweenPosition>().PlayForward();
        }
        else if (_time / 2 == 3)
        {
            s1.Reset();
            Utility.SetActiveNGUI(star2, true);
            star2.GetComponent<TweenPosition>().PlayForward();
        }
        else if (_time / 2 == 2)
        {
            s2.Reset();
            Utility.SetActiveNGUI(star3, true);
            star3.GetComponent<TweenPosition>().PlayForward();
        }
        else if (_time / 2 == 1)
        {
            s3.Reset();
            Utility.SetActiveNGUI(star4, true);
            star4.GetComponent<TweenPosition>().PlayForward();
        }
    }

    /// <summary>
    /// Caches a star's position and colour tweens. Reset rewinds both, re-enables them and hides
    /// the star for its next fall.
    /// </summary>
    private class Stars
    {
        public GameObject obj;
        public TweenPosition t_position;
        public TweenColor t_color;
        public Stars(GameObject s)
        {
            obj = s;
            t_position = s.GetComponent<TweenPosition>();
            t_color = s.GetComponent<TweenColor>();
        }
        public void Reset()
        {
            t_position.ResetToBeginning();
            t_position.enabled = true;
            t_color.ResetToBeginning();
            t_color.enabled = true;
            Utility.SetActiveNGUI(this.obj, false);
        }
    }
}
