// Stand-in for NGUI (Tasharen's UI library): UIPanel, UIScrollView, UICenterOnChild, UICenterOnClick, SpringPanel and UIGrid. Not the library; see README.
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// A panel: depth and draw order as set, and a clip region (x, y centre; z, w size) that
/// scrolling moves by clipOffset while the panel's transform moves the other way.
/// </summary>
public class UIPanel : UIRect
{
	public enum RenderQueue
	{
		Automatic,
		StartAt,
		Explicit,
	}

	public RenderQueue renderQueue = RenderQueue.Automatic;
	public int startingRenderQueue = 3000;
	public Vector4 baseClipRegion = new Vector4(0f, 0f, 300f, 200f);

	[SerializeField] float mAlpha = 1f;
	[SerializeField] int mDepth = 0;
	[SerializeField] Vector2 mClipOffset = Vector2.zero;

	public override float alpha
	{
		get { return mAlpha; }
		set { mAlpha = Mathf.Clamp01(value); }
	}

	public int depth
	{
		get { return mDepth; }
		set { mDepth = value; }
	}

	public Vector2 clipOffset
	{
		get { return mClipOffset; }
		set { mClipOffset = value; }
	}

	public float height { get { return baseClipRegion.w; } }

	/// <summary>Moves the content by the offset, keeping what the clip region shows in step.</summary>
	public void MoveBy (Vector3 offset)
	{
		transform.localPosition += offset;
		mClipOffset.x -= offset.x;
		mClipOffset.y -= offset.y;
	}
}

/// <summary>Scrolled content under a clipped panel. Nothing drags it: there is no pointer input.</summary>
public class UIScrollView : MonoBehaviour
{
	public delegate void OnDragNotification ();

	public OnDragNotification onDragFinished;

	UICenterOnChild mCenterOnChild;

	/// <summary>The UICenterOnChild under it (which sets itself here when enabled), else the one its scene data holds.</summary>
	public UICenterOnChild centerOnChild
	{
		get { return mCenterOnChild != null ? mCenterOnChild : (mCenterOnChild = GetComponentInChildren<UICenterOnChild>()); }
		set { mCenterOnChild = value; }
	}

	UIPanel mPanel;
	bool mStartKnown;
	Vector3 mStartPos;
	bool mDragging = false;

	public UIPanel panel
	{
		get
		{
			if (mPanel == null) mPanel = GetComponent<UIPanel>();
			return mPanel;
		}
	}

	public bool isDragging { get { return mDragging; } }

	void Awake ()
	{
		mStartPos = transform.localPosition;
		mStartKnown = true;
	}

	/// <summary>Scrolls back to where the content started.</summary>
	public void ResetPosition ()
	{
		if (!mStartKnown || panel == null) return;
		SpringPanel sp = GetComponent<SpringPanel>();
		if (sp != null) sp.enabled = false;
		panel.MoveBy(mStartPos - transform.localPosition);
	}
}

/// <summary>Scrolls its scroll view so that a given child sits at the centre of the clip region.</summary>
public class UICenterOnChild : MonoBehaviour
{
	public float springStrength = 8f;

	void OnEnable ()
	{
		UIScrollView sv = NGUITools.FindInParents<UIScrollView>(gameObject);
		if (sv != null) sv.centerOnChild = this;
	}

	public void CenterOn (Transform target)
	{
		UIScrollView sv = NGUITools.FindInParents<UIScrollView>(gameObject);
		if (sv == null || target == null) return;
		UIPanel p = sv.panel;
		if (p == null) return;
		Transform pt = p.transform;

		Vector3 offset = pt.InverseTransformPoint(target.position);
		offset.x -= p.baseClipRegion.x + p.clipOffset.x;
		offset.y -= p.baseClipRegion.y + p.clipOffset.y;
		offset.z = 0f;
		SpringPanel.Begin(p.gameObject, pt.localPosition - offset, springStrength);
	}
}

/// <summary>On "OnClick", centres its own object through the UICenterOnChild above it.</summary>
public class UICenterOnClick : MonoBehaviour
{
	void OnClick ()
	{
		UICenterOnChild center = NGUITools.FindInParents<UICenterOnChild>(gameObject);
		if (center != null && center.enabled) center.CenterOn(transform);
	}
}

/// <summary>Eases a panel's position towards a target each frame (strength: how fast, per second).</summary>
public class SpringPanel : MonoBehaviour
{
	public Vector3 target = Vector3.zero;
	public float strength = 10f;

	public static SpringPanel Begin (GameObject go, Vector3 pos, float strength)
	{
		SpringPanel sp = go.GetComponent<SpringPanel>();
		if (sp == null) sp = go.AddComponent<SpringPanel>();
		sp.target = pos;
		sp.strength = strength;
		sp.enabled = true;
		return sp;
	}

	void Update ()
	{
		Vector3 before = transform.localPosition;
		float k = 1f - Mathf.Exp(-strength * Time.deltaTime);
		Vector3 after = Vector3.Lerp(before, target, k);
		if ((after - target).sqrMagnitude < 0.01f)
		{
			after = target;
			enabled = false;
		}

		UIPanel p = GetComponent<UIPanel>();
		if (p != null) p.MoveBy(after - before);
		else transform.localPosition = after;
	}
}

/// <summary>
/// Lays its active children out in hierarchy order, left to right in cells of cellWidth x
/// cellHeight, starting a new row downwards after maxPerLine (0: one row).
/// </summary>
public class UIGrid : MonoBehaviour
{
	public delegate void OnReposition ();

	public float cellWidth = 200f;
	public float cellHeight = 200f;
	public int maxPerLine = 0;
	public OnReposition onReposition;

	bool mReposition = false;

	public bool repositionNow { set { if (value) mReposition = true; } }

	void Start ()
	{
		Reposition();
	}

	void Update ()
	{
		if (mReposition) Reposition();
	}

	public void Reposition ()
	{
		mReposition = false;
		List<Transform> list = new List<Transform>();
		for (int i = 0; i < transform.childCount; ++i)
		{
			Transform t = transform.GetChild(i);
			if (t.gameObject.activeSelf) list.Add(t);
		}

		int x = 0, y = 0;
		foreach (Transform t in list)
		{
			t.localPosition = new Vector3(cellWidth * x, -cellHeight * y, t.localPosition.z);
			if (++x >= maxPerLine && maxPerLine > 0)
			{
				x = 0;
				++y;
			}
		}

		if (onReposition != null) onReposition();
	}
}
