/*
 * Static string fields carry the payment details (price, order, time, quantity, product and user)
 * for a purchase started with a server-issued sign; Login and PurchaseGoods have empty bodies.
 */
using UnityEngine;

public class ChannelNubia : MonoBehaviour
{

    //入参和nubiaUnity.cs文件的入参是一样的，所需的参数可以从nubiaUnity.cs得到，然后在该文件中重新定义一下就好了
    //需要在服务器上获取签名信息，然后调用接口拉起支付
    public static string amountInYuanF2;  //交易金额:人民币单价,单位(元),例如:¥6.00,必须保证两个小数点
    public static string cpOrderID;  //CP外部订单号，用来在游戏家联系客户进行申诉
    public static string timeStamp;  //时间戳
    public static string number;   //购买数量
    public static string productDes;  //商品描述:最大长度128Byte
    public static string productName; //商品名称:最大长度32Byte
    public static string productID;        //商品代码:最大长度64Byte
    /// <summary>
    /// Defaults to "9000" until a caller overwrites it; the other string fields start as null.
    /// </summary>
    public static string uID = "9000";   //用户ID:统计诉求时需要该值,最大长度256Byte

    public static void Login()
    {
    }

    // 利用服务器获得的Sign进行请求
    public static void PurchaseGoods(string sign)
    {
    }    
}
