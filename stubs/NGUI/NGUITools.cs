// Stand-in for NGUI (Tasharen's UI library): NGUITools, NGUIMath and NGUIText helpers. Not the library; see README.
using UnityEngine;

public static class NGUITools
{
	/// <summary>A new empty child object under the parent, at its origin.</summary>
	public static GameObject AddChild (GameObject parent)
	{
		GameObject go = new GameObject();
		Attach(parent, go);
		return go;
	}

	/// <summary>A copy of the prefab under the parent, at its origin.</summary>
	public static GameObject AddChild (GameObject parent, GameObject prefab)
	{
		GameObject go = Object.Instantiate(prefab) as GameObject;
		Attach(parent, go);
		return go;
	}

	static void Attach (GameObject parent, GameObject go)
	{
		if (go == null || parent == null) return;
		Transform t = go.transform;
		t.parent = parent.transform;
		t.localPosition = Vector3.zero;
		t.localRotation = Quaternion.identity;
		t.localScale = Vector3.one;
		go.layer = parent.layer;
	}

	/// <summary>A new child object "Sprite" holding a UISprite of the atlas at that depth.</summary>
	public static UISprite AddSprite (GameObject go, UIAtlas atlas, string spriteName, int depth)
	{
		GameObject child = AddChild(go);
		child.name = "Sprite";
		UISprite sp = child.AddComponent<UISprite>();
		sp.depth = depth;
		sp.atlas = atlas;
		sp.spriteName = spriteName;
		return sp;
	}

	public static void SetActive (GameObject go, bool state)
	{
		if (go != null) go.SetActive(state);
	}

	/// <summary>The first T on the object or one of its parents.</summary>
	public static T FindInParents<T> (GameObject go) where T : Component
	{
		if (go == null) return null;
		for (Transform t = go.transform; t != null; t = t.parent)
		{
			T[] comps = t.GetComponents<T>();
			if (comps.Length > 0) return comps[0];
		}
		return null;
	}
}

public static class NGUIMath
{
	/// <summary>World-space box around every active widget at or under the transform.</summary>
	public static Bounds CalculateAbsoluteWidgetBounds (Transform trans)
	{
		return WidgetBounds(trans, null);
	}

	/// <summary>The same box in the transform's own local space.</summary>
	public static Bounds CalculateRelativeWidgetBounds (Transform trans)
	{
		return WidgetBounds(trans, trans);
	}

	static Bounds WidgetBounds (Transform trans, Transform relativeTo)
	{
		if (trans == null) return new Bounds(Vector3.zero, Vector3.zero);

		bool found = false;
		Bounds b = new Bounds(Vector3.zero, Vector3.zero);

		foreach (UIWidget w in trans.GetComponentsInChildren<UIWidget>())
		{
			if (!w.enabled) continue;
			foreach (Vector3 corner in w.worldCorners)
			{
				Vector3 p = relativeTo != null ? relativeTo.InverseTransformPoint(corner) : corner;
				if (!found)
				{
					b = new Bounds(p, Vector3.zero);
					found = true;
				}
				else b.Encapsulate(p);
			}
		}

		if (!found) b = new Bounds(relativeTo != null ? Vector3.zero : trans.position, Vector3.zero);
		return b;
	}
}

public static class NGUIText
{
	public enum Alignment
	{
		Automatic,
		Left,
		Center,
		Right,
		Justified,
	}
}
