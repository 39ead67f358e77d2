// Stands in for UnityEngine.Component: a part of a GameObject; its look-ups and messages go to the object.
using System;

namespace UnityEngine
{
    public class Component : Object
    {
        internal GameObject m_go;
        public GameObject gameObject => m_go;
        public Transform transform => m_go?.transform;
        internal override string GetName() => m_go != null ? m_go.name : base.GetName();
        internal override void SetName(string v) { if (m_go != null) m_go.name = v; else base.SetName(v); }

        public T GetComponent<T>() => m_go.GetComponent<T>();
        public Component GetComponent(Type type) => m_go.GetComponent(type);
        public T[] GetComponents<T>() => m_go.GetComponents<T>();
        public T GetComponentInChildren<T>(bool includeInactive = false) => m_go.GetComponentInChildren<T>(includeInactive);
        public T[] GetComponentsInChildren<T>(bool includeInactive = false) => m_go.GetComponentsInChildren<T>(includeInactive);
        public T GetComponentInParent<T>() => m_go.GetComponentInParent<T>();
        public void SendMessage(string methodName, SendMessageOptions options) => m_go.SendMessage(methodName, options);
        public void SendMessage(string methodName, object value, SendMessageOptions options) => m_go.SendMessage(methodName, value, options);
        public void BroadcastMessage(string methodName, object parameter) => m_go.BroadcastMessage(methodName, parameter);

        // Destroy of the component alone.
        internal override void DestroyNow()
        {
            if (m_destroyed) return;
            // Destroying a Transform destroys its whole object in this stub, unlike Unity, which
            // refuses and logs an error.
            if (this is Transform) { m_go.DestroyNow(); return; }
            if (this is Behaviour b && m_go.activeInHierarchy) b.Deactivated();
            Gone();
            m_go.m_components.Remove(this);
        }
        internal virtual void Gone() => m_destroyed = true;
    }
}
