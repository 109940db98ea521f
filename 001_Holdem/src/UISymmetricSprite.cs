/*
 * Builds NGUI sprite geometry that can mirror the sprite image across the centre of the widget, on
 * the horizontal axis, the vertical axis, or both. Each overridden fill method (simple, sliced,
 * tiled, filled and advanced) first lays out edge coordinates and matching texture coordinates in
 * the shared static scratch arrays. It then walks them in pairs and appends one quad (four
 * vertices, four UVs, four colours) per cell to the caller's buffers. On a mirrored axis, the
 * second half reuses the first half's texture range with its two edges reversed, so the halves
 * meet at the midpoint as reflections of each other. MakePixelPerfect doubles the native size on
 * each mirrored axis so that each half keeps the sprite's pixel size.
 */
using System;
using UnityEngine;


/// <summary>
/// Symmetric rendering takes a symmetric item and recreates it as four versions, each one covering the quadrants of the resulting version, with shared boundaries meeting at the origin.
/// </summary>

[ExecuteInEditMode]
[AddComponentMenu("NGUI/UI/NGUI Symmetric sprite")]
public class UISymmetricSprite : UICustomSprite
{
    /// <summary>
    /// Determines along which axes the sprite is mirrored
    /// </summary>

    public enum SymmetricType
    {
        /// <summary>
        /// None emits a single unmirrored copy. Both has the numeric value of Horizontal and
        /// Vertical combined, but every check in this class compares against each value with ==
        /// rather than testing bits.
        /// </summary>
        None = 0,
        Horizontal = 1,
        Vertical = 2,
        Both = 3
    }

    /// <summary>
    /// Serialized so the choice survives saving, but hidden from the default inspector; code reads
    /// and writes it through symmetricType.
    /// </summary>
    [HideInInspector][SerializeField] SymmetricType mSymmetricType = SymmetricType.None;

    /// <summary>
    /// Scratch edge coordinates, up to eight per axis, shared by every instance. Each fill method
    /// writes the slots it is about to read before its loop reads them, so nothing carries over
    /// between calls.
    /// </summary>
    static float[] tempX = new float[8];
    static float[] tempY = new float[8];
    /// <summary>
    /// Scratch texture coordinates whose x and y components pair index-for-index with tempX and
    /// tempY.
    /// </summary>
    static Vector2[] tempUV = new Vector2[8];

    /// <summary>
    /// Changing the mirror mode alters the generated geometry, so the setter must flag the widget
    /// for a rebuild.
    /// </summary>
    public SymmetricType symmetricType
    {
        get
        {
            return mSymmetricType;
        }
        set
        {
            // MarkAsChanged runs only when the value really differs, so assigning the current mode
            // does not trigger a rebuild.
            if (mSymmetricType != value)
            {
                mSymmetricType = value;
                MarkAsChanged();
            }
        }
    }


    /// <summary>
    /// Sizes the widget to the sprite's pixel size after the base class has done its own sizing.
    /// Tiled sprites, and sliced or advanced sprites that have a border, keep the base result.
    /// </summary>
    public override void MakePixelPerfect()
    {
        if (!isValid) return;

        base.MakePixelPerfect();

        // Tiled sprites return here with the base result untouched, so their size is never
        // doubled.
        if (mType == Type.Tiled) return;

        UISpriteData sp = GetAtlasSprite();

        if (sp == null) return;

        Texture tex = mainTexture;

        if (tex == null) return;

        // Only sprites drawn as one stretched image are resized here: simple and filled types, or
        // any type whose sprite has no border.
        if (mType == Type.Simple || mType == Type.Filled || !sp.hasBorder)
        {
            if (tex != null)
            {
                // Width includes the sprite's padding. For example, a 50x30 sprite with 2 units of
                // padding on every side at pixelSize 1 gives x = 54 and y = 34.
                int x = Mathf.RoundToInt(pixelSize * (sp.width + sp.paddingLeft + sp.paddingRight));
                int y = Mathf.RoundToInt(pixelSize * (sp.height + sp.paddingTop + sp.paddingBottom));

                // A mirrored axis holds two copies of the sprite side by side, so that dimension
                // is doubled; the 54x34 example with Horizontal becomes 108x34.
                if (mSymmetricType == SymmetricType.Horizontal || mSymmetricType == SymmetricType.Both)
                {
                    x *= 2;
                }

                if (mSymmetricType == SymmetricType.Vertical || mSymmetricType == SymmetricType.Both)
                {
                    y *= 2;
                }

                width = x;
                height = y;
            }
        }
    }

    /// <summary>
    /// Simple fill mode is the same as basic fill mode, but with a symmetric fill option.
    /// Fill the draw buffers.
    /// </summary>

