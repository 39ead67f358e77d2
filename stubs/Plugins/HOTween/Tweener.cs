// Stand-in for HOTween's Tweener, TweenEvent, EaseType and LoopType: a tween moves its target's named fields or
// properties from their values at its start (after the delay) to the given ones, and calls its callbacks.
using System;
using System.Collections.Generic;
using System.Reflection;
using Holoville.HOTween.Core;
using Holoville.HOTween.Plugins;
using UnityEngine;

namespace Holoville.HOTween
{
    /// <summary>
    /// Only six ease types exist here; HOTween has the full set, such as quad, cubic, elastic and
    /// bounce curves in each direction.
    /// </summary>
    public enum EaseType { Linear, EaseInBack, EaseInExpo, EaseInOutSine, EaseOutExpo, EaseOutQuad }
    /// <summary>
    /// HOTween's YoyoInverse and Incremental loop types are missing here.
    /// </summary>
    public enum LoopType { Restart, Yoyo }

    /// <summary>
    /// The event carries only the tween here, while HOTween's TweenEvent also holds the callback's
    /// extra parameters (parms).
    /// </summary>
    public class TweenEvent
    {
        public Tweener tween { get; private set; }
        internal TweenEvent(Tweener tween) { this.tween = tween; }
    }

    public class Tweener
    {
        class Prop { public MemberInfo member; public Type type; public object start, end; public PlugVector3Path path; }

        readonly object target;
        readonly TweenParms parms;
        readonly List<Prop> props = new List<Prop>();
        float delayLeft;
        bool started, killed;

        public float duration { get; private set; }
        public float elapsed { get; private set; }

        internal Tweener(object target, float duration, TweenParms parms)
        {
            this.target = target;
            this.duration = duration;
            this.parms = parms;
            delayLeft = parms.delay;
        }

        public void Kill() { killed = true; }

        // Advances by dt seconds; false once the tween is over or killed.
        internal bool Step(float dt)
        {
            if (killed || target is UnityEngine.Object && (UnityEngine.Object)target == null) return false;
            if (delayLeft > 0)
            {
                if ((delayLeft -= dt) > 0) return true;
                dt = -delayLeft;
                delayLeft = 0;
            }
            if (!started)
            {
                started = true;
                foreach (var (name, value, relative) in parms.props) props.Add(Begin(name, value, relative));
                Call(parms.onStart);
            }
            elapsed += dt;
            int loops = parms.loops;
            bool done = loops >= 0 && elapsed >= duration * loops;
            float t;
            if (done) t = parms.loopType == LoopType.Yoyo && loops % 2 == 0 ? 0 : 1;
            else
            {
                int cycle = (int)(elapsed / duration);
                t = elapsed / duration - cycle;
                if (parms.loopType == LoopType.Yoyo && cycle % 2 == 1) t = 1 - t;
            }
            float e = Ease(parms.ease, t);
            foreach (Prop p in props) Set(p.member, Value(p, e));
            Call(parms.onUpdate);
            if (done) Call(parms.onComplete);
            return !done;
        }

        Prop Begin(string name, object value, bool relative)
        {
            Prop p = new Prop();
            const BindingFlags all = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.FlattenHierarchy;
            p.member = (MemberInfo)target.GetType().GetProperty(name, all) ?? target.GetType().GetField(name, all);
            if (p.member == null) throw new ArgumentException("HOTween: " + target.GetType().Name + " has no field or property " + name);
            p.type = p.member is PropertyInfo ? ((PropertyInfo)p.member).PropertyType : ((FieldInfo)p.member).FieldType;
            p.start = p.member is PropertyInfo ? ((PropertyInfo)p.member).GetValue(target) : ((FieldInfo)p.member).GetValue(target);
            p.path = value as PlugVector3Path;
            if (p.path != null) p.end = relative ? p.start : Vector3.zero;
            else if (p.type == typeof(Vector3)) p.end = (Vector3)value + (relative ? (Vector3)p.start : Vector3.zero);
            else if (p.type == typeof(Vector2)) p.end = (Vector2)value + (relative ? (Vector2)p.start : Vector2.zero);
            else p.end = Convert.ToDouble(value) + (relative ? Convert.ToDouble(p.start) : 0);
            return p;
        }

        object Value(Prop p, float t)
        {
            if (p.path != null) return p.path.Move(target as Transform, (Vector3)p.end, t);
            if (p.type == typeof(Vector3)) return (Vector3)p.start + ((Vector3)p.end - (Vector3)p.start) * t;
            if (p.type == typeof(Vector2)) return (Vector2)p.start + ((Vector2)p.end - (Vector2)p.start) * t;
            double s = Convert.ToDouble(p.start);
            return Convert.ChangeType(s + ((double)p.end - s) * t, p.type);
        }

        void Set(MemberInfo m, object v)
        {
            if (m is PropertyInfo) ((PropertyInfo)m).SetValue(target, v);
            else ((FieldInfo)m).SetValue(target, v);
        }

        void Call(Delegate d)
        {
            if (d is TweenDelegate.TweenCallback) ((TweenDelegate.TweenCallback)d)();
            else if (d is TweenDelegate.TweenCallbackWParms) ((TweenDelegate.TweenCallbackWParms)d)(new TweenEvent(this));
        }

        static float Ease(EaseType ease, float t)
        {
            const float back = 1.70158f;
            switch (ease)
            {
                case EaseType.EaseInBack: return t * t * ((back + 1) * t - back);
                case EaseType.EaseInExpo: return t == 0 ? 0 : MathF.Pow(2, 10 * (t - 1));
                case EaseType.EaseOutExpo: return t == 1 ? 1 : 1 - MathF.Pow(2, -10 * t);
                case EaseType.EaseInOutSine: return -0.5f * (MathF.Cos(MathF.PI * t) - 1);
                case EaseType.EaseOutQuad: return t * (2 - t);
                default: return t;
            }
        }
    }
}
