using UnityEngine;

/// <summary>
/// Registers a new account at the login server; on success UIStart.ReceiveSetAccountOK takes it.
/// </summary>
public class RegisterPartPanel : MonoBehaviour
{
    public UIInput accountInput;
    public UIInput passwordInput;

    public void OnRegisterBtnClick()
    {
        UIStart.instance.StartWaitForServer();
        NetworkSys.instance.Register(accountInput.value, passwordInput.value);
    }

    public void OnCloseBtnClick()
    {
        gameObject.SetActive(false);
    }
}
