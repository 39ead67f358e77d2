// Stands in for UnityEngine.ScriptableObject: a data asset made by CreateInstance (Awake and OnEnable called).
using System;

namespace UnityEngine
{
    public class ScriptableObject : Object
    {
        public static ScriptableObject CreateInstance(Type type)
        {
            var o = (ScriptableObject)Activator.CreateInstance(type, true);
            foreach (var message in new[] { "Awake", "OnEnable" })
                if (MonoBehaviour.Method(type, message) is var m && m != null) MonoBehaviour.Call(o, m, null);
            return o;
        }
        public static T CreateInstance<T>() where T : ScriptableObject => (T)CreateInstance(typeof(T));
    }
}
