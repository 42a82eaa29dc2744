using System;
using System.Collections;
using System.IO;
using UnityEngine;

/// <summary>
/// Copies the resources shipped with the program (the StreamingAssets folder beside it) into the
/// resource folder, one file a frame, read the way the player reads its own package (WWW, file://).
/// </summary>
public class FileLocalMgr
{
    /// <summary>The file being copied now.</summary>
    public string movingFileName = string.Empty;
    /// <summary>Share of the files copied, 0 to 1.</summary>
    public float progress;

    public void Init(Action onFinished)
    {
        WWWLoader.Instance.StartCoroutine(CopyFiles(onFinished));
    }

    IEnumerator CopyFiles(Action onFinished)
    {
        string source = Path.Combine(AppContext.BaseDirectory, "StreamingAssets");
        string[] files = Directory.Exists(source) ? Directory.GetFiles(source) : new string[0];
        progress = 0;
        for (int i = 0; i < files.Length; i++)
        {
            movingFileName = Path.GetFileName(files[i]);
            WWW www = new WWW(new Uri(files[i]).AbsoluteUri);
            while (!www.isDone)
            {
                yield return null;
            }
            IOManager.Instance.WriteFile(AssetBundleUtility.GetFileFolder() + "/" + movingFileName, www.bytes);
            progress = (i + 1) / (float)files.Length;
        }
        progress = 1;
        onFinished();
    }
}
