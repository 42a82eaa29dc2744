using UnityEngine;

/// <summary>
/// The account choices of the start screen: register, bind the guest, change the password, or log out
/// to play as a guest.
/// </summary>
public class AccountPartPanel : MonoBehaviour
{
    public void OnRegisterBtnClick()
    {
        UIStart.instance.registerPartPanel.gameObject.SetActive(true);
    }

    public void OnBindingBtnClick()
    {
        UIStart.instance.bindingPartPanel.gameObject.SetActive(true);
    }

    public void OnChangePasswordBtnClick()
    {
        UIStart.instance.changePasswordPanel.gameObject.SetActive(true);
    }

    public void OnLogoutVistorBtnClick()
    {
        UIStart.instance.ReceiveLogoutVistor();
    }

    public void OnCloseBtnClick()
    {
        gameObject.SetActive(false);
    }
}
