// Stand-in for the project's UICustom* widget bases, copies of NGUI widgets that are not in the repo: UICustomBasicSprite, the sprite base whose fill steps the project's widgets override. Not the library; see README.
using UnityEngine;

/// <summary>
/// Base of the project's UISymmetric*, UIUV* and UICircleSprite widgets. Fill(outer, inner) takes
/// the UV rectangles and runs the fill step of the sprite's type; the steps write quads (four
/// vertices, UVs and colours each) into the lists. Nothing draws the lists in the stand-in.
/// </summary>
public abstract class UICustomBasicSprite : UIWidget
{
	public enum Type
	{
		Simple,
		Sliced,
		Tiled,
		Filled,
		Advanced,
	}

	public enum FillDirection
	{
		Horizontal,
		Vertical,
		Radial90,
		Radial180,
		Radial360,
	}

	public enum AdvancedType
	{
		Invisible,
		Sliced,
		Tiled,
	}

	public enum Flip
	{
		Nothing,
		Horizontally,
		Vertically,
		Both,
	}

	[SerializeField] protected Type mType = Type.Simple;
	[SerializeField] protected FillDirection mFillDirection = FillDirection.Radial360;
	[SerializeField] protected float mFillAmount = 1f;
	[SerializeField] protected bool mInvert = false;
	[SerializeField] protected Flip mFlip = Flip.Nothing;

	// How the centre and each edge of an Advanced sprite are drawn.
	public AdvancedType centerType = AdvancedType.Sliced;
	public AdvancedType leftType = AdvancedType.Sliced;
	public AdvancedType rightType = AdvancedType.Sliced;
	public AdvancedType bottomType = AdvancedType.Sliced;
	public AdvancedType topType = AdvancedType.Sliced;

	// UV rectangles of the whole image and of its inside (without the border), set by Fill.
	protected Rect mInnerUV = new Rect();
	protected Rect mOuterUV = new Rect();

	// Scratch corners shared by the fill steps: 0 and 3 the outer edges, 1 and 2 the inner ones.
	protected static Vector2[] mTempPos = new Vector2[4];
	protected static Vector2[] mTempUVs = new Vector2[4];

	public Type type
	{
		get { return mType; }
		set { if (mType != value) { mType = value; MarkAsChanged(); } }
	}

	public float fillAmount
	{
		get { return mFillAmount; }
		set
		{
			float val = Mathf.Clamp01(value);
			if (mFillAmount != val) { mFillAmount = val; MarkAsChanged(); }
		}
	}

	/// <summary>Size of one texture pixel in widget units.</summary>
	public virtual float pixelSize { get { return 1f; } }

	public bool hasBorder
	{
		get
		{
			Vector4 br = border;
			return br.x != 0f || br.y != 0f || br.z != 0f || br.w != 0f;
		}
	}

	protected Color32 drawingColor
	{
		get
		{
			Color c = color;
			return new Color32(ToByte(c.r), ToByte(c.g), ToByte(c.b), ToByte(c.a));
		}
	}

	static byte ToByte (float f) { return (byte)Mathf.RoundToInt(Mathf.Clamp01(f) * 255f); }

	/// <summary>The outer UV rectangle as x0, y0, x1, y1, mirrored as mFlip says.</summary>
	protected Vector4 drawingUVs
	{
		get
		{
			switch (mFlip)
			{
				case Flip.Horizontally: return new Vector4(mOuterUV.xMax, mOuterUV.yMin, mOuterUV.xMin, mOuterUV.yMax);
				case Flip.Vertically: return new Vector4(mOuterUV.xMin, mOuterUV.yMax, mOuterUV.xMax, mOuterUV.yMin);
				case Flip.Both: return new Vector4(mOuterUV.xMax, mOuterUV.yMax, mOuterUV.xMin, mOuterUV.yMin);
				default: return new Vector4(mOuterUV.xMin, mOuterUV.yMin, mOuterUV.xMax, mOuterUV.yMax);
			}
		}
	}

	protected virtual void Fill (BetterList<Vector3> verts, BetterList<Vector2> uvs, BetterList<Color32> cols, Rect outer, Rect inner)
	{
		mOuterUV = outer;
		mInnerUV = inner;

		switch (mType)
		{
			case Type.Simple: SimpleFill(verts, uvs, cols); break;
			case Type.Sliced: SlicedFill(verts, uvs, cols); break;
			case Type.Tiled: TiledFill(verts, uvs, cols); break;
			case Type.Filled: FilledFill(verts, uvs, cols); break;
			case Type.Advanced: AdvancedFill(verts, uvs, cols); break;
		}
	}

	/// <summary>One quad over the whole rectangle with the whole image.</summary>
	protected virtual void SimpleFill (BetterList<Vector3> verts, BetterList<Vector2> uvs, BetterList<Color32> cols)
	{
		Vector4 v = drawingDimensions;
		Vector4 u = drawingUVs;
		Color32 c = drawingColor;

		verts.Add(new Vector3(v.x, v.y));
		verts.Add(new Vector3(v.x, v.w));
		verts.Add(new Vector3(v.z, v.w));
		verts.Add(new Vector3(v.z, v.y));

		uvs.Add(new Vector2(u.x, u.y));
		uvs.Add(new Vector2(u.x, u.w));
		uvs.Add(new Vector2(u.z, u.w));
		uvs.Add(new Vector2(u.z, u.y));

		cols.Add(c);
		cols.Add(c);
		cols.Add(c);
		cols.Add(c);
	}

	// The other steps are the project widgets' to define; here they draw the simple quad.
	protected virtual void SlicedFill (BetterList<Vector3> verts, BetterList<Vector2> uvs, BetterList<Color32> cols) { SimpleFill(verts, uvs, cols); }

	protected virtual void TiledFill (BetterList<Vector3> verts, BetterList<Vector2> uvs, BetterList<Color32> cols) { SimpleFill(verts, uvs, cols); }

	protected virtual void FilledFill (BetterList<Vector3> verts, BetterList<Vector2> uvs, BetterList<Color32> cols) { SimpleFill(verts, uvs, cols); }

	protected virtual void AdvancedFill (BetterList<Vector3> verts, BetterList<Vector2> uvs, BetterList<Color32> cols) { SimpleFill(verts, uvs, cols); }
}
