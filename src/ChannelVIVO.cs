/*
 * Static product name, description, price and extra fields sit beside init, login, tooltip,
 * purchase and role-report entry points; Init is the only one with a body.
 */
using UnityEngine;

public class ChannelVIVO
{
    public static string ProductName = "";
    public static string ProductDes = "";
    public static int ProductPrice = 0;
    public static string Extra = "";

    private static bool isInit = false;

    public static void Init()
    {
        // Only the first call sets the flag and triggers Login; later calls return at once.
        if (isInit)
        {
            return;
        }
        isInit = true;

        Login();
    }

    public static void Login()
    {
    }

    public static void ShowToolTips()
    {
    }
    public static void HideToolTips()
    {

    }

    public static void PurchaseGoods(string orderNumber, string accessKey)
    {
    }

    public static void ReportRoleInfo(string inputRoleID, string inputRoleLevel, string inputServerID, string inputRoleName, string inputServerName)
    {
    }
}
