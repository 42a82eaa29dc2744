using UnityEngine;
using System;

/// <summary>
/// The general message box: a title, a text and either one button (PopUpSingleBtnMessageBox) or a
/// confirm and a cancel button (PopUpMessageBox). A button hides the box and then runs its action
/// once. The single button's action is set by RegisterClickEvent, before or after the box pops up.
/// </summary>
public class GeneralPopUpPanel : MonoBehaviour
{
    public UILabel titleLabel;
    public UILabel contentLabel;

    public GameObject singleBtnRoot;
    public GameObject doubleBtnRoot;

    public UILabel confirmBtnLabel;
    public UILabel cancelBtnLabel;

    private Action clickEvent;
    private Action confirmEvent;
    private Action cancelEvent;

    private string defaultConfirmBtnText;
    private string defaultCancelBtnText;

    void Awake()
    {
        defaultConfirmBtnText = confirmBtnLabel.text;
        defaultCancelBtnText = cancelBtnLabel.text;
    }

    public void PopUpSingleBtnMessageBox(string title, string content)
    {
        gameObject.SetActive(true);
        titleLabel.text = title;
        contentLabel.text = content;

        singleBtnRoot.SetActive(true);
        doubleBtnRoot.SetActive(false);
    }

    /// <summary>
    /// The action the single button runs once; it stays until that button is clicked.
    /// </summary>
    public void RegisterClickEvent(Action inputClickEvent)
    {
        clickEvent = inputClickEvent;
    }

    /// <summary>
    /// Two buttons; a null button text keeps the box's own text, a null action only closes.
    /// </summary>
    public void PopUpMessageBox(string title, string content, string confirmBtnText, string cancelBtnText,
        Action inputConfirmEvent, Action inputCancelEvent)
    {
        gameObject.SetActive(true);
        titleLabel.text = title;
        contentLabel.text = content;

        singleBtnRoot.SetActive(false);
        doubleBtnRoot.SetActive(true);

        confirmBtnLabel.text = confirmBtnText != null ? confirmBtnText : defaultConfirmBtnText;
        cancelBtnLabel.text = cancelBtnText != null ? cancelBtnText : defaultCancelBtnText;

        confirmEvent = inputConfirmEvent;
        cancelEvent = inputCancelEvent;
    }

    public void OnSingleBtnClicked()
    {
        Action action = clickEvent;
        clickEvent = null;
        Close(action);
    }

    public void OnConfirmBtnClicked()
    {
        Close(confirmEvent);
    }

    public void OnCancelBtnClicked()
    {
        Close(cancelEvent);
    }

    private void Close(Action action)
    {
        confirmEvent = null;
        cancelEvent = null;
        gameObject.SetActive(false);

        if (action != null)
        {
            action();
        }
    }
}
