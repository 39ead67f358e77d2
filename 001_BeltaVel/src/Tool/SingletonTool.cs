/*
 * Instance returns one object of T per T, shared by all callers. For a value type that object is
 * default(T); otherwise it is built with T's parameterless constructor. The runtime's type
 * initialisation creates it once.
 */
using UnityEngine;
using System;

namespace BeltaVel.Tool
{
    /// <summary>
    /// Singleton tool.
    /// this class is C# singleton, not Unity MonoBehaviour singleton...,
    /// the instance is created by the static initialization of a nested class,
    /// so it is created lazily on the first access of Instance.
    /// </summary>
    public class SingletonTool<T> where T : new()
    {
        private SingletonTool() { }

        private class SingletonCreator
        {
            internal static readonly T instance;

            static SingletonCreator()
            {
                //if haveDefaultValue true, that will better.
                bool haveDefaultValue = default(T) != null;

                instance = (haveDefaultValue) ? default(T) : Activator.CreateInstance<T>();
            }
        }

        public static T Instance
        {
            get
            {
                return SingletonCreator.instance;
            }
        }
    }
}
