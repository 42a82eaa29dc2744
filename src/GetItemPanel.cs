using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Shows the items a reward gave, until the player closes it.
/// </summary>
public class GetItemPanel : UIBasePopUpPanel
{
    public UILabel titleLabel;
    public GeneralItemPropRoot theItemPropRoot;

    public void PopUp(List<C_Item> itemList)
    {
        gameObject.SetActive(true);
        titleLabel.text = LSCManager.GetLS(LSInfo.获得);
        theItemPropRoot.ApplyInfo(itemList);

        PlayPopUpAnimation();
    }

    public void OnCloseBtnClicked()
    {
        PlayCloseAnimation();
    }

    public override void OnCloseAnimationFinished()
    {
        gameObject.SetActive(false);
    }
}
