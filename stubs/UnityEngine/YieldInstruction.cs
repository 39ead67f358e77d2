// Stands in for the engine's yield instructions: what a coroutine waits on (YieldInstruction, Coroutine,
// WaitForSeconds, WaitForSecondsRealtime, WaitForEndOfFrame, CustomYieldInstruction).
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class YieldInstruction { }

    public sealed class WaitForSeconds : YieldInstruction
    {
        internal readonly float m_seconds;
        public WaitForSeconds(float seconds) => m_seconds = seconds;
    }
    public sealed class WaitForEndOfFrame : YieldInstruction { }
    public sealed class WaitForSecondsRealtime : CustomYieldInstruction
    {
        readonly float m_seconds;
        float m_until = -1;
        public WaitForSecondsRealtime(float time) => m_seconds = time;
        public override bool keepWaiting
        {
            get { if (m_until < 0) m_until = Time.realtimeSinceStartup + m_seconds; return Time.realtimeSinceStartup < m_until; }
        }
    }

    public abstract class CustomYieldInstruction : IEnumerator
    {
        public abstract bool keepWaiting { get; }
        public object Current => null;
        public bool MoveNext() => keepWaiting;
        public void Reset() { }
    }

    // A running coroutine: a stack of nested enumerators and what the top one waits on.
    public sealed class Coroutine : YieldInstruction
    {
        internal readonly MonoBehaviour m_owner;
        internal readonly string m_method;
        readonly Stack<IEnumerator> m_stack = new Stack<IEnumerator>();
        internal object m_wait;
        internal float m_until;
        internal int m_frame;
        internal bool m_done;

        internal Coroutine(MonoBehaviour owner, IEnumerator routine, string method)
        {
            m_owner = owner; m_method = method;
            m_stack.Push(routine);
        }

        // Whether what the coroutine waits on is over, in the given phase of the frame (0 update, 1 end of frame).
        internal bool Ready(int phase)
        {
            switch (m_wait)
            {
                case WaitForEndOfFrame _: return phase == 1;
                case null: return phase == 0 && Time.frameCount > m_frame;
                case WaitForSeconds _: return phase == 0 && Time.frameCount > m_frame && Time.time >= m_until;
                case Coroutine c: return phase == 0 && c.m_done;
                case AsyncOperation a: return phase == 0 && a.isDone;
                default: return phase == 0 && Time.frameCount > m_frame;
            }
        }

        internal void Step()
        {
            while (!m_done)
            {
                var top = m_stack.Peek();
                bool more;
                try { more = top.MoveNext(); }
                catch (System.Exception e) { Debug.LogException(e); Stop(); return; }
                if (!more)
                {
                    m_stack.Pop();
                    if (m_stack.Count == 0) Stop();
                    continue;
                }
                var cur = top.Current;
                if (cur is IEnumerator e2) { m_stack.Push(e2); continue; }
                m_wait = cur;
                m_frame = Time.frameCount;
                if (cur is WaitForSeconds w) m_until = Time.time + w.m_seconds;
                return;
            }
        }
        internal void Stop() { m_done = true; EngineLoop.s_coroutines.Remove(this); }
    }
}
