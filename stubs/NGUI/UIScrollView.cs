// Stands in for NGUI's UIScrollView: content under a clipping panel that the player drags. Dragging
// moves the object and shifts the panel's clipOffset the other way; ResetPosition takes the view back
// to where it started, showing the first rows again.
using UnityEngine;

public class UIScrollView : MonoBehaviour
{
    private bool mStartKept;
    private Vector3 mStartPosition;
    private Vector2 mStartClipOffset;

    void Awake() { KeepStart(); }

    private void KeepStart()
    {
        if (mStartKept) return;
        mStartKept = true;
        mStartPosition = transform.localPosition;
        UIPanel panel = GetComponent<UIPanel>();
        if (panel != null) mStartClipOffset = panel.clipOffset;
    }

    public void ResetPosition()
    {
        KeepStart();
        transform.localPosition = mStartPosition;
        UIPanel panel = GetComponent<UIPanel>();
        if (panel != null) panel.clipOffset = mStartClipOffset;
    }
}
