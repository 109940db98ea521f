// Stand-in for NGUI (Tasharen's UI library): UIBasicSprite, UISprite, UI2DSprite, UITexture, UIAtlas and UISpriteData. Not the library; see README.
using System.Collections.Generic;
using UnityEngine;

public abstract class UIBasicSprite : UIWidget
{
	public enum Type
	{
		Simple,
		Sliced,
		Tiled,
		Filled,
		Advanced,
	}

	[SerializeField] protected Type mType = Type.Simple;
	[SerializeField] protected float mFillAmount = 1f;

	public Type type
	{
		get { return mType; }
		set { if (mType != value) { mType = value; MarkAsChanged(); } }
	}

	/// <summary>0..1, how much of a Filled sprite shows.</summary>
	public float fillAmount
	{
		get { return mFillAmount; }
		set
		{
			float val = Mathf.Clamp01(value);
			if (mFillAmount != val) { mFillAmount = val; MarkAsChanged(); }
		}
	}
}

/// <summary>A sprite named in an atlas.</summary>
public class UISprite : UIBasicSprite
{
	[SerializeField] UIAtlas mAtlas;
	[SerializeField] string mSpriteName = "";

	public UIAtlas atlas
	{
		get { return mAtlas; }
		set { if (mAtlas != value) { mAtlas = value; MarkAsChanged(); } }
	}

	/// <summary>Never null: setting null keeps an empty string.</summary>
	public string spriteName
	{
		get { return mSpriteName; }
		set
		{
			if (value == null) value = "";
			if (mSpriteName != value) { mSpriteName = value; MarkAsChanged(); }
		}
	}

	public UISpriteData GetAtlasSprite ()
	{
		return mAtlas != null ? mAtlas.GetSprite(mSpriteName) : null;
	}

	public override Texture mainTexture { get { return mAtlas != null ? mAtlas.texture : null; } }

	/// <summary>Takes the size of the atlas sprite, unless a bordered sprite is sliced or tiled.</summary>
	public override void MakePixelPerfect ()
	{
		base.MakePixelPerfect();
		UISpriteData sp = GetAtlasSprite();
		if (sp == null) return;
		if (mType == Type.Simple || mType == Type.Filled || !sp.hasBorder)
		{
			width = sp.width + sp.paddingLeft + sp.paddingRight;
			height = sp.height + sp.paddingTop + sp.paddingBottom;
		}
	}
}

public class UI2DSprite : UIBasicSprite
{
}

public class UITexture : UIBasicSprite
{
}

/// <summary>A sprite sheet: the texture and the named rectangles in it.</summary>
public class UIAtlas : MonoBehaviour
{
	[SerializeField] Texture mTexture;
	[SerializeField] List<UISpriteData> mSprites = new List<UISpriteData>();

	public Texture texture { get { return mTexture; } set { mTexture = value; } }


	public UISpriteData GetSprite (string name)
	{
		if (string.IsNullOrEmpty(name)) return null;
		foreach (UISpriteData sp in mSprites)
			if (sp.name == name) return sp;
		return null;
	}
}

[System.Serializable]
public class UISpriteData
{
	public string name = "Sprite";
	public int x, y, width, height;
	public int borderLeft, borderRight, borderTop, borderBottom;
	public int paddingLeft, paddingRight, paddingTop, paddingBottom;

	public bool hasBorder { get { return (borderLeft | borderRight | borderTop | borderBottom) != 0; } }
}
