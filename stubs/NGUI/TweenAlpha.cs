// Stands in for NGUI's TweenAlpha: fades the alpha of the panel (or else the widget) on its object from
// the value it had to a target over a duration, frame by frame in Update; at the end it stops and runs
// its onFinished delegates.
using System.Collections.Generic;
using UnityEngine;

public class TweenAlpha : MonoBehaviour
{
    private float from = 1f;
    private float to = 1f;
    private float duration = 1f;
    public List<EventDelegate> onFinished = new List<EventDelegate>();

    private float mFactor;

    private float value
    {
        get
        {
            UIPanel panel = GetComponent<UIPanel>();
            if (panel != null) return panel.alpha;
            UIWidget widget = GetComponent<UIWidget>();
            return widget != null ? widget.alpha : 1f;
        }
        set
        {
            UIPanel panel = GetComponent<UIPanel>();
            if (panel != null) { panel.alpha = value; return; }
            UIWidget widget = GetComponent<UIWidget>();
            if (widget != null) widget.alpha = value;
        }
    }

    public static TweenAlpha Begin(GameObject go, float duration, float alpha)
    {
        TweenAlpha tween = go.GetComponent<TweenAlpha>();
        if (tween == null) tween = go.AddComponent<TweenAlpha>();
        tween.from = tween.value;
        tween.to = alpha;
        tween.duration = duration;
        tween.mFactor = 0f;
        tween.enabled = true;
        if (duration <= 0f) tween.Finish();
        return tween;
    }

    public void AddOnFinished(EventDelegate.Callback del) { EventDelegate.Add(onFinished, del); }

    void Update()
    {
        mFactor += Time.deltaTime / duration;
        if (mFactor < 1f)
        {
            value = from + (to - from) * mFactor;
            return;
        }
        Finish();
    }

    private void Finish()
    {
        mFactor = 1f;
        value = to;
        enabled = false;
        EventDelegate.Execute(onFinished);
    }
}
