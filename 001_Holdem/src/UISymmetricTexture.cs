/*
 * Draws a texture widget that can mirror its image across the horizontal midline, the vertical
 * midline or both, in simple, sliced, tiled, filled and advanced draw modes. Each fill method
 * writes edge coordinates into the static scratch arrays tempX and tempY and matching UVs into
 * tempUV. It then walks those entries in pairs and emits one quad for every x pair combined with
 * every y pair, appending four vertices, four UVs and four colors per quad. Mirroring comes either
 * from a half whose positions run from the far edge back to the centre, or from UV pairs written
 * in reverse order. Changing symmetricType marks the widget changed so that its geometry is
 * rebuilt.
 */
using System;
using UnityEngine;


[AddComponentMenu("NGUI/UI/NGUI Symmetric Texture")]
[ExecuteInEditMode]
public class UISymmetricTexture : UICustomTexture {

	/// <summary>
	/// Chooses the mirrored axes: Horizontal splits the width into two halves, Vertical splits the
	/// height, and Both splits both, giving up to four copies of the image.
	/// </summary>
	public enum SymmetricType {
		None,
		Horizontal,
		Vertical,
		Both
	}

	/// <summary>
	/// Hidden from the inspector but serialized; code should assign through symmetricType so that
	/// MarkAsChanged runs.
	/// </summary>
	[SerializeField, HideInInspector]
	private SymmetricType mSymmetricType = SymmetricType.None;

	/// <summary>
	/// Shared by every instance of this class. Eight entries is the largest count used, reached by
	/// the mirrored sliced and advanced layouts (four segments with two edges each). Each fill
	/// method writes the entries it reads within the same call.
	/// </summary>
	private static float[] tempX = new float[8];
	private static float[] tempY = new float[8];
	private static Vector2[] tempUV = new Vector2[8];


	public SymmetricType symmetricType {
		get {
			return this.mSymmetricType;
		}
		set {
			// Assigning the current value is ignored, so no rebuild is requested.
			if (value != this.mSymmetricType) {
				this.mSymmetricType = value;
				this.MarkAsChanged();
			}
		}
	}


	/// <summary>
	/// Sizes the widget after the base sizing has run. For Simple, Filled or borderless textures,
	/// each mirrored axis gets twice the texture size and any odd result is rounded up to even. For
	/// example, a 75x41 texture with Horizontal becomes 150 wide and 42 high. Sliced or advanced
	/// textures that have a border keep the base size.
	/// </summary>
	public override void MakePixelPerfect() {
		base.MakePixelPerfect();

		// Tiled widgets keep whatever size the base call chose.
		if (this.mType == UICustomBasicSprite.Type.Tiled) return;

		var tex = this.mainTexture;

		if (tex == null) return;


		if (this.mType == UICustomBasicSprite.Type.Simple || this.mType == UICustomBasicSprite.Type.Filled || !this.hasBorder) {
			if (tex != null) {
				var x = tex.width;
				var y = tex.height;

				if (this.mSymmetricType == SymmetricType.Horizontal || this.mSymmetricType == SymmetricType.Both) {
					x *= 2;
				}

				if (this.mSymmetricType == SymmetricType.Vertical || this.mSymmetricType == SymmetricType.Both) {
					y *= 2;
				}

				// A doubled dimension is already even, so this rounding only changes an axis that
				// is not mirrored.
				if ((x & 1) == 1) {
					x += 1;
				}

				if ((y & 1) == 1) {
					y += 1;
				}

				this.width = x;
				this.height = y;
			}
		}
	}




	/// <summary>
	/// Emits one quad, or two or four when the image is mirrored, each quad carrying the full
	/// drawing UV range.
	/// </summary>
	protected override void SimpleFill(BetterList<Vector3> verts, BetterList<Vector2> uvs, BetterList<Color32> cols) {
		var uv = this.drawingUVs;
		var color = this.drawingColor;
		var dim = this.drawingDimensions;
		int numX = 2;
		int numY = 2;

		// With dim.x = 0 and dim.z = 100, this gives tempX = {0, 50, 100, 50}. The pairs are (0,
		// 50) and (100, 50). The second quad's first edge sits at the far right, so uv.x lands on
		// the outer edge and uv.z on the centre, and the right half shows the image reversed.
		if (this.mSymmetricType == SymmetricType.Horizontal || this.mSymmetricType == SymmetricType.Both) {
			numX = 4;
			tempX[0] = dim.x;
			tempX[1] = (dim.x + dim.z) * 0.5f;
			tempX[2] = dim.z;
			tempX[3] = tempX[1];
		} else {
			numX = 2;
			tempX[0] = dim.x;
			tempX[1] = dim.z;
		}

		if (this.mSymmetricType == SymmetricType.Vertical || this.mSymmetricType == SymmetricType.Both) {
			numY = 4;
			tempY[0] = dim.y;
			tempY[1] = (dim.y + dim.w) * 0.5f;
			tempY[2] = dim.w;
			tempY[3] = tempY[1];
		} else {
			numY = 2;
			tempY[0] = dim.y;
			tempY[1] = dim.w;
		}

		// The index advances twice inside the body, so each pass consumes one (start, end) pair;
		// numX/2 times numY/2 quads are produced.
		for (int x = 0; x < numX; ) {
			float x0 = tempX[x++];
			float x3 = tempX[x++];

			for (int y = 0; y < numY; ) {
				float y0 = tempY[y++];
				float y3 = tempY[y++];

				// Corners go in the order (x0,y0), (x0,y3), (x3,y3), (x3,y0), and the UVs and
				// colors follow the same order.
				verts.Add(new Vector3(x0, y0));
				verts.Add(new Vector3(x0, y3));
				verts.Add(new Vector3(x3, y3));
				verts.Add(new Vector3(x3, y0));

				uvs.Add(new Vector2(uv.x, uv.y));
				uvs.Add(new Vector2(uv.x, uv.w));
				uvs.Add(new Vector2(uv.z, uv.w));
				uvs.Add(new Vector2(uv.z, uv.y));

				cols.Add(color);
				cols.Add(color);
				cols.Add(color);
				cols.Add(color);
			}
		}
	}




