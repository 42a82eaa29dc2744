// Stands in for NGUI's NGUITools helpers that the game calls.
using UnityEngine;

public static class NGUITools
{
    /// <summary>Puts the object and everything under it on that layer.</summary>
    public static void SetLayer(GameObject go, int layer)
    {
        go.layer = layer;
        Transform t = go.transform;
        for (int i = 0; i < t.childCount; i++)
            SetLayer(t.GetChild(i).gameObject, layer);
    }
}
