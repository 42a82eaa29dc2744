// Stands in for NGUI's UIPanel: the container that draws the widgets under it. Its alpha (0..1) fades
// them all, clipOffset shifts its clipping window (scroll views move it), and Refresh redraws at once:
// the widgets' anchors are brought up to date and their change flags taken.
using UnityEngine;

public class UIPanel : MonoBehaviour
{
    public Vector2 clipOffset;

    private float mAlpha = 1f;

    public float alpha
    {
        get { return mAlpha; }
        set { mAlpha = Mathf.Clamp01(value); }
    }

    public void Refresh()
    {
        foreach (UIWidget w in GetComponentsInChildren<UIWidget>())
        {
            w.UpdateAnchors();
            w.mChanged = false;
        }
    }
}
