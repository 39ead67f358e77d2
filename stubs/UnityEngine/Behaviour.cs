// Stands in for UnityEngine.Behaviour: a component that can be enabled; keeps the Awake/OnEnable state
// that the engine's messages need.
namespace UnityEngine
{
    public class Behaviour : Component
    {
        bool m_enabled = true;
        internal bool m_awoken, m_enableCalled;

        public bool enabled
        {
            get => m_enabled;
            set
            {
                if (m_enabled == value) return;
                m_enabled = value;
                if (m_awoken && m_go != null && m_go.activeInHierarchy) { if (value) Enable(); else Disable(); }
            }
        }
        public bool isActiveAndEnabled => m_enabled && m_go != null && m_go.activeInHierarchy;

        internal void Activated()
        {
            if (!m_awoken) { m_awoken = true; EngineLoop.Awoken(this); OnMessage("Awake"); }
            if (m_enabled && !m_destroyed && m_go.activeInHierarchy) Enable();
        }
        internal void Deactivated() { Disable(); OnInactive(); }
        void Enable() { if (m_enableCalled) return; m_enableCalled = true; OnMessage("OnEnable"); }
        void Disable() { if (!m_enableCalled) return; m_enableCalled = false; OnMessage("OnDisable"); }
        internal override void Gone()
        {
            if (m_awoken && !m_destroyed) OnMessage("OnDestroy");
            base.Gone();
        }
        /// <summary>
        /// This base reacts to no message: subclasses override OnMessage for Awake, OnEnable,
        /// OnDisable and OnDestroy, which Unity instead sends to script methods of those names.
        /// </summary>
        internal virtual void OnMessage(string message) { }
        internal virtual void OnInactive() { }
    }
}
