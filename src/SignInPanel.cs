/*
 * Daily sign-in list. SignInItemProp draws one day. From the local day number, the last signed day
 * and the sign count, it decides whether that day's reward is claimable, already taken, claimable
 * with VIP or not yet reached, and it shows VIP bonus labels. Clicking claim registers the day
 * with SignInPanel and then sends the sign request. SignInPanel.OnServerConfirm writes the
 * response into the shared player sign data, then sends the confirmation to every row; only the
 * row that sent the request redraws itself from that data and pops up its rewards.
 */
using UnityEngine;

public class SignInItemProp : UICustomProp
{
    public UILabel titleLabel;

    public GeneralItem[] rewardGeneralItems;

    public UISprite[] vipBonusSprites;
    public UILabel[] vipBonusLevelLabels;

    C_ContSignDetail contSignDetailCache;

    public GameObject claimRewardBtn;
    public GameObject claimRewardBtnAlertAnima;

    public GameObject claimRewardVIPBtn;
    public GameObject claimRewardVIPBtnAlertAnima;

    public GameObject jumpToVIPBtn;

    public GameObject notAchievedBtn;

    public GameObject alreadyGottenMark;

    public GameObject[] gottenMarkArr;

    /// <summary>
    /// Set only on the row that sent the request, so a confirmation sent to every row is handled
    /// once.
    /// </summary>
    bool waitingForServerConfirmed;

    public void ApplyInfo(C_ContSignDetail inputItem, int lastSignDay, int signNum)
    {
        // Every widget is reset first, so each branch below only turns on what it needs and the
        // method can be called again to refresh a row.
        claimRewardBtn.SetActive(false);
        claimRewardVIPBtn.SetActive(false);
        jumpToVIPBtn.SetActive(false);
        notAchievedBtn.SetActive(false);
        alreadyGottenMark.SetActive(false);
        SetGottenMark(false);
        claimRewardBtnAlertAnima.SetActive(false);
        claimRewardVIPBtnAlertAnima.SetActive(false);

        contSignDetailCache = inputItem;

        titleLabel.text = string.Format(LSCManager.GetLS(LSInfo.第_天), inputItem.day);

        // Whole days since the epoch after shifting local milliseconds by Jetlag; for example, a
        // shifted time of 2.5 days in ms becomes 2 after the integer division.
        int currentDay = (int)((GameTimeManager.instance.Local_MS + GameTimeManager.Jetlag) / GameTimeManager.One_Day);

        bool shouldAdd1 = currentDay > lastSignDay; //进入了第2天

        // A new day counts as one extra sign; for example, with signNum 3 and lastSignDay before
        // today, day 4 qualifies, while on the same day only days up to 3 do.
        bool enoughSignNum = signNum + (shouldAdd1 ? 1 : 0) >= inputItem.day;

       

        if (enoughSignNum)
        {
            // State 2 shows the gotten mark. State 1 shows the VIP claim, or a jump to recharge,
            // when the item has a VIP level, and otherwise the gotten mark. State 0 is claimable
            // only on a new day. Any other value leaves every button hidden.
            if(inputItem.isGottenState == 2)
            {
                claimRewardBtn.SetActive(false);
                SetGottenMark(true);
            }

            else if (inputItem.isGottenState == 1)
            {
                if (inputItem.vipLevel > 0)
                {
                    if (GameData.Instance.playerInfo.vipLevel >= inputItem.vipLevel)
                    {
                        claimRewardVIPBtn.SetActive(true);
                    }
                    else
                    {
                        jumpToVIPBtn.SetActive(true);
                    }
                }
                else
                {
                    claimRewardBtn.SetActive(false);
                    SetGottenMark(true);
                }
            }
            else if (inputItem.isGottenState == 0)
            {
                if (shouldAdd1)
                {
                    claimRewardBtn.SetActive(true);
                    claimRewardBtnAlertAnima.SetActive(true);
                }
                else
                {
                    notAchievedBtn.SetActive(true);
                }
            }
        }
        else
        {
            notAchievedBtn.SetActive(true);
            
        }

        for (int i = 0; i < rewardGeneralItems.Length; i++)
        {
            if (i < inputItem.rewardList.Count)
            {
                rewardGeneralItems[i].ApplyInfo(inputItem.rewardList[i]);
            }
            else
            {
                rewardGeneralItems[i].Hide();
            }
        }

        // Every VIP sprite and label follows the same vipLevel; vipBonusLevelLabels must be at
        // least as long as vipBonusSprites.
        for (int i = 0; i < vipBonusSprites.Length; i++)
        {
            if (inputItem.vipLevel > 0)
            {
                vipBonusSprites[i].gameObject.SetActive(true);
                vipBonusLevelLabels[i].gameObject.SetActive(true);
                vipBonusLevelLabels[i].text = string.Format(LSCManager.GetLS(LSInfo.V_双倍), inputItem.vipLevel);
            }
            else
            {
                vipBonusSprites[i].gameObject.SetActive(false);
                vipBonusLevelLabels[i].gameObject.SetActive(false);
            }
        }
    }

