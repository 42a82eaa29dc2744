using System.IO;
using UnityEngine;

/// <summary>
/// Where the downloaded resources live: a folder under the persistent data path, holding the files of
/// the resource list and the version file of the resources it holds.
/// </summary>
public class AssetBundleUtility
{
    public const string versionFileName = "version.txt";

    public static string GetFileFolder()
    {
        string folder = Application.persistentDataPath + "/AssetBundle";
        Directory.CreateDirectory(folder);
        return folder;
    }
}
