/*
 * Draws an NGUI sprite mirrored about its own center line (horizontally, vertically or both) by
 * overriding the mesh-building fill methods of the inherited sprite widget. Each fill method first
 * writes edge positions into the shared static tempX and tempY arrays and, where needed, texture
 * coordinates into tempUV. It then walks those arrays two entries at a time, emitting one
 * four-vertex quad per cell into the vertex, UV and color lists. A mirrored half is made by
 * listing its edges or UVs from the outer side inward, so the same texture range lands reversed.
 * Changing symmetricType marks the widget as changed, and MakePixelPerfect doubles the native size
 * along each mirrored axis.
 */
using System;
using UnityEngine;

/// <summary>
/// Runs in edit mode too, so the mirrored mesh is built while editing a scene; the menu attribute
/// lists the component under the NGUI UI menu.
/// </summary>
[ExecuteInEditMode]
[AddComponentMenu("NGUI/UI/NGUI Symmetric Unity2D Sprite")]
public class UISymmetric2DSprite : UICustom2DSprite
{
		//设定精灵的对称方式
		//Sets the symmetric way of sprite
		[SerializeField]
		[HideInInspector]
		SymmetricType mSymmetricType = SymmetricType.None;

		/// <summary>
		/// The backing field is saved with the object but hidden from the default inspector. The
		/// setter calls MarkAsChanged only when the value really differs, so assigning the current
		/// value again does nothing.
		/// </summary>
		public SymmetricType symmetricType {
				get {
						return mSymmetricType;
				}
				set {
						if (value != mSymmetricType) {
								mSymmetricType = value;
								MarkAsChanged();
						}
				}
		}

		#region Modified Methods
		/**
		override to set size of pixel perfect according to the symmetric type 
		 */
		public override void MakePixelPerfect ()
		{
				// The base sizing runs first. The code below replaces width and height only for
				// Simple, Filled or borderless sprites; Tiled sprites, and bordered Sliced or
				// Advanced sprites, keep the base result.
				base.MakePixelPerfect ();
	
				if (mType == Type.Tiled) {
						return;
				}
						
				Texture tex = mainTexture;

				if (tex == null) {
						return;
				}
		
				if (mType == Type.Simple || mType == Type.Filled || !hasBorder) {
						if (tex != null) {
								// Example: a sprite rect of 33 by 20 with Horizontal symmetry
								// gives w = 66 and h = 20. With None it gives w = 33, which the
								// odd check below raises to 34.
								Rect rect = mSprite.rect;

								int w = Mathf.RoundToInt (rect.width);
								int h = Mathf.RoundToInt (rect.height);

								if (mSymmetricType == SymmetricType.Horizontal || mSymmetricType == SymmetricType.Both) {
										w *= 2;
								}

								if (mSymmetricType == SymmetricType.Vertical || mSymmetricType == SymmetricType.Both) {
										h *= 2;
								}

								// Odd sizes are raised by one so width and height are always even
								// and half of each is a whole number, whatever the symmetric type.
								if ((w & 1) == 1) {
										++w;
								}
								if ((h & 1) == 1) {
										++h;
								}

								width = w;
								height = h;
						}						
				} 
		}
		#endregion

		#region Fill

		/// <summary>
		/// Appends one quad with corners in the order (x0,y0), (x0,y1), (x1,y1), (x1,y0), UVs in
		/// the same order, and the same color on all four. This is the layout every inline loop in
		/// this class also writes. AdvancedFill uses it for tiled edge pieces and for whole cells.
		/// </summary>
		void Fill (BetterList<Vector3> verts, BetterList<Vector2> uvs, BetterList<Color32> cols, 
		     float x0, float y0, float x1, float y1, 
		     float ux0, float uy0, float ux1, float uy1, Color c)
		{
				verts.Add (new Vector3 (x0, y0));
				verts.Add (new Vector3 (x0, y1));
				verts.Add (new Vector3 (x1, y1));
				verts.Add (new Vector3 (x1, y0));
		
				uvs.Add (new Vector2 (ux0, uy0));
				uvs.Add (new Vector2 (ux0, uy1));
				uvs.Add (new Vector2 (ux1, uy1));
				uvs.Add (new Vector2 (ux1, uy0));
		
				cols.Add (c);
				cols.Add (c);
				cols.Add (c);
				cols.Add (c);
		}

		
//temporary variables
		static float[] tempX = new float[8];
		/// <summary>
		/// These scratch arrays are static, so every instance shares them and each fill call
		/// overwrites the entries it needs. Eight entries cover the largest layout: four cells on
		/// one axis when a bordered sprite is mirrored.
		/// </summary>
		static float[] tempY = new float[8];
		static Vector2[] tempUV = new Vector2[8];

		
		protected override void SimpleFill (BetterList<Vector3> verts, BetterList<Vector2> uvs, BetterList<Color32> cols)
		{
				// dims holds the left, bottom, right and top edges in x, y, z and w. The code
				// below pairs x with z for columns and y with w for rows.
				Vector4 uvOri = drawingUVs;				
				Color32 c = drawingColor;
				Vector4 dims = drawingDimensions;
		
				int width = 2;//default 2 for scanning line from left to right, 4 for symmetric type
				int height = 2;//default 2 for scanning line from bottom to top, 4 for symmetric type
			
				// With horizontal mirroring tempX becomes left, middle, right, middle, giving the
				// pairs (left, middle) and (right, middle). The second quad runs from the right
				// edge inward, so the full UV range is laid down reversed. Example: dims.x = -50
				// and dims.z = 50 give quads -50..0 and 50..0.
				if (mSymmetricType == SymmetricType.Horizontal || mSymmetricType == UISymmetric2DSprite.SymmetricType.Both) {
						width = 4;
						tempX [0] = dims.x;
						tempX [1] = (dims.x + dims.z) * 0.5f;
						tempX [2] = dims.z;						
						tempX [3] = tempX [1];//equals to tempX[1]
				} else {
						width = 2;
						tempX [0] = dims.x;
						tempX [1] = dims.z;						
				}

				// Same layout on the vertical axis, so the top half shows the texture upside down.
				if (mSymmetricType == SymmetricType.Vertical || mSymmetricType == UISymmetric2DSprite.SymmetricType.Both) {
						height = 4;
						tempY [0] = dims.y;
						tempY [1] = (dims.y + dims.w) * 0.5f;
						tempY [2] = dims.w;
						tempY [3] = tempY [1];//equals to tempY[1]
				} else {
						height = 2;
						tempY [0] = dims.y;
						tempY [1] = dims.w;
				}

				//generate all triangles according to the scanning line
				for (int i = 0; i < width;) {
						// i and j each advance by two inside the loop bodies, so every pass reads
						// one edge pair. The loops emit 1, 2 or 4 quads, each with the whole
						// drawingUVs rectangle.
						float x0 = tempX [i++];
						float x1 = tempX [i++];
					
						for (int j = 0; j < height;) {
								float y0 = tempY [j++];							
								float y1 = tempY [j++];
								
								verts.Add (new Vector3 (x0, y0));
								verts.Add (new Vector3 (x0, y1));
								verts.Add (new Vector3 (x1, y1));
								verts.Add (new Vector3 (x1, y0));
				
								uvs.Add (new Vector2 (uvOri.x, uvOri.y));
								uvs.Add (new Vector2 (uvOri.x, uvOri.w));
								uvs.Add (new Vector2 (uvOri.z, uvOri.w));
								uvs.Add (new Vector2 (uvOri.z, uvOri.y));
				
								cols.Add (c);
								cols.Add (c);
								cols.Add (c);
								cols.Add (c);
						}
				}
		}

