// Stands in for NGUI's EventDelegate: a callback kept in a widget's notification list (onFinished,
// onChange) and run when the widget fires it.
using System.Collections.Generic;

public class EventDelegate
{
    public delegate void Callback();

    private readonly Callback callback;

    public EventDelegate(Callback call) { callback = call; }

    public void Execute()
    {
        if (callback != null) callback();
    }

    /// <summary>Runs each delegate of the list in order; a delegate may change the list meanwhile.</summary>
    public static void Execute(List<EventDelegate> list)
    {
        if (list == null) return;
        foreach (EventDelegate del in list.ToArray())
            if (del != null) del.Execute();
    }

    public static EventDelegate Add(List<EventDelegate> list, Callback call)
    {
        EventDelegate del = new EventDelegate(call);
        list.Add(del);
        return del;
    }
}
