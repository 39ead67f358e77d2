// Stand-in for the legacy Animation component with its clips and states: nothing is drawn; a clip plays for
// its length on the game clock (unless its wrap mode loops), so code waiting on isPlaying sees it end.
using System.Collections.Generic;
namespace UnityEngine
{
    public enum WrapMode { Once = 1, Loop = 2, PingPong = 4, Default = 0, ClampForever = 8, Clamp = 1 }
    public enum AnimationBlendMode { Blend = 0, Additive = 1 }
    public enum PlayMode { StopSameLayer = 0, StopAll = 4 }
    public enum QueueMode { CompleteOthers = 0, PlayNow = 2 }

    public sealed class AnimationClip : Object
    {
        public float length { get; set; }
    }

    public abstract class TrackedReference { }

    [System.Serializable]
    public sealed class AnimationState : TrackedReference
    {
        float m_start = -1f, m_speed = 1f;
        internal bool m_on;
        internal string m_name;
        internal AnimationClip m_clip;
        internal WrapMode m_wrap;
        float Length => m_clip != null ? m_clip.length : 0f;
        public float speed { get => m_speed; set { float t = time; m_speed = value; time = t; } }
        internal bool enabled => m_on && !Ended;
        internal float time
        {
            get => m_on ? (Time.time - m_start) * m_speed : 0f;
            set => m_start = m_speed != 0f ? Time.time - value / m_speed : Time.time;
        }
        public float normalizedTime { get => Length > 0f ? time / Length : 0f; set => time = value * Length; }
        bool Ended
        {
            get
            {
                if (m_wrap == WrapMode.Loop || m_wrap == WrapMode.PingPong || m_wrap == WrapMode.ClampForever) return false;
                float t = (Time.time - m_start) * m_speed;
                return m_speed >= 0f ? t >= Length : t <= 0f;
            }
        }
    }

    public sealed class Animation : Behaviour
    {
        readonly List<AnimationState> states = new List<AnimationState>();
        public AnimationClip clip { get; set; }
        WrapMode m_wrap;
        public WrapMode wrapMode { get => m_wrap; set { m_wrap = value; foreach (var s in states) s.m_wrap = value; } }
        public bool isPlaying => states.Exists(s => s.enabled);
        // A state the code asks for by name that no clip gave is a blank one of length 0.
        public AnimationState this[string name] => Find(name) ?? Add(new AnimationClip { name = name }, name);
        AnimationState Find(string name) => states.Find(s => s.m_name == name);
        AnimationState Add(AnimationClip c, string name)
        {
            var s = new AnimationState { m_clip = c, m_name = name, m_wrap = m_wrap };
            states.Add(s);
            return s;
        }
        public bool IsPlaying(string name) => Find(name)?.enabled == true;
        public bool Play() => clip != null && Play(clip.name);
        public bool Play(string animation)
        {
            var s = Find(animation) ?? (clip != null && clip.name == animation ? Add(clip, animation) : null);
            if (s == null || !isActiveAndEnabled) return false;
            foreach (var o in states) o.m_on = false;
            s.m_on = true;
            s.time = s.speed >= 0f ? 0f : s.m_clip?.length ?? 0f;
            return true;
        }
        /// <summary>
        /// Blend here only switches the state on at time 0 and leaves other states playing, whereas
        /// Unity's Blend fades the state's weight toward a target over a fade length.
        /// </summary>
        public void Blend(string animation) { var s = Find(animation); if (s != null && !s.m_on) { s.m_on = true; s.time = 0f; } }
        public void Stop(string name) { var s = Find(name); if (s != null) s.m_on = false; }
        internal override void OnMessage(string message) { if (message == "OnEnable" && clip != null) Play(); }
    }
}
