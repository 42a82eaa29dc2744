/*
 * Drives one row of the recharge list, either a diamond pack built from a RechargeConfig or a
 * month-card row. ApplyInfo fills in the name, the localized price, the marks and the description,
 * and keeps the config. The click handlers store the purchase details in private fields and pass a
 * visitor-account check. They end in BuyGoodsFunc, which reads only those fields, so a purchase
 * can still be finished later from a message-box callback.
 */
using UnityEngine;

public class RechargeVIPItemProp : MonoBehaviour
{
    public UISprite diamondIcon;
    public UILabel itemNameLabel;

    public GameObject diamondOnItemName;

    public UILabel itemDescriptionLabel;
    public UILabel effctLabel;

    public UILabel priceLabel;
    public UISprite buyBtn;

    public UISprite markSprite;

    private int mPayGoodsID;
    private float mPayGoodsPrice;
    private double mVirtualCurrencyNum;

    private string mPayGoodsName = string.Empty;

    private RechargeConfigManager.RechargeConfig rechargeItem;

    #region UI显示..

    public void ApplyInfo(RechargeConfigManager.RechargeConfig item, int index)
    {
        this.rechargeItem = item;
        // Hidden first so that only the branches below decide whether a mark shows.
        markSprite.gameObject.SetActive(false);

        // The icon index is capped at 6, so the seventh row and every later row use DiamondIcon7.
        if (index > 6)
        {
            index = 6;
        }

        diamondIcon.spriteName = "DiamondIcon" + (index + 1).ToString();
        // The icon after the name is placed at the name's position shifted by its printed width,
        // so it sits right after the text.
        itemNameLabel.text = item.name;

        //拼接<图标>..
        diamondOnItemName.transform.localPosition = itemNameLabel.transform.localPosition + new Vector3(itemNameLabel.printedSize.x, 0, 0);

        priceLabel.text = string.Format(LSCManager.GetLS(LSInfo._元), TranslateToUSD(item.price));

        //使用过不会再赠送..
        if (GameData.Instance.playerInfo.doubleAmountEverBoughtList.Contains(item.price) == false)
        {
            // A price not yet in doubleAmountEverBoughtList gets the double-reward mark and
            // first-charge text; once bought at that price, the normal text and an optional hot
            // mark are used.
            markSprite.gameObject.SetActive(true);
            markSprite.spriteName = "DoubleReward";

            string descriptionString = item.descriptionForFirstCharge;
            // Config text holds a backslash followed by n; these pairs become real line breaks for
            // the label.
            descriptionString = descriptionString.Replace("\\n", "\n");
            itemDescriptionLabel.text = descriptionString;
        }
        else
        {
            if(item.mark == "最热")
            {
                markSprite.gameObject.SetActive(true);
                markSprite.spriteName = "HOT";
            }

            string descriptionString = item.description;
            descriptionString = descriptionString.Replace("\\n", "\n");
            itemDescriptionLabel.text = descriptionString;
        }

        if (GameData.Instance.inAuditionMode)
        {
            // Audition mode overrides both branches, hiding the mark and clearing the description.
            markSprite.gameObject.SetActive(false);
            itemDescriptionLabel.text = string.Empty;
        }
    }

    /// <summary>
    /// 人民币转美金..
    /// </summary>
    public string TranslateToUSD(int price)
    {
        string USDMoney = string.Empty;

        Debug.LogError("price: " + price);

        // Only the listed price tiers map to a USD string, e.g. 30 gives "4.99"; any other price
        // returns an empty string.
        switch (price)
        {
            case 6:
                USDMoney = "0.99";
                break;
            case 30:
                USDMoney = "4.99";
                break;
            case 60:
                USDMoney = "9.99";
                break;
            case 98:
                USDMoney = "14.99";
                break;
            case 198:
                USDMoney = "29.99";
                break;
            case 328:
                USDMoney = "49.99";
                break;
            case 648:
                USDMoney = "99.99";
                break;
        }

        return USDMoney;
    }

    /// <summary>
    /// 获取微秒时间戳..
    /// </summary>
    public static long GetTimeStamp()
    {
        // Returns milliseconds, not microseconds, since the Unix epoch, taken from local
        // DateTime.Now rather than UTC; month-card expiry values are compared on this scale.
        return System.Convert.ToInt64((System.DateTime.Now - new System.DateTime(1970, 1, 1, 0, 0, 0, 0)).TotalMilliseconds);
    }

    /// <summary>
    /// 刷新月卡显示信息..
    /// </summary>
    public void MonthCardRefresh(long result)
    {
        // A zero expiry leaves the label as it was.
        if (result != 0)
        {
            effctLabel.gameObject.SetActive(true);

            // Remaining time above 315360000000 ms (3650 days) counts as lifelong; otherwise the
            // shown date is now plus the remaining milliseconds, formatted yyyy/MM/dd.
            long leftTime = result - GetTimeStamp();

            //终生..
            if (leftTime > 315360000000)
            {
                effctLabel.text = LSCManager.GetLS(LSInfo.终身有效);
            }
            //有结束时间..
            else
            {
                effctLabel.text = string.Format(LSCManager.GetLS(LSInfo.持续至_), System.DateTime.Now.AddMilliseconds(result - GetTimeStamp()).ToString("yyyy/MM/dd"));
            }
        }
    }

