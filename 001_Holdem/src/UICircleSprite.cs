/*
 * Draws an NGUI sprite as a many-sided polygon approximating a circle or ellipse instead of a
 * rectangle. Fill hands mesh building to MakeCircle. MakeCircle walks a quarter of the edge count
 * from the top, turning each step into a full-height vertical strip on the right and its mirror on
 * the left. Positions come from the drawing rectangle and UVs from the sprite's UV rectangle, both
 * scaled by the same sine and cosine, so the texture maps onto the shape.
 */
using UnityEngine;

/// <summary>
/// n각형 스프라이트
/// http://www.tasharen.com/forum/index.php?topic=1515.0
/// </summary>
[ExecuteInEditMode]
[AddComponentMenu("NGUI/UI/NGUI Circle Sprite")]
public class UICircleSprite : UICustomSprite
{
    private int edgeCount = 32;

    protected override void Awake()
    {
        base.Awake();
        type = Type.Simple;
    }

    protected override void Fill(
        BetterList<Vector3> verts,
        BetterList<Vector2> uvs,
        BetterList<Color32> cols,
        Rect outer,
        Rect inner)
    {
        MakeCircle(verts, uvs, cols, outer, inner);
    }

    void MakeCircle(
        BetterList<Vector3> verts,
        BetterList<Vector2> uvs,
        BetterList<Color32> cols,
        Rect outer,
        Rect inner)
    {
        mOuterUV = outer;
        mInnerUV = inner;

        Vector4 d = drawingDimensions;
        Vector4 o = drawingUVs;
        Color c = drawingColor;

        // With 32 edges each step is 11.25 degrees, and the first sample sits half a step (5.625
        // degrees) from the top.
        float delta = (360f / edgeCount) * Mathf.Deg2Rad;
        float t = delta * 0.5f;

        // drawingDimensions holds left, bottom, right and top, so v is the centre and rx and ry
        // are the half width and half height. The UV rectangle gets the same treatment below.
        Vector2 v = new Vector2((d.x + d.z) * 0.5f, (d.y + d.w) * 0.5f);
        float rx = (d.z - d.x) * 0.5f;
        float ry = (d.w - d.y) * 0.5f;

        Vector2 uv = new Vector2((o.x + o.z) * 0.5f, (o.y + o.w) * 0.5f);
        float tx = (o.z - o.x) * 0.5f;
        float ty = (o.w - o.y) * 0.5f;

        var topX = 0f;
        var topY = ry;
        var topU = 0f;
        var topV = ty;

        const int quad = 4;
        // Eight iterations for 32 edges, each adding two quads, give 16 quads and 64 vertices,
        // colours and UVs.
        var count = edgeCount / quad;

        for (var i = 0; i < count; i++)
        {
            var q = t + delta * i;
            var pX = Mathf.Sin(q);
            var pY = Mathf.Cos(q);

            var btmX = pX * rx;
            var btmY = pY * ry;
            var uvX = pX * tx;
            var uvY = pY * ty;

            // Each quad is a strip between the previous sample and the current one, running from
            // -y to +y, so a single pass covers the top and bottom halves.
            verts.Add(new Vector2(v.x + topX, v.y - topY));
            verts.Add(new Vector2(v.x + topX, v.y + topY));
            verts.Add(new Vector2(v.x + btmX, v.y + btmY));
            verts.Add(new Vector2(v.x + btmX, v.y - btmY));

            verts.Add(new Vector2(v.x - topX, v.y + topY));
            verts.Add(new Vector2(v.x - topX, v.y - topY));
            verts.Add(new Vector2(v.x - btmX, v.y - btmY));
            verts.Add(new Vector2(v.x - btmX, v.y + btmY));

            uvs.Add(new Vector2(uv.x + topU, uv.y - topV));
            uvs.Add(new Vector2(uv.x + topU, uv.y + topV));
            uvs.Add(new Vector2(uv.x + uvX, uv.y + uvY));
            uvs.Add(new Vector2(uv.x + uvX, uv.y - uvY));

            uvs.Add(new Vector2(uv.x - topU, uv.y + topV));
            uvs.Add(new Vector2(uv.x - topU, uv.y - topV));
            uvs.Add(new Vector2(uv.x - uvX, uv.y - uvY));
            uvs.Add(new Vector2(uv.x - uvX, uv.y + uvY));

            cols.Add(c);
            cols.Add(c);
            cols.Add(c);
            cols.Add(c);

            cols.Add(c);
            cols.Add(c);
            cols.Add(c);
            cols.Add(c);

            // The current sample becomes the inner edge of the next strip.
            topX = btmX;
            topY = btmY;
            topU = uvX;
            topV = uvY;
        }
    }
}
