/*
 * Animates a shining effect by moving the source rectangle of the atlas sprite named "TEMP" each
 * frame, driven by a timer that wraps at timeCycle. In asset bundle mode, Start replaces the atlas
 * and the effect object with ones loaded from a bundle and points the effect sprite at "TEMP".
 */
using UnityEngine;

using System.Collections.Generic;






public class UpdateRarityShinningEffect : MonoBehaviour {

    public UIAtlas targetAtlas;
    public UIAtlas targetAtlas2;

    public string targetSpriteName;

    private float accumulatedTime;
    public float timeCycle;

    public GameObject shinningEffectGO;
    public GameObject shinningEffectGO2;

    public float speedFactor = 1.0f;






    /// <summary>
    /// Outside asset bundle mode, the Inspector-assigned targetAtlas and shinningEffectGO are used
    /// as they are.
    /// </summary>
    void Start ()
    {
        if (GameDefine.assetbundleMode)
        {
            AssetBundle bundle = AssetBundleMgr.GetAssetBundle("dazahui.ab");

            GameObject atlasGO = (GameObject)bundle.LoadAsset("ShinningEffectAtlas");
            targetAtlas = atlasGO.GetComponent<UIAtlas>();

            shinningEffectGO = (GameObject)bundle.LoadAsset("Shinningeffect");
            shinningEffectGO.GetComponent<UISprite>().atlas = targetAtlas;
            shinningEffectGO.GetComponent<UISprite>().spriteName = "TEMP";
        }
    }

    // Update is called once per frame
    public void Update ()
    {
        accumulatedTime += Time.deltaTime;
        if (accumulatedTime > timeCycle)
        {
            // Subtracting rather than resetting keeps the overshoot: with timeCycle 2, a total of
            // 2.1 becomes 0.1.
            accumulatedTime -= timeCycle;
        }

        List<UISpriteData> finalList = new List<UISpriteData>();
        finalList.AddRange(targetAtlas.spriteList);
        for (int i = 0; i < finalList.Count; i++)
        {
            // Every entry named "TEMP" is moved, not just the first one.
            if (finalList[i].name == "TEMP")
            {
                // With speedFactor 1 and 10 seconds accumulated, the rect sits at x 54, y 10 with
                // a size of 64 by 64; the casts truncate toward zero.
                finalList[i].y = (int)(0 + speedFactor * accumulatedTime);
                finalList[i].x = (int)(64 - speedFactor * accumulatedTime);
                finalList[i].width = 64;
                finalList[i].height = 64;
            }
        }
    }
}
