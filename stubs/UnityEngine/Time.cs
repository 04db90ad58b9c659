// Stand-in for UnityEngine.Time: each frame moves time a fixed step (EngineLoop.frameSeconds), scaled by timeScale.
namespace UnityEngine
{
    public static class Time
    {
        public static float timeScale = 1;
        public static float deltaTime { get; internal set; }
        public static float unscaledDeltaTime { get; internal set; }
        public static int frameCount { get; internal set; }
    }
}