	/// <summary>
	/// br holds the border scaled by pixelSize. Judging by how it is applied, x is the left border,
	/// y the bottom, z the right and w the top. An all-zero border falls back to SimpleFill.
	/// </summary>
	protected override void SlicedFill(BetterList<Vector3> verts, BetterList<Vector2> uvs, BetterList<Color32> cols) {
		var br = this.border * this.pixelSize;

		if (br.x == 0f && br.y == 0f && br.z == 0f && br.w == 0f) {
			this.SimpleFill(verts, uvs, cols);
			return;
		}

		var color = this.drawingColor;
		var dim = this.drawingDimensions;

		mTempPos[0].x = dim.x;
		mTempPos[0].y = dim.y;
		mTempPos[3].x = dim.z;
		mTempPos[3].y = dim.w;

		int numX = 4;
		int numY = 4;

		// When mirrored, the axis has four segments: outer border, inner part up to the midline,
		// inner part from the midline, and outer border. The border positions are filled in by the
		// flip branches below. Without mirroring there are three segments: left border, centre and
		// right border.
		if (this.mSymmetricType == SymmetricType.Horizontal || this.mSymmetricType == SymmetricType.Both) {
			numX = 8;
			tempX[0] = dim.x;
			tempX[3] = (dim.x + dim.z) * 0.5f;
			tempX[4] = tempX[3];
			tempX[7] = dim.z;
		} else {
			numX = 6;
			tempX[0] = dim.x;
			tempX[1] = dim.x + br.x;
			tempX[2] = tempX[1];
			tempX[3] = dim.z - br.z;
			tempX[4] = tempX[3];
			tempX[5] = dim.z;
		}

		if (this.mSymmetricType == SymmetricType.Vertical || this.mSymmetricType == SymmetricType.Both) {
			numY = 8;
			tempY[0] = dim.y;
			tempY[3] = (dim.y + dim.w) * 0.5f;
			tempY[4] = tempY[3];
			tempY[7] = dim.w;
		} else {
			numY = 6;
			tempY[0] = dim.y;
			tempY[1] = dim.y + br.y;
			tempY[2] = tempY[1];
			tempY[3] = dim.w - br.w;
			tempY[4] = tempY[3];
			tempY[5] = dim.w;
		}

		// In the mirrored case, both borders use one border width: br.x when unflipped and br.z
		// when flipped. The UV list runs outer, inner, inner and then back out, so the second half
		// samples the texture backwards. For example, width 0..200 with br.x = 10 gives tempX =
		// {0,10,10,100,100,190,190,200} and UVs {oMin,iMin,iMin,iMax,iMax,iMin,iMin,oMin}.
		if (this.mFlip == Flip.Horizontally || this.mFlip == Flip.Both) {
			if (numX == 8) {
				tempX[1] = dim.x + br.z;
				tempX[2] = tempX[1];
				tempX[5] = dim.z - br.z;
				tempX[6] = tempX[5];

				tempUV[0].x = this.mOuterUV.xMax;
				tempUV[1].x = this.mInnerUV.xMax;
				tempUV[2].x = tempUV[1].x;
				tempUV[3].x = this.mInnerUV.xMin;
				tempUV[4].x = tempUV[3].x;
				tempUV[5].x = tempUV[2].x;
				tempUV[6].x = tempUV[1].x;
				tempUV[7].x = tempUV[0].x;
			} else {
				tempUV[0].x = this.mOuterUV.xMax;
				tempUV[1].x = this.mInnerUV.xMax;
				tempUV[2].x = tempUV[1].x;
				tempUV[3].x = this.mInnerUV.xMin;
				tempUV[4].x = tempUV[3].x;
				tempUV[5].x = this.mOuterUV.xMin;
			}
		} else {
			if (numX == 8) {
				tempX[1] = dim.x + br.x;
				tempX[2] = tempX[1];
				tempX[5] = dim.z - br.x;
				tempX[6] = tempX[5];

				tempUV[0].x = this.mOuterUV.xMin;
				tempUV[1].x = this.mInnerUV.xMin;
				tempUV[2].x = tempUV[1].x;
				tempUV[3].x = this.mInnerUV.xMax;
				tempUV[4].x = tempUV[3].x;
				tempUV[5].x = tempUV[2].x;
				tempUV[6].x = tempUV[1].x;
				tempUV[7].x = tempUV[0].x;
			} else {
				tempUV[0].x = this.mOuterUV.xMin;
				tempUV[1].x = this.mInnerUV.xMin;
				tempUV[2].x = tempUV[1].x;
				tempUV[3].x = this.mInnerUV.xMax;
				tempUV[4].x = tempUV[3].x;
				tempUV[5].x = this.mOuterUV.xMax;
			}
		}

		if (this.mFlip == Flip.Vertically || this.mFlip == Flip.Both) {
			if (numY == 8) {
				tempY[1] = dim.y + br.w;
				tempY[2] = tempY[1];
				tempY[5] = dim.w - br.w;
				tempY[6] = tempY[5];

				tempUV[0].y = this.mOuterUV.yMax;
				tempUV[1].y = this.mInnerUV.yMax;
				tempUV[2].y = tempUV[1].y;
				tempUV[3].y = this.mInnerUV.yMin;
				tempUV[4].y = tempUV[3].y;
				tempUV[5].y = tempUV[2].y;
				tempUV[6].y = tempUV[1].y;
				tempUV[7].y = tempUV[0].y;
			} else {
				tempUV[0].y = this.mOuterUV.yMax;
				tempUV[1].y = this.mInnerUV.yMax;
				tempUV[2].y = tempUV[1].y;
				tempUV[3].y = this.mInnerUV.yMin;
				tempUV[4].y = tempUV[3].y;
				tempUV[5].y = this.mOuterUV.yMin;
			}
		} else {
			if (numY == 8) {
				tempY[1] = dim.y + br.y;
				tempY[2] = tempY[1];
				tempY[5] = dim.w - br.y;
				tempY[6] = tempY[5];

				tempUV[0].y = this.mOuterUV.yMin;
				tempUV[1].y = this.mInnerUV.yMin;
				tempUV[2].y = tempUV[1].y;
				tempUV[3].y = this.mInnerUV.yMax;
				tempUV[4].y = tempUV[3].y;
				tempUV[5].y = tempUV[2].y;
				tempUV[6].y = tempUV[1].y;
				tempUV[7].y = tempUV[0].y;
			} else {
				tempUV[0].y = this.mOuterUV.yMin;
				tempUV[1].y = this.mInnerUV.yMin;
				tempUV[2].y = tempUV[1].y;
				tempUV[3].y = this.mInnerUV.yMax;
				tempUV[4].y = tempUV[3].y;
				tempUV[5].y = this.mOuterUV.yMax;
			}
		}

		// Pairs start at even indices. isInnerX is true for x = 2 or 4 when there are 8 entries,
		// and for x = 2 alone when there are 6; the y test below does the same for rows.
		for (int x = 0; x < numX; x += 2) {
			float x0 = tempX[x];
			float x1 = tempX[x+1];
			float u0x = tempUV[x].x;
			float u1x = tempUV[x+1].x;
			bool isInnerX = (x > 1 && ((x < 5 && numX == 8) || (x < 4 && numX == 6)));

			for (int y = 0; y < numY; y += 2) {
				// An Invisible centre drops only the cells that are inner on both axes; border
				// strips are still drawn.
				if (this.centerType == AdvancedType.Invisible && isInnerX == true && y > 1 && ((y < 6 && numY == 8) || (y < 4 && numY == 6)))
					continue;

				float y0 = tempY[y];
				float y1 = tempY[y+1];
				float u0y = tempUV[y].y;
				float u1y = tempUV[y+1].y;

				verts.Add(new Vector3(x0, y0));
				verts.Add(new Vector3(x0, y1));
				verts.Add(new Vector3(x1, y1));
				verts.Add(new Vector3(x1, y0));

				uvs.Add(new Vector2(u0x, u0y));
				uvs.Add(new Vector2(u0x, u1y));
				uvs.Add(new Vector2(u1x, u1y));
				uvs.Add(new Vector2(u1x, u0y));

				cols.Add(color);
				cols.Add(color);
				cols.Add(color);
				cols.Add(color);
			}
		}
	}




