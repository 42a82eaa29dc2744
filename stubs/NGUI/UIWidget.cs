// Stands in for NGUI's UIWidget: the base of every drawn element (UILabel, UISprite). It keeps a size,
// a drawing depth, a colour and four anchors; UpdateAnchors moves and sizes the widget so that each
// anchored edge sits at its target's edge (relative 0..1 along the target) plus the absolute offset.
using UnityEngine;

public class UIWidget : MonoBehaviour
{
    public class AnchorPoint
    {
        public Transform target;
        public float relative;
        public int absolute;

        public AnchorPoint() { }
        public AnchorPoint(float relative) { this.relative = relative; }
    }

    public AnchorPoint leftAnchor = new AnchorPoint(0f);
    public AnchorPoint rightAnchor = new AnchorPoint(1f);
    public AnchorPoint bottomAnchor = new AnchorPoint(0f);
    public AnchorPoint topAnchor = new AnchorPoint(1f);

    protected int mWidth = 100;
    protected int mHeight = 100;
    protected int mDepth;
    protected Color mColor = Color.white;
    internal bool mChanged = true;

    public virtual int width
    {
        get { return mWidth; }
        set { if (mWidth != value) { mWidth = value; MarkAsChanged(); } }
    }

    public virtual int height
    {
        get { return mHeight; }
        set { if (mHeight != value) { mHeight = value; MarkAsChanged(); } }
    }

    public int depth
    {
        get { return mDepth; }
        set { if (mDepth != value) { mDepth = value; MarkAsChanged(); } }
    }

    public Color color
    {
        get { return mColor; }
        set { mColor = value; MarkAsChanged(); }
    }

    public float alpha
    {
        get { return mColor.a; }
        set { mColor.a = value; MarkAsChanged(); }
    }

    /// <summary>Flags the widget for redrawing; its panel picks it up on Refresh.</summary>
    public virtual void MarkAsChanged() { mChanged = true; }

    public virtual void MakePixelPerfect()
    {
        Vector3 p = transform.localPosition;
        transform.localPosition = new Vector3(Mathf.Round(p.x), Mathf.Round(p.y), Mathf.Round(p.z));
    }

    /// <summary>Places the anchored edges on their targets. Edges without a target keep the size.</summary>
    public void UpdateAnchors()
    {
        Vector3 pos = transform.position;
        float left = pos.x - mWidth * 0.5f, right = pos.x + mWidth * 0.5f;
        float bottom = pos.y - mHeight * 0.5f, top = pos.y + mHeight * 0.5f;

        bool l = Edge(leftAnchor, true, ref left);
        bool r = Edge(rightAnchor, true, ref right);
        bool b = Edge(bottomAnchor, false, ref bottom);
        bool t = Edge(topAnchor, false, ref top);

        if (l && !r) right = left + mWidth;
        else if (r && !l) left = right - mWidth;
        if (b && !t) top = bottom + mHeight;
        else if (t && !b) bottom = top - mHeight;

        transform.position = new Vector3((left + right) * 0.5f, (bottom + top) * 0.5f, pos.z);
        width = Mathf.RoundToInt(right - left);
        height = Mathf.RoundToInt(top - bottom);
    }

    private static bool Edge(AnchorPoint anchor, bool horizontal, ref float edge)
    {
        if (anchor == null || anchor.target == null) return false;
        Vector3 c = anchor.target.position;
        UIWidget w = anchor.target.GetComponent<UIWidget>();
        float half = w == null ? 0f : (horizontal ? w.width : w.height) * 0.5f;
        float from = (horizontal ? c.x : c.y) - half;
        edge = from + half * 2f * anchor.relative + anchor.absolute;
        return true;
    }
}
