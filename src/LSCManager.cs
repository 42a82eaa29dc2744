using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The game's strings: the text of each LSInfo key, read once from Resources/Config/LSInfo.txt
/// (one "KEY=text" a line, lines starting with # skipped, \n in a text a line break).
/// </summary>
public class LSCManager
{
    public const string LSPath = "Config/LSInfo";

    private static Dictionary<LSInfo, string> lsDic;

    /// <summary>The key's text; a key missing from the table is logged and gives the key's name.</summary>
    public static string GetLS(LSInfo key)
    {
        if (lsDic == null)
        {
            ReadData();
        }
        string text;
        if (lsDic.TryGetValue(key, out text))
        {
            return text;
        }
        Debug.LogError("GetLS failed key = " + key);
        return key.ToString();
    }

    private static void ReadData()
    {
        lsDic = new Dictionary<LSInfo, string>();
        TextAsset asset = Resources.Load<TextAsset>(LSPath);
        if (asset == null)
        {
            Debug.LogError("LSCManager: no strings table at " + LSPath);
            return;
        }
        foreach (string rawLine in asset.text.Split('\n'))
        {
            string line = rawLine.TrimEnd('\r');
            int split = line.IndexOf('=');
            if (line.StartsWith("#") || split < 0)
            {
                continue;
            }
            LSInfo key;
            if (Enum.TryParse(line.Substring(0, split), out key))
            {
                lsDic[key] = line.Substring(split + 1).Replace("\\n", "\n");
            }
        }
    }
}
