/*
 * SetAnnouncement shows or clears the bubble, and on each frame Update lowers the remaining time
 * until it reaches zero.
 */
using UnityEngine;

namespace Baccara
{
    /// <summary>
    /// The dealer's speech bubble over the table. A positive duration also counts its seconds
    /// down in label_time.
    /// </summary>
    public class BacDealer_Announcemet : MonoBehaviour
    {
        public GameObject obj_bubble;
        public UILabel label_text;
        public UILabel label_time;

        private float remainTime = 0f;

        void Update()
        {
            if (remainTime <= 0f)
                return;

            // The time is clamped at zero and rounded up: 2.3 seconds left shows 3, 0.4 seconds
            // later 1.9 shows 2, and the last frame shows 0 before Update stops changing the
            // label.
            remainTime = Mathf.Max(0f, remainTime - Time.deltaTime);
            label_time.text = ((int)System.Math.Ceiling(remainTime)).ToString();
        }

        public void Reset()
        {
            remainTime = 0f;
            label_text.text = string.Empty;
            label_time.text = string.Empty;
            obj_bubble.SetActive(false);
        }

        public void SetAnnouncement(bool _show, string _text = null, float _duration = 0f)
        {
            if (!_show)
            {
                Reset();
                return;
            }

            label_text.text = _text;
            remainTime = _duration;
            // A zero or negative duration leaves the time label blank, and because remainTime is
            // not positive, Update does nothing.
            label_time.text = _duration > 0f ? ((int)System.Math.Ceiling(_duration)).ToString() : string.Empty;
            obj_bubble.SetActive(true);
        }
    }
}
