using UnityEngine;

/// <summary>
/// Changes an account's password at the login server; on success UIStart.ReceiveChangePWSuccess logs in
/// with the new one.
/// </summary>
public class ChangePasswordPartPanel : MonoBehaviour
{
    public UIInput accountInput;
    public UIInput passwordInput;
    public UIInput newPasswordInput;

    public void OnConfirmBtnClick()
    {
        UIStart.instance.StartWaitForServer();
        NetworkSys.instance.ChangePassword(accountInput.value, passwordInput.value, newPasswordInput.value);
    }

    public void OnCloseBtnClick()
    {
        gameObject.SetActive(false);
    }
}