	/// <summary>
	/// One tile covers the inner UV rectangle, measured in texture pixels times pixelSize.
	/// </summary>
	protected override void TiledFill(BetterList<Vector3> verts, BetterList<Vector2> uvs, BetterList<Color32> cols) {
		Texture tex = this.mainTexture;
		if (tex == null) return;

		Vector2 size = new Vector2(this.mInnerUV.width * tex.width, this.mInnerUV.height * tex.height);
		size *= this.pixelSize;
		// A tile smaller than 2 on either axis draws nothing. A zero size would otherwise never
		// advance x0 or y0, and the loops would not end.
		if (tex == null || size.x < 2f || size.y < 2f) return;

		var color = this.drawingColor;
		var dim = this.drawingDimensions;

		Vector4 u;

		// u holds the UV start and end of one whole tile, with the ends swapped on each flipped
		// axis.
		if (this.mFlip == Flip.Horizontally || this.mFlip == Flip.Both) {
			u.x = this.mInnerUV.xMax;
			u.z = this.mInnerUV.xMin;
		} else {
			u.x = this.mInnerUV.xMin;
			u.z = this.mInnerUV.xMax;
		}

		if (this.mFlip == Flip.Vertically || this.mFlip == Flip.Both) {
			u.y = this.mInnerUV.yMax;
			u.w = this.mInnerUV.yMin;
		} else {
			u.y = this.mInnerUV.yMin;
			u.w = this.mInnerUV.yMax;
		}

		float x0 = dim.x;
		float y0 = dim.y;
		float u0 = u.x;
		float v0 = u.y;

		bool tiledX = true;
		bool tiledY = true;

		// Rows are built upward from dim.y and columns rightward from dim.x. The last row and the
		// last column are clipped to the rect.
		while (y0 < dim.w) {
			// tiledX is reset at the start of each row, so every row starts in the same state.
			x0 = dim.x;
			tiledX = true;

			float y1 = y0 + size.y;
			float v1 = u.w;

			if (y1 > dim.w) {
				// The clipped tile keeps the matching share of the UV range. For example, with
				// size.y = 32 and 8 units left, the fraction is 0.25, so v1 lies a quarter of the
				// way from u.y to u.w and y1 is set to dim.w.
				v1 = Mathf.Lerp(u.y, u.w, (dim.w - y0)/size.y);
				y1 = dim.w;
			}

			while (x0 < dim.z) {
				float x1 = x0 + size.x;
				float u1 = u.z;

				if (x1 > dim.z) {
					u1 = Mathf.Lerp(u.x, u.z, (dim.z - x0)/size.x);
					x1 = dim.z;
				}

				verts.Add(new Vector3(x0, y0));
				verts.Add(new Vector3(x0, y1));
				verts.Add(new Vector3(x1, y1));
				verts.Add(new Vector3(x1, y0));

				float usedU0 = u0;
				float usedU1 = u1;
				float usedV0 = v0;
				float usedV1 = v1;

				// A tile whose flag is false swaps its UV ends, so it shows a mirror image of its
				// neighbour.
				if (!tiledX) {
					usedU0 = u1;
					usedU1 = u0;
				}
				if (!tiledY) {
					usedV0 = v1;
					usedV1 = v0;
				}

				uvs.Add(new Vector2(usedU0, usedV0));
				uvs.Add(new Vector2(usedU0, usedV1));
				uvs.Add(new Vector2(usedU1, usedV1));
				uvs.Add(new Vector2(usedU1, usedV0));

				cols.Add(color);
				cols.Add(color);
				cols.Add(color);
				cols.Add(color);

				// With horizontal mirroring, the flag toggles after every tile, so tiles alternate
				// normal and mirrored along a row. Every row restarts from true.
				if (this.mSymmetricType == SymmetricType.Horizontal || this.mSymmetricType == SymmetricType.Both) {
					tiledX = !tiledX;
				}

				x0 += size.x;
			}

			// tiledY is not reset, so with vertical mirroring whole rows alternate normal and
			// mirrored.
			if (this.mSymmetricType == SymmetricType.Vertical || this.mSymmetricType == SymmetricType.Both) {
				tiledY = !tiledY;
			}

			y0 += size.y;
		}
	}




