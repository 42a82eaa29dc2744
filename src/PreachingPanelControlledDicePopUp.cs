using UnityEngine;

/// <summary>
/// The controlled die (item 50017): the player picks the number 1..6 the die shows and the board
/// moves exactly that many blocks.
/// </summary>
public class PreachingPanelControlledDicePopUp : UIBasePopUpPanel
{
    public UILabel controlledDiceNumLabel;

    public void ApplyInfo()
    {
        gameObject.SetActive(true);
        PlayPopUpAnimation();

        controlledDiceNumLabel.text = "x" + GameData.Instance.playerInfo.GetItemNum(50017);
    }

    public void OnDiceValueBtnClicked(int value)
    {
        GameMain.instance.EnterWaitServerPanel();
        NetSender.instance.Send_BeliefGo(2, value);
    }

    /// <summary>The panel calls it on every move answered, open or not.</summary>
    public void OnCloseBtnClicked()
    {
        if (gameObject.activeSelf)
        {
            PlayCloseAnimation();
        }
    }

    public override void OnCloseAnimationFinished()
    {
        gameObject.SetActive(false);
    }
}