    protected override void SimpleFill (BetterList<Vector3> verts, BetterList<Vector2> uvs, BetterList<Color32> cols)
    {
        // Emits one quad per half on each mirrored axis: 1, 2 or 4 quads. Every quad uses the full
        // UV rectangle.
        Vector4 uv = drawingUVs;
        Color32 col = drawingColor;
        Vector4 v = drawingDimensions;

        int xx;
        int yy;

        // Mirrored edges come out as [left, mid, right, mid], so the second pair runs from the
        // right edge back to the midpoint. Its uv.x lands at the outer right edge and uv.z at the
        // centre, which reflects the image.
        if (mSymmetricType == SymmetricType.Horizontal || mSymmetricType == SymmetricType.Both)
        {
            xx = 4;
            tempX[0] = v.x;
            tempX[1] = (v.x + v.z) * 0.5f;
            tempX[2] = v.z;
            tempX[3] = tempX[1];
        }
        else
        {
            xx = 2;
            tempX[0] = v.x;
            tempX[1] = v.z;
        }

        if (mSymmetricType == SymmetricType.Vertical || mSymmetricType == SymmetricType.Both)
        {
            yy = 4;
            tempY[0] = v.y;
            tempY[1] = (v.y + v.w) * 0.5f;
            tempY[2] = v.w;
            tempY[3] = tempY[1];
        }
        else
        {
            yy = 2;
            tempY[0] = v.y;
            tempY[1] = v.w;
        }

        // Reads the edges two at a time; i advances inside the indexer, so xx = 4 yields the pairs
        // (0,1) and (2,3).
        for (int i = 0; i < xx; )
        {
            float x0 = tempX[i++];
            float x1 = tempX[i++];

            for (int j = 0; j < yy; )
            {
                float y0 = tempY[j++];
                float y1 = tempY[j++];

                // Vertices go bottom-left, top-left, top-right, bottom-right in the caller's
                // convention. The UV and colour entries below must follow the same order and
                // count.
                verts.Add(new Vector3(x0, y0));
                verts.Add(new Vector3(x0, y1));
                verts.Add(new Vector3(x1, y1));
                verts.Add(new Vector3(x1, y0));

                uvs.Add(new Vector2(uv.x, uv.y));
                uvs.Add(new Vector2(uv.x, uv.w));
                uvs.Add(new Vector2(uv.z, uv.w));
                uvs.Add(new Vector2(uv.z, uv.y));

                cols.Add(col);
                cols.Add(col);
                cols.Add(col);
                cols.Add(col);
            }
        }
    }

    /// <summary>
    /// Sliced fill mode is the same as the basic mode, but with a symmetric fill option.
    /// </summary>

