using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Keeps which pop-ups are open over the main screen: each registers when it opens and deregisters
/// when it closes.
/// </summary>
public class PopUpManager : MonoBehaviour
{
    public enum PopUpType
    {
        VIPHoneyTrap,
        BuyStaminaPopUp,
    }

    private List<PopUpType> openPopUpList = new List<PopUpType>();

    public void RegisterPopUpPanel(PopUpType popUpType)
    {
        if (!openPopUpList.Contains(popUpType))
        {
            openPopUpList.Add(popUpType);
        }
    }

    public void DeregisterPopUpPanel(PopUpType popUpType)
    {
        openPopUpList.Remove(popUpType);
    }
}
