// Stands in for UnityEngine.Debug and LogType: the engine's log, printed to the console and passed to
// Application.logMessageReceived.
using System;

namespace UnityEngine
{
    public enum LogType { Error = 0, Assert = 1, Warning = 2, Log = 3, Exception = 4 }

    public static class Debug
    {
        public static void Log(object message) => Write(message, LogType.Log);
        /// <summary>
        /// The context is ignored in this stub, while Unity links the console entry to that object.
        /// </summary>
        public static void Log(object message, Object context) => Write(message, LogType.Log);
        public static void LogWarning(object message) => Write(message, LogType.Warning);
        public static void LogWarning(object message, Object context) => Write(message, LogType.Warning);
        public static void LogError(object message) => Write(message, LogType.Error);
        public static void LogError(object message, Object context) => Write(message, LogType.Error);
        public static void LogException(Exception exception) => Write(exception, LogType.Exception);
        public static void LogFormat(string format, params object[] args) => Write(string.Format(format, args), LogType.Log);
        public static void LogWarningFormat(string format, params object[] args) => Write(string.Format(format, args), LogType.Warning);
        public static void DebugBreak() { }

        static void Write(object message, LogType type)
        {
            string text = message is Exception e ? e.GetType().FullName + ": " + e.Message : message?.ToString() ?? "Null";
            string trace = message is Exception x ? x.StackTrace ?? "" : type == LogType.Log ? "" : Environment.StackTrace;
            Console.WriteLine(type == LogType.Log ? text : type + ": " + text + (message is Exception ? "\n" + trace : ""));
            Application.Logged(text, trace, type);
        }
    }
}