    void SetGottenMark(bool isShow)
    {
        for (int i = 0; i < gottenMarkArr.Length; i++)
        {
            gottenMarkArr[i].SetActive(isShow);
        }
    }

    public void OnClaimRewardBtnClicked()
    {
        waitingForServerConfirmed = true;

        GameMain.instance.EnterWaitServerPanel();

        // Registered before sending so the panel knows which day to update when the response
        // arrives; only one pending day is tracked, and a later click replaces it.
        UIMain.Instance.theActivityPanel.theSignInPanel.RegisterWaitingConfirmNum(contSignDetailCache.day);

        NetSender.instance.
            SEND_CONTSIGN_SIGN(contSignDetailCache.day);

    }

    public void OnJumpToVIPBtnClicked()
    {
        UIMain.Instance.FadeToUIState(UIState.RechargeState);
    }

    public void OnServerConfirmed()
    {
        if (waitingForServerConfirmed) //可能收到别人的确认包
        {
            waitingForServerConfirmed = false;

            //修改相关包
            for (int i = 0; i < GameData.Instance.playerInfo.ContSign.contSignDetailList.Count; i++)
            {
                if(GameData.Instance.playerInfo.ContSign.contSignDetailList[i].day == contSignDetailCache.day)
                {
                    contSignDetailCache = GameData.Instance.playerInfo.ContSign.contSignDetailList[i];
                }
            }

            // Calling ApplyInfo again with the updated counters works out the button state again
            // rather than toggling widgets by hand.
            ApplyInfo(contSignDetailCache, GameData.Instance.playerInfo.ContSign.lastSignDay, GameData.Instance.playerInfo.ContSign.signNum);

            UIMain.Instance.PopUpSelfDisappearPopUpPanel(contSignDetailCache.rewardList);
        }
    }
}

public class SignInPanel : MonoBehaviour
{
    public SignInPropRoot thePropRoot;

    /// <summary>
    /// Day of the last claim request; it stays -1 until a claim is registered.
    /// </summary>
    int targetNumWaitingForConfirm = -1;

    public void ApplyInfo(C_ContSign inputContSign)
    {
        thePropRoot.ApplyInfo(inputContSign);
    }

    public void RegisterWaitingConfirmNum(int targetNum)
    {
        targetNumWaitingForConfirm = targetNum;
    }

    public void OnServerConfirm(C_ContSignResponse response)
    {
        // Shared data must be updated before the rows are told, because the confirming row
        // rebuilds itself from it.
        GameData.Instance.playerInfo.ContSign.lastSignDay = response.lastSignDay;
        GameData.Instance.playerInfo.ContSign.signNum = response.signNum;

        for (int i = 0; i < GameData.Instance.playerInfo.ContSign.contSignDetailList.Count; i++)
        {
            if(GameData.Instance.playerInfo.ContSign.contSignDetailList[i].day == targetNumWaitingForConfirm)
            {
                GameData.Instance.playerInfo.ContSign.contSignDetailList[i].isGottenState = response.isGotten;
            }
        }

        thePropRoot.OnServerConfirmed(response);
    }
}
