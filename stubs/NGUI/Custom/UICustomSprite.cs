// Stand-in for the project's UICustom* widget bases, copies of NGUI widgets that are not in the repo: UICustomSprite, UICustomTexture and UICustom2DSprite. Not the library; see README.
using UnityEngine;

/// <summary>An atlas sprite (as UISprite) with the overridable fill steps of UICustomBasicSprite.</summary>
public class UICustomSprite : UICustomBasicSprite
{
	[SerializeField] UIAtlas mAtlas;
	[SerializeField] string mSpriteName = "";

	public UIAtlas atlas
	{
		get { return mAtlas; }
		set { if (mAtlas != value) { mAtlas = value; MarkAsChanged(); } }
	}

	public string spriteName
	{
		get { return mSpriteName; }
		set
		{
			if (value == null) value = "";
			if (mSpriteName != value) { mSpriteName = value; MarkAsChanged(); }
		}
	}

	public bool isValid { get { return GetAtlasSprite() != null; } }

	public UISpriteData GetAtlasSprite ()
	{
		return mAtlas != null ? mAtlas.GetSprite(mSpriteName) : null;
	}

	public override Texture mainTexture { get { return mAtlas != null ? mAtlas.texture : null; } }

	/// <summary>The atlas sprite's border as left, bottom, right, top.</summary>
	public override Vector4 border
	{
		get
		{
			UISpriteData sp = GetAtlasSprite();
			if (sp == null) return Vector4.zero;
			return new Vector4(sp.borderLeft, sp.borderBottom, sp.borderRight, sp.borderTop);
		}
	}

	public override void MakePixelPerfect ()
	{
		base.MakePixelPerfect();
		UISpriteData sp = GetAtlasSprite();
		if (sp == null) return;
		if (mType == Type.Simple || mType == Type.Filled || !sp.hasBorder)
		{
			width = Mathf.RoundToInt(pixelSize * (sp.width + sp.paddingLeft + sp.paddingRight));
			height = Mathf.RoundToInt(pixelSize * (sp.height + sp.paddingTop + sp.paddingBottom));
		}
	}
}

/// <summary>A whole texture (as UITexture) with the overridable fill steps of UICustomBasicSprite.</summary>
public class UICustomTexture : UICustomBasicSprite
{
	[SerializeField] Texture mTexture;
	[SerializeField] Vector4 mBorder = Vector4.zero;

	public override Texture mainTexture { get { return mTexture; } }

	public Texture texture
	{
		get { return mTexture; }
		set { if (mTexture != value) { mTexture = value; MarkAsChanged(); } }
	}

	public override Vector4 border { get { return mBorder; } }

	public override void MakePixelPerfect ()
	{
		base.MakePixelPerfect();
		Texture tex = mainTexture;
		if (tex == null) return;
		if (mType == Type.Simple || mType == Type.Filled || !hasBorder)
		{
			width = tex.width;
			height = tex.height;
		}
	}
}

/// <summary>A Unity sprite (as UI2DSprite) with the overridable fill steps of UICustomBasicSprite.</summary>
public class UICustom2DSprite : UICustomBasicSprite
{
	[SerializeField] protected Sprite mSprite;
	[SerializeField] Vector4 mBorder = Vector4.zero;

	public override Texture mainTexture { get { return mSprite != null ? mSprite.texture : null; } }

	public override Vector4 border { get { return mBorder; } }

	public override void MakePixelPerfect ()
	{
		base.MakePixelPerfect();
		if (mSprite == null) return;
		if (mType == Type.Simple || mType == Type.Filled || !hasBorder)
		{
			width = Mathf.RoundToInt(mSprite.rect.width);
			height = Mathf.RoundToInt(mSprite.rect.height);
		}
	}
}
