using System.Collections.Generic;
using lanmetia;

/// <summary>
/// The running activities the activity list shows, in the server's order.
/// </summary>
public class C_EnterActivityResponse
{
    public List<C_EnterActivityDetail> activityDetailList = new List<C_EnterActivityDetail>();

    public C_EnterActivityResponse(EnterActivityResponseProto proto)
    {
        for (int i = 0; i < proto.details.Count; i++)
        {
            activityDetailList.Add(new C_EnterActivityDetail(proto.details[i]));
        }
    }
}

/// <summary>
/// One activity of the list: its main id, its kind (ActivityPanel.ActivityType as a number), title,
/// icon sprite and description.
/// </summary>
public class C_EnterActivityDetail
{
    public int mainID;
    public int activityType;
    public string activityTitle = string.Empty;
    public string activityIcon = string.Empty;
    public string activityDescription = string.Empty;

    public C_EnterActivityDetail()
    {
    }

    public C_EnterActivityDetail(EnterActivityDetailProto proto)
    {
        mainID = proto.mainId;
        activityType = proto.activityType;
        activityTitle = proto.activityTitle;
        activityIcon = proto.activityIcon;
        activityDescription = proto.activityDescription;
    }
}
