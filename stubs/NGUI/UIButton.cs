// Stand-in for NGUI (Tasharen's UI library): UIButton, UIInput, UIPopupList, UIProgressBar, UISlider and UICamera's event statics. Not the library; see README.
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Calls its onClick delegates when it gets "OnClick" (SendMessage) while enabled. The sprite names
/// go onto a UISprite on the same object: disabledSprite while disabled, else normalSprite.
/// </summary>
public class UIButton : MonoBehaviour
{
	public List<EventDelegate> onClick = new List<EventDelegate>();

	[SerializeField] bool mIsEnabled = true;
	[SerializeField] string mNormalSprite;
	[SerializeField] string mDisabledSprite;

	public bool isEnabled
	{
		get { return enabled && mIsEnabled; }
		set
		{
			if (mIsEnabled == value) return;
			mIsEnabled = value;
			UpdateSprite();
		}
	}

	public string normalSprite { get { return mNormalSprite; } set { mNormalSprite = value; UpdateSprite(); } }
	public string hoverSprite;
	public string disabledSprite { get { return mDisabledSprite; } set { mDisabledSprite = value; UpdateSprite(); } }

	void UpdateSprite ()
	{
		string name = mIsEnabled ? mNormalSprite : mDisabledSprite;
		if (string.IsNullOrEmpty(name)) return;
		UISprite sp = GetComponent<UISprite>();
		if (sp != null) sp.spriteName = name;
	}

	public void OnClick ()
	{
		if (isEnabled) EventDelegate.Execute(onClick);
	}
}

public class UIInput : MonoBehaviour
{
	public static UIInput selection;

	[SerializeField] string mValue = "";

	/// <summary>Never null: setting null keeps an empty string.</summary>
	public string value
	{
		get { return mValue; }
		set { mValue = value ?? ""; }
	}

	[System.Obsolete("Use UIInput.value instead")]
	public string text
	{
		get { return value; }
		set { this.value = value; }
	}

	/// <summary>Whether this field has the keyboard focus (one field at a time).</summary>
	public bool isSelected
	{
		get { return selection == this; }
		set
		{
			if (value) selection = this;
			else if (selection == this) selection = null;
		}
	}
}

public class UIPopupList : MonoBehaviour
{
	public List<string> items = new List<string>();

	// Added by the project to NGUI's popup list: where the drop-down opens, relative to the list.
	public float dropdownlist_movetoposition_x;
	public float dropdownlist_movetoposition_y;

	[SerializeField] string mSelectedItem = "";

	public string value
	{
		get { return mSelectedItem; }
		set { mSelectedItem = value; }
	}

	public void AddItem (string text) { items.Add(text); }

	public void Clear () { items.Clear(); }
}

public class UIProgressBar : MonoBehaviour
{
	[SerializeField] protected float mValue = 1f;

	/// <summary>Called when the value changes.</summary>
	public List<EventDelegate> onChange = new List<EventDelegate>();

	/// <summary>0..1.</summary>
	public float value
	{
		get { return mValue; }
		set
		{
			float val = Mathf.Clamp01(value);
			if (mValue == val) return;
			mValue = val;
			EventDelegate.Execute(onChange);
		}
	}
}

public class UISlider : UIProgressBar
{
}

/// <summary>NGUI's event system; what the code reads or sets: the statics hold the last input event.</summary>
public class UICamera : MonoBehaviour
{
	public enum EventType
	{
		World_3D,
		UI_3D,
		World_2D,
		UI_2D,
	}

	/// <summary>Which objects this camera's events go to (3D or 2D colliders).</summary>
	public EventType eventType = EventType.UI_3D;

	public static Camera currentCamera;
	public static Vector2 lastTouchPosition = Vector2.zero;
	public static Vector3 lastWorldPosition = Vector3.zero;
	public static RaycastHit lastHit;

	public static Vector2 lastEventPosition
	{
		get { return lastTouchPosition; }
		set { lastTouchPosition = value; }
	}
}
