// Stands in for UnityEngine.MonoBehaviour: the base of the game's scripts. The engine calls their messages
// (Awake, OnEnable, Start, Update, LateUpdate, OnDisable, OnDestroy, ...) by name, and runs their
// coroutines and Invoke calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class MonoBehaviour : Behaviour
    {
        static readonly Dictionary<(Type, string), MethodInfo> s_methods = new Dictionary<(Type, string), MethodInfo>();
        internal bool m_started;

        // The method of that name that the script declares (any access, on it or its bases), or null.
        internal static MethodInfo Method(Type type, string name)
        {
            if (s_methods.TryGetValue((type, name), out var m)) return m;
            for (var t = type; m == null && t != null && t != typeof(MonoBehaviour); t = t.BaseType)
                m = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                    .Where(x => x.Name == name && !x.IsGenericMethodDefinition).OrderBy(x => x.GetParameters().Length).FirstOrDefault();
            return s_methods[(type, name)] = m;
        }
        internal static object Call(object target, MethodInfo m, object[] args)
        {
            try
            {
                var n = m.GetParameters().Length;
                if (n > 0 && (args == null || args.Length != n)) args = new object[n];
                return m.Invoke(target, n == 0 ? null : args);
            }
            catch (TargetInvocationException e) { Debug.LogException(e.InnerException); return null; }
            catch (ArgumentException e) { Debug.LogError(m.Name + ": " + e.Message); return null; }
        }
        internal bool Has(string message) => Method(GetType(), message)?.GetParameters().Length == 0;
        internal object Message(string message, params object[] args)
        {
            var m = Method(GetType(), message);
            return m == null || m.GetParameters().Length != args.Length ? null : Call(this, m, args);
        }
        internal override void OnMessage(string message) => Message(message);
        internal override void OnInactive()
        {
            foreach (var c in EngineLoop.s_coroutines.ToArray()) if (c.m_owner == this) c.Stop();
        }
        internal override void Gone()
        {
            OnInactive();
            EngineLoop.s_invokes.RemoveAll(i => i.target == this);
            base.Gone();
        }
        internal void DoStart()
        {
            m_started = true;
            if (Message("Start") is IEnumerator e) StartCoroutine(e);
        }

        public Coroutine StartCoroutine(IEnumerator routine) => Begin(routine, null);
        /// <summary>
        /// value has no default here, while Unity lets it be left out as null.
        /// </summary>
        public Coroutine StartCoroutine(string methodName, object value)
        {
            var m = Method(GetType(), methodName);
            if (m == null) { Debug.LogError("Coroutine '" + methodName + "' couldn't be started!"); return null; }
            return Begin(Call(this, m, new[] { value }) as IEnumerator, methodName);
        }
        Coroutine Begin(IEnumerator routine, string method)
        {
            if (routine == null) return null;
            if (m_go == null || !m_go.activeInHierarchy)
            {
                Debug.LogError("Coroutine couldn't be started because the the game object '" + name + "' is inactive!");
                return null;
            }
            var c = new Coroutine(this, routine, method);
            EngineLoop.s_coroutines.Add(c);
            c.Step();
            return c;
        }
        public void StopCoroutine(string methodName)
        {
            foreach (var c in EngineLoop.s_coroutines.ToArray()) if (c.m_owner == this && c.m_method == methodName) c.Stop();
        }

        public void StopAllCoroutines() => OnInactive();

        public void Invoke(string methodName, float time) => InvokeRepeating(methodName, time, -1f);
        public void InvokeRepeating(string methodName, float time, float repeatRate) =>
            EngineLoop.s_invokes.Add(new EngineLoop.Invocation { target = this, method = methodName, at = Time.time + time, repeat = repeatRate });
        public void CancelInvoke() => EngineLoop.s_invokes.RemoveAll(i => i.target == this);
    }
}
