using UnityEngine;

/// <summary>
/// Plain class with Logout and Exit rather than ExitGame.
/// </summary>
public class ChannelRH185
{
    //------------------------
    public static void Login()
    {
    }

    public static void Logout()
    {
    }

    public static void Exit()
    {
    }

    public static void UploadRoleInfo(string roleId, string characterCreateTime, string roleName, string roleLevel, string zoneId, string zoonName)
    {
    }

    //The input order: game role ID, game role name, game role level, server ID, server name
    public static void SetData(string key, string roleId, string roleName, string roleLevel, string zoneId,
        string zoonName)
    {
    }


    //------------------------
    public static void PurchaseGoods(int goodsID, string goodsName, int amount, int count, string callBackInfo)
    {
    }
}
