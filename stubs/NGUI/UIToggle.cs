// Stands in for NGUI's UIToggle: a checkbox or tab with an on/off value. Set(state, notify) changes it,
// turns off the other toggles of the same group (group 0: none) when switched on, and, with notify,
// runs onChange with UIToggle.current set to this toggle.
using System.Collections.Generic;
using UnityEngine;

public class UIToggle : MonoBehaviour
{
    public static UIToggle current;

    private static readonly List<UIToggle> list = new List<UIToggle>();

    public int group;
    public List<EventDelegate> onChange = new List<EventDelegate>();

    private bool mIsActive;

    public bool value { get { return mIsActive; } }

    void OnEnable() { list.Add(this); }

    void OnDisable() { list.Remove(this); }

    public void Set(bool state, bool notify)
    {
        if (mIsActive == state) return;
        if (state && group != 0)
        {
            foreach (UIToggle other in list.ToArray())
                if (other != this && other.group == group) other.Set(false, notify);
        }
        mIsActive = state;
        if (!notify) return;
        UIToggle previous = current;
        current = this;
        EventDelegate.Execute(onChange);
        current = previous;
    }
}
