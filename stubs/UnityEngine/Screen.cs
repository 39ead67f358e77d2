// Stand-in for UnityEngine.Screen and SleepTimeout: a fixed phone-like portrait screen.
namespace UnityEngine
{
    public static class Screen
    {
        public static int width => 720;
        public static int height => 1280;
        public static int sleepTimeout { get; set; } = SleepTimeout.SystemSetting;
    }
    public static class SleepTimeout
    {
        public const int NeverSleep = -1;
        public const int SystemSetting = -2;
    }
}
