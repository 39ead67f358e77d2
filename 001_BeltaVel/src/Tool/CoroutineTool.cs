/*
 * Runs coroutines for code that has no MonoBehaviour of its own: one hidden object, kept across
 * scene loads, starts each routine and calls the finish callback once the routine has ended.
 */
using System;
using System.Collections;
using UnityEngine;

namespace BeltaVel.Tool
{
    public class CoroutineTool : MonoBehaviour
    {
        private static CoroutineTool instance;

        // Set when the hidden object is destroyed (the application is quitting), so late callers
        // can tell that no routine will run any more.
        public static bool HasDestroyed { get; private set; }

        public static void DoCoroutine(IEnumerator routine, Action fin = null)
        {
            if (instance == null)
            {
                GameObject go = new GameObject("CoroutineTool");
                DontDestroyOnLoad(go);
                instance = go.AddComponent<CoroutineTool>();
            }

            instance.StartCoroutine(instance.Run(routine, fin));
        }

        private IEnumerator Run(IEnumerator routine, Action fin)
        {
            yield return routine;

            if (fin != null)
            {
                fin();
            }
        }

        private void OnDestroy()
        {
            HasDestroyed = true;
        }
    }
}