    /// <summary>
    /// 设置月卡显示..
    /// </summary>
    public void SetMonthCardNormal(string priceInfo)
    {
        priceLabel.text = priceInfo;
        buyBtn.color = Color.white;
        // Enabling the collider makes the button clickable again; SetMonthCardCantBuy greys it out
        // and disables the collider so that clicks are ignored.
        buyBtn.gameObject.GetComponent<Collider>().enabled = true;
    }

    /// <summary>
    /// 设置月卡显示为不可点击状态..
    /// </summary>
    private void SetMonthCardCantBuy()
    {
        priceLabel.text = LSCManager.GetLS(LSInfo.已订阅);
        buyBtn.color = new Color(0.3f, 0.3f, 0.3f);
        buyBtn.gameObject.GetComponent<Collider>().enabled = false;
    }

    #endregion

    #region 按钮点击事件区..

    public void BuyDiamondClick()
    {
        // Stored before the visitor check because BuyGoodsFunc may run later from the message box
        // and reads only these fields.
        mPayGoodsID = rechargeItem.id;
        mPayGoodsPrice = rechargeItem.price;
        mVirtualCurrencyNum = rechargeItem.getCryStal;
        mPayGoodsName = rechargeItem.name;

        if (IOSCheckVistor() == false)
        {
            return;
        }

        BuyGoodsFunc();
    }

    /// <summary>
    /// 领取充值礼包..
    /// </summary>
    public void ClaimFirstChargeReward()
    {
        // The waiting panel is shown before the request goes out.
        GameMain.instance.EnterWaitServerPanel();
        NetSender.instance.SendClaimFirstChargeReward();
    }

    public void BuyMonthCardClick()
    {
        // Only the goods ID is set here; 20001 / 10000 = 2 routes it to the second case of
        // BuyGoodsFunc.
        mPayGoodsID = 20001;

        if (IOSCheckVistor() == false)
        {
            return;
        }

        // A vipLastDate still in the future in the first list entry means the card is running, so
        // repurchase is refused.
        if (GameData.Instance.playerInfo.vipMonthInfoList[0].vipLastDate - GetTimeStamp() > 0)
        {
            UIMain.Instance.PopUpMessageBox(LSCManager.GetLS(LSInfo.提示),
                                            "The Diamonds Combo is in effect, can't repurchase.",
                                            null,
                                            null);
            return;
        }

        BuyGoodsFunc();
    }

    public void BuyLuxuryMonthCardClick()
    {
        mPayGoodsID = 20002;

        if (IOSCheckVistor() == false)
        {
            return;
        }

        // Same check as the basic card, here on the second list entry.
        if (GameData.Instance.playerInfo.vipMonthInfoList[1].vipLastDate - GetTimeStamp() > 0)
        {
            UIMain.Instance.PopUpMessageBox(LSCManager.GetLS(LSInfo.提示),
                                            "The Luxurious Diamonds Combo is in effect, can't repurchase.",
                                            null,
                                            null);
            return;
        }

        BuyGoodsFunc();
    }

    public void BuyLifeLongMonthCardClick()
    {
        mPayGoodsID = 20004;

        if (IOSCheckVistor() == false)
        {
            return;
        }

        // Same check, here on the fourth list entry.
        if (GameData.Instance.playerInfo.vipMonthInfoList[3].vipLastDate - GetTimeStamp() > 0)
        {
            UIMain.Instance.PopUpMessageBox(LSCManager.GetLS(LSInfo.提示),
                                            "The Supreme Diamonds Combo is in effect, can't repurchase.",
                                            null,
                                            null);
            return;
        }

        BuyGoodsFunc();
    }

    private bool IOSCheckVistor()
    {
        // The prompt appears only when THIRD_PARTY_ID is 100 and the account type is 1; any other
        // case goes ahead at once.
        if (GameDefine.THIRD_PARTY_ID != 100)
        {
            return true;
        }

        if (GameMain.mAccountType != 1)
        {
            return true;
        }

        // Bind opens the binding panel, while continue calls BuyGoodsFunc with the fields already
        // stored; the method returns false so the caller does not buy now.
        UIMain.Instance.PopUpMessageBox(LSCManager.GetLS(LSInfo.帐号绑定),
                                        LSCManager.GetLS(LSInfo.您当前是游客账号_为确保您的权益不受到损害_请尽快绑定账号),
                                        LSCManager.GetLS(LSInfo.绑定),
                                        LSCManager.GetLS(LSInfo.继续充值),
                                        StartBinding,
                                        BuyGoodsFunc);

        return false;
    }

    public void StartBinding()
    {
        UIMain.Instance.theBindingPanel.EnterPanel();
    }

    public void BuyGoodsFunc()
    {
        // The category is the ID divided by 10000, e.g. 20002 gives 2; both cases show the waiting
        // panel and start payment, and any other category does nothing.
        switch (mPayGoodsID / 10000)
        {
            case 1:
                GameMain.instance.EnterWaitServerPanel();
                GameMain.instance.StartToPay(mPayGoodsID, mPayGoodsPrice, mVirtualCurrencyNum, mPayGoodsName);
                break;
            case 2:
                GameMain.instance.EnterWaitServerPanel();
                GameMain.instance.StartToPay(mPayGoodsID, mPayGoodsPrice, mVirtualCurrencyNum, mPayGoodsName);
                break;
        }
    }

    #endregion
}
