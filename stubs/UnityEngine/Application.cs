// Stand-in for the Unity engine's UnityEngine.Application, AsyncOperation and
// UnityEngine.SceneManagement.SceneManager: scene loads go to the frame loop (PlayerLoop), which
// builds the scene from Resources/Views.txt on the next frame; persistentDataPath is a folder set by
// the UNITY_PERSISTENT_DATA_PATH setting (default: a folder beside the program).
using System;
using System.IO;

namespace UnityEngine
{
    public static class Application
    {
        public static string persistentDataPath
        {
            get
            {
                string path = Environment.GetEnvironmentVariable("UNITY_PERSISTENT_DATA_PATH");
                if (string.IsNullOrEmpty(path)) path = Path.Combine(AppContext.BaseDirectory, "PersistentData");
                Directory.CreateDirectory(path);
                return path;
            }
        }

        public static string loadedLevelName { get { return PlayerLoop.SceneName; } }

        public static void LoadLevel(string name) { PlayerLoop.RequestScene(name); }

        public static AsyncOperation LoadLevelAsync(string name) { return PlayerLoop.RequestScene(name); }
    }

    public class AsyncOperation : YieldInstruction
    {
        private float loadProgress;

        public bool isDone { get; private set; }

        public float progress { get { return loadProgress; } }

        public int priority { get; set; }

        public bool allowSceneActivation { get; set; } = true;

        /// <summary>A frame passed while the load waits for allowSceneActivation: progress stops at 0.9, as Unity's does.</summary>
        internal void Advance() { loadProgress = 0.9f; }

        internal void Finish()
        {
            loadProgress = 1f;
            isDone = true;
        }
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static void LoadScene(string sceneName) { PlayerLoop.RequestScene(sceneName); }
    }
}