		protected override void SlicedFill (BetterList<Vector3> verts, BetterList<Vector2> uvs, BetterList<Color32> cols)
		{
				// Border widths in widget units. x, y, z and w act as the left, bottom, right and
				// top widths through their pairing with dims below.
				Vector4 br = border * pixelSize;

				// With no border the sprite is drawn as Simple, mirroring included.
				if (br.x == 0f && br.y == 0f && br.z == 0f && br.w == 0f) {
						//no border, using simplty drawing method
						SimpleFill (verts, uvs, cols);
						return;
				}
				
				Color32 c = drawingColor;
				Vector4 dims = drawingDimensions;
				
				
				mTempPos [0].x = dims.x;
				mTempPos [0].y = dims.y;
				mTempPos [3].x = dims.z;
				mTempPos [3].y = dims.w;


				int width = 4;//default 4 for scanning line from left to right, 8 for symmetric type
				int height = 4;//default 4 for scanning line from bottom to top, 8 for symmetric type
			
				// Mirrored: only the outer edges and the doubled middle edge are set here; entries
				// 1, 2, 5 and 6 depend on the flip and are set further down. The eight entries
				// give four columns (border, center, center, border), with the UVs of the right
				// two reversed.
				if (mSymmetricType == SymmetricType.Horizontal || mSymmetricType == UISymmetric2DSprite.SymmetricType.Both) {
						width = 8;
						tempX [0] = dims.x;
						tempX [3] = (dims.x + dims.z) * 0.5f;
						tempX [4] = tempX [3];
						tempX [7] = dims.z;
				} else {
						// Not mirrored: six entries give three columns (left border, center, right
						// border). Entries 1 and 2, and entries 3 and 4, repeat so each pair
						// shares its edge with the next.
						width = 6;
						tempX [0] = dims.x;
						tempX [1] = dims.x + br.x;
						tempX [2] = tempX [1];						
						tempX [3] = dims.z - br.z;						
						tempX [4] = tempX [3];
						tempX [5] = dims.z;
				}

				// The same choice for rows, using the bottom (br.y) and top (br.w) widths.
				if (mSymmetricType == SymmetricType.Vertical || mSymmetricType == UISymmetric2DSprite.SymmetricType.Both) {
						height = 8;
						tempY [0] = dims.y;
						tempY [3] = (dims.y + dims.w) * 0.5f;
						tempY [4] = tempY [3];
						tempY [7] = dims.w;
				} else {
						height = 6;
						tempY [0] = dims.y;
						tempY [1] = dims.y + br.y;
						tempY [2] = tempY [1];
						tempY [3] = dims.w - br.w;
						tempY [4] = tempY [3];
						tempY [5] = dims.w;
				}

				//set texture coordinate
				if (mFlip == Flip.Horizontally || mFlip == Flip.Both) {
						// Flipped and mirrored: both outer columns use the right border width br.z
						// and start from mOuterUV.xMax, so each half shows the right part of the
						// sprite.
						if (width == 8) {
								tempX [1] = dims.x + br.z;
								tempX [2] = tempX [1];
								tempX [5] = dims.z - br.z;
								tempX [6] = tempX [5];

								tempUV [0].x = mOuterUV.xMax;
								tempUV [1].x = mInnerUV.xMax;
								tempUV [2].x = tempUV [1].x;
								tempUV [3].x = mInnerUV.xMin;
								tempUV [4].x = tempUV [3].x;
								tempUV [5].x = tempUV [2].x;
								tempUV [6].x = tempUV [1].x;
								tempUV [7].x = tempUV [0].x;
						} else {
								// Flipped, not mirrored: the border widths swap sides (left column
								// br.z, right column br.x) and the UVs run from xMax down to xMin.
								tempX [1] = dims.x + br.z;
								tempX [2] = tempX [1];
								tempX [3] = dims.z - br.x;
								tempX [4] = tempX [3];

								tempUV [0].x = mOuterUV.xMax;
								tempUV [1].x = mInnerUV.xMax;
								tempUV [2].x = tempUV [1].x;
								tempUV [3].x = mInnerUV.xMin;
								tempUV [4].x = tempUV [3].x;
								tempUV [5].x = mOuterUV.xMin;
						}
				} else {
						if (width == 8) {
								// Mirrored without flip: both halves use the left border width
								// br.x, and entries 5 to 7 repeat entries 2 to 0 so the right half
								// reads the same UVs backward. Example: dims -50..50 with br.x =
								// 10 gives columns -50..-40, -40..0, 0..40 and 40..50.
								tempX [1] = dims.x + br.x;
								tempX [2] = tempX [1];
								tempX [5] = dims.z - br.x;
								tempX [6] = tempX [5];

								tempUV [0].x = mOuterUV.xMin;
								tempUV [1].x = mInnerUV.xMin;
								tempUV [2].x = tempUV [1].x;
								tempUV [3].x = mInnerUV.xMax;
								tempUV [4].x = tempUV [3].x;
								tempUV [5].x = tempUV [2].x;
								tempUV [6].x = tempUV [1].x;
								tempUV [7].x = tempUV [0].x;
						} else {
								// Plain case: the edge positions set above stay, and the UVs go
								// outer min, inner min, inner max, outer max.
								tempUV [0].x = mOuterUV.xMin;
								tempUV [1].x = mInnerUV.xMin;
								tempUV [2].x = tempUV [1].x;
								tempUV [3].x = mInnerUV.xMax;
								tempUV [4].x = tempUV [3].x;
								tempUV [5].x = mOuterUV.xMax;
						}
				}
		
				if (mFlip == Flip.Vertically || mFlip == Flip.Both) {
						// Vertical counterpart of the flip handling above, with br.w and br.y in
						// place of br.z and br.x.
						if (height == 8) {
								tempY [1] = dims.y + br.w;
								tempY [2] = tempY [1];
								tempY [5] = dims.w - br.w;
								tempY [6] = tempY [5];

								tempUV [0].y = mOuterUV.yMax;
								tempUV [1].y = mInnerUV.yMax;
								tempUV [2].y = tempUV [1].y;
								tempUV [3].y = mInnerUV.yMin;
								tempUV [4].y = tempUV [3].y;
								tempUV [5].y = tempUV [2].y;
								tempUV [6].y = tempUV [1].y;
								tempUV [7].y = tempUV [0].y;
						} else {
								// Flipped, not mirrored: only the UVs are reversed here; tempY
								// keeps the edge positions set in the unflipped layout above.
								tempUV [0].y = mOuterUV.yMax;
								tempUV [1].y = mInnerUV.yMax;
								tempUV [2].y = tempUV [1].y;
								tempUV [3].y = mInnerUV.yMin;
								tempUV [4].y = tempUV [3].y;
								tempUV [5].y = mOuterUV.yMin;
						}
				} else {
						if (height == 8) {
								tempY [1] = dims.y + br.y;	
								tempY [2] = tempY [1];
								tempY [5] = dims.w - br.y;
								tempY [6] = tempY [5];

								tempUV [0].y = mOuterUV.yMin;
								tempUV [1].y = mInnerUV.yMin;
								tempUV [2].y = tempUV [1].y;
								tempUV [3].y = mInnerUV.yMax;
								tempUV [4].y = tempUV [3].y;
								tempUV [5].y = tempUV [2].y;
								tempUV [6].y = tempUV [1].y;
								tempUV [7].y = tempUV [0].y;
						} else {
								tempUV [0].y = mOuterUV.yMin;
								tempUV [1].y = mInnerUV.yMin;
								tempUV [2].y = tempUV [1].y;
								tempUV [3].y = mInnerUV.yMax;
								tempUV [4].y = tempUV [3].y;
								tempUV [5].y = mOuterUV.yMax;
						}
				}

				//generate all triangles according to the scanning line
				for (int i = 0; i < width; i += 2) {
						// Each outer pass takes one column. symX marks the center columns: index 2
						// and 4 when there are eight entries, index 2 when there are six.
						float x0 = tempX [i];
						float x1 = tempX [i + 1];

						float ux0 = tempUV [i].x;
						float ux1 = tempUV [i + 1].x;

						//for symmetric and sliced line
						bool symX = (i > 1 && ((i < 5 && width == 8) || (i < 4 && width == 6)));
				
						for (int j = 0; j < height; j += 2) {
								// When centerType is Invisible, center cells are skipped. A 4 by 4
								// grid drops 4 of its 16 quads and a 3 by 3 grid drops 1 of 9.
								if (centerType == AdvancedType.Invisible && symX && j > 1 && ((j < 6 && height == 8) || (j < 4 && height == 6)))
										continue;

								float y0 = tempY [j];							
								float y1 = tempY [j + 1];

								float uy0 = tempUV [j].y;
								float uy1 = tempUV [j + 1].y;

								verts.Add (new Vector3 (x0, y0));
								verts.Add (new Vector3 (x0, y1));
								verts.Add (new Vector3 (x1, y1));
								verts.Add (new Vector3 (x1, y0));
				
								uvs.Add (new Vector2 (ux0, uy0));
								uvs.Add (new Vector2 (ux0, uy1));
								uvs.Add (new Vector2 (ux1, uy1));
								uvs.Add (new Vector2 (ux1, uy0));
				
								cols.Add (c);
								cols.Add (c);
								cols.Add (c);
								cols.Add (c);
						}
				}
		}

