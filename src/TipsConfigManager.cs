using System.Collections.Generic;

/// <summary>
/// The loading tips (Config/ClientProto/TipsConfig.bytes), one shown at random on each loading screen.
/// </summary>
public class TipsConfigManager : ProtoBase
{
    public static List<TipsConfig> tipsConfigList = new List<TipsConfig>();

    private static System.Random random = new System.Random();

    public static void Init()
    {
        var TempList = LoadPoto<m.TipsConfig>("TipsConfig");
        for (int i = 0; i < TempList.Count; i++)
        {
            tipsConfigList.Add(new TipsConfig(TempList[i]));
        }
    }

    /// <summary>Any one tip; with no tips loaded, an empty one.</summary>
    public static TipsConfig GetRandomTips()
    {
        if (tipsConfigList.Count == 0)
            return new TipsConfig();
        return tipsConfigList[random.Next(tipsConfigList.Count)];
    }

    public class TipsConfig
    {
        public int ID;
        public string tipsString = string.Empty;

        public TipsConfig(m.TipsConfig s)
        {
            ID = s.ID;
            tipsString = s.TipsString;
        }

        public TipsConfig()
        {
        }
    }
}
