// Stands in for the LuaFramework classes the game calls: AppFacade and its managers (LuaManager owns the
// LuaState, bound with the game's LuaBinder and DelegateFactory), Util, and the classes its wraps register.
using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using LuaInterface;
using UnityEngine;

/// <summary>
/// Builds the managers on the first StartUp only, on one GameObject kept across scenes, and finds
/// them again by name. LuaManager creates and binds the LuaState on InitStart. GameManager and Util
/// reach that state through AppFacade, so before StartUp and InitStart, Util's Lua calls give empty
/// results: an empty array, false or null.
/// </summary>
public class Base : MonoBehaviour { }

public class Manager : Base { }

public class AppFacade
{
    public static readonly AppFacade Instance = new AppFacade();
    readonly Dictionary<string, Manager> managers = new Dictionary<string, Manager>();

    public void StartUp()
    {
        if (managers.Count > 0) return;
        GameObject go = new GameObject("GameManager");
        UnityEngine.Object.DontDestroyOnLoad(go);
        // LuaFramework's start-up adds many more managers, such as the panel, sound, timer,
        // network, resource and thread managers; this stub adds only these two, so GetManager
        // gives null for every other name.
        managers["LuaScriptMgr"] = go.AddComponent<LuaFramework.LuaManager>();
        managers["GameManager"] = go.AddComponent<LuaFramework.GameManager>();
    }

    public T GetManager<T>(string name) where T : Manager => managers.TryGetValue(name, out Manager m) ? m as T : null;
}

namespace LuaFramework
{
    public class AppConst { }
    public class ByteBuffer { }
    public static class LuaHelper { }
    public class LuaBehaviour : Base { }
    public class NetworkManager : Manager { }
    public class PanelManager : Manager { }
    public class ResourceManager : Manager { }
    public class SoundManager : Manager { }
    public class ThreadManager : Manager { }
    public class TimerManager : Manager { }
    public class WrapGrid : MonoBehaviour { }

    public class LuaManager : Manager
    {
        public LuaState lua;

        public void InitStart()
        {
            // In LuaFramework the LuaState is created and bound when the manager wakes, and
            // InitStart also starts the main script and a LuaLooper; this stub does all its setup
            // here and starts neither.
            if (lua != null) return;
            lua = new LuaState();
            LuaBinder.Bind(lua);
            DelegateFactory.Init();
        }

        public object[] DoFile(string filename) => lua.DoFile(filename);

        public LuaFunction GetFunction(string name, bool beLogMiss = true) => lua.GetFunction(name, beLogMiss);

        public object[] CallFunction(string funcName, params object[] args)
        {
            LuaFunction f = lua.GetFunction(funcName);
            if (f == null) return null;
            try { return f.Call(args); } finally { f.Dispose(); }
        }

        void OnDestroy()
        {
            lua?.Dispose();
            lua = null;
        }
    }

    // Starts the Lua side: Init binds the VM, OnResourceInited runs the entry script Lua/Main.lua; from then on the
    // scripts are up (Initialed: the game then calls Game.Update and its script patches).
    public class GameManager : Manager
    {
        public static bool Initialed { get; private set; }

        static LuaManager Lua => AppFacade.Instance.GetManager<LuaManager>("LuaScriptMgr");

        public void Init() => Lua.InitStart();

        public void OnResourceInited()
        {
            if (File.Exists(Path.Combine(LuaState.LuaDir, "Main.lua"))) Lua.DoFile("Main.lua");
            Initialed = true;
        }

        void OnDestroy() { Initialed = false; }
    }

    public class Util
    {
        public static string persistentDataPath;
        public static string DataPath => (persistentDataPath ?? Application.persistentDataPath).TrimEnd('/') + "/";

        static LuaState State => AppFacade.Instance.GetManager<LuaManager>("LuaScriptMgr")?.lua;

        public static void Init() { persistentDataPath = Application.persistentDataPath; }

        public static int Int(object o) => Convert.ToInt32(o);
        public static float Float(object o) => Convert.ToSingle(o);
        public static long Long(object o) => Convert.ToInt64(o);
        public static int RandomInt(int min, int max) => UnityEngine.Random.Range(min, max);
        public static float Random(float min, float max) => UnityEngine.Random.Range(min, max);
        /// <summary>
        /// LuaFramework's Util.Uid keeps only the part after the last underscore; this stub just
        /// trims whitespace.
        /// </summary>
        public static string Uid(string uid) => uid?.Trim();
        public static long GetTime() => DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();

