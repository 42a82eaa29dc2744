/*
 * Static login, purchase and user-data entry points with empty bodies; PurchaseGoods takes its
 * amount as a double.
 */
using UnityEngine;

public class ChannelKAOPU : MonoBehaviour
{
    public static void Login()
    {
    }

    public static void PurchaseGoods(string ServerID, string UserName, double Amount, string OrderID)
    {
    }

    public static void SubmitUserData(string serverName, string userName, string userID, int userLV)
    {
    }
}
