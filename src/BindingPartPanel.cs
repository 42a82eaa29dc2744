using UnityEngine;

/// <summary>
/// Turns the guest account logged in last into a registered account; on success
/// UIStart.ReceiveBindingSuccess takes it.
/// </summary>
public class BindingPartPanel : MonoBehaviour
{
    public UIInput accountInput;
    public UIInput passwordInput;

    public void OnBindingBtnClick()
    {
        UIStart.instance.StartWaitForServer();
        NetworkSys.instance.Bind(GameMain.instance.Account, accountInput.value, passwordInput.value);
    }

    public void OnCloseBtnClick()
    {
        gameObject.SetActive(false);
    }
}
