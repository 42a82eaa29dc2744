/*
 * Every frame, finds the UISprite on this object once and marks it changed, so that NGUI keeps
 * rebuilding it.
 */
using UnityEngine;

public class RefreshSprite : MonoBehaviour
{
    private UISprite targetSprite;

    void Update()
    {
        if (targetSprite == null)
        {
            targetSprite = GetComponent<UISprite>();
        }

        if (targetSprite != null)
        {
            targetSprite.MarkAsChanged();
        }
    }
}
