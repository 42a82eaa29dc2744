using UnityEngine;

/// <summary>
/// The settings object of a stage scene whose camera follows a track; LoadingManager tells it the
/// scene's name.
/// </summary>
public class LevelConfig : MonoBehaviour
{
    public string sceneName;
}