		protected override void TiledFill (BetterList<Vector3> verts, BetterList<Vector2> uvs, BetterList<Color32> cols)
		{
				Texture tex = mainTexture;
			
				if (tex == null) {
						return;
				}

				// Tile size is the inner UV rectangle in texture pixels, scaled by pixelSize.
				// Below two units on either axis nothing is drawn. Example: an inner UV width of
				// 0.25 on a 256-pixel texture with pixelSize 1 gives tiles 64 units wide.
				Vector2 size = new Vector2 (mInnerUV.width * tex.width, mInnerUV.height * tex.height);				
				size *= pixelSize;
				
				//too small, nothing to draw				
				if (tex == null || size.x < 2f || size.y < 2f) {
						return;
				}
		
				Color32 c = drawingColor;
				Vector4 dims = drawingDimensions;

				Vector4 inner;
			
				// The flip is applied once here by swapping the inner UV ends. Mirroring is
				// applied per tile below by swapping them again.
				if (mFlip == Flip.Horizontally || mFlip == Flip.Both) {
						inner.x = mInnerUV.xMax;
						inner.z = mInnerUV.xMin;
				} else {
						inner.x = mInnerUV.xMin;
						inner.z = mInnerUV.xMax;
				}
			
				if (mFlip == Flip.Vertically || mFlip == Flip.Both) {
						inner.y = mInnerUV.yMax;
						inner.w = mInnerUV.yMin;
				} else {
						inner.y = mInnerUV.yMin;
						inner.w = mInnerUV.yMax;
				}
			
				float x0 = dims.x;
				float y0 = dims.y;
			
				float u0 = inner.x;
				float v0 = inner.y;

				// These flags choose whether the current tile's UVs are reversed. leftToRight
				// resets to true at the start of each row, so every row begins unmirrored, while
				// upToDown carries over from row to row.
				bool upToDown = true;
				bool leftToRight = true;

				while (y0 < dims.w) {
						x0 = dims.x;
						leftToRight = true;

						float y1 = y0 + size.y;
						float v1 = inner.w;
					
						// The last row is cut at the top edge, and its v end is interpolated by
						// the fraction of a tile that still fits.
						if (y1 > dims.w) {
								v1 = Mathf.Lerp (inner.y, inner.w, (dims.w - y0) / size.y);
								y1 = dims.w;
						}

						while (x0 < dims.z) {
								float x1 = x0 + size.x;
								float u1 = inner.z;
						
								// Example: dims.x = 0, dims.z = 100 and size.x = 40 give tiles
								// 0..40, 40..80 and 80..100; the last has u1 halfway between
								// inner.x and inner.z.
								if (x1 > dims.z) {
										u1 = Mathf.Lerp (inner.x, inner.z, (dims.z - x0) / size.x);
										x1 = dims.z;
								}

								verts.Add (new Vector3 (x0, y0));
								verts.Add (new Vector3 (x0, y1));
								verts.Add (new Vector3 (x1, y1));
								verts.Add (new Vector3 (x1, y0));

								float uu0 = u0;
								float uu1 = u1;
								float vv0 = v0;
								float vv1 = v1;

								// A mirrored tile swaps its u or v ends. A clipped tile keeps its
								// shortened range, only reversed.
								if (!leftToRight) {
										uu0 = u1;
										uu1 = u0;
								}
								if (!upToDown) {
										vv0 = v1;
										vv1 = v0;
								}
								uvs.Add (new Vector2 (uu0, vv0));
								uvs.Add (new Vector2 (uu0, vv1));
								uvs.Add (new Vector2 (uu1, vv1));
								uvs.Add (new Vector2 (uu1, vv0));

								cols.Add (c);
								cols.Add (c);
								cols.Add (c);
								cols.Add (c);

								// With horizontal symmetry, neighboring tiles alternate between
								// plain and reversed. In the example above, tiles one and three
								// are plain and tile two is reversed.
								if (mSymmetricType == SymmetricType.Horizontal || mSymmetricType == UISymmetric2DSprite.SymmetricType.Both) {
										leftToRight = !leftToRight;
								}

								x0 += size.x;
						}

						// With vertical symmetry, rows alternate the same way.
						if (mSymmetricType == SymmetricType.Vertical || mSymmetricType == UISymmetric2DSprite.SymmetricType.Both) {
								upToDown = !upToDown;
						}

						y0 += size.y;
				}
		}

