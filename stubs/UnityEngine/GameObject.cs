// Stands in for UnityEngine.GameObject: a node of the object tree holding components, its active state,
// component look-ups and messages. Placeholder objects add a component that they are asked for and lack.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public sealed class GameObject : Object
    {
        internal static readonly List<GameObject> s_all = new List<GameObject>();
        internal readonly List<Component> m_components = new List<Component>();
        internal bool m_active = true, m_asset, m_placeholder;
        readonly Transform m_transform;

        public GameObject() : this("New Game Object") { }
        public GameObject(string name) : this(name, false) { }
        public GameObject(string name, params Type[] components) : this(name, false)
        {
            foreach (var t in components) AddComponent(t);
        }
        internal GameObject(string name, bool asset)
        {
            this.name = name;
            m_asset = asset;
            m_transform = new Transform();
            m_transform.m_go = this;
            m_components.Add(m_transform);
            s_all.Add(this);
        }

        public Transform transform => m_transform;
        public GameObject gameObject => this;
        /// <summary>
        /// Any layer number is kept in this stub, while Unity accepts only 0 to 31 and logs an
        /// error otherwise.
        /// </summary>
        public int layer { get; set; }
        /// <summary>
        /// Any string is kept as a tag in this stub, while Unity throws for a tag the project does
        /// not define.
        /// </summary>
        public string tag { get; set; } = "Untagged";
        public bool activeSelf => m_active;
        public bool activeInHierarchy => m_active && !m_destroyed && (m_transform.m_parent != null ? m_transform.m_parent.m_go.activeInHierarchy : !m_asset);

        bool Live => m_active && (m_transform.m_parent == null || m_transform.m_parent.m_go.Live); // active in its own tree, scene or asset

        public void SetActive(bool value)
        {
            if (m_active == value) return;
            bool was = activeInHierarchy;
            m_active = value;
            if (was != activeInHierarchy) Activate(this, !was);
        }

        // The object's active state in the hierarchy changed to `on`: Awake/OnEnable or OnDisable down the tree.
        internal static void Activate(GameObject g, bool on)
        {
            foreach (var c in g.m_components.ToArray())
                if (c is Behaviour b && !b.m_destroyed && g.activeInHierarchy == on) { if (on) b.Activated(); else b.Deactivated(); }
            foreach (var ch in g.m_transform.m_children.ToArray())
                if (ch.m_go.m_active && g.activeInHierarchy == on) Activate(ch.m_go, on);
        }

        public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));
        public Component AddComponent(Type type) => AddComponent(type, true);
        internal Component AddComponent(Type type, bool fill)
        {
            if (type == typeof(Transform)) return m_transform;
            var c = (Component)Activator.CreateInstance(type, true);
            c.m_go = this;
            m_components.Add(c);
            if (fill) { Placeholder.Fill(c); Placeholder.Filled?.Invoke(c); }
            if (c is Behaviour b && activeInHierarchy) b.Activated();
            return c;
        }

        public T GetComponent<T>() => (T)(object)GetComponent(typeof(T));
        public Component GetComponent(Type type)
        {
            foreach (var c in m_components) if (type.IsInstanceOfType(c) && !c.m_destroyed) return c;
            return m_placeholder && typeof(Component).IsAssignableFrom(type) && !type.IsAbstract ? AddComponent(type) : null;
        }
        // A component type named as a script's class (the loaded assemblies' types of that name).
        public Component GetComponent(string type)
        {
            var t = AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetType(type)).FirstOrDefault(x => x != null && typeof(Component).IsAssignableFrom(x));
            return t != null ? GetComponent(t) : null;
        }
        public T[] GetComponents<T>() => m_components.Where(c => c is T && !c.m_destroyed).Cast<T>().ToArray();
        public T GetComponentInChildren<T>(bool includeInactive = false) => InChildren(typeof(T), includeInactive).Cast<T>().FirstOrDefault();
        public T[] GetComponentsInChildren<T>(bool includeInactive = false) => InChildren(typeof(T), includeInactive).Cast<T>().ToArray();
        public T GetComponentInParent<T>() => InParent(typeof(T)).Cast<T>().FirstOrDefault();

        IEnumerable<Component> InChildren(Type type, bool inactive)
        {
            if (!inactive && !Live) yield break;
            foreach (var c in m_components) if (type.IsInstanceOfType(c) && !c.m_destroyed) yield return c;
            foreach (var ch in m_transform.m_children.ToArray())
                if (inactive || ch.m_go.m_active)
                    foreach (var c in ch.m_go.InChildren(type, inactive)) yield return c;
        }
        IEnumerable<Component> InParent(Type type)
        {
            for (var t = m_transform; t != null; t = t.m_parent)
                if (t.m_go.Live)
                    foreach (var c in t.m_go.m_components) if (type.IsInstanceOfType(c) && !c.m_destroyed) yield return c;
        }

        public void SendMessage(string methodName, SendMessageOptions options) => SendMessage(methodName, null, options);
        public void SendMessage(string methodName, object value, SendMessageOptions options)
        {
            if (!Message(methodName, value) && options == SendMessageOptions.RequireReceiver)
                Debug.LogError("SendMessage " + methodName + " has no receiver!");
        }
        public void BroadcastMessage(string methodName, object parameter) => BroadcastMessage(methodName, parameter, SendMessageOptions.RequireReceiver);
        public void BroadcastMessage(string methodName, object parameter, SendMessageOptions options)
        {
            bool any = false;
            void Walk(GameObject g)
            {
                if (!g.activeInHierarchy) return;
                any |= g.Message(methodName, parameter);
                foreach (var ch in g.m_transform.m_children.ToArray()) Walk(ch.m_go);
            }
            Walk(this);
            if (!any && options == SendMessageOptions.RequireReceiver) Debug.LogError("BroadcastMessage " + methodName + " has no receiver!");
        }
        bool Message(string methodName, object value)
        {
            bool any = false;
            foreach (var c in m_components.ToArray())
            {
                var m = c is MonoBehaviour && !c.m_destroyed ? MonoBehaviour.Method(c.GetType(), methodName) : null;
                if (m == null || m.GetParameters().Length > 1) continue;
                any = true;
                MonoBehaviour.Call(c, m, new[] { value });
            }
            return any;
        }

        public static GameObject Find(string name)
        {
            if (name.Contains('/'))
            {
                var parts = name.TrimStart('/').Split('/', 2);
                foreach (var g in s_all.ToArray())
                    if (g.m_transform.m_parent == null && g.name == parts[0] && g.activeInHierarchy)
                    {
                        var t = g.m_transform.Find(parts[1]);
                        if (t != null && t.m_go.activeInHierarchy) return t.m_go;
                    }
                return null;
            }
            return s_all.FirstOrDefault(g => g.name == name && g.activeInHierarchy);
        }

        /// <summary>
        /// An undefined tag gives an empty array in this stub, while Unity throws for it.
        /// </summary>
        public static GameObject[] FindGameObjectsWithTag(string tag) => s_all.Where(g => g.tag == tag && g.activeInHierarchy).ToArray();

        // Destroys the tree now: OnDisable and OnDestroy to its behaviours, then off the hierarchy.
        internal override void DestroyNow()
        {
            if (m_destroyed) return;
            SetActive(false);
            Gone();
            m_transform.m_parent?.m_children.Remove(m_transform);
            m_transform.m_parent = null;
        }
        void Gone()
        {
            foreach (var ch in m_transform.m_children.ToArray()) ch.m_go.Gone();
            foreach (var c in m_components.ToArray()) c.Gone();
            m_destroyed = true;
            s_all.Remove(this);
        }
    }
}
