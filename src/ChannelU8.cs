/*
 * Empty login, logout, exit and purchase entry points; purchase takes one data string.
 */
using UnityEngine;

public class ChannelU8
{
    public static void Login()
    {

    }

    public static void Logout()
    {

    }

    public static void ExitGame()
    {

    }

    public static void PurchaseGoods(string data)
    {

    }
}
