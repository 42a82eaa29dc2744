/// <summary>
/// Tells the screens where the player has something to claim (the alert marks).
/// </summary>
public class SasayakiSystem
{
    /// <summary>
    /// True when a sign-in row can be claimed now, by SignInItemProp's rule: the row's day is
    /// reached (counting today while it is not signed yet), and either it is unclaimed and today is
    /// still open, or its base reward is claimed and the player's VIP level reaches its VIP bonus.
    /// </summary>
    public bool CanClaimSignInReward()
    {
        C_PlayerInfo player = GameData.Instance.playerInfo;
        C_ContSign contSign = player.ContSign;
        int currentDay = (int)((GameTimeManager.instance.Local_MS + GameTimeManager.Jetlag) / GameTimeManager.One_Day);
        bool shouldAdd1 = currentDay > contSign.lastSignDay;
        for (int i = 0; i < contSign.contSignDetailList.Count; i++)
        {
            C_ContSignDetail detail = contSign.contSignDetailList[i];
            if (contSign.signNum + (shouldAdd1 ? 1 : 0) < detail.day)
            {
                continue;
            }
            if (detail.isGottenState == 0 && shouldAdd1)
            {
                return true;
            }
            if (detail.isGottenState == 1 && detail.vipLevel > 0 && player.vipLevel >= detail.vipLevel)
            {
                return true;
            }
        }
        return false;
    }
}
