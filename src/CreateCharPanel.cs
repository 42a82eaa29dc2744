using UnityEngine;

/// <summary>
/// Character creation: a name and a sex; UIStart checks the name and sends the request.
/// </summary>
public class CreateCharPanel : MonoBehaviour
{
    public UIInput nameInput;

    private bool mIsMale = true;

    public void Init()
    {
        nameInput.value = string.Empty;
        mIsMale = true;
    }

    public void OnMaleBtnClick()
    {
        mIsMale = true;
    }

    public void OnFemaleBtnClick()
    {
        mIsMale = false;
    }

    public void OnCreateBtnClick()
    {
        UIStart.instance.ReceiveCreateChar(nameInput.value, mIsMale);
    }
}