	/// <summary>
	/// A fill amount under 0.001 draws nothing. Only the Horizontal and Vertical fill directions
	/// clip the layout below; any other direction draws the whole mirrored layout.
	/// </summary>
	protected override void FilledFill(BetterList<Vector3> verts, BetterList<Vector2> uvs, BetterList<Color32> cols) {
		if (this.mFillAmount < 0.001f) return;

		var dim = this.drawingDimensions;
		var uv = this.drawingUVs;
		var color = this.drawingColor;

		int numX = 2;
		int numY = 2;

		float cutoff = 0f;

		// Mirrored here through positions as in SimpleFill: both halves carry UVs (uv.x, uv.z),
		// and the second half's positions run from dim.z back to the centre.
		if (this.mSymmetricType == SymmetricType.Horizontal || this.mSymmetricType == SymmetricType.Both) {
			numX = 4;
			tempX[0] = dim.x;
			tempX[1] = (dim.x + dim.z) * 0.5f;
			tempX[2] = dim.z;
			tempX[3] = tempX[1];

			tempUV[0].x = uv.x;
			tempUV[1].x = uv.z;
			tempUV[2].x = uv.x;
			tempUV[3].x = uv.z;
		} else {
			numX = 2;
			tempX[0] = dim.x;
			tempX[1] = dim.z;

			tempUV[0].x = uv.x;
			tempUV[1].x = uv.z;
		}

		if (this.mSymmetricType == SymmetricType.Vertical || this.mSymmetricType == SymmetricType.Both) {
			numY = 4;
			tempY[0] = dim.y;
			tempY[1] = (dim.y + dim.w) * 0.5f;
			tempY[2] = dim.w;
			tempY[3] = tempY[1];

			tempUV[0].y = uv.y;
			tempUV[1].y = uv.w;
			tempUV[2].y = uv.y;
			tempUV[3].y = uv.w;
		} else {
			numY = 2;
			tempY[0] = dim.y;
			tempY[1] = dim.w;

			tempUV[0].y = uv.y;
			tempUV[1].y = uv.w;
		}

		if (this.mFillDirection == FillDirection.Horizontal || this.mFillDirection == FillDirection.Vertical) {
			if (this.mFillDirection == FillDirection.Horizontal) {
				if (this.mSymmetricType == SymmetricType.Horizontal || this.mSymmetricType == SymmetricType.Both) {
					// With mirroring, the fill first covers one half. cutoff is the UV span scaled
					// by (fill - 0.5) * 2, so it is negative below one half. For example, dim
					// 0..100 at fill 0.75 gives tempX {0,50,50,75} and UVs {x,z,z,z-0.5w}: the
					// left half is full, and 50..75 shows the outer half of the texture reversed.
					cutoff = (uv.z - uv.x) * (this.mFillAmount - 0.5f) * 2f;
					if (this.mFillAmount > 0.5f) {
						numX = 4;

						// Inverted, the second half is drawn full and mirrored (UVs uv.z to uv.x),
						// while the first quad grows leftward from the centre.
						if (this.mInvert) {
							tempX[0] = (dim.x + dim.z) * 0.5f - (dim.z - dim.x) * (this.mFillAmount - 0.5f);
							tempX[1] = (dim.x + dim.z) * 0.5f;
							tempX[2] = tempX[1];
							tempX[3] = dim.z;
							tempUV[0].x = uv.z - cutoff;
							tempUV[1].x = uv.z;
							tempUV[2].x = uv.z;
							tempUV[3].x = uv.x;
						} else {
							tempX[0] = dim.x;
							tempX[1] = (dim.x + dim.z) * 0.5f;
							tempX[2] = tempX[1];
							tempX[3] = tempX[1] + (dim.z - dim.x)*(this.mFillAmount - 0.5f);
							tempUV[0].x = uv.x;
							tempUV[1].x = uv.z;
							tempUV[2].x = uv.z;
							tempUV[3].x = uv.z - cutoff;
						}
					} else {
						numX = 2;

						// At fill 0.25, cutoff is -0.5 of the UV width. The quad covers the outer
						// quarter of the width and shows half of the texture, which matches a full
						// half-width copy.
						if (this.mInvert) {
							tempX[0] = dim.z - (dim.z - dim.x)*this.fillAmount;
							tempX[1] = dim.z;
							tempUV[0].x = uv.z + cutoff;
							tempUV[1].x = uv.x;
						} else {
							tempX[0] = dim.x;
							tempX[1] = tempX[0] + (dim.z - dim.x)*this.mFillAmount;
							tempUV[0].x = uv.x;
							tempUV[1].x = uv.z + cutoff;
						}
					}
				} else {
					// Without mirroring, one quad is cut to the fill share of the width and the
					// same share of the UV span. For example, fill 0.4 covers the first 40% of the
					// width and uv.x to uv.x + 0.4w.
					cutoff = (uv.z - uv.x) * this.mFillAmount;
					numX = 2;

					if (this.mInvert) {
						tempX[0] = dim.z - (dim.z - dim.x)*this.mFillAmount;
						tempX[1] = dim.z;
						tempUV[0].x = uv.z - cutoff;
						tempUV[1].x = uv.z;
					} else {
						tempX[0] = dim.x;
						tempX[1] = dim.x + (dim.z - dim.x)*this.mFillAmount;
						tempUV[0].x = uv.x;
						tempUV[1].x = uv.x + cutoff;
					}
				}
			} else if (this.mFillDirection == FillDirection.Vertical) {
				// Mirrors the horizontal logic for the height, using y and w in place of x and z.
				if (this.mSymmetricType == SymmetricType.Vertical || this.mSymmetricType == SymmetricType.Both) {
					cutoff = (uv.w - uv.y) * (this.mFillAmount - 0.5f) * 2f;
					if (this.mFillAmount > 0.5f) {
						numY = 4;

						if (this.mInvert) {
							tempY[0] = (dim.y + dim.w) * 0.5f - (dim.w - dim.y)*(this.mFillAmount - 0.5f);
							tempY[1] = (dim.y + dim.w) * 0.5f;
							tempY[2] = tempY[1];
							tempY[3] = dim.w;
							tempUV[0].y = uv.w - cutoff;
							tempUV[1].y = uv.w;
							tempUV[2].y = uv.w;
							tempUV[3].y = uv.y;
						} else {
							tempY[0] = dim.y;
							tempY[1] = (dim.y + dim.w) * 0.5f;
							tempY[2] = tempY[1];
							tempY[3] = tempY[1] + (dim.w - dim.y)*(this.mFillAmount - 0.5f);
							tempUV[0].y = uv.y;
							tempUV[1].y = uv.w;
							tempUV[2].y = uv.w;
							tempUV[3].y = uv.w - cutoff;
						}
					} else {
						numY = 2;

						if (this.mInvert) {
							tempY[0] = dim.w - (dim.w - dim.y)*this.fillAmount;
							tempY[1] = dim.w;
							tempUV[0].y = uv.w + cutoff;
							tempUV[1].y = uv.y;
						} else {
							tempY[0] = dim.y;
							tempY[1] = tempY[0] + (dim.w - dim.y)*this.mFillAmount;
							tempUV[0].y = uv.y;
							tempUV[1].y = uv.w + cutoff;
						}
					}
				} else {
					cutoff = (uv.w - uv.y) * this.mFillAmount;
					numY = 2;

					if (this.mInvert) {
						tempY[0] = dim.w - (dim.w - dim.y)*this.mFillAmount;
						tempY[1] = dim.w;
						tempUV[0].y = uv.w - cutoff;
						tempUV[1].y = uv.w;
					} else {
						tempY[0] = dim.y;
						tempY[1] = dim.y + (dim.w - dim.y)*this.mFillAmount;
						tempUV[0].y = uv.y;
						tempUV[1].y = uv.y + cutoff;
					}
				}
			}
		}

		// Emits the pairs left by the branches above: one quad per x pair and y pair, each with
		// its own UV ends from tempUV.
		for (int x = 0; x < numX; x += 2) {
			float x0 = tempX[x];
			float x3 = tempX[x+1];
			float u0x = tempUV[x].x;
			float u1x = tempUV[x+1].x;

			for (int y = 0; y < numY; y += 2) {
				float y0 = tempY[y];
				float y3 = tempY[y+1];
				float u0y = tempUV[y].y;
				float u1y = tempUV[y+1].y;

				verts.Add(new Vector3(x0, y0));
				verts.Add(new Vector3(x0, y3));
				verts.Add(new Vector3(x3, y3));
				verts.Add(new Vector3(x3, y0));

				uvs.Add(new Vector2(u0x, u0y));
				uvs.Add(new Vector2(u0x, u1y));
				uvs.Add(new Vector2(u1x, u1y));
				uvs.Add(new Vector2(u1x, u0y));

				cols.Add(color);
				cols.Add(color);
				cols.Add(color);
				cols.Add(color);
			}
		}
	}