        public static GameObject Child(GameObject go, string subnode) => Child(go.transform, subnode);
        public static GameObject Child(Transform go, string subnode) => go.Find(subnode)?.gameObject;
        public static GameObject Peer(GameObject go, string subnode) => Peer(go.transform, subnode);
        public static GameObject Peer(Transform go, string subnode) => go.parent?.Find(subnode)?.gameObject;

        public static Transform FindChildEx(Transform t, string name)
        {
            for (int i = 0; i < t.childCount; i++)
            {
                Transform c = t.GetChild(i);
                if (c.name == name) return c;
                c = FindChildEx(c, name);
                if (c != null) return c;
            }
            return null;
        }

        static void SetLocal(Transform t, string child, float? x, float? y)
        {
            Transform c = t.Find(child);
            if (c == null) return;
            Vector3 p = c.localPosition;
            c.localPosition = new Vector3(x ?? p.x, y ?? p.y, p.z);
        }

        public static void SetYValue(Transform t, string child, float y) => SetLocal(t, child, null, y);
        public static void SetXValue(Transform t, string child, float x) => SetLocal(t, child, x, null);
        public static void SetXYValue(Transform t, string child, float x, float y) => SetLocal(t, child, x, y);

        public static void SetPosition(Transform t, float x, float y, float z, string space)
        {
            if (space == "local") t.localPosition = new Vector3(x, y, z); else t.position = new Vector3(x, y, z);
        }

        static string Hex(byte[] h)
        {
            StringBuilder sb = new StringBuilder();
            foreach (byte b in h) sb.Append(b.ToString("x2"));
            return sb.ToString();
        }

        public static string md5(string source) => Hex(MD5.HashData(Encoding.UTF8.GetBytes(source)));
        public static string md5file(string file) => Hex(MD5.HashData(File.ReadAllBytes(file)));

        public static void ClearChild(Transform t)
        {
            for (int i = t.childCount - 1; i >= 0; i--) UnityEngine.Object.Destroy(t.GetChild(i).gameObject);
        }

        public static void ClearMemory()
        {
            // LuaFramework's ClearMemory also calls Resources.UnloadUnusedAssets, which this stub
            // skips.
            GC.Collect();
            State?.Collect();
        }

        public static string AppContentPath() => Application.streamingAssetsPath + "/";

        public static void AddClick(GameObject go, object luafuc)
        {
            LuaFunction f = luafuc as LuaFunction;
            if (go == null || f == null) return;
            UIEventListener.Get(go).onClick = o => f.Call(o);
        }

        public static void Log(string str) => Debug.Log(str);
        public static void LogWarning(string str) => Debug.LogWarning(str);
        public static void LogError(string str) => Debug.LogError(str);
        public static void LogEx(string str, UnityEngine.Object context) => Debug.Log(str, context);
        public static void LogWarningEx(string str, UnityEngine.Object context) => Debug.LogWarning(str, context);
        public static void LogErrorEx(string str, UnityEngine.Object context) => Debug.LogError(str, context);

        public static Component AddComponent(GameObject go, string assembly, string classname)
        {
            Type t = Type.GetType(classname + ", " + assembly) ?? Type.GetType(assembly + "." + classname) ?? typeof(Util).Assembly.GetType(classname);
            return t == null ? null : go.AddComponent(t);
        }

        public static T LoadandUnload<T>(GameObject go, bool load, T component) where T : Component
        {
            Type t = component.GetType();
            Component c = go.GetComponent(t);
            if (load) return (T)(c != null ? c : go.AddComponent(t));
            if (c != null) UnityEngine.Object.Destroy(c);
            return null;
        }

        public static GameObject LoadPrefab(string name) => Resources.Load<GameObject>(name);

        public static object[] CallMethod(string module, string func, params object[] args) => CallMethod(module + "." + func, args);

        public static object[] CallMethod(string func, params object[] args)
        {
            LuaFunction f = State?.GetFunction(func);
            // LuaFramework returns null when the function is missing; this stub returns an empty
            // array.
            if (f == null) return new object[0];
            try { return f.Call(args); } finally { f.Dispose(); }
        }

        public static bool CheckFunction(string func)
        {
            LuaFunction f = State?.GetFunction(func, false);
            f?.Dispose();
            return f != null;
        }

        public static bool CheckFunction(string module, string func) => CheckFunction(module + "." + func);

        public static LuaTable GetTable(string name) => State?.GetTable(name);

        public static void GetTable(string name, Action<LuaTable> callback)
        {
            LuaTable t = GetTable(name);
            callback?.Invoke(t);
        }

        public static bool CheckEnvironment() => Directory.Exists(LuaState.LuaDir);
    }
}
