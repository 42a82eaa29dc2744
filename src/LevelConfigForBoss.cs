using UnityEngine;

/// <summary>
/// The settings object of a boss, ladder, secret-place or skill scene with a single camera node;
/// LoadingManager tells it the scene's name.
/// </summary>
public class LevelConfigForBoss : MonoBehaviour
{
    public string sceneName;
}
