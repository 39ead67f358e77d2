// Stands in for the Unity player: the installed game's folders, the launch scene's objects, the frame loop
// and the log; lines typed on standard input run as Lua in the game's LuaState at the next frame. A page
// prefab N (a BaseUI subclass N) is a blank asset laid out as GOSceneManager reads it: N/<uiSystem's name>/N with component N,
// whose pageGameObject is the root N (UISystem finds a loaded page by that object's name). Prefab fields that the
// code loads itself when they are null (CityUI.LoadResAsync) are left empty; element lists get as many blank items as the code indexes.
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Linq;
using System.Reflection;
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

        Placeholder.Filled = Lay;
        CreateScene();
        Placeholder.AssetMade = asset =>
        {
            // The battle's prefabs that the code loads and copies carry their component: the troop (BattleField.LoadOnceResAsync), the arrows (ArrowManager.LoadPrefabsAsync).
            if (asset.name == "BattleFieldTroopFor3D") asset.AddComponent<Troop>();
            if (asset.name == "Arrow" || asset.name == "ArrowMagicBall") asset.AddComponent<Arrow>();
            var page = typeof(BaseUI).Assembly.GetType(asset.name, false, true);
            if (page == null || !page.IsSubclassOf(typeof(BaseUI))) return;
            var ui = (BaseUI)asset.transform.Find(GOSceneManager.Instance.uiSystem.name + "/" + asset.name).gameObject.AddComponent(page);
            ui.pageGameObject = asset;
            // The battle page's scene holds the battle field beside the page under its uiSystem object (moved into the UI system with
            // the page, so its Start sets BattleField.Instance a frame before the page's LoadRes reads it, and unloaded with it); the
            // code loads the troop prefab itself and sets the troops at run time.
            if (ui is BattleUI)
            {
                var field = new GameObject("BattleField");
                field.transform.SetParent(ui.transform.parent, false);
                var battleField = field.AddComponent<BattleField>();
                foreach (string name in new[] { "prefabArmy", "prefabHeroAnim", "leftTroop", "rightTroop" }) Drop(battleField, name);
            }
            // The login page's settings rows: clearing the cache, and switching account (RefreshSettingPage finds it by name).
            if (ui is InitialUI login) login.settingOptionItemList[1].name = "SwitchAccount";
            if (ui is CityUI city) (city.cityBuildingPrefab, city.actorAsset, city.logPrefab, city.eventItemPrefab) = (null, null, null, null);
            // The hero picker's items sit on its table, which wraps them (a column: HeroChoosingUI.Init's index range) inside the scroll
            // view's panel; each filter's label is on its button.
            if (ui is HeroChoosingUI chooser)
            {
                (chooser.scrollview, chooser.table.transform.parent, chooser.wrapContent)
                    = (chooser.panel.GetComponent<UIScrollView>(), chooser.panel.transform, chooser.table.gameObject.AddComponent<UIWrapContent>());
                chooser.scrollview.movement = UIScrollView.Movement.Vertical;
                foreach (var labels in new[] { chooser.defaultFilterLabels, chooser.firstGroupFilterLabels, chooser.secondGroupFilterLabels,
                    chooser.thirdGroupFilterLabels, chooser.fourthGroupFilterLabels, chooser.buildingFilterLabels, chooser.freeFilterLabels })
                    labels[0].transform.SetParent(ui.transform.Find(labels[0].name + "Button"), false);
            }
            // The picker's one-key button sits in a row of its own (which the family team's picker hides).
            if (ui is HeroChoosingUI picker) picker.oneKeyButtonEx.transform.SetParent(ui.transform.Find("OneKeyRow"), false);
            // The robber cards are robber items on the wrap content inside the scroll view's panel, a row of them a flip (700) apart.
            if (ui is PreBattleUI robbers)
            {
                robbers.uiWrapConten.transform.SetParent(robbers.uiScrollView.GetComponent<UIPanel>().transform, false);
                (robbers.uiScrollView.movement, robbers.uiWrapConten.itemSize) = (UIScrollView.Movement.Horizontal, 700);
                for (int i = 0; i < robbers.uiWrapConten.transform.childCount; i++) robbers.uiWrapConten.transform.GetChild(i).gameObject.AddComponent<RobberItem>();
            }
            // The attack-city page: the ranking's own object is its rank page (and the troop detail's its detail page), its rows on
            // wrapContentObj, which wraps them (a column) inside the ranking's scroll view's panel, as the armies' and the war progress's
            // rows do in theirs; each gate (cityPage's GateN) and each move-to-gate button (its label) carries its gate's number.
            if (ui is AttackCityUI siege)
            {
                var rank = siege.rankPageUI;
                Drop(siege, "rankPage");
                Drop(siege, "troopDetailPage");
                (siege.rankPage, siege.troopDetailPage, rank.rankScrollView, rank.wrapContentObj.transform.parent, rank.wrapContent)
                    = (rank.gameObject, siege.troopDetailData.gameObject, rank.rankPanel.GetComponent<UIScrollView>(), rank.rankPanel.transform, rank.wrapContentObj.AddComponent<UIWrapContent>());
                foreach (var (scroll, wrap) in new[] { (rank.rankScrollView, rank.wrapContent), (siege.preAttackerScrollView, siege.preAttackerWrapcontent),
                    (siege.preDefencerScrollView, siege.preDefencerWrapcontent), (siege.attackProgressScrollView, siege.attackProgressWrapcontent) })
                    (scroll.movement, wrap.transform.parent) = (UIScrollView.Movement.Vertical, scroll.panel.transform);
                for (int gate = 1; gate <= 5; gate++) siege.cityPage.transform.Find("Gate" + gate).gameObject.AddComponent<BeltaVel.Common.Tag>().intValue = gate;
                for (int i = 0; i < siege.buttonAdjustLabel.Length; i++) siege.buttonAdjustLabel[i].gameObject.AddComponent<BeltaVel.Common.Tag>().intValue = i + 1;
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
    // A build whose list differs from that of the package installed in the persistent folder (ExtractManager keeps its copy
    // there) is a new version of the app: the installed version is dropped, so that ExtractManager extracts it as after an update.
    static void Install(string tables, string streaming)
    {
        var list = new StringBuilder();
        Directory.CreateDirectory(streaming);
        string installed = null, copy = Path.Combine(Application.persistentDataPath, ExtractManager.PACKAGE_NAME);
        if (File.Exists(copy))
            using (var old = System.IO.Compression.ZipFile.OpenRead(copy))
                installed = old.GetEntry(ExtractManager.localPlistName) is { } entry ? new StreamReader(entry.Open()).ReadToEnd() : null;
        using var zip = new System.IO.Compression.ZipArchive(File.Create(Path.Combine(streaming, ExtractManager.PACKAGE_NAME)), System.IO.Compression.ZipArchiveMode.Create);
        foreach (var file in Directory.GetFiles(tables, "*", SearchOption.AllDirectories).OrderBy(f => f, StringComparer.Ordinal))
        {
            string relative = "Tables/" + Path.GetRelativePath(tables, file).Replace('\\', '/');
            byte[] data = File.ReadAllBytes(file);
            using (var entry = zip.CreateEntry(relative).Open()) entry.Write(data);
            list.Append(relative).Append('|').Append(Convert.ToHexString(MD5.HashData(data)).ToLowerInvariant()).Append('|').Append(data.Length).Append('\n');
        }
        using (var entry = zip.CreateEntry(ExtractManager.localPlistName).Open()) entry.Write(Encoding.UTF8.GetBytes(list.ToString()));
        if (installed != null && installed != list.ToString())
            File.Delete(Path.Combine(Application.persistentDataPath, ExtractManager.BUNDLE_VERSION_FILE_NAME));
        File.Copy(Path.Combine(tables, "TextData.json"), Path.Combine(streaming, "TextData.json"), true);
    }

    // The launch scene: objects that the game reaches only through their own static instance. The UI system
    // sits inactive on the scene manager's uiSystem object until the game activates it after loading the
    // framework; the scene manager's UI camera is the main camera, whose layers hold the pages. The network
    // manager is likewise reached only through its instance, which BaseNetworkManager.Init (no caller in the code) makes.
    static void CreateScene()
    {
        BaseNetworkManager.Init();
        // The texts that the first screens show before the tables are extracted: the launcher's loader (DataManager.LoadTextDataFromStreaming, no caller in the code) reads them from the app.
        var texts = DataManager.LoadTextDataFromStreaming(new Uri(Path.Combine(Application.streamingAssetsPath, "TextData.json")).AbsoluteUri);
        while (texts.MoveNext()) while (texts.Current is WWW www && !www.isDone) Thread.Sleep(1);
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

    // The element lists and arrays that a prefab would hold, "Component.field" and as many blank items as the code indexes
    // (CityUI.UnLockWalker, RefreshUnlockClouds, Update; MainUI's float buttons). Item i is the child field+i of the component,
    // or path/field+i where the entry gives a path; an entry whose last name is no field is a child made at that path;
    // for a field that is one component (a wrap content), item i is the child field+i of that component's object.
    // A one-component field left empty (a placeholder nested too deep to be filled) gets the component on the child field.
    static readonly (string, int)[] PrefabArrays =
    {
        ("CityUI.walker", 14), ("CityUI.lockClouds", 3), ("CityUI.fishes", 3), ("MainUI.floatButtonStateCtrls", 4),
        ("HomeButtonsCtrl.homeButtonStateEx", 5), ("HomeButtonsCtrl.homeButtonsChoosed", 5), ("HomeButtonsCtrl.homeButtonPosTween", 5), ("HomeButtonsCtrl.homeButtons", 5), ("HomeButtonsCtrl.VFX/homeButtonVFX", 5), ("HomeButtonsCtrl.homeButtonStateEx0/Choosed/Choosed", 1), ("HomeButtonsCtrl.homeButtonStateEx0/Press/Sprite", 1), ("HomeButtonsCtrl.homeButtonStateEx0/Release/Sprite", 1), ("ResChangeItemCtrl.resourceChangeItemList", 1), ("TigerMachinePage.eventItemList", 6), ("MapGround.groundBlocks", 80), ("StateCityProperty.battleVFXCity", 4), ("StateCityProperty.battleVFXPass", 4), ("StateCityProperty.battleVFXCityFire", 4), ("StateCityProperty.battleVFXPassFire", 4), ("RandomEventTigerMachine.slotScrollViews", 3), ("RandomEventTigerMachine.slotGrids", 3), ("RandomEventLog.heroScales", 2), ("RandomEventLog.heroTextures", 2), ("RandomEventLog.heroNameLabels", 2), ("RandomEventLog.outlineSprites", 2),
        ("ArmyGroupUI.heroGroupButtonItemList", 5), ("ArmyGroupItem.lockSprite", 4), ("ArmyGroupItem.memberItemList", 4), ("ArmyGroupItem.outlineSprite", 4), ("ArmyGroupItem.addHeroSprites", 4), ("ArmyGroupItem.slotVFX", 4), ("ArmyGroupItem.soldierImageSprites", 10),
        ("ArmyInfoItem.resourceItems", 4), ("ArmyInfoItem.heroSlotList", 4), ("AutoAddSoldierDialog.equipmentSpriteArray", 4), ("AutoAddSoldierDialog.equipmentLabelArray", 4), ("AutoAddSoldierDialog.resourceSpriteArray", 4), ("AutoAddSoldierDialog.resourceLabelArray", 4), ("EquipMakeUI.Rightmessage", 4),
        ("BackPackUI.ButtonPos", 4), ("BackPackUI.ButtonStateExList", 4), ("BackPackUI.AllGrid", 4), ("NoticeUI.stateList", 4),
        ("HeroChoosingUI.defaultFilterLabels", 1), ("HeroChoosingUI.firstGroupFilterLabels", 1), ("HeroChoosingUI.secondGroupFilterLabels", 1), ("HeroChoosingUI.thirdGroupFilterLabels", 1), ("HeroChoosingUI.fourthGroupFilterLabels", 1), ("HeroChoosingUI.buildingFilterLabels", 1), ("HeroChoosingUI.freeFilterLabels", 1), ("HeroChoosingUI.lockSpriteArray", 4), ("HeroChoosingUI.outlineSpriteArray", 4), ("HeroChoosingUI.selectedOutlineArray", 4), ("HeroChoosingUI.selectedHeroItemList", 4), ("HeroChoosingUI.slotNameLabels", 4), ("HeroChoosingItem.stars", 5), ("HeroChoosingItem.heroSkillItemList", 4),
        ("EquipmentItem.requiredResourceItemArray", 2),
        ("PreBattleUI.uiWrapConten", 3), ("RobberItem.robberResourceSpriteGroup", 3), ("RobberItem.robberResourceNameGroup", 3), ("RobberItem.robberResouceNumGroup", 3), ("RobberItem.spriteBoxGroup", 3),
        ("MoveCtrl.clouds", 3), ("CityMapCloud.sprites", 1),
        ("HeadIconForScaleItem.iconSprite", 1),
        ("RobberItem.solider_Head/Num", 1), ("RobberItem.solider_Head/Icon", 1),
        ("BattleUI.rewardItems", 3), ("BattleUI.rewardIcons", 3), ("BattleUI.rewardLabels", 3),
        ("InitialUI.recommendServerItem", 3), ("InitialUI.lastServerItem", 3), ("InitialUI.settingOptionItemList", 2),
        ("AttackCityUI.buttonAdjustLabel", 4),
    };

    static void Lay(Component c)
    {
        foreach (var (name, count) in PrefabArrays.Where(p => p.Item1.StartsWith(c.GetType().Name + ".")))
        {
            string path = name.Substring(c.GetType().Name.Length + 1);
            var field = FieldOf(c.GetType(), path.Substring(path.LastIndexOf('/') + 1));
            if (field == null) { c.transform.Find(path); continue; }
            if (field.GetValue(c) == null && typeof(Component).IsAssignableFrom(field.FieldType)) { field.SetValue(c, c.transform.Find(path).GetComponent(field.FieldType)); continue; }
            if (field.GetValue(c) is Component holder) { for (int i = 0; i < count; i++) holder.transform.Find(field.Name + i); continue; }
            var type = field.FieldType.IsArray ? field.FieldType.GetElementType() : field.FieldType.GetGenericArguments()[0];
            var items = Array.CreateInstance(type, count);
            for (int i = 0; i < count; i++)
            {
                var item = c.transform.Find(path + i).gameObject;
                items.SetValue(type == typeof(GameObject) ? item : typeof(Component).IsAssignableFrom(type) ? item.GetComponent(type)
                    : type == typeof(string) ? "" : Activator.CreateInstance(type, true), i);
            }
            field.SetValue(c, field.FieldType.IsArray ? items : Activator.CreateInstance(field.FieldType, items));
        }
        if (c is Troop troop && troop.name != "myTroop") LayTroop(troop);
        if (c is Arrow arrow) { Drop(arrow, "owner"); Drop(arrow, "target"); }
        // A robber item takes its page from UISystem (RobberItem.Awake).
        if (c is RobberItem card) Drop(card, "preBattleUI");
        // The city's walkers are hidden until its level shows them (CityUI.UnLockWalker); a cloud drifts at its decay (MoveCtrl.Move)
        // from bound[0] to bound[1], fading out over its last 100 (CityMapCloud.Move: bound[1] is 200) and in again at timer's rate.
        if (c is CityUI city) foreach (var walker in city.walker) walker.SetActive(false);
        if (c is CityMapCloud cloud) (cloud.bound, cloud.decay, cloud.timer) = (new[] { -200, 200 }, 100, 1);
        // The game's dialogs start hidden (FixedDialog.Show, UISystem.ShowRewardDialog and ShowProvicyDialog show them), and so does
        // a building's levy button (CityBuildingItem.ShowLevy).
        if (c is FixedDialog dialog && dialog.pageGameObject != null) dialog.pageGameObject.SetActive(false);
        if (c is UISystem system) foreach (var page in new BaseUI[] { system.rewardDlg, system.provicyDialog }) page.pageGameObject.SetActive(false);
        if (c is CityBuildingItem building) building.levy.SetActive(false);
        // Each notice tab button carries its tab's number, counted from 1 (NoticeUI.NoticeButtonOnClick).
        if (c is NoticeUI notice) for (int i = 0; i < notice.stateList.Count; i++) notice.stateList[i].gameObject.AddComponent<BeltaVel.Common.Tag>().intValue = i + 1;
        // The stroll page is its own event panel (CityComponentRandomEventOnClick shows it, the quit hides it: IsOpen), and the
        // holder of its parked log items is hidden, so that they don't run.
        if (c is TigerMachinePage stroll)
        {
            Drop(stroll, "randomEventPanel");
            stroll.randomEventPanel = stroll.gameObject;
            stroll.recycle.gameObject.SetActive(false);
        }
    }

    // A reference that the code sets at run time: the blank object that the field was given is dropped.
    static void Drop(Component c, string name)
    {
        var field = FieldOf(c.GetType(), name);
        if (field.GetValue(c) is UnityEngine.Object o) UnityEngine.Object.DestroyImmediate(o is Component x ? x.gameObject : o);
        field.SetValue(c, null);
    }

    // A troop prefab's 16 soldier actors and its hero actor, a HeroActor; the actors point at the troop (the blank
    // troops that their own fields were given, named myTroop, are dropped) and the hero at no target yet.
    static void LayTroop(Troop troop)
    {
        troop.soldierActors = Enumerable.Range(0, Troop.ARMY_MAX_ACTOR_COUNT).Select(i => troop.transform.Find("soldierActors" + i).GetComponent<SoldierActor>()).ToList();
        var hero = troop.heros.gameObject;
        UnityEngine.Object.DestroyImmediate(troop.heros);
        troop.heros = hero.AddComponent<HeroActor>();
        Drop(troop.heros, "target");
        foreach (var actor in troop.soldierActors.Append(troop.heros))
        {
            Drop(actor, "myTroop");
            actor.myTroop = troop;
        }
    }

    // The prefabs' click wiring and the screen, for a tester (Lua globals):
    //   tap(root, "path.Method", args...) calls the method by name with the arguments, as a button's click list would;
    //   look(root, "path") reads a member, look(root, "path", value) sets it.
    // root is an object, or a name: the game type whose static Instance (or the first live object of that type) is
    // taken, else the active GameObject of that name, else the type itself (its static members). A path is members (fields or properties, any access) joined
    // by '.', each optionally indexed ([2], ["key"]); on a GameObject or component a name that is no member is a child.
    const BindingFlags Member = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.FlattenHierarchy;
    static readonly System.Collections.Generic.HashSet<LuaInterface.LuaState> tapBound = new System.Collections.Generic.HashSet<LuaInterface.LuaState>();

    static void BindTap(LuaInterface.LuaState lua)
    {
        if (!tapBound.Add(lua)) return;
        lua.BeginModule(null);
        lua.RegFunction("tap", L => Push(L, Tap(LuaInterface.ToLua.ToVarObject(L, 1), LuaInterface.ToLua.ToString(L, 2),
            Enumerable.Range(3, Math.Max(0, LuaInterface.LuaDLL.lua_gettop(L) - 2)).Select(i => LuaInterface.ToLua.ToVarObject(L, i)).ToArray())));
        lua.RegFunction("look", L => Push(L, Look(LuaInterface.ToLua.ToVarObject(L, 1), LuaInterface.ToLua.ToString(L, 2) ?? "",
            LuaInterface.LuaDLL.lua_gettop(L) >= 3, LuaInterface.ToLua.ToVarObject(L, 3))));
        lua.EndModule();
    }

    static int Push(IntPtr L, object o) { LuaInterface.ToLua.Push(L, o); return 1; }

    static object Root(object root)
    {
        if (!(root is string name)) return root;
        var type = typeof(BaseUI).Assembly.GetType(name);
        var instance = type?.GetProperty("Instance", Member)?.GetValue(null) ?? type?.GetField("Instance", Member)?.GetValue(null)
            ?? type?.GetField("instance", Member)?.GetValue(null);
        if (instance == null && type != null && type.IsSubclassOf(typeof(Component)))
            instance = Resources.FindObjectsOfTypeAll<Component>().FirstOrDefault(c => type.IsInstanceOfType(c) && c.gameObject.activeInHierarchy)
                ?? Resources.FindObjectsOfTypeAll<Component>().FirstOrDefault(type.IsInstanceOfType);
        return instance ?? GameObject.Find(name) ?? (object)type ?? throw new ArgumentException("no object " + name);
    }

    static readonly System.Text.RegularExpressions.Regex Step = new System.Text.RegularExpressions.Regex(@"^([^\[]*)((?:\[[^\]]*\])*)$");

    // Follows the path's members from root; the last member's name is returned apart (not read).
    static object Walk(object o, string path, out string last)
    {
        var steps = path.Split('.');
        for (int s = 0; s < steps.Length; s++)
        {
            var m = Step.Match(steps[s]);
            string name = m.Groups[1].Value;
            bool end = s == steps.Length - 1;
            if (end && m.Groups[2].Value.Length == 0) { last = name; return o; }
            if (name.Length > 0) o = Get(o, name);
            foreach (System.Text.RegularExpressions.Match k in new System.Text.RegularExpressions.Regex(@"\[([^\]]*)\]").Matches(m.Groups[2].Value))
                o = Index(o, k.Groups[1].Value.Trim('"'));
        }
        last = null;
        return o;
    }

    static object Get(object o, string name)
    {
        var t = o as Type ?? o.GetType();
        var f = FieldOf(t, name);
        if (f != null) return f.GetValue(f.IsStatic ? null : o);
        var p = t.GetProperty(name, Member);
        if (p != null) return p.GetValue(p.GetMethod.IsStatic ? null : o);
        var g = (o as GameObject) ?? (o as Component)?.gameObject;
        var child = g?.transform.Find(name);
        if (child != null) return child.gameObject;
        throw new MissingMemberException(t.Name, name);
    }

    static FieldInfo FieldOf(Type t, string name)
    {
        for (; t != null; t = t.BaseType) if (t.GetField(name, Member | BindingFlags.DeclaredOnly) is FieldInfo f) return f;
        return null;
    }

    static object Index(object o, string key)
    {
        switch (o)
        {
            case System.Collections.IList list: return list[int.Parse(key)];
            case System.Collections.IDictionary dict:
                var kt = dict.GetType().GetGenericArguments()[0];
                return dict[kt.IsEnum ? Enum.Parse(kt, key) : Convert.ChangeType(key, kt)];
            case GameObject g: return g.transform.GetChild(int.Parse(key)).gameObject;
            case Component c: return c.transform.GetChild(int.Parse(key)).gameObject;
        }
        throw new ArgumentException("cannot index " + o.GetType().Name);
    }

    static object Look(object root, string path, bool set, object value)
    {
        if (path.Length == 0) return Root(root);
        var o = Walk(Root(root), path, out string last);
        if (last == null) return o;
        if (!set) return Get(o, last);
        var t = o as Type ?? o.GetType();
        var f = FieldOf(t, last);
        var p = f == null ? t.GetProperty(last, Member) ?? throw new MissingMemberException(t.Name, last) : null;
        var v = ToType(value, f?.FieldType ?? p.PropertyType);
        if (f != null) f.SetValue(f.IsStatic ? null : o, v); else p.SetValue(p.SetMethod.IsStatic ? null : o, v);
        return v;
    }

    static object Tap(object root, string path, object[] args)
    {
        var o = Walk(Root(root), path, out string name);
        var t = o as Type ?? o.GetType();
        var method = t.GetMethods(Member).FirstOrDefault(m => m.Name == name && m.GetParameters().Length == args.Length)
            ?? t.GetMethods(Member).FirstOrDefault(m => m.Name == name && m.GetParameters().Length > args.Length && m.GetParameters()[args.Length].IsOptional)
            ?? throw new MissingMethodException(t.Name, name);
        var ps = method.GetParameters();
        var values = ps.Select((p, i) => i < args.Length ? ToType(args[i], p.ParameterType) : p.DefaultValue).ToArray();
        try { return method.Invoke(method.IsStatic ? null : o, values); }
        catch (TargetInvocationException e) { Console.WriteLine(e.InnerException.StackTrace); throw e.InnerException; }
    }

    static object ToType(object v, Type t)
    {
        if (v == null || t.IsInstanceOfType(v)) return v;
        if (t.IsEnum) return v is string s ? Enum.Parse(t, s) : Enum.ToObject(t, System.Convert.ToInt64(v));
        return System.Convert.ChangeType(v, Nullable.GetUnderlyingType(t) ?? t, System.Globalization.CultureInfo.InvariantCulture);
    }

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
        BindTap(lua);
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
