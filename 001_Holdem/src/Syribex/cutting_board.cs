/*
 * Controls a two-state indicator: a bobbing "before" marker that shows ? or !, and an "after"
 * panel that shows a count. SetBefore shows the marker, SetDidChangedCard changes its mark, and
 * SetCounter swaps to the after panel. Reset hides both, and Refresh re-toggles whichever one is
 * active.
 */
using UnityEngine;

namespace Syribex
{
	public class cutting_board : MonoBehaviour 
	{
		public GameObject obj_before;
		public GameObject obj_after;

		public UILabel label_mark;
		public UILabel label_count;

		Vector3 start_position;
		// Use this for initialization
		void Start()
		{
			// SetBefore bobs relative to this position, so it needs Start to have run first.
			start_position = obj_before.transform.localPosition;
		}
		
		// Update is called once per frame
		void Update()
		{
		}

		public void Reset()
		{
			// Each object gets its own panel at depth 1200, added if it is missing.
			UIPanel panel_after = obj_after.GetComponent<UIPanel>();
			if ( panel_after == null ) panel_after = obj_after.AddComponent<UIPanel>();
			panel_after.depth = 1200;

			UIPanel panel_before = obj_before.GetComponent<UIPanel>();
			if ( panel_before == null ) panel_before = obj_before.AddComponent<UIPanel>();
			panel_before.depth = 1200;

            Utility.SetActiveNGUI(obj_before, false);
            Utility.SetActiveNGUI(obj_after, false);
        }

		public void Refresh()
		{
			if (obj_before.activeSelf)
			{
                Utility.SetActiveNGUI(obj_before, false);
                Utility.SetActiveNGUI(obj_before, true);
			}

			if (obj_after.activeSelf)
			{
                Utility.SetActiveNGUI(obj_after, false);
                Utility.SetActiveNGUI(obj_after, true);
			}
		}

		public void SetBefore()
		{
            Utility.SetActiveNGUI(obj_before, true);
			label_mark.text = "?";

			Vector3 pos_start = start_position;
			Vector3 pos_end = pos_start + Vector3.up * 10;

			// Ping-pongs between the start position and 10 units above it, 0.3 seconds per leg.
			TweenPosition tp = TweenPosition.Begin( obj_before, 0.3f, pos_start );
			tp.from = pos_start;
			tp.to = pos_end;
			tp.style = UITweener.Style.PingPong;
		}

		public void SetDidChangedCard()
		{
			label_mark.text = "!";
		}

		public void SetCounter(int _count)
		{
			label_count.text = _count.ToString();
			
			if (obj_before.activeSelf)
			{
                Utility.SetActiveNGUI(obj_before, false);
			}

            Utility.SetActiveNGUI(obj_after, true);
        }
	}
}
