// Stands in for the Unity player: the installed game's folders, the launch scene's objects, the frame loop
// and the log; lines typed on standard input run as Lua in the game's LuaState at the next frame.
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using UnityEngine;

static class Program
{
    static readonly ConcurrentQueue<string> lines = new ConcurrentQueue<string>();
    static volatile bool stop, inputEnded;

    // player [--frames N] [--until-state State]: stops after N frames, or 30 frames after GOGameManager reaches State.
    static int Main(string[] args)
    {
        int frames = -1, after = -1;
        string until = null;
        for (int i = 0; i + 1 < args.Length; i++)
            if (args[i] == "--frames") frames = int.Parse(args[++i]);
            else if (args[i] == "--until-state") until = args[++i];

        foreach (var (variable, folder) in new[] { ("UNITY_DATA_PATH", "PlayerData"), ("UNITY_PERSISTENT_DATA_PATH", "PersistentData") })
            if (Environment.GetEnvironmentVariable(variable) == null)
                Environment.SetEnvironmentVariable(variable, Path.Combine(AppContext.BaseDirectory, folder));
        Install(Path.Combine(AppContext.BaseDirectory, "Data", "Tables"), Application.persistentDataPath);

        Console.CancelKeyPress += (s, e) => { e.Cancel = !stop; stop = true; };
        new Thread(() => { string l; while ((l = Console.ReadLine()) != null) lines.Enqueue(l); inputEnded = true; }) { IsBackground = true }.Start();

        CreateScene();
        for (int frame = 0; !stop && frame != frames && after != 0 && !EngineLoop.QuitRequested; frame++)
        {
            var start = DateTime.UtcNow;
            EngineLoop.Frame();
            RunLua();
            if (until != null && after < 0 && GOGameManager.GameState.ToString() == until)
            {
                Debug.Log("player: reached state " + until + " at frame " + frame);
                after = 30;
            }
            if (after > 0) after--;
            if (inputEnded && lines.IsEmpty && frames < 0 && until == null) break;
            int rest = 16 - (int)(DateTime.UtcNow - start).TotalMilliseconds;
            if (rest > 0) Thread.Sleep(rest);
        }
        EngineLoop.Quit();
        int code = until != null && after != 0 ? 1 : 0;
        if (code != 0) Debug.LogError("player: state " + until + " not reached; last state " + GOGameManager.GameState);
        Console.Out.Flush();
        Environment.Exit(code);
        return code;
    }

    // What an installed player holds in its persistent folder once its assets are extracted: the tables,
    // the file list ("path|md5|length" a line) and the bundle version that the extract step writes.
    static void Install(string tables, string persistent)
    {
        var list = new StringBuilder();
        foreach (var file in Directory.GetFiles(tables, "*", SearchOption.AllDirectories).OrderBy(f => f, StringComparer.Ordinal))
        {
            string relative = "Tables/" + Path.GetRelativePath(tables, file).Replace('\\', '/');
            string target = Path.Combine(persistent, relative);
            Directory.CreateDirectory(Path.GetDirectoryName(target));
            File.Copy(file, target, true);
            byte[] data = File.ReadAllBytes(file);
            list.Append(relative).Append('|').Append(Convert.ToHexString(MD5.HashData(data)).ToLowerInvariant()).Append('|').Append(data.Length).Append('\n');
        }
        File.WriteAllText(Path.Combine(persistent, ExtractManager.localPlistName), list.ToString());
        File.WriteAllText(Path.Combine(persistent, ExtractManager.BUNDLE_VERSION_FILE_NAME), PlatformInterfaces.GetClientVersion());
    }

    // The launch scene: objects that the game reaches only through their own static instance. The UI system
    // sits inactive on the scene manager's uiSystem object until the game activates it after loading the
    // framework; the scene manager's UI camera is the main camera, whose layers hold the pages.
    static void CreateScene()
    {
        new GameObject("HttpThread").AddComponent<HttpThread>();
        var root = new GameObject("UI_Root");
        Child(root, "HintBox").AddComponent<HintBox>();
        Child(root, "NetworkWaitingMask").AddComponent<NetworkWaitingMask>();
        var scenes = new GameObject("SceneManager").AddComponent<GOSceneManager>();
        scenes.uiSystem.SetActive(false);
        scenes.uiSystem.AddComponent<UISystem>();
        scenes.gameSystem.AddComponent<GameSystem>();
        scenes.uiCamera.tag = "MainCamera";
        scenes.uiCamera.AddComponent<Camera>();
        new GameObject("GOGameManager").AddComponent<GOGameManager>();
        var managers = new GameObject("Managers");
        Child(managers, "FontManager").AddComponent<FontManager>();
        Child(managers, "IAPManager").AddComponent<IAPManager>();
        Child(managers, "SoundSystem").AddComponent<SoundSystem>();
        Child(managers, "VFXManager").AddComponent<VFXManager>();
        Child(managers, "HeroAnimManager").AddComponent<HeroAnimManager>();
        Child(managers, "ArrowManager").AddComponent<ArrowManager>();
        Child(managers, "ParticleSimpleManager").AddComponent<ParticleSimpleManager>();
        Child(root, "Launcher").AddComponent<GameLauncher>();
    }

    static GameObject Child(GameObject parent, string name)
    {
        var g = new GameObject(name);
        g.transform.parent = parent.transform;
        return g;
    }

    // Each typed line runs once the game's Lua is up: first as an expression, else as a statement.
    static void RunLua()
    {
        if (lines.IsEmpty || !LuaFramework.GameManager.Initialed) return;
        while (lines.TryDequeue(out string line))
        {
            if (line.Trim().Length == 0) continue;
            try
            {
                object[] chunk = LuaFramework.Util.CallMethod("load", new object[] { "return " + line, "=stdin" });
                if (chunk == null || chunk.Length == 0 || chunk[0] == null) chunk = LuaFramework.Util.CallMethod("load", new object[] { line, "=stdin" });
                object[] result = chunk != null && chunk.Length > 0 && chunk[0] != null ? LuaFramework.Util.CallMethod("pcall", new object[] { chunk[0] }) : chunk;
                string text = string.Join("\t", (result ?? new object[] { null, "Lua is not running" }).Skip(1).Select(r => r?.ToString() ?? "nil"));
                Console.WriteLine(result != null && result.Length > 0 && result[0] is bool ok && ok ? "=> " + text : "lua error: " + text);
            }
            catch (Exception e) { Console.WriteLine("lua error: " + e.Message); }
        }
    }
}
