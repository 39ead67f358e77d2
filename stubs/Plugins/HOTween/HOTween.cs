// Stand-in for HOTween's static entry point: HOTween.To starts a Tweener, and a hidden behaviour advances every
// running tween each frame on the engine's Time.deltaTime.
using System.Collections.Generic;
using UnityEngine;

namespace Holoville.HOTween
{
    public static class HOTween
    {
        public static Tweener To(object p_target, float p_duration, TweenParms p_parms)
        {
            Tweener t = new Tweener(p_target, p_duration, p_parms);
            HOTweenDriver.Add(t);
            return t;
        }
    }

    class HOTweenDriver : MonoBehaviour
    {
        static readonly List<Tweener> tweens = new List<Tweener>();
        static HOTweenDriver instance;

        internal static void Add(Tweener t)
        {
            if (instance == null)
            {
                GameObject go = new GameObject("HOTween");
                DontDestroyOnLoad(go);
                instance = go.AddComponent<HOTweenDriver>();
            }
            tweens.Add(t);
        }

        void Update()
        {
            foreach (Tweener t in tweens.ToArray())
            {
                bool running;
                try { running = t.Step(Time.deltaTime); }
                catch (System.Exception e) { Debug.LogException(e); running = false; }
                if (!running) tweens.Remove(t);
            }
        }
    }
}
