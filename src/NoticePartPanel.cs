using UnityEngine;

/// <summary>
/// The login server's notice, shown over the start screen until closed.
/// </summary>
public class NoticePartPanel : MonoBehaviour
{
    public UILabel noticeLabel;

    public void EnterPanel(string notice)
    {
        gameObject.SetActive(true);
        noticeLabel.text = notice;
    }

    public void OnCloseBtnClick()
    {
        gameObject.SetActive(false);
    }
}
