// Stand-in for HOTween's TweenParms (with its base ABSTweenComponentParms) and the TweenDelegate callback types:
// the properties to tween, ease, delay, loops and callbacks, gathered for HOTween.To.
using System;
using System.Collections.Generic;
using Holoville.HOTween.Core;

namespace Holoville.HOTween.Core
{
    public abstract class ABSTweenComponentParms { }

    public class TweenDelegate
    {
        public delegate void TweenCallback();
        public delegate void TweenCallbackWParms(TweenEvent p_callbackData);
    }
}

namespace Holoville.HOTween
{
    public class TweenParms : ABSTweenComponentParms
    {
        internal readonly List<(string name, object value, bool relative)> props = new List<(string, object, bool)>();
        internal EaseType ease = EaseType.EaseOutQuad;
        internal float delay;
        internal int loops = 1;
        internal LoopType loopType;
        internal Delegate onStart, onUpdate, onComplete;

        public TweenParms Prop(string p_propName, object p_endVal) { return Prop(p_propName, p_endVal, false); }
        public TweenParms Prop(string p_propName, object p_endVal, bool p_isRelative)
        {
            props.Add((p_propName, p_endVal, p_isRelative));
            return this;
        }
        public TweenParms Ease(EaseType p_easeType) { ease = p_easeType; return this; }
        public TweenParms Delay(float p_delay) { delay = p_delay; return this; }
        public TweenParms Loops(int p_loops, LoopType p_loopType) { loops = p_loops; loopType = p_loopType; return this; }
        /// <summary>
        /// In this stub, OnStart takes only a callback that receives a TweenEvent. HOTween itself
        /// also has an OnStart overload for a parameterless TweenCallback.
        /// </summary>
        public TweenParms OnStart(TweenDelegate.TweenCallbackWParms p_function) { onStart = p_function; return this; }
        public TweenParms OnUpdate(TweenDelegate.TweenCallback p_function) { onUpdate = p_function; return this; }
        public TweenParms OnUpdate(TweenDelegate.TweenCallbackWParms p_function) { onUpdate = p_function; return this; }
        public TweenParms OnComplete(TweenDelegate.TweenCallback p_function) { onComplete = p_function; return this; }
        public TweenParms OnComplete(TweenDelegate.TweenCallbackWParms p_function) { onComplete = p_function; return this; }
    }
}
