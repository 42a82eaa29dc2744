using System.Collections.Generic;

/// <summary>
/// The alert counts of the time-limited activities: alertNumList[i] things to claim in the activity
/// whose main id is bigIDList[i].
/// </summary>
public class C_TimeLimitActivityStatus
{
    public List<int> bigIDList = new List<int>();
    public List<int> alertNumList = new List<int>();
}
