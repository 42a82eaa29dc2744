using System;
using System.Collections;
using UnityEngine;

/// <summary>
/// Runs one download at a time on the frame loop and keeps it in www, so a screen can show its
/// progress. Made on first use and kept across scenes.
/// </summary>
public class WWWLoader : MonoBehaviour
{
    private static WWWLoader sInstance;
    public static WWWLoader Instance
    {
        get
        {
            if (sInstance == null)
            {
                GameObject go = new GameObject("WWWLoader");
                DontDestroyOnLoad(go);
                sInstance = go.AddComponent<WWWLoader>();
            }
            return sInstance;
        }
    }

    /// <summary>The download running now, or the last one.</summary>
    public WWW www;

    public void Load(string url, Action<WWW> onDone)
    {
        www = new WWW(url);
        StartCoroutine(WaitForDone(www, onDone));
    }

    IEnumerator WaitForDone(WWW target, Action<WWW> onDone)
    {
        while (!target.isDone)
        {
            yield return null;
        }
        onDone(target);
    }
}
