/*
 * Draws a Unity2D sprite widget whose image scrolls with wrap-around by uvX and uvY. The offsets
 * are measured in whole image widths and heights, so only their fractional part matters. Both fill
 * overrides cut the drawing rectangle at the offset point and map the end of the UV range onto the
 * near part and its start onto the far part. The picture therefore shifts toward +x/+y while every
 * UV stays inside the source range.
 */
using UnityEngine;

/// <summary>
/// Slightly modified version of the UI2DSprite that specifies the ability to specify UV coordinates.
/// Useful for cases such as water scrolling where your UV coordinates shift over time.
/// </summary>

[ExecuteInEditMode]
[AddComponentMenu("NGUI/UI/NGUI UV Unity2D Sprite")]
public class UIUV2DSprite : UICustom2DSprite
{
	/// <summary>
	/// Scroll offsets in units of the full UV span, edited only through uvX and uvY.
	/// </summary>
	[HideInInspector][SerializeField] float mUVX = 0f;
	[HideInInspector][SerializeField] float mUVY = 0f;

	/// <summary>
	/// MarkAsChanged runs only when the value differs, so assigning the same offset every frame
	/// does not trigger it.
	/// </summary>
	public float uvX { get { return mUVX; } set { if (mUVX != value) { mUVX = value; MarkAsChanged(); } } }
	public float uvY { get { return mUVY; } set { if (mUVY != value) { mUVY = value; MarkAsChanged(); } } }

	protected override void SimpleFill (BetterList<Vector3> verts, BetterList<Vector2> uvs, BetterList<Color32> cols)
	{
		Vector4 dr = drawingDimensions;
		Vector4 uv = drawingUVs;
		var col = drawingColor;

		float width = dr.z - dr.x;
		float height = dr.w - dr.y;

		float u = uv.z - uv.x;
		float v = uv.w - uv.y;

		// C# float remainder keeps the sign of uvX, so a negative result is moved into [0, 1): uvX
		// = -0.25 gives -0.25, then 0.75.
		float u_off = uvX % 1f;
		float v_off = uvY % 1f;

		if (u_off < 0f)
		{
			u_off += 1f;
		}
		if (v_off < 0f)
		{
			v_off += 1f;
		}

		// Fill the vertices
		mTempPos[0].x = dr.x;
		// There are four x stops, and the middle two are equal: for dr.x = 0, width 100 and an
		// offset of 0.25 they are 0, 25, 25, 100.
		mTempPos[1].x = dr.x + width * u_off;
		mTempPos[2].x = mTempPos[1].x;
		mTempPos[3].x = dr.z;

		mTempPos[0].y = dr.y;
		mTempPos[1].y = dr.y + height * v_off;
		mTempPos[2].y = mTempPos[1].y;
		mTempPos[3].y = dr.w;

		// Fill the UVs
		mTempUVs[0].x = uv.z - u * u_off;
		// The matching UV stops for that example with a 0..1 range are 0.75, 1, 0, 0.75, so x 0–25
		// shows the last quarter of the image and x 25–100 its first three quarters.
		mTempUVs[1].x = uv.z;
		mTempUVs[2].x = uv.x;
		mTempUVs[3].x = uv.x + u * (1f - u_off);

		mTempUVs[0].y = uv.w - v * v_off;
		mTempUVs[1].y = uv.w;
		mTempUVs[2].y = uv.y;
		mTempUVs[3].y = uv.y + v * (1f - v_off);

		// Fill the buffers
		for (int x = 0; x < 3; ++x)
		{
			// Neighbouring stops form a 3 by 3 grid of 9 quads (36 vertices). The middle column
			// and row have zero size, which leaves 4 visible pieces; at offset 0 the first column
			// collapses as well.
			int x2 = x + 1;

			float vx0 = mTempPos[x].x;
			float vx1 = mTempPos[x2].x;
			float tx0 = mTempUVs[x].x;
			float tx1 = mTempUVs[x2].x;
			
			for (int y = 0; y < 3; ++y)
			{
				int y2 = y + 1;

				float vy0 = mTempPos[y].y;
				float vy1 = mTempPos[y2].y;
				float ty0 = mTempUVs[y].y;
				float ty1 = mTempUVs[y2].y;

				verts.Add(new Vector3(vx0, vy0));
				verts.Add(new Vector3(vx0, vy1));
				verts.Add(new Vector3(vx1, vy1));
				verts.Add(new Vector3(vx1, vy0));

				uvs.Add(new Vector2(tx0, ty0));
				uvs.Add(new Vector2(tx0, ty1));
				uvs.Add(new Vector2(tx1, ty1));
				uvs.Add(new Vector2(tx1, ty0));

				cols.Add(col);
				cols.Add(col);
				cols.Add(col);
				cols.Add(col);
			}
		}
	}

