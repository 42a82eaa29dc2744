using UnityEngine;

/// <summary>
/// Hides the main screen's effects (particles drawn over the UI) while any FxHideFlag reason is set,
/// e.g. while a pop-up or the black loading screen covers them, and shows them again when the last
/// reason is cleared.
/// </summary>
public class FxHideFlagManager : MonoBehaviour
{
    public GameObject[] fxRoots;

    private int hideFlags;

    public void Hide(int flag)
    {
        hideFlags |= flag;
        Refresh();
    }

    public void Show(int flag)
    {
        hideFlags &= ~flag;
        Refresh();
    }

    private void Refresh()
    {
        for (int i = 0; i < fxRoots.Length; i++)
        {
            fxRoots[i].SetActive(hideFlags == 0);
        }
    }
}
