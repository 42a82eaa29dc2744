// Stands in for NGUI's UIAtlas and UISpriteData: an atlas is a list of named sprite rectangles
// (x, y, width, height in the atlas texture); the art itself is not here.
using System.Collections.Generic;
using UnityEngine;

public class UISpriteData
{
    public string name = "Sprite";
    public int x;
    public int y;
    public int width;
    public int height;

    /// <summary>The name and rectangle, as the host prints a returned sprite.</summary>
    public override string ToString() { return name + " x " + x + " y " + y + " " + width + "x" + height; }
}

public class UIAtlas : MonoBehaviour
{
    public List<UISpriteData> spriteList = new List<UISpriteData>();

    public UISpriteData GetSprite(string name)
    {
        if (string.IsNullOrEmpty(name)) return null;
        foreach (UISpriteData sd in spriteList)
            if (sd.name == name) return sd;
        return null;
    }
}
