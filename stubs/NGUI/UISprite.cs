// Stands in for NGUI's UISprite: a widget showing one named sprite of an atlas. MakePixelPerfect gives
// the widget the sprite's own size in the atlas, when the atlas holds it.
using UnityEngine;

public class UISprite : UIWidget
{
    private UIAtlas mAtlas;
    private string mSpriteName;

    public UIAtlas atlas
    {
        get { return mAtlas; }
        set { if (mAtlas != value) { mAtlas = value; MarkAsChanged(); } }
    }

    public string spriteName
    {
        get { return mSpriteName; }
        set { if (mSpriteName != value) { mSpriteName = value; MarkAsChanged(); } }
    }

    public override void MakePixelPerfect()
    {
        base.MakePixelPerfect();
        UISpriteData sd = mAtlas != null ? mAtlas.GetSprite(mSpriteName) : null;
        if (sd == null) return;
        width = sd.width;
        height = sd.height;
    }
}