    protected override void SlicedFill (BetterList<Vector3> verts, BetterList<Vector2> uvs, BetterList<Color32> cols)
    {
        // Border widths are scaled into widget units. x is left, y is bottom, z is right and w is
        // top, as their use below shows.
        Vector4 br = border * pixelSize;

        // With no border there is nothing to slice, so the sprite is drawn through the simple
        // mirrored path instead.
        if (br.x == 0f && br.y == 0f && br.z == 0f && br.w == 0f)
        {
            SimpleFill(verts, uvs, cols);
            return;
        }

        Color32 c = drawingColor;
        Vector4 v = drawingDimensions;

        mTempPos[0].x = v.x; mTempPos[0].y = v.y;
        mTempPos[3].x = v.z; mTempPos[3].y = v.w;

        int xx;
        int yy;

        // When mirrored, the outer edges and the doubled midpoint are fixed here. Slots 1, 2, 5
        // and 6 depend on flipping and are written in the flip branches below, giving four column
        // pairs: border, inner, mirrored inner, mirrored border.
        if (mSymmetricType == SymmetricType.Horizontal || mSymmetricType == SymmetricType.Both)
        {
            xx = 8;
            tempX[0] = v.x;
            tempX[3] = (v.x + v.z) * 0.5f;
            tempX[4] = tempX[3];
            tempX[7] = v.z;
        }
        else
        {
            // Unmirrored, this is the usual three-column slice: left border, stretched middle and
            // right border, each boundary written twice so consecutive pairs share it.
            xx = 6;
            tempX[0] = v.x;
            tempX[1] = v.x + br.x;
            tempX[2] = tempX[1];
            tempX[3] = v.z - br.z;
            tempX[4] = tempX[3];
            tempX[5] = v.z;
        }

        if (mSymmetricType == SymmetricType.Vertical || mSymmetricType == SymmetricType.Both)
        {
            yy = 8;
            tempY[0] = v.y;
            tempY[3] = (v.y + v.w) * 0.5f;
            tempY[4] = tempY[3];
            tempY[7] = v.w;
        }
        else
        {
            yy = 6;
            tempY[0] = v.y;
            tempY[1] = v.y + br.y;
            tempY[2] = tempY[1];
            tempY[3] = v.w - br.w;
            tempY[4] = tempY[3];
            tempY[5] = v.w;
        }

        // Flipping must be decided per axis, because it changes which atlas border is drawn at the
        // left and what width it gets.
        if (mFlip == Flip.Horizontally || mFlip == Flip.Both)
        {
            if (xx == 8)
            {
                // Flipped and mirrored, both outer columns take the right border width br.z,
                // because the right-hand atlas border is what appears at each outer edge.
                tempX[1] = v.x + br.z;
                tempX[2] = tempX[1];
                tempX[5] = v.z - br.z;
                tempX[6] = tempX[5];

                // The UV list reads outer, inner, inner, centre-side, centre-side, inner, inner,
                // outer. Indices 4 to 7 repeat 3 to 0 in reverse, which makes the right half a
                // reflection of the left.
                tempUV[0].x = mOuterUV.xMax;
                tempUV[1].x = mInnerUV.xMax;
                tempUV[2].x = tempUV[1].x;
                tempUV[3].x = mInnerUV.xMin;
                tempUV[4].x = tempUV[3].x;
                tempUV[5].x = tempUV[2].x;
                tempUV[6].x = tempUV[1].x;
                tempUV[7].x = tempUV[0].x;
            }
            else
            {
                // Unmirrored but flipped, the columns run from the atlas's right edge to its left
                // edge.
                tempUV[0].x = mOuterUV.xMax;
                tempUV[1].x = mInnerUV.xMax;
                tempUV[2].x = tempUV[1].x;
                tempUV[3].x = mInnerUV.xMin;
                tempUV[4].x = tempUV[3].x;
                tempUV[5].x = mOuterUV.xMin;
            }
        }
        else if (xx == 8)
        {
            // Unmirrored and mirrored, both outer columns use the left border width br.x, since
            // the right half repeats the left border rather than drawing the atlas's right border.
            tempX[1] = v.x + br.x;
            tempX[2] = tempX[1];
            tempX[5] = v.z - br.x;
            tempX[6] = tempX[5];

            // Same reflected pattern as the flipped case, starting from the left-hand atlas edges.
            tempUV[0].x = mOuterUV.xMin;
            tempUV[1].x = mInnerUV.xMin;
            tempUV[2].x = tempUV[1].x;
            tempUV[3].x = mInnerUV.xMax;
            tempUV[4].x = tempUV[3].x;
            tempUV[5].x = tempUV[2].x;
            tempUV[6].x = tempUV[1].x;
            tempUV[7].x = tempUV[0].x;
        }
        else
        {
            tempUV[0].x = mOuterUV.xMin;
            tempUV[1].x = mInnerUV.xMin;
            tempUV[2].x = tempUV[1].x;
            tempUV[3].x = mInnerUV.xMax;
            tempUV[4].x = tempUV[3].x;
            tempUV[5].x = mOuterUV.xMax;
        }

        // The vertical handling repeats the horizontal logic on y and w, with br.w standing in for
        // br.z and br.y for br.x.
        if (mFlip == Flip.Vertically || mFlip == Flip.Both)
        {
            if (yy == 8)
            {
                tempY[1] = v.y + br.w;
                tempY[2] = tempY[1];
                tempY[5] = v.w - br.w;
                tempY[6] = tempY[5];

                tempUV[0].y = mOuterUV.yMax;
                tempUV[1].y = mInnerUV.yMax;
                tempUV[2].y = tempUV[1].y;
                tempUV[3].y = mInnerUV.yMin;
                tempUV[4].y = tempUV[3].y;
                tempUV[5].y = tempUV[2].y;
                tempUV[6].y = tempUV[1].y;
                tempUV[7].y = tempUV[0].y;
            }
            else
            {
                tempUV[0].y = mOuterUV.yMax;
                tempUV[1].y = mInnerUV.yMax;
                tempUV[2].y = tempUV[1].y;
                tempUV[3].y = mInnerUV.yMin;
                tempUV[4].y = tempUV[3].y;
                tempUV[5].y = mOuterUV.yMin;
            }
        }
        else if (yy == 8)
        {
            tempY[1] = v.y + br.y;
            tempY[2] = tempY[1];
            tempY[5] = v.w - br.y;
            tempY[6] = tempY[5];

            tempUV[0].y = mOuterUV.yMin;
            tempUV[1].y = mInnerUV.yMin;
            tempUV[2].y = tempUV[1].y;
            tempUV[3].y = mInnerUV.yMax;
            tempUV[4].y = tempUV[3].y;
            tempUV[5].y = tempUV[2].y;
            tempUV[6].y = tempUV[1].y;
            tempUV[7].y = tempUV[0].y;
        }
        else
        {
            tempUV[0].y = mOuterUV.yMin;
            tempUV[1].y = mInnerUV.yMin;
            tempUV[2].y = tempUV[1].y;
            tempUV[3].y = mInnerUV.yMax;
            tempUV[4].y = tempUV[3].y;
            tempUV[5].y = mOuterUV.yMax;
        }

        // Each step takes one column pair and the matching UV pair. The grid has 3 or 4 cells per
        // axis, so the total runs from 9 cells (6x6) to 16 cells (8x8).
        for (int i = 0; i < xx; i+=2 )
        {
            float x0 = tempX[i];
            float x1 = tempX[i+1];
            float u0 = tempUV[i].x;
            float u1 = tempUV[i+1].x;

            // True only for the middle column indices: i = 2 in the six-slot layout, i = 2 and 4
            // in the eight-slot layout. For j, the row test below selects the same indices.
            bool is_outer_col_x = (i > 1 && ((i < 5 && xx == 8) || (i < 4 && xx == 6)));

            for (int j = 0; j < yy; j+=2 )
            {
                // A cell is skipped only when it is in a middle column and a middle row and the
                // centre type is Invisible, leaving a hole where the centre would be.
                if (centerType == AdvancedType.Invisible && is_outer_col_x && j > 1 && ((j < 6 && yy == 8) || (j < 4 && yy == 6)))
                {
                    // Don't render the center
                    continue;
                }

                float y0 = tempY[j];
                float y1 = tempY[j+1];
                float v0 = tempUV[j].y;
                float v1 = tempUV[j+1].y;

                // Same vertex order as SimpleFill, but with per-cell UVs, so borders keep their
                // atlas size while the middle cells stretch.
                verts.Add(new Vector3(x0, y0));
                verts.Add(new Vector3(x0, y1));
                verts.Add(new Vector3(x1, y1));
                verts.Add(new Vector3(x1, y0));

                uvs.Add(new Vector2(u0, v0));
                uvs.Add(new Vector2(u0, v1));
                uvs.Add(new Vector2(u1, v1));
                uvs.Add(new Vector2(u1, v0));

                cols.Add(c);
                cols.Add(c);
                cols.Add(c);
                cols.Add(c);
            }
        }
    }

    /// <summary>
    /// Tiled fill mode is the same as the basic mode, but with a symmetric fill option.
    /// </summary>

