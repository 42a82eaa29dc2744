/*
 * Static entry points for login, purchase, user-data submission, a floating button with notice,
 * and exit; each body is empty.
 */
using UnityEngine;

public class ChannelLL : MonoBehaviour
{
    public static void Login()
    {
    }

    public static void PurchaseGoods(string GoodsName, string ServerID, float Amount, string UserID, string UserName, string Extra)
    {
    }

    public static void SubmitUserData(string serverID, string serverName, string userID, string userName, string userLevel, bool isNewCharacter)
    {
    }

    public static void ShowFloatingBtnAndNotifyMsg()
    {
    }

    public static void ExitGame()
    {
    }
}
