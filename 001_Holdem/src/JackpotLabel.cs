/*
 * Draws a jackpot amount as a row of rolling character cells, one NumberNode each, with the
 * rightmost character first. A node holds its current character and a queue of next ones, and
 * slides up to reveal each in turn. SetNumber places a value at once, UpdateNumber queues a
 * staggered roll, and Update drives all nodes plus a guide panel that closes after five seconds or
 * on a tap outside it.
 */
using UnityEngine;
using System.Linq;
using System;
using System.Collections.Generic;

public class JackpotLabel : MonoBehaviour {

	/// <summary>
	/// Horizontal spacing between cells; cell i sits i times this distance to the left of the
	/// prefab.
	/// </summary>
	public const float xGap = 15f;
	public const char NUMBER_HIDE = 'z';
	public GameObject prefab;

	public GameObject jackpotguide;
	public UISprite jackpotguideArea;
	private float jackpotguide_remaintime = 0;

	public class NumberNode
	{
		public GameObject obj;
		public UILabel upLabel;
		public UILabel downLabel;
		public char current = NUMBER_HIDE;
		public List<char> nextChars = new List<char>();
		public float delay;
		public float yVelocity;

		public NumberNode(GameObject obj)
		{
			this.obj = obj;
			this.upLabel = Utility.Search(obj, "up").GetComponent<UILabel>();
			this.downLabel = Utility.Search(obj, "down").GetComponent<UILabel>();
			Hide();
		}

		private void UpdateLabel(UILabel label, char c)
		{
			if(c >= '0' && c <= '9')
				label.text = c.ToString();

			else if(c == '$')
				label.text = c.ToString();

			else if(c == ',')
				label.text = c.ToString();

			else if(c == NUMBER_HIDE)
			{
				Utility.SetActiveNGUI(label, false);
				return;
			}
			Utility.SetActiveNGUI(label, true);
		}

		public void Initialize (char c)
		{
			nextChars.Clear();
			UpdateLabel(upLabel, current = c);
			Vector3 v = obj.transform.localPosition;
			v.y = 0;
			obj.transform.localPosition = v;
		}

		public void Request (char c, float delay = 0f)
		{
			// Skips a character equal to the last one queued, or equal to the current one when
			// nothing is queued, so repeated requests add nothing.
			if(nextChars.Count == 0 && current == c || nextChars.Count > 0 && nextChars.Last() == c)
				return;
			nextChars.Add(c);
			// Only the first queued character sets the wait and the down label.
			if(nextChars.Count == 1)
			{
				this.delay = delay;
				UpdateLabel(downLabel, c);
			}
		}

		public void Hide ()
		{
			UpdateLabel(upLabel, current = NUMBER_HIDE);
		}

		public void Update ()
		{
			if(nextChars.Count == 0)
				return;

			if((delay -= Time.deltaTime) > 0)
				return;

			Vector3 v = obj.transform.localPosition;
			// Eases the cell toward y 35 with SmoothDamp (smooth time 0.3); near the target it
			// snaps back to 0 and promotes the next queued character.
			v.y = Mathf.SmoothDamp(v.y, 35, ref yVelocity, 0.3f);
			if(v.y >= 34.95f)
			{
				v.y = 0;
				yVelocity = 0;

				UpdateLabel(upLabel, current = nextChars[0]);
				nextChars.RemoveAt(0);
				if(nextChars.Count > 0)
				{
					UpdateLabel(downLabel, nextChars[0]);
				}
			}
			obj.transform.localPosition = v;
		}
	}

	private List<NumberNode> numbers = new List<NumberNode>();

	private NumberNode GetNumberObject (int idx)
	{
		// The loop returns on its first pass; callers ask for indices from 0 upward, so a missing
		// node always has idx equal to the count.
		while(idx >= numbers.Count)
		{
			GameObject obj = GameObject.Instantiate(prefab) as GameObject;
			obj.transform.SetParent(transform);
			obj.transform.localScale = Vector3.one;
			obj.transform.position = prefab.transform.position;
			obj.transform.localPosition = new Vector2(prefab.transform.localPosition.x - idx * xGap, obj.transform.localPosition.y);
			obj.SetActive(true);
			NumberNode node;
			numbers.Add(node = new NumberNode(obj));
			return node;
		}
		return numbers[idx];
	}

	public void Awake ()
	{
		this.prefab.SetActive(false);
        Utility.SetActiveNGUI(jackpotguide, false);
        jackpotguide_remaintime = 0; 
	}

	public void SetNumber (long num)
	{
		foreach(NumberNode node in numbers)
		{
			node.Hide();
		}

		string str = "$" + Utility.CommaNumber( num);
		int i = 0;
		// Example: "$1,234" reversed is "432,1$", so node 0 shows 4 at the prefab's x and node 5
		// shows '$' 75 units to its left.
		foreach(char c in str.Reverse().ToArray())
		{
			NumberNode node = GetNumberObject(i);
			node.Initialize(c);
			++i;
		}
	}

	public void UpdateNumber (long num)
	{
		string str = "$" + Utility.CommaNumber(num);
		int i = 0;
		foreach(char c in str.Reverse().ToArray())
		{
			NumberNode node = GetNumberObject(i);
			// Each cell further left waits 0.05 seconds more, so the roll ripples from right to
			// left.
			node.Request(c, i * 0.05f);
			++i;
		}

		// Cells beyond a shorter new value roll to the hide marker.
		for(; i < numbers.Count; ++i)
		{
			numbers[i].Request(NUMBER_HIDE);
		}
	}

	public void Update()
	{
		if (jackpotguide_remaintime > 0)
		{
			jackpotguide_remaintime -= Time.deltaTime;
			Utility.SetActiveNGUI(jackpotguide, true);

			if (jackpotguide_remaintime < 0)
			{
				OnJackpotGuideClose();
			}
		}
		
		foreach(NumberNode node in numbers)
		{
			node.Update();
		}
	}

	public void LateUpdate ()
	{
		if (Input.GetMouseButton(0) == true && jackpotguide.activeSelf == true)
		{
			Vector2 wp = UICamera.currentCamera.ScreenToWorldPoint(UICamera.lastEventPosition);
			// 가이드에 바닥 주가 이 영역에서 벗어났을시엔(사용자가 바닥주 이외의곳 터치)
			if (NGUIMath.CalculateAbsoluteWidgetBounds(jackpotguideArea.transform).Contains(wp) == false)
			{
				OnJackpotGuideClose();
			}
		}
	}

	public void OnJackpotGuide()
	{
		jackpotguide_remaintime = 5;
		Utility.SetActiveNGUI(jackpotguide, true);
	}

	public void OnJackpotGuideClose()
	{
		jackpotguide_remaintime = 0;
		Utility.SetActiveNGUI(jackpotguide, false);
	}

}


// numberNode Class은 Inspector에 안보이도록
