// Stand-in for NGUI (Tasharen's UI library): UIRect, UIWidget and UILabel, widgets that keep their size, colour and text as set. Not the library; see README.
using UnityEngine;

public abstract class UIRect : MonoBehaviour
{
	public abstract float alpha { get; set; }

	protected virtual void Awake () { }

	/// <summary>NGUI updates anchors here; nothing is anchored or drawn in the stand-in.</summary>
	public void Update () { }
}

/// <summary>A rectangle of width x height centred on its transform.</summary>
public class UIWidget : UIRect
{
	[SerializeField] protected Color mColor = Color.white;
	[SerializeField] protected int mWidth = 100;
	[SerializeField] protected int mHeight = 100;
	[SerializeField] protected int mDepth = 0;

	protected bool mChanged = true;

	public Color color
	{
		get { return mColor; }
		set { if (mColor != value) { mColor = value; MarkAsChanged(); } }
	}

	public override float alpha
	{
		get { return mColor.a; }
		set { Color c = mColor; c.a = value; color = c; }
	}

	public int width
	{
		get { return mWidth; }
		set { if (mWidth != value) { mWidth = value; MarkAsChanged(); } }
	}

	public int height
	{
		get { return mHeight; }
		set { if (mHeight != value) { mHeight = value; MarkAsChanged(); } }
	}

	public int depth
	{
		get { return mDepth; }
		set { if (mDepth != value) { mDepth = value; MarkAsChanged(); } }
	}

	public Vector2 localSize { get { return new Vector2(mWidth, mHeight); } }

	public virtual Texture mainTexture { get { return null; } }

	public virtual Vector4 border { get { return Vector4.zero; } }

	/// <summary>x0, y0, x1, y1 of the drawn rectangle in local space.</summary>
	public virtual Vector4 drawingDimensions
	{
		get { return new Vector4(-0.5f * mWidth, -0.5f * mHeight, 0.5f * mWidth, 0.5f * mHeight); }
	}

	public Vector3[] worldCorners
	{
		get
		{
			float x0 = -0.5f * mWidth, y0 = -0.5f * mHeight, x1 = 0.5f * mWidth, y1 = 0.5f * mHeight;
			Transform t = transform;
			return new Vector3[] {
				t.TransformPoint(new Vector3(x0, y0, 0f)),
				t.TransformPoint(new Vector3(x0, y1, 0f)),
				t.TransformPoint(new Vector3(x1, y1, 0f)),
				t.TransformPoint(new Vector3(x1, y0, 0f)),
			};
		}
	}

	public virtual void MarkAsChanged () { mChanged = true; }

	/// <summary>Snaps the position to whole units; subclasses also take their natural size.</summary>
	public virtual void MakePixelPerfect ()
	{
		Vector3 pos = transform.localPosition;
		pos.x = Mathf.Round(pos.x);
		pos.y = Mathf.Round(pos.y);
		transform.localPosition = pos;
	}
}

/// <summary>Text with its style settings; nothing is measured, so the size stays as set.</summary>
public class UILabel : UIWidget
{
	public enum Effect
	{
		None,
		Shadow,
		Outline,
	}

	[SerializeField] string mText = "";

	public int fontSize = 16;
	public Effect effectStyle = Effect.None;
	public Color effectColor = Color.black;
	public Vector2 effectDistance = Vector2.one;
	public NGUIText.Alignment alignment = NGUIText.Alignment.Automatic;

	/// <summary>Never null: setting null keeps an empty string.</summary>
	public string text
	{
		get { return mText; }
		set
		{
			if (value == null) value = "";
			if (mText != value) { mText = value; MarkAsChanged(); }
		}
	}
}
