/// <summary>
/// The start-up entry for the config tables: loads every table once, however often it is called.
/// </summary>
public static class ConfigTables
{
    private static readonly object loadLock = new object();
    private static bool loaded;

    public static void Init()
    {
        lock (loadLock)
        {
            if (loaded)
            {
                return;
            }
            loaded = true;
            DifficultyConfigManager.Init();
            ItemConfigManager.Init();
            EquipmentConfigManger.Init();
            RetinueConfigManger.Init();
            RechargeConfigManager.Init();
            BossConfigManager.Init();
            PreachingConfigManager.Init();
            TipsConfigManager.Init();
            ErrorCodeConfigManager.Init();
        }
    }
}
