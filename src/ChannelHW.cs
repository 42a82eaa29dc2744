/*
 * Static login, player-info, tooltip and purchase entry points, each with an empty body except
 * IsLogined.
 */
using System;
using UnityEngine;

public class ChannelHW
{
    public static void Login()
    {
    }

    public static bool IsLogined()
    {
        // Reports not logged in on every call, whatever Login did, since no login state is kept.
        return false;
    }

    public static void SetPlayerInfo(String playerName, String serverID, String playerLv)
    {
    }

    public static void ShowToolTips()
    {
    }
    public static void HideToolTips()
    {
    }

    public static void PurchaseGoods(string orderID, string amount, string productName, string productDesc, string extra)
    {
    }
}
