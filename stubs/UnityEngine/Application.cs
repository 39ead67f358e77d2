// Stands in for UnityEngine.Application RuntimePlatform and NetworkReachability: the player's platform (a desktop player), its
// folders (set by UNITY_DATA_PATH, UNITY_STREAMING_ASSETS_PATH, UNITY_PERSISTENT_DATA_PATH) and its log event.
using System;
using System.IO;

namespace UnityEngine
{
    public enum RuntimePlatform { OSXEditor = 0, OSXPlayer = 1, WindowsPlayer = 2, WindowsEditor = 7, IPhonePlayer = 8, Android = 11, LinuxPlayer = 13 }

    public enum NetworkReachability { NotReachable = 0, ReachableViaCarrierDataNetwork = 1, ReachableViaLocalAreaNetwork = 2 }

    public static class Application
    {
        public delegate void LogCallback(string condition, string stackTrace, LogType type);
        public delegate void LowMemoryCallback();
        public delegate void AdvertisingIdentifierCallback(string advertisingId, bool trackingEnabled, string errorMsg);

        public static event LogCallback logMessageReceived;
        // As in the engine, a handler that throws is logged to the console and the log goes on.
        internal static void Logged(string condition, string stackTrace, LogType type)
        {
            foreach (LogCallback handler in logMessageReceived?.GetInvocationList() ?? Array.Empty<Delegate>())
                try { handler(condition, stackTrace, type); } catch (Exception e) { Console.WriteLine("Exception in a log handler: " + e); }
        }

        /// <summary>
        /// This never reports an editor, iPhone or Android platform, only the desktop player of the
        /// host system.
        /// </summary>
        public static RuntimePlatform platform =>
            OperatingSystem.IsWindows() ? RuntimePlatform.WindowsPlayer : OperatingSystem.IsMacOS() ? RuntimePlatform.OSXPlayer : RuntimePlatform.LinuxPlayer;
        public static bool isPlaying => true;
        /// <summary>
        /// Reachability is fixed at the local network here, where Unity reports the device's actual
        /// connection, so NotReachable never appears.
        /// </summary>
        public static NetworkReachability internetReachability => NetworkReachability.ReachableViaLocalAreaNetwork;
        public static string identifier => Environment.GetEnvironmentVariable("UNITY_APP_IDENTIFIER") ?? "com.Company.ProductName";

        public static string dataPath => Folder("UNITY_DATA_PATH", "PlayerData");
        public static string streamingAssetsPath => Folder("UNITY_STREAMING_ASSETS_PATH", Path.Combine(dataPath, "StreamingAssets"));
        public static string persistentDataPath => Directory.CreateDirectory(Folder("UNITY_PERSISTENT_DATA_PATH", "PersistentData")).FullName.Replace('\\', '/');
        static string Folder(string variable, string fallback) => Path.GetFullPath(Environment.GetEnvironmentVariable(variable) ?? fallback).Replace('\\', '/');

        public static void Quit() => EngineLoop.QuitRequested = true;
    }
}