    protected override void TiledFill (BetterList<Vector3> verts, BetterList<Vector2> uvs, BetterList<Color32> cols)
    {
        // Repeats the sprite's inner region across the widget in rows and columns. On a mirrored
        // axis every other tile is drawn reversed, so neighbouring tiles reflect each other.
        Texture tex = mainTexture;

        if (tex == null) return;

        // One tile's size in widget units: the inner UV size times the texture's pixel size, times
        // pixelSize.
        Vector2 size = new Vector2(mInnerUV.width * tex.width, mInnerUV.height * tex.height);
        size *= pixelSize;

        // Tiles smaller than 2 units on either side produce no geometry at all. This also limits
        // how many quads the loops below can emit.
        if (tex == null || size.x < 2f || size.y < 2f) return;

        Color32 c = drawingColor;
        Vector4 v = drawingDimensions;

        Vector4 u;

        // A flip swaps the start and end of the texture range on that axis, before any mirroring
        // is applied.
        if (mFlip == Flip.Horizontally || mFlip == Flip.Both)
        {
            u.x = mInnerUV.xMax;
            u.z = mInnerUV.xMin;
        }
        else
        {
            u.x = mInnerUV.xMin;
            u.z = mInnerUV.xMax;
        }

        if (mFlip == Flip.Vertically || mFlip == Flip.Both)
        {
            u.y = mInnerUV.yMax;
            u.w = mInnerUV.yMin;
        }
        else
        {
            u.y = mInnerUV.yMin;
            u.w = mInnerUV.yMax;
        }

        // ux2 and uy2 stay fixed at the start of the texture range for the whole method. Only the
        // end coordinates ux1 and uy1 change when a tile is clipped.
        float y1 = v.y;
        float x1 = v.x;
        float ux2 = u.x;
        float uy2 = u.y;

        // Both flags start true, which means unreversed. mirrorX is reset for every row; mirrorY
        // carries from row to row.
        bool mirrorX = true;
        bool mirrorY = true;

        // Rows advance by a whole tile height until the top edge is reached. The last row may be
        // cut short.
        while (y1 < v.w)
        {
            x1 = v.x;
            mirrorX = true;
            float y2 = y1 + size.y;
            float uy1 = u.w;

            // A partial tile gets a matching partial UV range. With size.y = 100 and 50 units
            // left, uy1 becomes the midpoint between uy2 and u.w, so the image is cropped, not
            // squashed.
            if (y2 > v.w)
            {
                uy1 = Mathf.Lerp(uy2, uy1, (v.w - y1) / size.y);
                y2 = v.w;
            }

            // Same stepping and clipping across a row. For a 250-wide widget and 100-wide tiles
            // this gives tiles at 0–100, 100–200 and 200–250, the last one showing half the
            // texture range.
            while (x1 < v.z)
            {
                float x2 = x1 + size.x;
                float ux1 = u.z;

                if (x2 > v.z)
                {
                    ux1 = Mathf.Lerp(ux2, ux1, (v.z - x1) / size.x);
                    x2 = v.z;
                }

                verts.Add(new Vector3(x1, y1));
                verts.Add(new Vector3(x1, y2));
                verts.Add(new Vector3(x2, y2));
                verts.Add(new Vector3(x2, y1));

                float u1 = ux2;
                float u2 = ux1;
                float v1 = uy2;
                float v2 = uy1;

                // On reversed tiles the UV endpoints swap, so the texture runs from ux1 back to
                // ux2. In the 250-wide mirrored example the middle tile runs from u.z back to u.x.
                if(!mirrorX)
                {
                    u1 = ux1;
                    u2 = ux2;
                }

                if (!mirrorY)
                {
                    v1 = uy1;
                    v2 = uy2;
                }

                uvs.Add(new Vector2(u1, v1));
                uvs.Add(new Vector2(u1, v2));
                uvs.Add(new Vector2(u2, v2));
                uvs.Add(new Vector2(u2, v1));
                cols.Add(c);
                cols.Add(c);
                cols.Add(c);
                cols.Add(c);

                // mirrorX toggles after every tile and is reset at the start of each row, so
                // every row starts in the same state.
                if (mSymmetricType == SymmetricType.Horizontal || mSymmetricType == SymmetricType.Both)
                    mirrorX = !mirrorX;

                x1 += size.x;
            }

            // The vertical reversal flips once per row, and only on a vertically mirrored sprite,
            // so alternate rows reflect each other.
            if (mSymmetricType == SymmetricType.Vertical || mSymmetricType == SymmetricType.Both)
                mirrorY = !mirrorY;

            y1 += size.y;
        }
    }

    /// <summary>
    /// Fill the draw buffers for filled type sprite.
    /// </summary>

