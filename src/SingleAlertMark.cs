using UnityEngine;

/// <summary>
/// The red mark on a button: shown with a count (Show), as a plain mark (ApplyInfo(true)) or not at
/// all.
/// </summary>
public class SingleAlertMark : MonoBehaviour
{
    public UILabel alertNumLabel;

    public void ApplyInfo(bool showAlert)
    {
        if (showAlert)
        {
            gameObject.SetActive(true);
            alertNumLabel.text = string.Empty;
        }
        else
        {
            Hide();
        }
    }

    public void Show(int alertNum)
    {
        gameObject.SetActive(true);
        alertNumLabel.text = alertNum.ToString();
    }

    public void Hide()
    {
        gameObject.SetActive(false);
    }
}
