// Stands in for NGUI's UIInput: a text field; its value is the text the player typed (never null).
using UnityEngine;

public class UIInput : MonoBehaviour
{
    private string mValue = "";

    public string value
    {
        get { return mValue; }
        set { mValue = value ?? ""; }
    }
}