    protected override void FilledFill (BetterList<Vector3> verts, BetterList<Vector2> uvs, BetterList<Color32> cols)
    {
        // Fill amounts below 0.001 draw nothing at all.
        if (mFillAmount < 0.001f) return;

        Vector4 v = drawingDimensions;
        Vector4 u = drawingUVs;
        Color32 c = drawingColor;

        int xx;
        int yy;
        float ux0 = 0f;

        // Same mirrored edge layout as SimpleFill, but the UVs are stored per slot, because the
        // fill logic below overwrites them with partial ranges.
        if (mSymmetricType == SymmetricType.Horizontal || mSymmetricType == SymmetricType.Both)
        {
            xx = 4;
            tempX[0] = v.x;
            tempX[1] = (v.x + v.z) * 0.5f;
            tempX[2] = v.z;
            tempX[3] = tempX[1];

            // The slots hold [u.x, u.z, u.x, u.z]. Paired with edges [left, mid, right, mid], the
            // second quad maps u.x at the right edge and u.z at the centre, which reflects it.
            tempUV[0].x = u.x;
            tempUV[1].x = u.z;
            tempUV[2].x = u.x;
            tempUV[3].x = u.z;
        }
        else
        {
            xx = 2;
            tempX[0] = v.x;
            tempX[1] = v.z;

            tempUV[0].x = u.x;
            tempUV[1].x = u.z;
        }

        if (mSymmetricType == SymmetricType.Vertical || mSymmetricType == SymmetricType.Both)
        {
            yy = 4;
            tempY[0] = v.y;
            tempY[1] = (v.y + v.w) * 0.5f;
            tempY[2] = v.w;
            tempY[3] = tempY[1];

            tempUV[0].y = u.y;
            tempUV[1].y = u.w;
            tempUV[2].y = u.y;
            tempUV[3].y = u.w;
        }
        else
        {
            yy = 2;
            tempY[0] = v.y;
            tempY[1] = v.w;

            tempUV[0].y = u.y;
            tempUV[1].y = u.w;
        }

        // Only Horizontal and Vertical fill directions trim the geometry here. For any other
        // direction, the full mirrored layout built above is drawn as is.
        if (mFillDirection == FillDirection.Horizontal || mFillDirection == FillDirection.Vertical)
        {
            if (mFillDirection == FillDirection.Horizontal)
            {
                if (mSymmetricType == SymmetricType.Horizontal || mSymmetricType == SymmetricType.Both)
                {
                    // ux0 is the signed share of the texture range beyond the halfway point.
                    // Amounts below 0.5 make it negative, which the branches below use to end the
                    // visible range early.
                    ux0 = (u.z - u.x) * (mFillAmount - 0.5f) * 2;
                    // Above half, one half is drawn complete and the other only partly. At or
                    // below half, only one partial half is drawn, so xx drops to 2.
                    if (mFillAmount > 0.5f)
                    {
                        xx = 4;
                        if (mInvert)
                        {
                            // Inverted, the fill grows leftward from the right edge. The full
                            // right half mirrors from u.z at the centre to u.x at the right edge,
                            // and the left half covers only the part nearest the centre.
                            tempX[0] = (v.x + v.z) * 0.5f - (v.z - v.x) * (mFillAmount - 0.5f);
                            tempX[1] = (v.x + v.z) * 0.5f;
                            tempX[2] = tempX[1];
                            tempX[3] = v.z;

                            tempUV[0].x = u.z - ux0;
                            tempUV[1].x = u.z;
                            tempUV[2].x = u.z;
                            tempUV[3].x = u.x;
                        }
                        else
                        {
                            // Example: widget from 0 to 200 with fill 0.75. The left half is full
                            // (0–100), and the right quad spans 100–150 with UVs from u.z to u.z −
                            // 0.5·range, the texture's midpoint, matching where a full mirrored
                            // half would sit at 150.
                            tempX[0] = v.x;
                            tempX[1] = (v.x + v.z) * 0.5f;
                            tempX[2] = tempX[1];
                            tempX[3] = tempX[1] + (v.z - v.x) * (mFillAmount - 0.5f);

                            tempUV[0].x = u.x;
                            tempUV[1].x = u.z;
                            tempUV[2].x = u.z;
                            tempUV[3].x = u.z - ux0;
                        }
                    }
                    else
                    {
                        xx = 2;
                        if (mInvert)
                        {
                            // Inverted below half, only the right, mirrored half shows. It starts
                            // fillAmount of the width in from the right edge, and u.x stays at the
                            // right edge as in the full mirrored layout.
                            tempX[0] = v.z - (v.z - v.x) * fillAmount;
                            tempX[1] = v.z;

                            tempUV[0].x = u.z + ux0;
                            tempUV[1].x = u.x;
                        }
                        else
                        {
                            // Example: widget 0 to 200 with fill 0.25. The quad spans 0–50, and
                            // the end UV is u.z + ux0 = u.z − 0.5·range, the texture midpoint,
                            // which is where 50 falls inside the 0–100 left half.
                            tempX[0] = v.x;
                            tempX[1] = tempX[0] + (v.z - v.x) * mFillAmount;

                            tempUV[0].x = u.x;
                            tempUV[1].x = u.z + ux0;
                        }
                    }    
                }
                else
                {
                    // Unmirrored, this is a plain proportional crop: fill 0.3 keeps 30% of the
                    // width and 30% of the texture range, taken from the left, or from the right
                    // when inverted.
                    ux0 = (u.z - u.x) * mFillAmount;
                    xx = 2;
                    if (mInvert)
                    {
                        tempX[0] = v.z - (v.z - v.x) * mFillAmount;
                        tempX[1] = v.z;

                        tempUV[0].x = u.z - ux0;
                        tempUV[1].x = u.z;
                    }
                    else
                    {
                        tempX[0] = v.x;
                        tempX[1] = v.x + (v.z - v.x) * mFillAmount;

                        tempUV[0].x = u.x;
                        tempUV[1].x = u.x + ux0;
                    }
                }
                
            }
            else if (mFillDirection == FillDirection.Vertical)
            {
                if (mSymmetricType == SymmetricType.Vertical || mSymmetricType == SymmetricType.Both)
                {
                    // The vertical mirrored branch matches the horizontal case on y/w.
                    ux0 = (u.w - u.y) * (mFillAmount - 0.5f) * 2;
                    if (mFillAmount > 0.5f)
                    {
                        yy = 4;
                        if (mInvert)
                        {
                            tempY[0] = (v.y + v.w) * 0.5f - (v.w - v.y) * (mFillAmount - 0.5f);
                            tempY[1] = (v.y + v.w) * 0.5f;
                            tempY[2] = tempY[1];
                            tempY[3] = v.w;

                            tempUV[0].y = u.w - ux0;
                            tempUV[1].y = u.w;
                            tempUV[2].y = u.w;
                            tempUV[3].y = u.y;
                        }
                        else
                        {
                            tempY[0] = v.y;
                            tempY[1] = (v.y + v.w) * 0.5f;
                            tempY[2] = tempY[1];
                            tempY[3] = tempY[1] + (v.w - v.y) * (mFillAmount - 0.5f);

                            tempUV[0].y = u.y;
                            tempUV[1].y = u.w;
                            tempUV[2].y = u.w;
                            tempUV[3].y = u.w - ux0;
                        }
                    }
                    else
                    {
                        yy = 2;
                        if (mInvert)
                        {
                            tempY[0] = v.w - (v.w - v.y) * fillAmount;
                            tempY[1] = v.w;

                            tempUV[0].y = u.w + ux0;
                            tempUV[1].y = u.y;
                        }
                        else
                        {
                            tempY[0] = v.y;
                            tempY[1] = tempY[0] + (v.w - v.y) * mFillAmount;

                            tempUV[0].y = u.y;
                            tempUV[1].y = u.w + ux0;
                        }
                    }    
                }
                else
                {
                    // The same proportional crop on y/w. ux0 is reused here to hold the vertical
                    // share.
                    ux0 = (u.w - u.y) * mFillAmount;
                    yy = 2;
                    if (mInvert)
                    {
                        tempY[0] = v.w - (v.w - v.y) * mFillAmount;
                        tempY[1] = v.w;

                        tempUV[0].y = u.w - ux0;
                        tempUV[1].y = u.w;
                    }
                    else
                    {
                        tempY[0] = v.y;
                        tempY[1] = v.y + (v.w - v.y) * mFillAmount;

                        tempUV[0].y = u.y;
                        tempUV[1].y = u.y + ux0;
                    }
                }
            }
        }

        // ii indexes the edges and i the UVs. Both advance by two per iteration, so they stay
        // equal and each edge pair uses the UV pair at the same indices.
        for (int ii = 0,i = 0; i < xx; i+=2 )
        {
            float x0 = tempX[ii++];
            float x1 = tempX[ii++];
            float u0 = tempUV[i].x;
            float u1 = tempUV[i+1].x;

            for (int jj = 0,j = 0; j < yy; j+=2 )
            {
                float y0 = tempY[jj++];
                float y1 = tempY[jj++];
                float v0 = tempUV[j].y;
                float v1 = tempUV[j+1].y;

                verts.Add(new Vector3(x0, y0));
                verts.Add(new Vector3(x0, y1));
                verts.Add(new Vector3(x1, y1));
                verts.Add(new Vector3(x1, y0));

                uvs.Add(new Vector2(u0, v0));
                uvs.Add(new Vector2(u0, v1));
                uvs.Add(new Vector2(u1, v1));
                uvs.Add(new Vector2(u1, v0));

                cols.Add(c);
                cols.Add(c);
                cols.Add(c);
                cols.Add(c);
            }
        }
    }