	/// <summary>
	/// Builds the same edge and UV layout as SlicedFill, then chooses per cell. Cells inner on both
	/// axes are skipped when Invisible, and drawn as one stretched quad when Tiled or Sliced.
	/// Corner cells always get one quad. Edge cells repeat tiles along their length when their side
	/// type is Tiled, get one stretched quad when it is Sliced, and are left empty otherwise.
	/// </summary>
	protected override void AdvancedFill(BetterList<Vector3> verts, BetterList<Vector2> uvs, BetterList<Color32> cols) {
		Texture tex = this.mainTexture;

		if (tex == null) return;


		Vector4 br = this.border * this.pixelSize;

		if (br.x == 0f && br.y == 0f && br.z == 0f && br.w == 0f) {
			this.SimpleFill(verts, uvs, cols);
			return;
		}

		var color = this.drawingColor;
		var dim = this.drawingDimensions;

		// Clamped to at least 1 so that the edge tiling loops below always advance.
		Vector2 tileSize = new Vector2(this.mInnerUV.width * tex.width, this.mInnerUV.height * tex.height);

		tileSize *= this.pixelSize;
		if (tileSize.x < 1f) tileSize.x = 1f;
		if (tileSize.y < 1f) tileSize.y = 1f;

		int numX = 4;
		int numY = 4;

		if (this.mSymmetricType == SymmetricType.Horizontal || this.mSymmetricType == SymmetricType.Both) {
			numX = 8;
			tempX[0] = dim.x;
			tempX[3] = (dim.x + dim.z) * 0.5f;
			tempX[4] = tempX[3];
			tempX[7] = dim.z;
		} else {
			numX = 6;
			tempX[0] = dim.x;
			tempX[1] = dim.x + br.x;
			tempX[2] = tempX[1];
			tempX[3] = dim.z - br.z;
			tempX[4] = tempX[3];
			tempX[5] = dim.z;
		}

		if (this.mSymmetricType == SymmetricType.Vertical || this.mSymmetricType == SymmetricType.Both) {
			numY = 8;
			tempY[0] = dim.y;
			tempY[3] = (dim.y + dim.w) * 0.5f;
			tempY[4] = tempY[3];
			tempY[7] = dim.w;
		} else {
			numY = 6;
			tempY[0] = dim.y;
			tempY[1] = dim.y + br.y;
			tempY[2] = tempY[1];
			tempY[3] = dim.w - br.w;
			tempY[4] = tempY[3];
			tempY[5] = dim.w;
		}

		if (this.mFlip == Flip.Horizontally || this.mFlip == Flip.Both) {
			if (numX == 8) {
				tempX[1] = dim.x + br.z;
				tempX[2] = tempX[1];
				tempX[5] = dim.z - br.z;
				tempX[6] = tempX[5];

				tempUV[0].x = this.mOuterUV.xMax;
				tempUV[1].x = this.mInnerUV.xMax;
				tempUV[2].x = tempUV[1].x;
				tempUV[3].x = this.mInnerUV.xMin;
				tempUV[4].x = tempUV[3].x;
				tempUV[5].x = tempUV[2].x;
				tempUV[6].x = tempUV[1].x;
				tempUV[7].x = tempUV[0].x;
			} else {
				mTempPos[1].x = mTempPos[0].x + br.z;
				mTempPos[2].x = mTempPos[3].x - br.x;

				tempUV[0].x = this.mOuterUV.xMax;
				tempUV[1].x = this.mInnerUV.xMax;
				tempUV[2].x = tempUV[1].x;
				tempUV[3].x = this.mInnerUV.xMin;
				tempUV[4].x = tempUV[3].x;
				tempUV[5].x = this.mOuterUV.xMin;
			}
		} else {
			if (numX == 8) {
				tempX[1] = dim.x + br.x;
				tempX[2] = tempX[1];
				tempX[5] = dim.z - br.x;
				tempX[6] = tempX[5];

				tempUV[0].x = this.mOuterUV.xMin;
				tempUV[1].x = this.mInnerUV.xMin;
				tempUV[2].x = tempUV[1].x;
				tempUV[3].x = this.mInnerUV.xMax;
				tempUV[4].x = tempUV[3].x;
				tempUV[5].x = tempUV[2].x;
				tempUV[6].x = tempUV[1].x;
				tempUV[7].x = tempUV[0].x;
			} else {
				tempUV[0].x = this.mOuterUV.xMin;
				tempUV[1].x = this.mInnerUV.xMin;
				tempUV[2].x = tempUV[1].x;
				tempUV[3].x = this.mInnerUV.xMax;
				tempUV[4].x = tempUV[3].x;
				tempUV[5].x = this.mOuterUV.xMax;
			}
		}

		if (this.mFlip == Flip.Vertically || this.mFlip == Flip.Both) {
			if (numY == 8) {
				tempY[1] = dim.y + br.w;
				tempY[2] = tempY[1];
				tempY[5] = dim.w - br.w;
				tempY[6] = tempY[5];

				tempUV[0].y = this.mOuterUV.yMax;
				tempUV[1].y = this.mInnerUV.yMax;
				tempUV[2].y = tempUV[1].y;
				tempUV[3].y = this.mInnerUV.yMin;
				tempUV[4].y = tempUV[3].y;
				tempUV[5].y = tempUV[2].y;
				tempUV[6].y = tempUV[1].y;
				tempUV[7].y = tempUV[0].y;
			} else {
				tempUV[0].y = this.mOuterUV.yMax;
				tempUV[1].y = this.mInnerUV.yMax;
				tempUV[2].y = tempUV[1].y;
				tempUV[3].y = this.mInnerUV.yMin;
				tempUV[4].y = tempUV[3].y;
				tempUV[5].y = this.mOuterUV.yMin;
			}
		} else {
			if (numY == 8) {
				tempY[1] = dim.y + br.y;
				tempY[2] = tempY[1];
				tempY[5] = dim.w - br.y;
				tempY[6] = tempY[5];

				tempUV[0].y = this.mOuterUV.yMin;
				tempUV[1].y = this.mInnerUV.yMin;
				tempUV[2].y = tempUV[1].y;
				tempUV[3].y = this.mInnerUV.yMax;
				tempUV[4].y = tempUV[3].y;
				tempUV[5].y = tempUV[2].y;
				tempUV[6].y = tempUV[1].y;
				tempUV[7].y = tempUV[0].y;
			} else {
				tempUV[0].y = this.mOuterUV.yMin;
				tempUV[1].y = this.mInnerUV.yMin;
				tempUV[2].y = tempUV[1].y;
				tempUV[3].y = this.mInnerUV.yMax;
				tempUV[4].y = tempUV[3].y;
				tempUV[5].y = this.mOuterUV.yMax;
			}
		}

		for (int x = 0; x < numX; x += 2) {
			float x0 = tempX[x];
			float x3 = tempX[x+1];
			float iu0 = tempUV[x].x;
			float iu3 = tempUV[x+1].x;
			bool isInnerX = (x > 1 && ((x < 5 && numX == 8) || (x < 4 && numX == 6)));
			// Cells at the first and last pairs are corners along that axis. In the mirrored
			// layout, indices 2 and 4 fall between them and count as inner.
			bool isCornerX = (x == 0 || x == numX - 2);

			for (int y = 0; y < numY; y += 2) {
				bool isInnerY = (y > 1 && ((y < 6 && numY == 8) || (y < 4 && numY == 6)));
				bool isCornerY = (y == 0 || y == numY - 2);

				bool isFilled = false;

				// Invisible centres are skipped before any quad is added.
				if (this.centerType == AdvancedType.Invisible && isInnerX == true && isInnerY == true)
					continue;

				float y0 = tempY[y];
				float y3 = tempY[y+1];
				float v0 = tempUV[y].y;
				float v1 = tempUV[y+1].y;

				if (isInnerX && isInnerY) {
					if (this.centerType == AdvancedType.Tiled) {
						isFilled = true;
					} else if (this.centerType == AdvancedType.Sliced) {
						isFilled = true;
					} 
				} else if (isCornerX && isCornerY) {
					isFilled = true;
				} else if (isCornerX) {
					// A left or right edge cell is tiled upward. For example, a 100-tall cell with
					// tileSize.y = 30 gets tiles at 0, 30 and 60, plus a last 10-tall tile whose V
					// end lies a third of the way from v0 to v1.
					if (x == 0) { // left
						if (this.leftType == AdvancedType.Tiled) {
							float tileY = y0;
							while (tileY < y3) {
								float uy1 = tileY + tileSize.y;
								float vy3 = v1;
								if (uy1 > y3) {
									vy3 = Mathf.Lerp(v0, vy3, (y3-tileY)/tileSize.y);
									uy1 = y3;
								}

								this.Fill(verts, uvs, cols, x0, tileY, x3, uy1, iu0, v0, iu3, vy3, color);

								tileY += tileSize.y;
							}
						} else if (this.leftType == AdvancedType.Sliced) {
							isFilled = true;
						}
					} else { //right
						if (this.rightType == AdvancedType.Tiled) {
							float tileY = y0;
							while (tileY < y3) {
								float uy1 = tileY + tileSize.y;
								float vy3 = v1;
								if (uy1 > y3) {
									vy3 = Mathf.Lerp(v0, vy3, (y3-tileY)/tileSize.y);
									uy1 = y3;
								}

								this.Fill(verts, uvs, cols, x0, tileY, x3, uy1, iu0, v0, iu3, vy3, color);

								tileY += tileSize.y;
							}
						} else if (this.rightType == AdvancedType.Sliced) {
							isFilled = true;
						}
					}
				} else if (isCornerY) {
					// A bottom or top edge cell is tiled rightward in the same way, with each tile
					// spanning the full cell height and only the last tile's U end shortened.
					if (y == 0) { // bottom
						if (this.bottomType == AdvancedType.Tiled) {
							float tileX = x0;
							while (tileX < x3) {
								float ux1 = tileX + tileSize.x;
								float vx3 = iu3;
								if (ux1 > x3) {
									vx3 = Mathf.Lerp(iu0, vx3, (x3-tileX)/tileSize.x);
									ux1 = x3;
								}

								this.Fill(verts, uvs, cols, tileX, y0, ux1, y3, iu0, v0, vx3, v1, color);

								tileX += tileSize.x;
							}								
						} else if (this.bottomType == AdvancedType.Sliced) {
							isFilled = true;
						}
					} else { // top
						if (this.topType == AdvancedType.Tiled) {
							float tileX = x0;
							while (tileX < x3) {
								float ux1 = tileX + tileSize.x;
								float vx3 = iu3;
								if (ux1 > x3) {
									vx3 = Mathf.Lerp(iu0, vx3, (x3-tileX)/tileSize.x);
									ux1 = x3;
								}

								this.Fill(verts, uvs, cols, tileX, y0, ux1, y3, iu0, v0, vx3, v1, color);

								tileX += tileSize.x;
							}				
						} else if (this.topType == AdvancedType.Sliced) {
							isFilled = true;
						}
					}
				}

				// Sliced edges, centres and corners are added as one quad across the whole cell.
				if (isFilled) {
					this.Fill(verts, uvs, cols, x0, y0, x3, y3, iu0, v0, iu3, v1, color);
				}
			}
		}
	}




	/// <summary>
	/// Appends one quad with the same corner order as the other fills, so its UV ends line up with
	/// the corners and all four vertices share the same color.
	/// </summary>
	private void Fill(BetterList<Vector3> verts, BetterList<Vector2> uvs, BetterList<Color32> cols,
	                  float x0, float y0, float x1, float y1,
	                  float ux0, float uy0, float ux1, float uy1, Color c) {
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
