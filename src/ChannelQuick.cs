/*
 * Static login, logout, role-upload, purchase and exit entry points; only Logout does anything,
 * and it only writes an error-level log line.
 */
using UnityEngine;

public class ChannelQuick : MonoBehaviour
{
    public static void Login()
    {
    }

    public static void Logout()
    {
        Debug.LogError("ChannelQuick Logout");
    }

    //collect role info for being used during purchase
    public static void UploadRoleInfo(string inputServerID, string inputServerName, string inputRoleName,
        string inputRoleCreateTime, string inputRoleID, string inputRoleLevel, string inputVIPLevel, string inputRecentGameBalance,
        string inputGuildName, bool createChar)
    {
    }

    /// <summary>
    /// Takes the same role fields as UploadRoleInfo, plus order ID, count, whole-yuan price, goods
    /// ID, CP info and goods name.
    /// </summary>
    public static void PurchaseGoods(string inputServerID, string inputServerName, string inputRoleName,
        string inputRoleID, string inputRoleLevel, string inputVIPLevel, string inputRecentGameBalance,
        string inputGuildName, string inputCPOrderID, int count, int inputRMBInYuan, string inputGoodsID, string inputCPInfo, string goodsName)
    {
    }

    public static void ExitGame()
    {
       //Don't need to do anything.
    }
}
