using System;

/// <summary>
/// The game's clock in milliseconds since 1970 (UTC). It runs on the device clock until the
/// server's time is known; from then on it keeps the server's time.
/// </summary>
public class GameTimeManager
{
    public static GameTimeManager instance = new GameTimeManager();

    /// <summary>One day in milliseconds.</summary>
    public static long One_Day = GameDefine.MILSECOND_ONE_DAY;

    /// <summary>
    /// Offset of the game's local time from UTC in milliseconds: adding it to Local_MS gives the
    /// local wall clock, so (Local_MS + Jetlag) / One_Day counts local days.
    /// </summary>
    public static long Jetlag = (long)TimeZoneInfo.Local.GetUtcOffset(DateTime.UtcNow).TotalMilliseconds;

    /// <summary>Server time minus device time, in milliseconds.</summary>
    private long serverOffset;

    public long Local_MS
    {
        get { return DeviceMS() + serverOffset; }
    }

    /// <summary>
    /// Corrects the clock by the server's time (milliseconds since 1970, UTC), e.g. from a login
    /// or heartbeat reply.
    /// </summary>
    public void SyncServerTime(long serverMS)
    {
        serverOffset = serverMS - DeviceMS();
    }

    private static long DeviceMS()
    {
        return DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
    }
}
