// Stands in for NGUI's UIButtonColor and UIButton: a disabled button greys the widget it drives (on its
// own object unless tweenTarget says otherwise), the normal state gives back the widget's own colour;
// a UIButton also shows normalSprite on that widget in the normal state.
using UnityEngine;

public class UIButtonColor : MonoBehaviour
{
    public enum State
    {
        Normal,
        Hover,
        Pressed,
        Disabled,
    }

    public GameObject tweenTarget;
    public Color disabledColor = Color.grey;

    protected State mState = State.Normal;
    private bool mInitDone;
    private Color mDefaultColor = Color.white;

    protected UIWidget TargetWidget
    {
        get
        {
            GameObject go = tweenTarget != null ? tweenTarget : gameObject;
            return go.GetComponent<UIWidget>();
        }
    }

    private void Init()
    {
        if (mInitDone) return;
        mInitDone = true;
        UIWidget w = TargetWidget;
        if (w != null) mDefaultColor = w.color;
    }

    public virtual void SetState(State state, bool instant)
    {
        Init();
        mState = state;
        UIWidget w = TargetWidget;
        if (w == null) return;
        w.color = state == State.Disabled ? disabledColor : mDefaultColor;
    }
}

public class UIButton : UIButtonColor
{
    private string mNormalSprite;

    public string normalSprite
    {
        get { return mNormalSprite; }
        set
        {
            mNormalSprite = value;
            if (mState == State.Normal) ShowSprite(value);
        }
    }

    public override void SetState(State state, bool instant)
    {
        base.SetState(state, instant);
        if (state == State.Normal) ShowSprite(mNormalSprite);
    }

    private void ShowSprite(string sprite)
    {
        UISprite s = TargetWidget as UISprite;
        if (s != null && !string.IsNullOrEmpty(sprite)) s.spriteName = sprite;
    }
}
