// Stands in for the engine's player loop: one call runs one frame (Start, Update, Invoke,
// coroutines, LateUpdate, end of frame, destroys). The stand-in player calls it.
using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace UnityEngine
{
    public static class EngineLoop
    {
        internal sealed class Invocation { public MonoBehaviour target; public string method; public float at, repeat; }
        internal static readonly List<MonoBehaviour> s_behaviours = new List<MonoBehaviour>();
        internal static readonly List<Coroutine> s_coroutines = new List<Coroutine>();
        internal static readonly List<Invocation> s_invokes = new List<Invocation>();
        internal static readonly List<(Object obj, float at)> s_destroys = new List<(Object, float)>();
        internal static readonly Stopwatch s_clock = Stopwatch.StartNew();
        static double s_last;

        public static bool QuitRequested { get; internal set; }

        // An object of the missing launch scene, made by the player: a placeholder, so that its missing children
        // (Transform.Find) and components (GetComponent) appear blank when asked for.
        public static GameObject ScenePlaceholder(string name) => new GameObject(name) { m_placeholder = true };

        internal static void Awoken(Behaviour b) { if (b is MonoBehaviour m) s_behaviours.Add(m); }

        public static void Frame()
        {
            double now = s_clock.Elapsed.TotalSeconds;
            float dt = (float)(now - s_last);
            s_last = now;
            Frame(Math.Min(dt, 1f / 3));
        }

        public static void Frame(float deltaTime)
        {
            Time.Advance(deltaTime);
            s_behaviours.RemoveAll(b => b.m_destroyed);
            foreach (var b in s_behaviours.ToArray())
                if (!b.m_started && !b.m_destroyed && b.isActiveAndEnabled) b.DoStart();
            // No FixedUpdate is ever sent by this loop, unlike Unity's, which calls it on a fixed
            // timestep.
            Each("Update");
            foreach (var i in s_invokes.ToArray())
            {
                if (i.at > Time.time || !s_invokes.Contains(i)) continue;
                if (i.repeat >= 0) i.at += Math.Max(i.repeat, 0.001f); else s_invokes.Remove(i);
                if (!i.target.m_destroyed && i.target.gameObject.activeInHierarchy) i.target.Message(i.method);
            }
            Resume(0);
            Each("LateUpdate");
            Resume(1);
            foreach (var d in s_destroys.ToArray())
                if (d.at <= Time.time) { s_destroys.Remove(d); d.obj.DestroyNow(); }
        }

        static void Each(string message)
        {
            foreach (var b in s_behaviours.ToArray())
                if (b.m_started && !b.m_destroyed && b.isActiveAndEnabled && b.Has(message)) b.Message(message);
        }

        static void Resume(int phase)
        {
            foreach (var c in s_coroutines.ToArray())
                if (!c.m_done && c.Ready(phase)) c.Step();
        }

        public static void Pause(bool paused)
        {
            foreach (var b in s_behaviours.ToArray()) if (!b.m_destroyed) b.Message("OnApplicationPause", paused);
        }

        public static void Quit()
        {
            foreach (var b in s_behaviours.ToArray()) if (!b.m_destroyed) b.Message("OnApplicationQuit");
        }
    }
}
