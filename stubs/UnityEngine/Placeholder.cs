// Stands in for the content of scenes, prefabs and asset files, which are not here: blank placeholder
// objects named after what asked for them, and the copy of an object tree that Instantiate makes. The host
// (the stand-in player) may give a blank asset the layout of a prefab the engine knows nothing of (AssetMade),
// and a new component the element lists that a prefab would hold (Filled).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace UnityEngine
{
    public static class Placeholder
    {
        public static Action<GameObject> AssetMade;
        public static Action<Component> Filled;
        const BindingFlags Fields = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
        static readonly HashSet<Type> s_filling = new HashSet<Type>();
        static readonly Type[] s_core = { typeof(Object), typeof(GameObject), typeof(Component), typeof(Transform), typeof(Behaviour), typeof(MonoBehaviour), typeof(ScriptableObject) };

        internal static GameObject Asset(string name)
        {
            var g = new GameObject(name, true) { m_placeholder = true };
            AssetMade?.Invoke(g);
            return g;
        }
        internal static GameObject Child(GameObject parent, string name)
        {
            var g = new GameObject(name) { m_placeholder = true };
            g.transform.SetParent(parent.transform, false);
            return g;
        }

        // A blank object of the type, named; a component comes on a GameObject of its own (a child of owner if given).
        internal static Object For(Type t, string name, GameObject owner)
        {
            if (t == typeof(GameObject) || t == typeof(Object)) return owner != null ? Child(owner, name) : Asset(name);
            if (typeof(Component).IsAssignableFrom(t)) return (owner != null ? Child(owner, name) : Asset(name)).GetComponent(t);
            if (t.IsAbstract) return null;
            Object o = typeof(ScriptableObject).IsAssignableFrom(t) ? ScriptableObject.CreateInstance(t)
                : t.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null) != null ? (Object)Activator.CreateInstance(t, true) : null;
            if (o != null) o.name = name;
            return o;
        }

        // Before Awake, what a scene or prefab would have set: each serialized field still null gets a blank value
        // (a placeholder for an Object type, else "", an empty array or list, a new serializable object).
        internal static void Fill(Component c)
        {
            var type = c.GetType();
            if (type.Assembly == typeof(Object).Assembly || s_filling.Count >= 3 || !s_filling.Add(type)) return;
            try
            {
                foreach (var f in Serialized(type))
                {
                    var ft = f.FieldType;
                    if (f.IsDefined(typeof(HideInInspector)) || !(f.GetValue(c) is null) || Unserialized(ft)) continue;
                    object v = ft == typeof(string) ? "" : ft.IsArray ? Array.CreateInstance(ft.GetElementType(), 0)
                        : ft.IsGenericType && ft.GetGenericTypeDefinition() == typeof(List<>) ? Activator.CreateInstance(ft)
                        : typeof(Object).IsAssignableFrom(ft) ? (ft.IsAbstract || ft == typeof(Object) || s_filling.Contains(ft) ? null : For(ft, f.Name, c.gameObject))
                        : ft.IsClass && !ft.IsAbstract && ft.Assembly != typeof(object).Assembly && ft.IsDefined(typeof(SerializableAttribute), false)
                          && ft.GetConstructor(Type.EmptyTypes) != null ? Activator.CreateInstance(ft) : null;
                    if (v != null) f.SetValue(c, v);
                }
            }
            finally { s_filling.Remove(type); }
        }

        // Dictionaries, other generic types but List and multi-dimensional arrays are not serialised: the class's own initialiser stands.
        static bool Unserialized(Type ft) => ft.IsArray ? ft.GetArrayRank() > 1 : ft.IsGenericType && ft.GetGenericTypeDefinition() != typeof(List<>);
        static bool IsSerialized(FieldInfo f) => !f.IsInitOnly && !f.IsDefined(typeof(NonSerializedAttribute)) && (f.IsPublic || f.IsDefined(typeof(SerializeField)));
        static IEnumerable<FieldInfo> Serialized(Type type)
        {
            for (var t = type; t != null && Array.IndexOf(s_core, t) < 0; t = t.BaseType)
                foreach (var f in t.GetFields(Fields))
                    if (IsSerialized(f) || t.Assembly == typeof(Object).Assembly) yield return f;
        }

        internal static GameObject CloneTree(GameObject src, Dictionary<Object, Object> map)
        {
            var g = new GameObject(src.name, true) { m_active = src.m_active, m_placeholder = src.m_placeholder, layer = src.layer, tag = src.tag };
            var (s, d) = (src.transform, g.transform);
            d.localPosition = s.localPosition; d.localRotation = s.localRotation; d.localScale = s.localScale;
            map[src] = g; map[s] = d;
            foreach (var c in src.m_components)
            {
                if (c is Transform || c.m_destroyed) continue;
                var copy = g.AddComponent(c.GetType(), false);
                if (c is Behaviour b) ((Behaviour)copy).enabled = b.enabled;
                map[c] = copy;
            }
            foreach (var ch in s.m_children)
            {
                var cg = CloneTree(ch.m_go, map);
                cg.m_asset = false;
                cg.transform.m_parent = d;
                d.m_children.Add(cg.transform);
            }
            return g;
        }

        // Copies the serialized fields (all fields of the engine's own types), pointing references into the copied tree at the copies.
        internal static void CopyFields(object from, object to, Dictionary<Object, Object> map, int depth = 0)
        {
            foreach (var f in Serialized(from.GetType()))
                if (!f.IsLiteral && !Unserialized(f.FieldType)) f.SetValue(to, Map(f.GetValue(from), map, depth));
        }

        static object Map(object v, Dictionary<Object, Object> map, int depth)
        {
            switch (v)
            {
                case null: return null;
                case Object o: return map != null && map.TryGetValue(o, out var m) ? m : o;
                case string _: case Delegate _: return v;
                case Array a:
                    var na = Array.CreateInstance(a.GetType().GetElementType(), a.Length);
                    for (int i = 0; i < a.Length; i++) na.SetValue(Map(a.GetValue(i), map, depth), i);
                    return na;
            }
            var t = v.GetType();
            if (t.IsValueType || depth > 7) return v;
            if (v is IList l && t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>))
            {
                var nl = (IList)Activator.CreateInstance(t);
                foreach (var x in l) nl.Add(Map(x, map, depth));
                return nl;
            }
            if (!t.IsDefined(typeof(SerializableAttribute), false)) return v;
            var copy = t.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null) != null
                ? Activator.CreateInstance(t, true) : RuntimeHelpers.GetUninitializedObject(t);
            CopyFields(v, copy, map, depth + 1);
            return copy;
        }
    }
}