	/// <summary>
	/// No border slices are emitted here: the same wrap-around split is applied to mInnerUV across
	/// the whole drawing rectangle.
	/// </summary>
	protected override void SlicedFill (BetterList<Vector3> verts, BetterList<Vector2> uvs, BetterList<Color32> cols)
	{
		Vector4 dr = drawingDimensions;
		Vector4 br;
		Color32 col = drawingColor;

		switch (mFlip)
		{
			// A flip swaps min and max in br, so u or v turns negative and the scrolled image is
			// mirrored on that axis.
			case Flip.Horizontally: br = new Vector4(mInnerUV.xMax, mInnerUV.yMin, mInnerUV.xMin, mInnerUV.yMax); break;
			case Flip.Vertically:   br = new Vector4(mInnerUV.xMin, mInnerUV.yMax, mInnerUV.xMax, mInnerUV.yMin); break;
			case Flip.Both:         br = new Vector4(mInnerUV.xMax, mInnerUV.yMax, mInnerUV.xMin, mInnerUV.yMin); break;
			default:                br = new Vector4(mInnerUV.xMin, mInnerUV.yMin, mInnerUV.xMax, mInnerUV.yMax); break;
		}

		float width = dr.z - dr.x;
		float height = dr.w - dr.y;

		float u = br.z - br.x;
		float v = br.w - br.y;

		float uOffset = uvX % 1f;
		float vOffset = uvY % 1f;

		if (uOffset < 0f)
		{
			uOffset += 1f;
		}
		if (vOffset < 0f)
		{
			vOffset += 1f;
		}

		// Fill the vertices
		mTempPos[0].x = dr.x;
		mTempPos[1].x = dr.x + width * uOffset;
		mTempPos[2].x = mTempPos[1].x;
		mTempPos[3].x = dr.z;

		mTempPos[0].y = dr.y;
		mTempPos[1].y = dr.y + height * vOffset;
		mTempPos[2].y = mTempPos[1].y;
		mTempPos[3].y = dr.w;

		// Fill the UVs
		mTempUVs[0].x = br.z - u * uOffset;
		mTempUVs[1].x = br.z;
		mTempUVs[2].x = br.x;
		mTempUVs[3].x = br.x + u * (1f - uOffset);

		mTempUVs[0].y = br.w - v * vOffset;
		mTempUVs[1].y = br.w;
		mTempUVs[2].y = br.y;
		mTempUVs[3].y = br.y + v * (1f - vOffset);

		// Fill the buffers
		for (int x = 0; x < 3; ++x)
		{
			int x2 = x + 1;

			float vx0 = mTempPos[x].x;
			float vx1 = mTempPos[x2].x;
			float tx0 = mTempUVs[x].x;
			float tx1 = mTempUVs[x2].x;
			
			for (int y = 0; y < 3; ++y)
			{
				int y2 = y + 1;

				float vy0 = mTempPos[y].y;
				float vy1 = mTempPos[y2].y;
				float ty0 = mTempUVs[y].y;
				float ty1 = mTempUVs[y2].y;

				verts.Add(new Vector3(vx0, vy0));
				verts.Add(new Vector3(vx0, vy1));
				verts.Add(new Vector3(vx1, vy1));
				verts.Add(new Vector3(vx1, vy0));

				uvs.Add(new Vector2(tx0, ty0));
				uvs.Add(new Vector2(tx0, ty1));
				uvs.Add(new Vector2(tx1, ty1));
				uvs.Add(new Vector2(tx1, ty0));

				cols.Add(col);
				cols.Add(col);
				cols.Add(col);
				cols.Add(col);
			}
		}
	}
}
