/*
 * A two-tab panel for a growth fund activity, where each ApplyInfo overload fills one tab from its
 * own server packet. Setting RecentType shows the active tab's root and hides the other. Each tab
 * button asks for its tab's info only when that tab is not already shown, using the main ID cached
 * by the last ApplyInfo. Every request first opens the server wait panel. Reward confirmations are
 * passed unchanged to the item root.
 */
using UnityEngine;
using System;

/// <summary>
/// 成长基金活动UI界面
/// </summary>
public class FoundationActivityPanel : MonoBehaviour
{
	public enum Type {
		Foundation	,    // 成长基金 界面 
        FoundationNum,  // 成长基金数量 界面
    }
	
    public FoundationActivityRoot activityRoot;     //物品界面根目录
    public UILabel titleLabel;                      //标题
    public UILabel titleLabelNumber;                //标题
    /// <summary>
    /// Main ID from the latest packet of either kind, sent with every request from this panel; it
    /// is 0 before any ApplyInfo.
    /// </summary>
    private int mainIDCache;
    private int totalBuyNumbers;                    //总购买数量

    public GameObject foundationRoot;               //成长基金总根结点
    public GameObject foundationNumRoot;            //成长数量基金总根节点

    public GameObject Purchase;                     //已购买显示
    public GameObject NotPurchase;                  //未购买显示
    public GameObject PurchaseNumber;               //已购买数量显示
    public GameObject NotPurchaseNumber;            //未购买数量显示

    /// <summary>
    /// Backing field for RecentType; assign through the property so the two roots stay in sync.
    /// </summary>
    Type _recentType;
    public Type RecentType 
    {
        get { return _recentType; }
        set { _recentType = value;
              foundationRoot.          SetActive(_recentType == Type.Foundation);
              foundationNumRoot.       SetActive(_recentType == Type.FoundationNum);
        }
    }

    /// <summary>
    /// 初始化成长基金页面
    /// </summary>
    /// <param name="response"></param>
    /// <param name="inputTitle"></param>
    /// <param name="inputDescription"></param>
    public void ApplyInfo(C_ActivityFoundationInfo response, string inputTitle, string inputDescription)
    {
        RecentType = Type.Foundation;
        mainIDCache = response.mainID;
        // totalBuyNumbers is whatever the last FoundationNum packet set, or 0 if none has been
        // applied yet.
        activityRoot.ApplyInfo(response.itemList, mainIDCache, inputDescription, response.isBuy, totalBuyNumbers);
		titleLabel.text = inputTitle;
        Purchase.SetActive(!response.isBuy);
        NotPurchase.SetActive(response.isBuy);
    }

    public void ApplyInfo(C_ActivityFoundationNumProto response, string inputTitle, string inputDescription)
    {
        RecentType = Type.FoundationNum;
        mainIDCache = response.mainID;
        // Kept so the other ApplyInfo overload can pass the latest total to its root.
        totalBuyNumbers = response.totalBuyNum;
        activityRoot.ApplyInfo(response.itemList, mainIDCache, inputDescription, response.isBuy, response.totalBuyNum);
        titleLabelNumber.text = inputTitle;
        PurchaseNumber.SetActive(!response.isBuy);
        NotPurchaseNumber.SetActive(response.isBuy);
    }



    #region 页面切换按钮
    /// <summary>
    /// 成长基金切换按钮回调
    /// </summary>
    public void OnFoundationTabBtnClicked()
    {
        // RecentType changes only inside ApplyInfo, so the visible tab stays the same until the
        // matching info is applied.
        if (RecentType != Type.Foundation)
        {
            GameMain.instance.EnterWaitServerPanel();
            NetSender.instance.SendActivityGetFoundationInfo(mainIDCache);
        }
    }

    /// <summary>
    /// 成长数量基金切换按钮回调
    /// </summary>
    public void OnFoundationNumTabBtnClicked()
    {
        if(RecentType != Type.FoundationNum)
        {
            GameMain.instance.EnterWaitServerPanel();
            NetSender.instance.SendActivityGetFoundtionNuminfo(mainIDCache);
        }
    }

    /// <summary>
    /// 购买成长基金回调
    /// </summary>
    public void OnBuyFoundationBtnClicked()
    {
        // Sent whatever the buy state is; isBuy is not checked here.
        GameMain.instance.EnterWaitServerPanel();
        NetSender.instance.SendActivityFoundationBuy(mainIDCache);
    }

    /// <summary>
    /// 购买成长数量基金切换回调
    /// </summary>
    public void OnBuyFoundationBtnNumTabBtnClicked()
    {
        GameMain.instance.EnterWaitServerPanel();
        NetSender.instance.SendActivityGetFoundtionNuminfo(mainIDCache);
    }

    /// <summary>
    /// 成长基金领取奖励回调 -接收
    /// </summary>
    /// <param name="response"></param>
    public void OnServerConfirm(C_ActivityUpgradeGetRewardResult response)
    {
        activityRoot.OnServerConfirmed(response);
    }

    #endregion
}
