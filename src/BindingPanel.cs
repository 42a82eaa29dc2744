using UnityEngine;

/// <summary>
/// The main scene's account binding panel, offered to a guest before a purchase
/// (RechargeVIPItemProp.IOSCheckVistor).
/// </summary>
public class BindingPanel : MonoBehaviour
{
    public void EnterPanel()
    {
        gameObject.SetActive(true);
    }
}
