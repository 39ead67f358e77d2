// Stands in for the Unity player: the installed game's folders, the launch scene's objects, the frame loop
// and the log; lines typed on standard input run as Lua in the game's LuaState at the next frame. A page
// prefab N (a BaseUI subclass N) is a blank asset laid out as GOSceneManager reads it: N/<uiSystem's name>/N with component N,
// whose pageGameObject is the root N (UISystem finds a loaded page by that object's name). Prefab fields that the
// code loads itself when they are null (CityUI.LoadResAsync) are left empty; element lists get as many blank items as the code indexes.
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
        Install(Path.Combine(AppContext.BaseDirectory, "Data", "Tables"), Application.streamingAssetsPath);

        Console.CancelKeyPress += (s, e) => { e.Cancel = !stop; stop = true; };
        new Thread(() => { string l; while ((l = Console.ReadLine()) != null) lines.Enqueue(l); inputEnded = true; }) { IsBackground = true }.Start();

        CreateScene();
        Placeholder.AssetMade = asset =>
        {
            var page = typeof(BaseUI).Assembly.GetType(asset.name);
            if (page == null || !page.IsSubclassOf(typeof(BaseUI))) return;
            var ui = (BaseUI)asset.transform.Find(GOSceneManager.Instance.uiSystem.name + "/" + asset.name).gameObject.AddComponent(page);
            ui.pageGameObject = asset;
            if (ui is CityUI city) (city.cityBuildingPrefab, city.actorAsset, city.logPrefab, city.eventItemPrefab) = (null, null, null, null);
            foreach (var (name, count) in PrefabArrays.Where(p => p.Item1.StartsWith(page.Name + ".")))
            {
                var field = page.GetField(name.Substring(page.Name.Length + 1));
                var type = field.FieldType.GetElementType();
                var items = Array.CreateInstance(type, count);
                for (int i = 0; i < count; i++)
                {
                    var item = ui.transform.Find(field.Name + i).gameObject;
                    items.SetValue(type == typeof(GameObject) ? item : item.GetComponent(type), i);
                }
                field.SetValue(ui, items);
            }
        };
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
        Debug.Log("player: current page " + (UISystem.CurrentPage?.name ?? "none") + "; pages shown: "
            + string.Join(", ", Resources.FindObjectsOfTypeAll<BaseUI>().Where(p => GOSceneManager.Instance.SceneParams.ContainsKey(p.name)
                && p.pageGameObject != null && p.pageGameObject.activeInHierarchy).Select(p => p.name)));
        EngineLoop.Quit();
        int code = until != null && after != 0 ? 1 : 0;
        if (code != 0) Debug.LogError("player: state " + until + " not reached; last state " + GOGameManager.GameState);
        Console.Out.Flush();
        Environment.Exit(code);
        return code;
    }

    // What the installed app ships in its streaming-assets folder: assets.zip (ExtractManager.PACKAGE_NAME) with the tables
    // and the file list ("path|md5|length" a line), which the game's ExtractManager extracts into the persistent folder.
    static void Install(string tables, string streaming)
    {
        var list = new StringBuilder();
        Directory.CreateDirectory(streaming);
        using var zip = new System.IO.Compression.ZipArchive(File.Create(Path.Combine(streaming, ExtractManager.PACKAGE_NAME)), System.IO.Compression.ZipArchiveMode.Create);
        foreach (var file in Directory.GetFiles(tables, "*", SearchOption.AllDirectories).OrderBy(f => f, StringComparer.Ordinal))
        {
            string relative = "Tables/" + Path.GetRelativePath(tables, file).Replace('\\', '/');
            byte[] data = File.ReadAllBytes(file);
            using (var entry = zip.CreateEntry(relative).Open()) entry.Write(data);
            list.Append(relative).Append('|').Append(Convert.ToHexString(MD5.HashData(data)).ToLowerInvariant()).Append('|').Append(data.Length).Append('\n');
        }
        using (var entry = zip.CreateEntry(ExtractManager.localPlistName).Open()) entry.Write(Encoding.UTF8.GetBytes(list.ToString()));
    }

    // The launch scene: objects that the game reaches only through their own static instance. The UI system
    // sits inactive on the scene manager's uiSystem object until the game activates it after loading the
    // framework; the scene manager's UI camera is the main camera, whose layers hold the pages. The network
    // manager is likewise reached only through its instance, which BaseNetworkManager.Init (no caller in the code) makes.
    static void CreateScene()
    {
        BaseNetworkManager.Init();
        new GameObject("HttpThread").AddComponent<HttpThread>();
        var root = new GameObject("UI_Root");
        Child(root, "HintBox").AddComponent<HintBox>();
        Child(root, "NetworkWaitingMask").AddComponent<NetworkWaitingMask>();
        var scenes = new GameObject("SceneManager").AddComponent<GOSceneManager>();
        scenes.uiSystem.SetActive(false);
        scenes.uiSystem.AddComponent<UISystem>().resourceDialog.formulaItemPrefab = null;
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

    // The pages' element lists, as long as their code indexes them (CityUI.UnLockWalker, RefreshUnlockClouds, Update; MainUI's float buttons).
    static readonly (string, int)[] PrefabArrays = { ("CityUI.walker", 14), ("CityUI.lockClouds", 3), ("CityUI.fishes", 3), ("MainUI.floatButtonStateCtrls", 4) };

    static GameObject Child(GameObject parent, string name)
    {
        var g = new GameObject(name);
        g.transform.parent = parent.transform;
        return g;
    }

    // Each typed line runs first as an expression, else as a statement: in the game's LuaState, or, before the game
    // starts its Lua (after the login page), in one the player binds with the game's own LuaBinder, so that a tester
    // can tap the login page's buttons through their wraps.
    static LuaInterface.LuaState console;
    static void RunLua()
    {
        if (lines.IsEmpty) return;
        var lua = AppFacade.Instance.GetManager<LuaFramework.LuaManager>("LuaScriptMgr")?.lua;
        if (lua == null && console == null) LuaBinder.Bind(console = new LuaInterface.LuaState());
        lua ??= console;
        while (lines.TryDequeue(out string line))
        {
            if (line.Trim().Length == 0) continue;
            try
            {
                using var load = lua.GetFunction("load");
                object[] chunk = load.Invoke("return " + line, "=stdin");
                if (chunk.Length == 0 || chunk[0] == null) chunk = load.Invoke(line, "=stdin");
                object[] result = chunk.Length > 0 && chunk[0] is LuaInterface.LuaFunction f ? new object[] { true }.Concat(f.Call()).ToArray() : chunk;
                string text = string.Join("\t", result.Skip(1).Select(r => r?.ToString() ?? "nil"));
                Console.WriteLine(result.Length > 0 && result[0] is bool ok && ok ? "=> " + text : "lua error: " + text);
            }
            catch (Exception e) { Console.WriteLine("lua error: " + e.Message); }
        }
    }
}