    /// <summary>
    /// Advanced version of the Symmetric fill process. Supports both tiling and slicing of the sides.
    /// </summary>

    protected override void AdvancedFill (BetterList<Vector3> verts, BetterList<Vector2> uvs, BetterList<Color32> cols)
    {
        // Extends the sliced layout so each border side and the centre can be tiled, stretched, or
        // hidden, according to its own type setting.
        Texture tex = mainTexture;
        if (tex == null) return;

        Vector4 br = border * pixelSize;

        // As in SlicedFill, a sprite without borders falls back to the simple mirrored fill.
        if (br.x == 0f && br.y == 0f && br.z == 0f && br.w == 0f)
        {
            SimpleFill(verts, uvs, cols);
            return;
        }

        Color32 c = drawingColor;
        Vector4 v = drawingDimensions;

        // The tiling step is the inner region's size in widget units. The side tiles below repeat
        // at this size.
        Vector2 td = new Vector2(mInnerUV.width * tex.width, mInnerUV.height * tex.height);

        // Clamping each step to at least 1 unit means the tiling loops always move forward and
        // end.
        td *= pixelSize;
        if (td.x < 1f) td.x = 1f;
        if (td.y < 1f) td.y = 1f;

        int xx;
        int yy;

        // The edge and UV layout matches SlicedFill's, including the mirrored eight-slot form and
        // the per-flip border widths.
        if (mSymmetricType == SymmetricType.Horizontal || mSymmetricType == SymmetricType.Both)
        {
            xx = 8;
            tempX[0] = v.x;
            tempX[3] = (v.x + v.z) * 0.5f;
            tempX[4] = tempX[3];
            tempX[7] = v.z;
        }
        else
        {
            xx = 6;
            tempX[0] = v.x;
            tempX[1] = v.x + br.x;
            tempX[2] = tempX[1];
            tempX[3] = v.z - br.z;
            tempX[4] = tempX[3];
            tempX[5] = v.z;
        }

        if (mSymmetricType == SymmetricType.Vertical || mSymmetricType == SymmetricType.Both)
        {
            yy = 8;
            tempY[0] = v.y;
            tempY[3] = (v.y + v.w) * 0.5f;
            tempY[4] = tempY[3];
            tempY[7] = v.w;
        }
        else
        {
            yy = 6;
            tempY[0] = v.y;
            tempY[1] = v.y + br.y;
            tempY[2] = tempY[1];
            tempY[3] = v.w - br.w;
            tempY[4] = tempY[3];
            tempY[5] = v.w;
        }

        if (mFlip == Flip.Horizontally || mFlip == Flip.Both)
        {
            if (xx == 8)
            {
                tempX[1] = v.x + br.z;
                tempX[2] = tempX[1];
                tempX[5] = v.z - br.z;
                tempX[6] = tempX[5];

                tempUV[0].x = mOuterUV.xMax;
                tempUV[1].x = mInnerUV.xMax;
                tempUV[2].x = tempUV[1].x;
                tempUV[3].x = mInnerUV.xMin;
                tempUV[4].x = tempUV[3].x;
                tempUV[5].x = tempUV[2].x;
                tempUV[6].x = tempUV[1].x;
                tempUV[7].x = tempUV[0].x;
            }
            else
            {
                mTempPos[1].x = mTempPos[0].x + br.z;
                mTempPos[2].x = mTempPos[3].x - br.x;

                tempUV[0].x = mOuterUV.xMax;
                tempUV[1].x = mInnerUV.xMax;
                tempUV[2].x = tempUV[1].x;
                tempUV[3].x = mInnerUV.xMin;
                tempUV[4].x = tempUV[3].x;
                tempUV[5].x = mOuterUV.xMin;
            }
        }
        else if (xx == 8)
        {
            tempX[1] = v.x + br.x;
            tempX[2] = tempX[1];
            tempX[5] = v.z - br.x;
            tempX[6] = tempX[5];

            tempUV[0].x = mOuterUV.xMin;
            tempUV[1].x = mInnerUV.xMin;
            tempUV[2].x = tempUV[1].x;
            tempUV[3].x = mInnerUV.xMax;
            tempUV[4].x = tempUV[3].x;
            tempUV[5].x = tempUV[2].x;
            tempUV[6].x = tempUV[1].x;
            tempUV[7].x = tempUV[0].x;
        }
        else
        {
            tempUV[0].x = mOuterUV.xMin;
            tempUV[1].x = mInnerUV.xMin;
            tempUV[2].x = tempUV[1].x;
            tempUV[3].x = mInnerUV.xMax;
            tempUV[4].x = tempUV[3].x;
            tempUV[5].x = mOuterUV.xMax;
        }

        if (mFlip == Flip.Vertically || mFlip == Flip.Both)
        {
            if (yy == 8)
            {
                tempY[1] = v.y + br.w;
                tempY[2] = tempY[1];
                tempY[5] = v.w - br.w;
                tempY[6] = tempY[5];

                tempUV[0].y = mOuterUV.yMax;
                tempUV[1].y = mInnerUV.yMax;
                tempUV[2].y = tempUV[1].y;
                tempUV[3].y = mInnerUV.yMin;
                tempUV[4].y = tempUV[3].y;
                tempUV[5].y = tempUV[2].y;
                tempUV[6].y = tempUV[1].y;
                tempUV[7].y = tempUV[0].y;
            }
            else
            {
                tempUV[0].y = mOuterUV.yMax;
                tempUV[1].y = mInnerUV.yMax;
                tempUV[2].y = tempUV[1].y;
                tempUV[3].y = mInnerUV.yMin;
                tempUV[4].y = tempUV[3].y;
                tempUV[5].y = mOuterUV.yMin;
            }
        }
        else if (yy == 8)
        {
            tempY[1] = v.y + br.y;
            tempY[2] = tempY[1];
            tempY[5] = v.w - br.y;
            tempY[6] = tempY[5];

            tempUV[0].y = mOuterUV.yMin;
            tempUV[1].y = mInnerUV.yMin;
            tempUV[2].y = tempUV[1].y;
            tempUV[3].y = mInnerUV.yMax;
            tempUV[4].y = tempUV[3].y;
            tempUV[5].y = tempUV[2].y;
            tempUV[6].y = tempUV[1].y;
            tempUV[7].y = tempUV[0].y;
        }
        else
        {
            tempUV[0].y = mOuterUV.yMin;
            tempUV[1].y = mInnerUV.yMin;
            tempUV[2].y = tempUV[1].y;
            tempUV[3].y = mInnerUV.yMax;
            tempUV[4].y = tempUV[3].y;
            tempUV[5].y = mOuterUV.yMax;
        }

        #region Advanced
        // One pass per grid cell. Each cell is classed as centre, corner or side, and that class
        // decides whether it is skipped, stretched or tiled.
        for (int i = 0; i < xx; i += 2)
        {
            float x0 = tempX[i];
            float x1 = tempX[i + 1];
            float u0 = tempUV[i].x;
            float u1 = tempUV[i + 1].x;

            // True for the middle column indices, exactly as in SlicedFill.
            bool is_outer_col_x = (i > 1 && ((i < 5 && xx == 8) || (i < 4 && xx == 6)));
            // True for the first and last column pairs: i = 0, and i = 4 or 6 depending on the
            // layout.
            bool is_border_col_x = (i == 0 || i == (xx - 2)); // Border column

            for (int j = 0; j < yy; j+=2 )
            {
                // True for the middle row indices: j = 2, or j = 2 and 4 in the eight-slot layout.
                bool is_outer_row_y = (j > 1 && ((j < 6 && yy == 8) || (j < 4 && yy == 6)));
                bool is_border_row_y = (j == 0 || j == (yy - 2)); // Border row

                bool fill_flat = false;

                // An Invisible centre leaves the middle cells empty; the border cells are still
                // drawn.
                if (centerType == AdvancedType.Invisible && is_outer_col_x && is_outer_row_y)
                {
                    // Don't render the center
                    continue;
                }

                float y0 = tempY[j];
                float y1 = tempY[j + 1];
                float v0 = tempUV[j].y;
                float v1 = tempUV[j+1].y;

                // The branches cover every cell: middle cells, corners (a border column and a
                // border row), side columns and side rows. A Tiled or Sliced centre is stretched
                // as one quad. Corners are always stretched. Sides use their own type, and any
                // side type other than Tiled or Sliced emits nothing for that cell.
                if (is_outer_col_x && is_outer_row_y)
                {
                    // Center
                    if (centerType == AdvancedType.Tiled)
                    {
                        fill_flat = true;
                    }
                    else if (centerType == AdvancedType.Sliced)
                    {
                        fill_flat = true;
                    }
                }
                else if (is_border_col_x && is_border_row_y)
                {
                    // Corners
                    fill_flat = true;
                }
                else if (is_border_col_x)
                {
                    // Column 0 is the left side. The last column pair is the right side, which in
                    // a mirrored layout shows the reflected left border.
                    if (i == 0)
                    {
                        // Left
                        if (leftType == AdvancedType.Tiled)
                        {
                            // Stacks tiles up the side at td.y per step. For a span from 10 to 260
                            // with td.y = 100, this gives 10–110, 110–210 and 210–260, the last
                            // with half the V range.
                            for (float yt = y0; yt < y1; )
                            {
                                float y = yt + td.y;
                                float uy1 = v1;

                                if (y > y1)
                                {
                                    // The clipped tile's V range is shortened in proportion to the
                                    // height left, so the texture is cut off rather than squeezed.
                                    uy1 = Mathf.Lerp(v0, uy1, (y1 - yt) / td.y);
                                    y = y1;
                                }
                                Fill(verts, uvs, cols, x0, yt, x1, y, u0, v0, u1, uy1, c);
                                yt += td.y;
                            }
                        }
                        else if (leftType == AdvancedType.Sliced)
                        {
                            fill_flat = true;
                        }
                    }
                    else
                    {
                        // Right
                        if (rightType == AdvancedType.Tiled)
                        {
                            for (float yt = y0; yt < y1; )
                            {
                                float y = yt + td.y;
                                float uy1 = v1;

                                if (y > y1)
                                {
                                    uy1 = Mathf.Lerp(v0, uy1, (y1 - yt) / td.y);
                                    y = y1;
                                }
                                Fill(verts, uvs, cols, x0, yt, x1, y, u0, v0, u1, uy1, c);
                                yt += td.y;
                            }
                        }
                        else if (rightType == AdvancedType.Sliced)
                        {
                            fill_flat = true;
                        }
                    }
                }
                else if (is_border_row_y)
                {
                    // Row 0 is the bottom side; the last row pair is the top, which in a mirrored
                    // layout shows the reflected bottom border.
                    if (j == 0)
                    {
                        // Bottom
                        if (bottomType == AdvancedType.Tiled)
                        {
                            // Same stepping as the side columns, but along x, using td.x and
                            // shortening the U range on the last tile.
                            for (float xt = x0; xt < x1; )
                            {
                                float x = xt + td.x;
                                float ux1 = u1;

                                if (x > x1)
                                {
                                    ux1 = Mathf.Lerp(u0, ux1, (x1 - xt) / td.x);
                                    x = x1;
                                }
                                Fill(verts, uvs, cols, xt, y0, x, y1, u0, v0, ux1, v1, c);
                                xt += td.x;
                            }
                        }
                        else if (bottomType == AdvancedType.Sliced)
                        {
                            fill_flat = true;
                        }
                    }
                    else
                    {
                        // Top
                        if (topType == AdvancedType.Tiled)
                        {
                            for (float xt = x0; xt < x1; )
                            {
                                float x = xt + td.x;
                                float ux1 = u1;

                                if (x > x1)
                                {
                                    ux1 = Mathf.Lerp(u0, ux1, (x1 - xt) / td.x);
                                    x = x1;
                                }
                                Fill(verts, uvs, cols, xt, y0, x, y1, u0, v0, ux1, v1, c);
                                xt += td.x;
                            }
                        }
                        else if (topType == AdvancedType.Sliced)
                        {
                            fill_flat = true;
                        }
                    }
                }

                // Any cell marked flat becomes one stretched quad covering its whole cell and UV
                // rectangle.
                if (fill_flat) Fill(verts, uvs, cols, x0, y0, x1, y1, u0, v0, u1, v1, c);
            }
        }
        #endregion
    }

    /// <summary>
    /// Appends one quad in the same corner order the fill loops use. The Color argument is
    /// converted back to Color32 when it is added to the colour buffer.
    /// </summary>
    void Fill (BetterList<Vector3> verts, BetterList<Vector2> uvs, BetterList<Color32> cols, float x0, float y0, float x1, float y1, float ux0, float uy0, float ux1, float uy1, Color c)
    {
        verts.Add(new Vector3(x0, y0));
        verts.Add(new Vector3(x0, y1));
        verts.Add(new Vector3(x1, y1));
        verts.Add(new Vector3(x1, y0));

        uvs.Add(new Vector2(ux0, uy0));
        uvs.Add(new Vector2(ux0, uy1));
        uvs.Add(new Vector2(ux1, uy1));
        uvs.Add(new Vector2(ux1, uy0));

        cols.Add(c);
        cols.Add(c);
        cols.Add(c);
        cols.Add(c);
    }
}
