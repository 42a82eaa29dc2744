using System.Collections.Generic;
using lanmetia;

/// <summary>The player's achievements, by series.</summary>
public class C_AchievementInfo
{
    public List<C_AchievementSeries> achievementSeriesList = new List<C_AchievementSeries>();

    public C_AchievementInfo(AchievementInfoProto proto)
    {
        for (int i = 0; i < proto.series.Count; i++)
        {
            C_AchievementSeries series = new C_AchievementSeries();
            series.type = proto.series[i].type;
            for (int j = 0; j < proto.series[i].items.Count; j++)
            {
                series.achievementItemList.Add(new C_AchievementItem(proto.series[i].items[j]));
            }
            achievementSeriesList.Add(series);
        }
    }
}

/// <summary>One series of achievements: its type and its steps.</summary>
public class C_AchievementSeries
{
    public int type;
    public List<C_AchievementItem> achievementItemList = new List<C_AchievementItem>();
}

/// <summary>
/// One achievement step: what it counts (achievementType) up to maxNum and how far the player is,
/// whether reached (achieved) and taken (gotten), whether it starts its series, the next step
/// (nextAchievementID, -1 none; nextAchievement once the list is linked) and its reward.
/// </summary>
public class C_AchievementItem
{
    public int id;
    public int achievementType;
    public int seriesCatagoryID;
    public string description;
    public string icon;
    public BigDecimal currentNum;
    public BigDecimal maxNum;
    public bool achieved;
    public bool gotten;
    public bool isRootAchievement;
    public int nextAchievementID;
    public C_AchievementItem nextAchievement;
    public C_Reward reward;

    public C_AchievementItem(AchievementItemProto proto)
    {
        id = proto.id;
        achievementType = proto.achievementType;
        description = proto.description;
        icon = proto.icon;
        currentNum = proto.currentNum;
        maxNum = proto.maxNum;
        achieved = proto.achieved;
        gotten = proto.gotten;
        isRootAchievement = proto.isRootAchievement;
        nextAchievementID = proto.nextAchievementID;
        reward = new C_Reward(proto.reward);
    }
}