		protected override void FilledFill (BetterList<Vector3> verts, BetterList<Vector2> uvs, BetterList<Color32> cols)
		{
		
				// Fill amounts below 0.001 draw nothing.
				if (mFillAmount < 0.001f) {
						return;
				}
		
				Vector4 dims = drawingDimensions;
				Vector4 uvOri = drawingUVs;				
				Color32 c = drawingColor;

				int width = 2;//default 2 for scanning line from left to right, 4 for symmetric type
				int height = 2;//default 2 for scanning line from bottom to top, 4 for symmetric type

				float fillUnit = 0f;

				// Same edge layout as SimpleFill, but the UVs are stored per index so the fill
				// steps can shorten one end. Pairs (0,1) and (2,3) both hold uvOri.x then uvOri.z,
				// and the second pair is placed from the right edge inward.
				if (mSymmetricType == SymmetricType.Horizontal || mSymmetricType == UISymmetric2DSprite.SymmetricType.Both) {
						width = 4;
						tempX [0] = dims.x;
						tempX [1] = (dims.x + dims.z) * 0.5f;
						tempX [2] = dims.z;						
						tempX [3] = tempX [1];//equals to tempX[1]
						tempUV [0].x = uvOri.x;
						tempUV [1].x = uvOri.z;
						tempUV [2].x = uvOri.x;
						tempUV [3].x = uvOri.z;

				} else {
						width = 2;
						tempX [0] = dims.x;
						tempX [1] = dims.z;						
						tempUV [0].x = uvOri.x;
						tempUV [1].x = uvOri.z;
				}

				if (mSymmetricType == SymmetricType.Vertical || mSymmetricType == UISymmetric2DSprite.SymmetricType.Both) {
						height = 4;
						tempY [0] = dims.y;
						tempY [1] = (dims.y + dims.w) * 0.5f;
						tempY [2] = dims.w;
						tempY [3] = tempY [1];//equals to tempY[1]
						
						tempUV [0].y = uvOri.y;
						tempUV [1].y = uvOri.w;
						tempUV [2].y = uvOri.y;
						tempUV [3].y = uvOri.w;
				} else {
						height = 2;
						tempY [0] = dims.y;
						tempY [1] = dims.w;		
						tempUV [0].y = uvOri.y;
						tempUV [1].y = uvOri.w;
				}
			
				// Only the Horizontal and Vertical fill directions are clipped. Any other
				// direction keeps the layout above, so the whole mirrored sprite is drawn.
				if (mFillDirection == FillDirection.Horizontal || mFillDirection == FillDirection.Vertical) {
						if (mFillDirection == FillDirection.Horizontal) {
								if (mSymmetricType == SymmetricType.Horizontal || mSymmetricType == UISymmetric2DSprite.SymmetricType.Both) {
										// fillUnit is the UV span of the partly filled half:
										// (uvOri.z - uvOri.x) times 2 * (fill - 0.5). It is
										// negative when fill is below one half, which is why the
										// branches below add it rather than subtract it.
										fillUnit = (tempUV [1].x - tempUV [0].x) * (mFillAmount - 0.5f) * 2f;

										// Above one half, one half is full and the other grows
										// from the middle outward. Example: dims -50..50 and fill
										// 0.75, not inverted, give a left quad -50..0 and a right
										// quad 0..25 whose UVs run from uvOri.z back toward the
										// middle of the range.
										if (mFillAmount > 0.5f) {
												width = 4;
					
												// Inverted: the right half is full, and the left
												// half grows leftward from the middle, its outer UV
												// end pulled in by fillUnit.
												if (mInvert) {
														tempX [0] = (dims.x + dims.z) * 0.5f - (dims.z - dims.x) * (mFillAmount - 0.5f);
														tempX [1] = (dims.x + dims.z) * 0.5f;
														tempX [2] = tempX [1];
														tempX [3] = dims.z;

														tempUV [0].x = tempUV [1].x - fillUnit;
														tempUV [1].x = uvOri.z;
														tempUV [2].x = uvOri.z;
														tempUV [3].x = uvOri.x;
												} else {
														tempX [0] = dims.x;
														tempX [1] = (dims.x + dims.z) * 0.5f;
														tempX [2] = tempX [1];												
														tempX [3] = tempX [1] + (dims.z - dims.x) * (mFillAmount - 0.5f);
							
														tempUV [0].x = uvOri.x;
														tempUV [1].x = uvOri.z;
														tempUV [2].x = uvOri.z;
														tempUV [3].x = tempUV [1].x - fillUnit;
												}
										} else {
												// At or below one half only one quad remains,
												// running in from the outer edge. Example: fill 0.25
												// on -50..50, not inverted, gives -50..-25, with UVs
												// from uvOri.x to uvOri.z plus a negative fillUnit,
												// which is halfway along the range.
												width = 2;
						
												if (mInvert) {
														// Inverted: the quad runs inward from the right
														// edge, and its UVs go from partway along the range
														// back to uvOri.x at the outer edge, mirroring the
														// non-inverted case.
														tempX [0] = dims.z - (dims.z - dims.x) * fillAmount;																										
														tempX [1] = dims.z;
							
														tempUV [0].x = tempUV [1].x + fillUnit;
														tempUV [1].x = uvOri.x;
												} else {
														tempX [0] = dims.x;
														tempX [1] = tempX [0] + (dims.z - dims.x) * mFillAmount;																										
							
														tempUV [0].x = uvOri.x;
														tempUV [1].x = tempUV [1].x + fillUnit;
												}
										}
								} else {

										// Without mirroring on this axis, the single quad covers
										// fill times the width, and its UV span is the same
										// fraction of the range, taken from the left or, when
										// inverted, from the right.
										fillUnit = (tempUV [1].x - tempUV [0].x) * mFillAmount;
										width = 2;
					
										if (mInvert) {
												tempX [0] = dims.z - (dims.z - dims.x) * mFillAmount;																										
												tempX [1] = dims.z;
						
												tempUV [0].x = tempUV [1].x - fillUnit;
												tempUV [1].x = uvOri.z;
										} else {
												tempX [0] = dims.x;
												tempX [1] = dims.x + (dims.z - dims.x) * mFillAmount;																										
						
												tempUV [0].x = uvOri.x;
												tempUV [1].x = tempUV [0].x + fillUnit;
										}


								}

						} else if (mFillDirection == FillDirection.Vertical) {

								// Vertical fill repeats the horizontal logic using y, w and the
								// bottom and top edges.
								if (mSymmetricType == SymmetricType.Vertical || mSymmetricType == UISymmetric2DSprite.SymmetricType.Both) {
										fillUnit = (tempUV [1].y - tempUV [0].y) * (mFillAmount - 0.5f) * 2f;
					
										if (mFillAmount > 0.5f) {
												height = 4;
					
												if (mInvert) {
														tempY [0] = (dims.y + dims.w) * 0.5f - (dims.w - dims.y) * (mFillAmount - 0.5f);
														tempY [1] = (dims.y + dims.w) * 0.5f;
														tempY [2] = tempY [1];
														tempY [3] = dims.w;
					
														tempUV [0].y = tempUV [1].y - fillUnit;
														tempUV [1].y = uvOri.w;
														tempUV [2].y = uvOri.w;
														tempUV [3].y = uvOri.y;
												} else {
														tempY [0] = dims.y;
														tempY [1] = (dims.y + dims.w) * 0.5f;
														tempY [2] = tempY [1];												
														tempY [3] = tempY [1] + (dims.w - dims.y) * (mFillAmount - 0.5f);																										
					
														tempUV [0].y = uvOri.y;
														tempUV [1].y = uvOri.w;
														tempUV [2].y = uvOri.w;
														tempUV [3].y = tempUV [1].y - fillUnit;
												}
										} else {
												height = 2;
						
												if (mInvert) {
														tempY [0] = dims.w - (dims.w - dims.y) * fillAmount;
														tempY [1] = dims.w;
							
														tempUV [0].y = tempUV [1].y + fillUnit;
														tempUV [1].y = uvOri.y;
												} else {
														tempY [0] = dims.y;
														tempY [1] = tempY [0] + (dims.w - dims.y) * mFillAmount;																										
							
														tempUV [0].y = uvOri.y;
														tempUV [1].y = tempUV [1].y + fillUnit;
												}
										}
								} else {
										fillUnit = (tempUV [1].y - tempUV [0].y) * mFillAmount;
										height = 2;
					
										if (mInvert) {
												tempY [0] = dims.w - (dims.w - dims.y) * mFillAmount;														
												tempY [1] = dims.w;
					
												tempUV [0].y = tempUV [1].y - fillUnit;
												tempUV [1].y = uvOri.w;
										} else {
												tempY [0] = dims.y;
												tempY [1] = dims.y + (dims.w - dims.y) * mFillAmount;														
					
												tempUV [0].y = uvOri.y;
												tempUV [1].y = tempUV [0].y + fillUnit;
										}
								}
						}
				}

				//generate all triangles according to the scanning line
				for (int i = 0; i < width; i += 2) {
						// Entries are paired as in SlicedFill, with no cells skipped. width and
						// height may have been cut to 2 by the fill steps above.
						float x0 = tempX [i];
						float x1 = tempX [i + 1];
					
						float ux0 = tempUV [i].x;
						float ux1 = tempUV [i + 1].x;
			
						for (int j = 0; j < height; j += 2) {
								float y0 = tempY [j];							
								float y1 = tempY [j + 1];
								
								float uy0 = tempUV [j].y;
								float uy1 = tempUV [j + 1].y;

								verts.Add (new Vector3 (x0, y0));
								verts.Add (new Vector3 (x0, y1));
								verts.Add (new Vector3 (x1, y1));
								verts.Add (new Vector3 (x1, y0));
				
								uvs.Add (new Vector2 (ux0, uy0));
								uvs.Add (new Vector2 (ux0, uy1));
								uvs.Add (new Vector2 (ux1, uy1));
								uvs.Add (new Vector2 (ux1, uy0));
				
								cols.Add (c);
								cols.Add (c);
								cols.Add (c);
								cols.Add (c);						
						}
				}
		}

