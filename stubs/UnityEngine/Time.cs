// Stand-in for the Unity engine's UnityEngine.Time: simulated time, advanced by the frame loop
// (PlayerLoop) by a fixed 1/60 s a frame, so every run is deterministic.
namespace UnityEngine
{
    public static class Time
    {
        internal const float FrameLength = 1f / 60f;

        internal static int frames;

        public static float deltaTime { get { return FrameLength; } }
        public static float time { get { return (float)(frames / 60.0); } }
        public static float realtimeSinceStartup { get { return time; } }
    }
}
