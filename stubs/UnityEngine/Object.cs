// Stands in for UnityEngine.Object: base of every engine object (name, identity, destroyed state,
// Destroy at the end of the frame, Instantiate as a copy of the object tree).
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class Object
    {
        static int s_nextId;
        internal readonly int m_id = ++s_nextId;
        internal bool m_destroyed;
        string m_name = "";

        public string name { get => GetName(); set => SetName(value); }
        internal virtual string GetName() => m_name;
        internal virtual void SetName(string v) => m_name = v;
        public override int GetHashCode() => m_id;
        public override bool Equals(object o) => o is Object x ? this == x : o == null && m_destroyed;
        public override string ToString() => name + " (" + GetType().FullName + ")";

        public static bool operator ==(Object a, Object b)
        {
            bool an = a is null || a.m_destroyed, bn = b is null || b.m_destroyed;
            return an || bn ? an && bn : ReferenceEquals(a, b);
        }
        public static bool operator !=(Object a, Object b) => !(a == b);
        public static implicit operator bool(Object o) => !(o is null) && !o.m_destroyed;

        public static void Destroy(Object obj) => Destroy(obj, 0f);
        public static void Destroy(Object obj, float t)
        {
            if (obj is null || obj.m_destroyed) return;
            EngineLoop.s_destroys.Add((obj, Time.time + t));
        }
        public static void DestroyImmediate(Object obj) => DestroyImmediate(obj, false);
        /// <summary>
        /// allowDestroyingAssets is ignored here, while Unity refuses to destroy an asset unless it
        /// is true.
        /// </summary>
        public static void DestroyImmediate(Object obj, bool allowDestroyingAssets) => obj?.DestroyNow();
        public static void DontDestroyOnLoad(Object target) { } // one scene here: nothing is unloaded

        internal virtual void DestroyNow() => m_destroyed = true;

        public static Object Instantiate(Object original) => Clone(original, null);
        public static Object Instantiate(Object original, Vector3 position, Quaternion rotation) => Clone(original, (position, rotation));
        public static T Instantiate<T>(T original) where T : Object => (T)Clone(original, null);

        static Object Clone(Object original, (Vector3 p, Quaternion r)? at)
        {
            if (original == null) throw new ArgumentException("The Object you want to instantiate is null.");
            var src = original as GameObject ?? (original as Component)?.gameObject;
            if (src == null)
            {
                var t = original.GetType();
                var copy = t.GetConstructor(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, Type.EmptyTypes, null) != null
                    ? (Object)Activator.CreateInstance(t, true) : (Object)System.Runtime.CompilerServices.RuntimeHelpers.GetUninitializedObject(t);
                Placeholder.CopyFields(original, copy, null);
                copy.name = original.name + "(Clone)";
                return copy;
            }
            var map = new Dictionary<Object, Object>();
            var root = Placeholder.CloneTree(src, map);
            root.name = src.name + "(Clone)";
            foreach (var pair in map) Placeholder.CopyFields(pair.Key, pair.Value, map);
            if (at != null) { root.transform.localPosition = at.Value.p; root.transform.localRotation = at.Value.r; }
            root.m_asset = false;
            if (root.activeInHierarchy) GameObject.Activate(root, true);
            return map[original];
        }

        public static T FindObjectOfType<T>() where T : Object => (T)FindObjectOfType(typeof(T));
        public static Object FindObjectOfType(Type type) => FindObjectsOfType(type).FirstOrDefault();
        public static T[] FindObjectsOfType<T>() where T : Object => FindObjectsOfType(typeof(T)).Cast<T>().ToArray();
        public static Object[] FindObjectsOfType(Type type) => Find(type, false).ToArray();

        internal static IEnumerable<Object> Find(Type type, bool all)
        {
            foreach (var go in GameObject.s_all.ToArray())
            {
                if (go.m_destroyed || !all && !go.activeInHierarchy) continue;
                if (type.IsInstanceOfType(go)) yield return go;
                foreach (var c in go.m_components)
                    if (type.IsInstanceOfType(c) && !c.m_destroyed) yield return c;
            }
        }
    }
}
