using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// A short notice over the main screen, a text or the items just gotten, that hides itself after
/// ShowTime seconds. A new notice replaces the shown one and starts the time again.
/// </summary>
public class SelfDisappearPopUpPanel : MonoBehaviour
{
    public const float ShowTime = 2.0f;

    public UILabel contentLabel;
    public GeneralItemPropRoot theItemPropRoot;

    private float shownTime;

    public void PopUp(string content)
    {
        PopUp();
        contentLabel.text = content;
        theItemPropRoot.gameObject.SetActive(false);
    }

    public void PopUp(List<C_Item> itemList)
    {
        PopUp();
        contentLabel.text = LSCManager.GetLS(LSInfo.获得);
        theItemPropRoot.gameObject.SetActive(true);
        theItemPropRoot.ApplyInfo(itemList);
    }

    private void PopUp()
    {
        gameObject.SetActive(true);
        shownTime = 0.0f;
    }

    void Update()
    {
        shownTime += Time.deltaTime;
        if (shownTime >= ShowTime)
        {
            gameObject.SetActive(false);
        }
    }
}
