/*
 * Shows a chip by driving the UISprite on the same object; Awake caches that sprite, which every
 * property then uses.
 */
using UnityEngine;

[ExecuteInEditMode]
public class Sprite_Chip : MonoBehaviour {

    UISprite sprite;

    long mValue;
    public long value {
        get { return mValue; }
        // Value 500 selects sprite "chip_n500", then resizes to that image's native pixel size.
        set { mValue = value; sprite.spriteName = "chip_n" + mValue; sprite.MakePixelPerfect(); }
    }

    public int depth {
        set { sprite.depth = value; sprite.MarkAsChanged(); }
    }

    public int width {
        get { return sprite.width; }
    }

    public int height {
        get { return sprite.height; }
    }

    public void Awake() {
        sprite = GetComponent<UISprite>();
    }
}
