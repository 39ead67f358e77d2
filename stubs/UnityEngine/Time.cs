// Stands in for UnityEngine.Time: the frame clock, advanced by EngineLoop.Frame.
namespace UnityEngine
{
    public static class Time
    {
        public static float deltaTime { get; private set; }
        public static float unscaledDeltaTime { get; private set; }
        public static float time { get; private set; }
        public static float unscaledTime { get; private set; }
        public static float timeScale { get; set; } = 1f;
        public static int frameCount { get; private set; }
        public static float realtimeSinceStartup => System.Math.Max((float)EngineLoop.s_clock.Elapsed.TotalSeconds, unscaledTime);

        internal static void Advance(float dt)
        {
            unscaledDeltaTime = dt;
            unscaledTime += dt;
            // Unlike Unity, deltaTime here is never capped by a maximum step, so one long frame
            // passes whole into time.
            deltaTime = dt * timeScale;
            time += deltaTime;
            frameCount++;
        }
    }
}
