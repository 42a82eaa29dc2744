/*
 * Caches asset bundles by their relative path: GetAssetBundle returns the cached bundle or loads
 * it from the resource folder and keeps it, and UnLoadAssetBundle drops the entry and unloads the
 * bundle while keeping assets already taken from it.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The asset bundles loaded from the resource folder (AssetBundleUtility.GetFileFolder), each loaded
/// once by its path until unloaded.
/// </summary>
public class AssetBundleMgr
{
    private static Dictionary<string, AssetBundle> sBundles = new Dictionary<string, AssetBundle>();

    public static AssetBundle GetAssetBundle(string path)
    {
        AssetBundle bundle;
        // A cached bundle that Unity has since destroyed compares equal to null, so it is loaded
        // again.
        if (sBundles.TryGetValue(path, out bundle) && bundle != null)
        {
            return bundle;
        }
        bundle = AssetBundle.LoadFromFile(AssetBundleUtility.GetFileFolder() + "/" + path);
        if (bundle == null)
        {
            Debug.LogError("AssetBundleMgr: no bundle " + path);
            // A failed load caches nothing, so the next call tries the file again.
            return null;
        }
        sBundles[path] = bundle;
        return bundle;
    }

    public static void UnLoadAssetBundle(string path)
    {
        AssetBundle bundle;
        if (sBundles.TryGetValue(path, out bundle))
        {
            sBundles.Remove(path);
            bundle.Unload(false);
        }
    }
}