		protected override void AdvancedFill (BetterList<Vector3> verts, BetterList<Vector2> uvs, BetterList<Color32> cols)
		{
				// The texture is needed for the tile size, so nothing is drawn without it.
				Texture tex = mainTexture;
				if (tex == null) {
						return;
				}
		
				Vector4 br = border * pixelSize;
			
				// With no border the sprite is drawn as Simple.
				if (br.x == 0f && br.y == 0f && br.z == 0f && br.w == 0f) {
						//nothing of border, use simple method
						SimpleFill (verts, uvs, cols);
						return;
				}
		
				Color32 c = drawingColor;
				Vector4 dims = drawingDimensions;
		
				// Tile size for the tiled edges, in widget units. It is held to at least one unit
				// on each axis, so every tiling loop below advances.
				Vector2 size = new Vector2 (mInnerUV.width * tex.width, mInnerUV.height * tex.height);		
				size *= pixelSize;
			
				if (size.x < 1f)
						size.x = 1f;
				if (size.y < 1f)
						size.y = 1f;

				int width = 4;//default 4 for scanning line from left to right.
				
				int height = 4;//default 4 for scanning line from bottom to top.
			
				// The grid and UV layout built here match SlicedFill, including how flip and
				// mirroring pick border widths.
				if (mSymmetricType == SymmetricType.Horizontal || mSymmetricType == UISymmetric2DSprite.SymmetricType.Both) {
						width = 8;
						tempX [0] = dims.x;
						tempX [3] = (dims.x + dims.z) * 0.5f;
						tempX [4] = tempX [3];
						tempX [7] = dims.z;
				} else {
						width = 6;
						tempX [0] = dims.x;
						tempX [1] = dims.x + br.x;
						tempX [2] = tempX [1];						
						tempX [3] = dims.z - br.z;						
						tempX [4] = tempX [3];
						tempX [5] = dims.z;
				}

				if (mSymmetricType == SymmetricType.Vertical || mSymmetricType == UISymmetric2DSprite.SymmetricType.Both) {
						height = 8;
						tempY [0] = dims.y;
						tempY [3] = (dims.y + dims.w) * 0.5f;
						tempY [4] = tempY [3];
						tempY [7] = dims.w;
				} else {
						height = 6;
						tempY [0] = dims.y;
						tempY [1] = dims.y + br.y;
						tempY [2] = tempY [1];
						tempY [3] = dims.w - br.w;
						tempY [4] = tempY [3];
						tempY [5] = dims.w;
				}
				
				//generate texture coordinates of all sprite components
				if (mFlip == Flip.Horizontally || mFlip == Flip.Both) {
						if (width == 8) {
								tempX [1] = dims.x + br.z;
								tempX [2] = tempX [1];
								tempX [5] = dims.z - br.z;
								tempX [6] = tempX [5];

								tempUV [0].x = mOuterUV.xMax;
								tempUV [1].x = mInnerUV.xMax;
								tempUV [2].x = tempUV [1].x;
								tempUV [3].x = mInnerUV.xMin;
								tempUV [4].x = tempUV [3].x;
								tempUV [5].x = tempUV [2].x;
								tempUV [6].x = tempUV [1].x;
								tempUV [7].x = tempUV [0].x;
						} else {
								tempX [1] = dims.x + br.z;
								tempX [2] = tempX [1];
								tempX [3] = dims.z - br.x;
								tempX [4] = tempX [3];



								tempUV [0].x = mOuterUV.xMax;
								tempUV [1].x = mInnerUV.xMax;
								tempUV [2].x = tempUV [1].x;
								tempUV [3].x = mInnerUV.xMin;
								tempUV [4].x = tempUV [3].x;
								tempUV [5].x = mOuterUV.xMin;
						}
				} else {
						if (width == 8) {
								tempX [1] = dims.x + br.x;
								tempX [2] = tempX [1];
								tempX [5] = dims.z - br.x;
								tempX [6] = tempX [5];

								tempUV [0].x = mOuterUV.xMin;
								tempUV [1].x = mInnerUV.xMin;
								tempUV [2].x = tempUV [1].x;
								tempUV [3].x = mInnerUV.xMax;
								tempUV [4].x = tempUV [3].x;
								tempUV [5].x = tempUV [2].x;
								tempUV [6].x = tempUV [1].x;
								tempUV [7].x = tempUV [0].x;
						} else {
								tempUV [0].x = mOuterUV.xMin;
								tempUV [1].x = mInnerUV.xMin;
								tempUV [2].x = tempUV [1].x;
								tempUV [3].x = mInnerUV.xMax;
								tempUV [4].x = tempUV [3].x;
								tempUV [5].x = mOuterUV.xMax;
						}
				}
		
				if (mFlip == Flip.Vertically || mFlip == Flip.Both) {
						if (height == 8) {
								tempY [1] = dims.y + br.w;
								tempY [2] = tempY [1];
								tempY [5] = dims.w - br.w;
								tempY [6] = tempY [5];

								tempUV [0].y = mOuterUV.yMax;
								tempUV [1].y = mInnerUV.yMax;
								tempUV [2].y = tempUV [1].y;
								tempUV [3].y = mInnerUV.yMin;
								tempUV [4].y = tempUV [3].y;
								tempUV [5].y = tempUV [2].y;
								tempUV [6].y = tempUV [1].y;
								tempUV [7].y = tempUV [0].y;

						} else {
								tempUV [0].y = mOuterUV.yMax;
								tempUV [1].y = mInnerUV.yMax;
								tempUV [2].y = tempUV [1].y;
								tempUV [3].y = mInnerUV.yMin;
								tempUV [4].y = tempUV [3].y;
								tempUV [5].y = mOuterUV.yMin;
						}
				} else {
						if (height == 8) {
								tempY [1] = dims.y + br.y;	
								tempY [2] = tempY [1];
								tempY [5] = dims.w - br.y;
								tempY [6] = tempY [5];

								tempUV [0].y = mOuterUV.yMin;
								tempUV [1].y = mInnerUV.yMin;
								tempUV [2].y = tempUV [1].y;
								tempUV [3].y = mInnerUV.yMax;
								tempUV [4].y = tempUV [3].y;
								tempUV [5].y = tempUV [2].y;
								tempUV [6].y = tempUV [1].y;
								tempUV [7].y = tempUV [0].y;
						} else {
								tempUV [0].y = mOuterUV.yMin;
								tempUV [1].y = mInnerUV.yMin;
								tempUV [2].y = tempUV [1].y;
								tempUV [3].y = mInnerUV.yMax;
								tempUV [4].y = tempUV [3].y;
								tempUV [5].y = mOuterUV.yMax;
						}
				}

				//generate all triangles according to the scanning line
				for (int i = 0; i < width; i += 2) {
						float x0 = tempX [i];
						float x1 = tempX [i + 1];

						float ux0 = tempUV [i].x;
						float ux1 = tempUV [i + 1].x;
			
						//for symmecic and sliced line
						bool symX = (i > 1 && ((i < 5 && width == 8) || (i < 4 && width == 6)));
						// slicedX marks the two outer columns and slicedY the two outer rows.
						// Combined with symX and symY, every cell is classed as a corner, an edge
						// or a center cell.
						bool slicedX = (i == 0 || i == width - 2);

						for (int j = 0; j < height; j += 2) {
								bool symY = (j > 1 && ((j < 6 && height == 8) || (j < 4 && height == 6)));
								bool slicedY = (j == 0 || j == height - 2);
								bool miss = false;

								if (centerType == AdvancedType.Invisible && symX && symY)
										continue;

								float y0 = tempY [j];							
								float y1 = tempY [j + 1];

								float uy0 = tempUV [j].y;
								float uy1 = tempUV [j + 1].y;

								// Center cells: Tiled and Sliced both set miss, so the center is
								// drawn as one stretched quad either way.
								if (symX && symY) {
										if (centerType == AdvancedType.Tiled) {
												miss = true;
										} else if ( centerType == AdvancedType.Sliced) {
												miss = true;
										}

								} else if (slicedX && slicedY) {
										// Corners are always drawn as one quad.
										miss = true;
								} else if (slicedX) {
										// Left edge cell: when Tiled, it is filled bottom to top
										// with tiles size.y tall, each showing the cell's full v
										// range, and the last tile is cut with its v end
										// interpolated. When Sliced, it is one stretched quad. Any
										// other type adds nothing for the cell.
										if (i == 0) {
												if (leftType == AdvancedType.Tiled) {
														float ty = y0;
														// Example: a 100-unit-tall cell with size.y = 40
														// gives tiles 40, 40 and 20 tall, and the last ends
														// halfway between uy0 and uy1.
														while (ty < y1) {
																float ty0 = ty + size.y;
																float vy1 = uy1;
										
																if (ty0 > y1) {
																		vy1 = Mathf.Lerp (uy0, vy1, (y1 - ty) / size.y);
																		ty0 = y1;
																}
										
																Fill (verts, uvs, cols, x0, ty, x1, ty0, ux0, uy0, ux1, vy1, c);						
																ty += size.y;
														}
												} else if (leftType == AdvancedType.Sliced) {
														miss = true;
												}
										} else {

												// Right edge cell: the same choices, driven by
												// rightType.
												if (rightType == AdvancedType.Tiled) {
														float ty = y0;
														while (ty < y1) {
																float ty0 = ty + size.y;
																float vy1 = uy1;

																if (ty0 > y1) {
																		vy1 = Mathf.Lerp (uy0, vy1, (y1 - ty) / size.y);
																		ty0 = y1;
																}
										
																Fill (verts, uvs, cols, x0, ty, x1, ty0, ux0, uy0, ux1, vy1, c);						
																ty += size.y;
														}
												} else if (rightType == AdvancedType.Sliced) {
														miss = true;
												}


										}
								} else if (slicedY) {
										// Bottom and top edge cells tile along x with size.x,
										// cutting the u end of the last tile the same way, under
										// bottomType and topType.
										if (j == 0) {
												if (bottomType == AdvancedType.Tiled) {
														float tx = x0;
														while (tx < x1) {
																float tx0 = tx + size.x;
																float vx1 = ux1;
										
																if (tx0 > x1) {
																		vx1 = Mathf.Lerp (ux0, vx1, (x1 - tx) / size.x);
																		tx0 = x1;
																}
										
																Fill (verts, uvs, cols, tx, y0, tx0, y1, ux0, uy0, vx1, uy1, c);						
																tx += size.x;
														}
												} else if (bottomType == AdvancedType.Sliced) {
														miss = true;
												}

										} else {
												if (topType == AdvancedType.Tiled) {
														float tx = x0;
														while (tx < x1) {
																float tx0 = tx + size.x;
																float vx1 = ux1;
										
																if (tx0 > x1) {
																		vx1 = Mathf.Lerp (ux0, vx1, (x1 - tx) / size.x);
																		tx0 = x1;
																}
										
																Fill (verts, uvs, cols, tx, y0, tx0, y1, ux0, uy0, vx1, uy1, c);						
																tx += size.x;
														}
												} else if (topType == AdvancedType.Sliced) {
														miss = true;
												}
										}

								}

								// miss means the cell is drawn as one quad over its whole
								// rectangle and UV range. Tiled cells have already been emitted
								// and leave it false.
								if (miss) {
										Fill (verts, uvs, cols, x0, y0, x1, y1, ux0, uy0, ux1, uy1, c);
								}
						}
				}
		}
		#endregion

		/// <summary>
		/// The serialized field stores this enum by its integer value, so renumbering it changes
		/// what saved components load. The code tests each value by equality, not as bit flags.
		/// </summary>
		public enum SymmetricType
		{
				None = 0,
				Horizontal = 1,
				Vertical = 2,
				Both = 3,
		}
}
