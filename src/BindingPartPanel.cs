using UnityEngine;

/// <summary>
/// Turns the guest account remembered from the last entry into a registered account; on success
/// UIStart.ReceiveBindingSuccess takes it.
/// </summary>
public class BindingPartPanel : MonoBehaviour
{
    public UIInput accountInput;
    public UIInput passwordInput;

    public void OnBindingBtnClick()
    {
        UIStart.instance.StartWaitForServer();
        NetworkSys.instance.Bind(PlayerPrefs.GetString("Account"), accountInput.value, passwordInput.value);
    }

    public void OnCloseBtnClick()
    {
        gameObject.SetActive(false);
    }
}
