// Stands in for NGUI's UIRoot: the top of the UI; activeHeight is the virtual screen height the UI is
// laid out for (manualHeight, as set for the screen in use).
using UnityEngine;

public class UIRoot : MonoBehaviour
{
    public int manualHeight = 720;

    public int activeHeight { get { return manualHeight; } }
}
