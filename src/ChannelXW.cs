/*
 * Static login and purchase entry points with empty bodies, and a private mapping from game goods
 * IDs to three-digit channel codes.
 */
using UnityEngine;

public class ChannelXW : MonoBehaviour
{
    public static void Login()
    {
    }

    public static void PurchaseGoods(string goodsID, string orderID)
    {
    }

    private static string ChangeGoodsID(string goodsID)
    {
        {
            // The default equals the 10001 entry, so an unlisted ID such as "99999" gives the same
            // result as "10001".
            string outputString = "004";
            switch (goodsID)
            {
                // Keys are compared as exact strings: "10007" gives "010" and "20002" gives "002",
                // but " 10001" or "010001" fall to the default.
                case "10001":
                    outputString = "004";
                    break;
                case "10002":
                    outputString = "005";
                    break;
                case "10003":
                    outputString = "006";
                    break;
                case "10004":
                    outputString = "007";
                    break;
                case "10005":
                    outputString = "008";
                    break;
                case "10006":
                    outputString = "009";
                    break;
                case "10007":
                    outputString = "010";
                    break;
                case "20001":
                    outputString = "001";
                    break;
                case "20002":
                    outputString = "002";
                    break;
                case "20003":
                    outputString = "003";
                    break;
            }
            return outputString;
        }
    }
}
