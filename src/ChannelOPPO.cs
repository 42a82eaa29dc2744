/*
 * Static login, purchase, exit and player-report entry points, all with empty bodies.
 */
using UnityEngine;

public class ChannelOPPO : MonoBehaviour
{
    public static void Login()
    {

    }

    /// <summary>
    /// Price is an int in fen here, whereas PurchaseGoods_UsingAB takes a float price.
    /// </summary>
    public static void PurchaseGoods(string inputOrderID, int goodsPriceInFen, string inputProductDescription, string inputProductName,
        string inputCPInfo)
    {
    }

    public static void PurchaseGoods_UsingAB(int goodsID, string goodsName, float price, string orderID, string cpprivateinfo)
    {
    }

    public static void ExitGame()
    {
    }

    public static void ReportUserGameInfoData(string inputServerID, string inputPlayerName, string inputPlayerLevel)
    {
    }
}
