/// <summary>
/// Exposes GOSceneManager to Lua through ToLua. Register binds each script-visible name to a static
/// callback. Each callback reads its arguments off the Lua stack, converts them, calls the matching
/// manager member and pushes any result back. Members called with a colon receive the manager at
/// stack index 1, so every argument count below includes it, while the static members (HideLoading,
/// Instance, the scene counters and flags) read no self. Overloads are resolved by stack size, and
/// for the hero-icon loaders also by the runtime type of later values, with omitted trailing
/// arguments filled by fixed defaults. Every callback turns a C# exception into a Lua error and
/// returns how many values it left on the stack.
/// </summary>
public class GOSceneManagerWrap {
	public GOSceneManagerWrap() {
	}
	/// <summary>
	/// BeginClass opens the GOSceneManager type table, each RegFunction and RegVar adds to that
	/// open table, and EndClass closes it, so new entries must go between the two. The string in
	/// each registration is the name scripts use. Renaming a C# callback does not change what Lua
	/// calls, and names such as LoadBundleAsny and AddResidentSceneTolayer must stay spelled
	/// exactly as scripts write them.
	/// </summary>
	public static void Register(LuaInterface.LuaState L) {
		// Passing Manager as the base type makes lookups that miss on GOSceneManager continue into
		// whatever is registered for Manager.
		L.BeginClass(typeof(GOSceneManager), typeof(Manager), "GOSceneManager");
		L.RegFunction("InitFrontend", (LuaInterface.LuaCSFunction)InitFrontend);
		L.RegFunction("LoadLoadingAtlas", (LuaInterface.LuaCSFunction)LoadLoadingAtlas);
		L.RegFunction("HideLoading", (LuaInterface.LuaCSFunction)HideLoading);
		L.RegFunction("AddSceneToParamDict", (LuaInterface.LuaCSFunction)AddSceneToParamDict);
		L.RegFunction("GetSceneUIAssetBundleName", (LuaInterface.LuaCSFunction)GetSceneUIAssetBundleName);
		L.RegFunction("LoadResidentScenes", (LuaInterface.LuaCSFunction)LoadResidentScenes);
		L.RegFunction("CallLoadSceneUIAsync", (LuaInterface.LuaCSFunction)CallLoadSceneUIAsync);
		L.RegFunction("LoadSceneUIAsync", (LuaInterface.LuaCSFunction)LoadSceneUIAsync);
		L.RegFunction("LoadSceneUI", (LuaInterface.LuaCSFunction)LoadSceneUI);
		L.RegFunction("AddResidentSceneTolayer", (LuaInterface.LuaCSFunction)AddResidentSceneTolayer);
		L.RegFunction("UnLoadSceneUI", (LuaInterface.LuaCSFunction)UnLoadSceneUI);
		L.RegFunction("SetUIVisible", (LuaInterface.LuaCSFunction)SetUIVisible);
		L.RegFunction("LoadBundleAsny", (LuaInterface.LuaCSFunction)LoadBundleAsny);
		L.RegFunction("UnloadBundle", (LuaInterface.LuaCSFunction)UnloadBundle);
		L.RegFunction("LoadHeroIcon", (LuaInterface.LuaCSFunction)LoadHeroIcon);
		L.RegFunction("ClearHeroTexDict", (LuaInterface.LuaCSFunction)ClearHeroTexDict);
		L.RegFunction("LoadAtlasAsync", (LuaInterface.LuaCSFunction)LoadAtlasAsync);
		L.RegFunction("LoadSkeletonDataAssetAsync", (LuaInterface.LuaCSFunction)LoadSkeletonDataAssetAsync);
		L.RegFunction("LoadSoundAsync", (LuaInterface.LuaCSFunction)LoadSoundAsync);
		L.RegFunction("CallLoadBundleAsync", (LuaInterface.LuaCSFunction)CallLoadBundleAsync);
		L.RegFunction("CallLoadSkeletonDataAssetAsync", (LuaInterface.LuaCSFunction)CallLoadSkeletonDataAssetAsync);
		L.RegFunction("CallLoadHeroIconAsync", (LuaInterface.LuaCSFunction)CallLoadHeroIconAsync);
		L.RegFunction("CallLoadUIAtlasAsync", (LuaInterface.LuaCSFunction)CallLoadUIAtlasAsync);
		L.RegFunction("CallLoadSoundAsync", (LuaInterface.LuaCSFunction)CallLoadSoundAsync);
		L.RegFunction("SortByHeroIdAndGained", (LuaInterface.LuaCSFunction)SortByHeroIdAndGained);
		// Installed as the __eq metamethod, so a Lua == between two wrapped objects runs
		// op_Equality below instead of comparing userdata identity.
		L.RegFunction("__eq", (LuaInterface.LuaCSFunction)op_Equality);
		// __tostring reuses ToLua's shared converter rather than a callback defined in this class.
		L.RegFunction("__tostring", (LuaInterface.LuaCSFunction)LuaInterface.ToLua.op_ToString);
		// Each RegVar pairs a getter with a setter, so scripts read and assign these as plain
		// fields. The four event entries let scripts replace the manager's System.Action
		// callbacks.
		L.RegVar("Event_ScenesLoadFinish", (LuaInterface.LuaCSFunction)get_Event_ScenesLoadFinish, (LuaInterface.LuaCSFunction)set_Event_ScenesLoadFinish);
		L.RegVar("Event_ScenesMergeFinish", (LuaInterface.LuaCSFunction)get_Event_ScenesMergeFinish, (LuaInterface.LuaCSFunction)set_Event_ScenesMergeFinish);
		L.RegVar("Event_ScenesMergeUpdated", (LuaInterface.LuaCSFunction)get_Event_ScenesMergeUpdated, (LuaInterface.LuaCSFunction)set_Event_ScenesMergeUpdated);
		L.RegVar("Event_ScenesLoadUpdated", (LuaInterface.LuaCSFunction)get_Event_ScenesLoadUpdated, (LuaInterface.LuaCSFunction)set_Event_ScenesLoadUpdated);
		L.RegVar("loading", (LuaInterface.LuaCSFunction)get_loading, (LuaInterface.LuaCSFunction)set_loading);
		L.RegVar("whiteSprite", (LuaInterface.LuaCSFunction)get_whiteSprite, (LuaInterface.LuaCSFunction)set_whiteSprite);
		L.RegVar("yellowSprite", (LuaInterface.LuaCSFunction)get_yellowSprite, (LuaInterface.LuaCSFunction)set_yellowSprite);
		L.RegVar("uiSystem", (LuaInterface.LuaCSFunction)get_uiSystem, (LuaInterface.LuaCSFunction)set_uiSystem);
		L.RegVar("uiCamera", (LuaInterface.LuaCSFunction)get_uiCamera, (LuaInterface.LuaCSFunction)set_uiCamera);
		L.RegVar("gameSystem", (LuaInterface.LuaCSFunction)get_gameSystem, (LuaInterface.LuaCSFunction)set_gameSystem);
		// A null setter makes the entry read-only from Lua: Instance, SceneParams,
		// ResidentSceneLoadFinish and the four counters can be read but not assigned.
		L.RegVar("Instance", (LuaInterface.LuaCSFunction)get_Instance, null);
		L.RegVar("SceneParams", (LuaInterface.LuaCSFunction)get_SceneParams, null);
		L.RegVar("ResidentSceneLoadFinish", (LuaInterface.LuaCSFunction)get_ResidentSceneLoadFinish, null);
		L.RegVar("TotalLoadedSceneCount", (LuaInterface.LuaCSFunction)get_TotalLoadedSceneCount, null);
		L.RegVar("TotalMergedSceneCount", (LuaInterface.LuaCSFunction)get_TotalMergedSceneCount, null);
		L.RegVar("CurrentLoadedSceneCount", (LuaInterface.LuaCSFunction)get_CurrentLoadedSceneCount, null);
		L.RegVar("CurrentMergedSceneCount", (LuaInterface.LuaCSFunction)get_CurrentMergedSceneCount, null);
		// SceneMerged is the only static entry that also has a setter.
		L.RegVar("SceneMerged", (LuaInterface.LuaCSFunction)get_SceneMerged, (LuaInterface.LuaCSFunction)set_SceneMerged);
		// Closes the table opened by BeginClass. Registrations placed after this line would not
		// land on GOSceneManager.
		L.EndClass();
	}
	/// <summary>
	/// Only the manager may be on the stack. mgr:InitFrontend() gives a count of 1 and passes.
	/// mgr.InitFrontend() gives 0 and fails CheckArgsCount before anything runs.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int InitFrontend(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// CheckObject rejects anything at index 1 that is not a GOSceneManager, so a table or
			// other userdata raises an error before InitFrontend is reached.
			GOSceneManager obj = (GOSceneManager)LuaInterface.ToLua.CheckObject<GOSceneManager>(L, 1);
			obj.InitFrontend();
			// Returning 0 tells Lua that no results were pushed. Callbacks that push a value
			// return 1 instead.
			return 0;
		}
		catch (System.Exception e) {
			// Catches anything thrown by argument checks or by the manager and raises it as a Lua
			// error. Every callback in this class ends this way, so a failure surfaces in the
			// calling script instead of unwinding through the native call.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// Same shape as InitFrontend: the manager alone on the stack, nothing returned.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int LoadLoadingAtlas(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			GOSceneManager obj = (GOSceneManager)LuaInterface.ToLua.CheckObject<GOSceneManager>(L, 1);
			obj.LoadLoadingAtlas();
			return 0;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// HideLoading is static on GOSceneManager, so the stack must be empty.
	/// GOSceneManager.HideLoading() works. A colon call puts the manager at index 1, makes the
	/// count 1, and fails the check.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int HideLoading(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			GOSceneManager.HideLoading();
			return 0;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int AddSceneToParamDict(System.IntPtr L) {
		try {
			// The forms are told apart only by stack size, self included, and each shorter form
			// fills the missing trailing arguments with fixed values. For example
			// mgr:AddSceneToParamDict(a, b, 3) leaves four values and becomes
			// AddSceneToParamDict(a, b, 3, false, GameState.None, true). Adding a boolean moves
			// the call to the five-value branch, which keeps the last two fixed values.
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			if (count == 4) {
				GOSceneManager obj = (GOSceneManager)LuaInterface.ToLua.CheckObject<GOSceneManager>(L, 1);
				System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
				System.String arg1 = LuaInterface.ToLua.CheckString(L, 3);
				// The Lua number is read as a double and cast to int, which drops the fraction
				// toward zero: 2.7 arrives as 2 and -2.7 as -2. Numbers outside the int range have
				// no defined result.
				int arg2 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
				obj.AddSceneToParamDict(arg0, arg1, arg2, false, GameState.None, true);
				return 0;
			}
			else if (count == 5) {
				GOSceneManager obj = (GOSceneManager)LuaInterface.ToLua.CheckObject<GOSceneManager>(L, 1);
				System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
				System.String arg1 = LuaInterface.ToLua.CheckString(L, 3);
				int arg2 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
				// luaL_checkboolean requires an actual boolean rather than applying Lua
				// truthiness, so nil or a number at index 5 raises an error.
				System.Boolean arg3 = LuaInterface.LuaDLL.luaL_checkboolean(L, 5);
				obj.AddSceneToParamDict(arg0, arg1, arg2, arg3, GameState.None, true);
				return 0;
			}
			else if (count == 6) {
				GOSceneManager obj = (GOSceneManager)LuaInterface.ToLua.CheckObject<GOSceneManager>(L, 1);
				System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
				System.String arg1 = LuaInterface.ToLua.CheckString(L, 3);
				int arg2 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
				System.Boolean arg3 = LuaInterface.LuaDLL.luaL_checkboolean(L, 5);
				// The sixth value is type-checked against GameState before the cast.
				// GameState.None is used only when this value is absent.
				GameState arg4 = (GameState)LuaInterface.ToLua.CheckObject(L, 6, typeof(GameState));
				obj.AddSceneToParamDict(arg0, arg1, arg2, arg3, arg4, true);
				return 0;
			}
			else if (count == 7) {
				GOSceneManager obj = (GOSceneManager)LuaInterface.ToLua.CheckObject<GOSceneManager>(L, 1);
				System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
				System.String arg1 = LuaInterface.ToLua.CheckString(L, 3);
				int arg2 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
				System.Boolean arg3 = LuaInterface.LuaDLL.luaL_checkboolean(L, 5);
				GameState arg4 = (GameState)LuaInterface.ToLua.CheckObject(L, 6, typeof(GameState));
				System.Boolean arg5 = LuaInterface.LuaDLL.luaL_checkboolean(L, 7);
				// Only the seven-value form lets the script choose the last boolean. Every shorter
				// form passes true.
				obj.AddSceneToParamDict(arg0, arg1, arg2, arg3, arg4, arg5);
				return 0;
			}
			else {
				// Any other count, including 0 or 1 from a call without the expected arguments, is
				// raised as a Lua error naming the method.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: GOSceneManager.AddSceneToParamDict");
			}
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int GetSceneUIAssetBundleName(System.IntPtr L) {
		try {
			// Two values are required, the manager and one string, as in
			// mgr:GetSceneUIAssetBundleName(name).
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			GOSceneManager obj = (GOSceneManager)LuaInterface.ToLua.CheckObject<GOSceneManager>(L, 1);
			System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
			System.String o = obj.GetSceneUIAssetBundleName(arg0);
			// The manager's string becomes the single result, and returning 1 tells Lua one value
			// is waiting.
			LuaInterface.LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int LoadResidentScenes(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			if (count == 1) {
				GOSceneManager obj = (GOSceneManager)LuaInterface.ToLua.CheckObject<GOSceneManager>(L, 1);
				// With only the manager on the stack, the Action<int> callback is passed as null.
				obj.LoadResidentScenes(null);
				return 0;
			}
			else if (count == 2) {
				GOSceneManager obj = (GOSceneManager)LuaInterface.ToLua.CheckObject<GOSceneManager>(L, 1);
				// CheckDelegate turns the Lua function at index 2 into an Action<int>, so the
				// manager reports back to Lua with an integer argument.
				System.Action<System.Int32> arg0 = (System.Action<System.Int32>)LuaInterface.ToLua.CheckDelegate<System.Action<System.Int32>>(L, 2);
				obj.LoadResidentScenes(arg0);
				return 0;
			}
			else {
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: GOSceneManager.LoadResidentScenes");
			}
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int CallLoadSceneUIAsync(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			if (count == 2) {
				GOSceneManager obj = (GOSceneManager)LuaInterface.ToLua.CheckObject<GOSceneManager>(L, 1);
				System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
				// Short forms: the flag becomes false and the Lua callback null.
				obj.CallLoadSceneUIAsync(arg0, false, null);
				return 0;
			}
			else if (count == 3) {
				GOSceneManager obj = (GOSceneManager)LuaInterface.ToLua.CheckObject<GOSceneManager>(L, 1);
				System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
				System.Boolean arg1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
				obj.CallLoadSceneUIAsync(arg0, arg1, null);
				return 0;
			}
			else if (count == 4) {
				GOSceneManager obj = (GOSceneManager)LuaInterface.ToLua.CheckObject<GOSceneManager>(L, 1);
				System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
				System.Boolean arg1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
				// This form receives a raw LuaFunction reference and passes it on unchanged.
				// LoadSceneUIAsync below instead converts its callback into a C#
				// Action<GameObject>.
				LuaInterface.LuaFunction arg2 = LuaInterface.ToLua.CheckLuaFunction(L, 4);
				obj.CallLoadSceneUIAsync(arg0, arg1, arg2);
				return 0;
			}
			else {
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: GOSceneManager.CallLoadSceneUIAsync");
			}
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int LoadSceneUIAsync(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			if (count == 2) {
				GOSceneManager obj = (GOSceneManager)LuaInterface.ToLua.CheckObject<GOSceneManager>(L, 1);
				System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
				// The IEnumerator from the manager is pushed as the single result. This wrapper
				// never steps it, so whatever runs it is up to the caller.
				System.Collections.IEnumerator o = obj.LoadSceneUIAsync(arg0, false, null);
				LuaInterface.ToLua.Push(L, o);
				return 1;
			}
			else if (count == 3) {
				GOSceneManager obj = (GOSceneManager)LuaInterface.ToLua.CheckObject<GOSceneManager>(L, 1);
				System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
				System.Boolean arg1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
				System.Collections.IEnumerator o = obj.LoadSceneUIAsync(arg0, arg1, null);
				LuaInterface.ToLua.Push(L, o);
				return 1;
			}
			else if (count == 4) {
				GOSceneManager obj = (GOSceneManager)LuaInterface.ToLua.CheckObject<GOSceneManager>(L, 1);
				System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
				System.Boolean arg1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
				System.Action<UnityEngine.GameObject> arg2 = (System.Action<UnityEngine.GameObject>)LuaInterface.ToLua.CheckDelegate<System.Action<UnityEngine.GameObject>>(L, 4);
				System.Collections.IEnumerator o = obj.LoadSceneUIAsync(arg0, arg1, arg2);
				LuaInterface.ToLua.Push(L, o);
				return 1;
			}
			else {
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: GOSceneManager.LoadSceneUIAsync");
			}
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int LoadSceneUI(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			if (count == 2) {
				GOSceneManager obj = (GOSceneManager)LuaInterface.ToLua.CheckObject<GOSceneManager>(L, 1);
				System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
				// The two-value form passes true for the flag, while CallLoadSceneUIAsync and
				// LoadSceneUIAsync default their flag to false. Omitting the flag therefore means
				// different things across these three entries.
				obj.LoadSceneUI(arg0, true);
				return 0;
			}
			else if (count == 3) {
				GOSceneManager obj = (GOSceneManager)LuaInterface.ToLua.CheckObject<GOSceneManager>(L, 1);
				System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
				System.Boolean arg1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
				obj.LoadSceneUI(arg0, arg1);
				return 0;
			}
			else {
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: GOSceneManager.LoadSceneUI");
			}
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int AddResidentSceneTolayer(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			GOSceneManager obj = (GOSceneManager)LuaInterface.ToLua.CheckObject<GOSceneManager>(L, 1);
			// Takes nothing beyond the manager and, like the other entries returning IEnumerator,
			// hands the enumerator back without running it.
			System.Collections.IEnumerator o = obj.AddResidentSceneTolayer();
			LuaInterface.ToLua.Push(L, o);
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int UnLoadSceneUI(System.IntPtr L) {
		try {
			// Exactly the manager and one string. A missing name fails the count check rather than
			// being defaulted.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			GOSceneManager obj = (GOSceneManager)LuaInterface.ToLua.CheckObject<GOSceneManager>(L, 1);
			System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.UnLoadSceneUI(arg0);
			return 0;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int SetUIVisible(System.IntPtr L) {
		try {
			// Three values are required: manager, name and a strict boolean. The flag has no
			// default, so a two-value call fails CheckArgsCount.
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			GOSceneManager obj = (GOSceneManager)LuaInterface.ToLua.CheckObject<GOSceneManager>(L, 1);
			System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
			System.Boolean arg1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
			obj.SetUIVisible(arg0, arg1);
			return 0;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int LoadBundleAsny(System.IntPtr L) {
		try {
			// One fixed form: manager, two strings, and a callback converted to
			// Action<GameObject>. The resulting IEnumerator is returned like the other async
			// loaders.
			LuaInterface.ToLua.CheckArgsCount(L, 4);
			GOSceneManager obj = (GOSceneManager)LuaInterface.ToLua.CheckObject<GOSceneManager>(L, 1);
			System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
			System.String arg1 = LuaInterface.ToLua.CheckString(L, 3);
			System.Action<UnityEngine.GameObject> arg2 = (System.Action<UnityEngine.GameObject>)LuaInterface.ToLua.CheckDelegate<System.Action<UnityEngine.GameObject>>(L, 4);
			System.Collections.IEnumerator o = obj.LoadBundleAsny(arg0, arg1, arg2);
			LuaInterface.ToLua.Push(L, o);
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int UnloadBundle(System.IntPtr L) {
		try {
			// Manager plus one string; the string goes to UnloadBundle as read and nothing is
			// returned.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			GOSceneManager obj = (GOSceneManager)LuaInterface.ToLua.CheckObject<GOSceneManager>(L, 1);
			System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.UnloadBundle(arg0);
			return 0;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int LoadHeroIcon(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			// The branch is chosen first by stack size, then by TypeChecker.CheckTypes, which
			// tests the values from index 3 onward. The first passing branch wins. For
			// mgr:LoadHeroIcon(id, tex, true, 0.5) there are five values, and the type of tex
			// decides between the Texture branch and the UITexture branch. Missing trailing values
			// are filled with false, 1f and a null callback.
			if (count == 3 && LuaInterface.TypeChecker.CheckTypes<UITexture>(L, 3)) {
				GOSceneManager obj = (GOSceneManager)LuaInterface.ToLua.CheckObject<GOSceneManager>(L, 1);
				System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
				// ToObject is used instead of CheckObject because CheckTypes has already confirmed
				// the type at index 3.
				UITexture arg1 = (UITexture)LuaInterface.ToLua.ToObject(L, 3);
				// The cast on null selects the UITexture overload. An untyped null would be
				// ambiguous between the Action<UITexture> and Action<Texture> overloads and would
				// not compile.
				System.Collections.IEnumerator o = obj.LoadHeroIcon(arg0, arg1, false, 1f, (System.Action<UITexture>)null);
				LuaInterface.ToLua.Push(L, o);
				return 1;
			}
			else if (count == 3 && LuaInterface.TypeChecker.CheckTypes<UnityEngine.Texture>(L, 3)) {
				GOSceneManager obj = (GOSceneManager)LuaInterface.ToLua.CheckObject<GOSceneManager>(L, 1);
				System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
				UnityEngine.Texture arg1 = (UnityEngine.Texture)LuaInterface.ToLua.ToObject(L, 3);
				System.Collections.IEnumerator o = obj.LoadHeroIcon(arg0, arg1, false, 1f, (System.Action<UnityEngine.Texture>)null);
				LuaInterface.ToLua.Push(L, o);
				return 1;
			}
			else if (count == 4 && LuaInterface.TypeChecker.CheckTypes<UnityEngine.Texture, System.Boolean>(L, 3)) {
				GOSceneManager obj = (GOSceneManager)LuaInterface.ToLua.CheckObject<GOSceneManager>(L, 1);
				System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
				UnityEngine.Texture arg1 = (UnityEngine.Texture)LuaInterface.ToLua.ToObject(L, 3);
				// lua_toboolean is enough because CheckTypes already required a boolean at index
				// 4. Lua truthiness never comes into play here.
				System.Boolean arg2 = LuaInterface.LuaDLL.lua_toboolean(L, 4);
				System.Collections.IEnumerator o = obj.LoadHeroIcon(arg0, arg1, arg2, 1f, (System.Action<UnityEngine.Texture>)null);
				LuaInterface.ToLua.Push(L, o);
				return 1;
			}
			else if (count == 4 && LuaInterface.TypeChecker.CheckTypes<UITexture, System.Boolean>(L, 3)) {
				GOSceneManager obj = (GOSceneManager)LuaInterface.ToLua.CheckObject<GOSceneManager>(L, 1);
				System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
				UITexture arg1 = (UITexture)LuaInterface.ToLua.ToObject(L, 3);
				System.Boolean arg2 = LuaInterface.LuaDLL.lua_toboolean(L, 4);
				System.Collections.IEnumerator o = obj.LoadHeroIcon(arg0, arg1, arg2, 1f, (System.Action<UITexture>)null);
				LuaInterface.ToLua.Push(L, o);
				return 1;
			}
			else if (count == 5 && LuaInterface.TypeChecker.CheckTypes<UnityEngine.Texture, System.Boolean, System.Single>(L, 3)) {
				GOSceneManager obj = (GOSceneManager)LuaInterface.ToLua.CheckObject<GOSceneManager>(L, 1);
				System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
				UnityEngine.Texture arg1 = (UnityEngine.Texture)LuaInterface.ToLua.ToObject(L, 3);
				System.Boolean arg2 = LuaInterface.LuaDLL.lua_toboolean(L, 4);
				// The Lua number is narrowed from double to float, so precision beyond float is
				// rounded away.
				System.Single arg3 = (System.Single)LuaInterface.LuaDLL.lua_tonumber(L, 5);
				System.Collections.IEnumerator o = obj.LoadHeroIcon(arg0, arg1, arg2, arg3, (System.Action<UnityEngine.Texture>)null);
				LuaInterface.ToLua.Push(L, o);
				return 1;
			}
			else if (count == 5 && LuaInterface.TypeChecker.CheckTypes<UITexture, System.Boolean, System.Single>(L, 3)) {
				GOSceneManager obj = (GOSceneManager)LuaInterface.ToLua.CheckObject<GOSceneManager>(L, 1);
				System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
				UITexture arg1 = (UITexture)LuaInterface.ToLua.ToObject(L, 3);
				System.Boolean arg2 = LuaInterface.LuaDLL.lua_toboolean(L, 4);
				System.Single arg3 = (System.Single)LuaInterface.LuaDLL.lua_tonumber(L, 5);
				System.Collections.IEnumerator o = obj.LoadHeroIcon(arg0, arg1, arg2, arg3, (System.Action<UITexture>)null);
				LuaInterface.ToLua.Push(L, o);
				return 1;
			}
			else if (count == 6 && LuaInterface.TypeChecker.CheckTypes<UITexture, System.Boolean, System.Single, System.Action<UITexture>>(L, 3)) {
				GOSceneManager obj = (GOSceneManager)LuaInterface.ToLua.CheckObject<GOSceneManager>(L, 1);
				System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
				UITexture arg1 = (UITexture)LuaInterface.ToLua.ToObject(L, 3);
				System.Boolean arg2 = LuaInterface.LuaDLL.lua_toboolean(L, 4);
				System.Single arg3 = (System.Single)LuaInterface.LuaDLL.lua_tonumber(L, 5);
				System.Action<UITexture> arg4 = (System.Action<UITexture>)LuaInterface.ToLua.ToObject(L, 6);
				System.Collections.IEnumerator o = obj.LoadHeroIcon(arg0, arg1, arg2, arg3, arg4);
				LuaInterface.ToLua.Push(L, o);
				return 1;
			}
			else if (count == 6 && LuaInterface.TypeChecker.CheckTypes<UnityEngine.Texture, System.Boolean, System.Single, System.Action<UnityEngine.Texture>>(L, 3)) {
				GOSceneManager obj = (GOSceneManager)LuaInterface.ToLua.CheckObject<GOSceneManager>(L, 1);
				System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
				UnityEngine.Texture arg1 = (UnityEngine.Texture)LuaInterface.ToLua.ToObject(L, 3);
				System.Boolean arg2 = LuaInterface.LuaDLL.lua_toboolean(L, 4);
				System.Single arg3 = (System.Single)LuaInterface.LuaDLL.lua_tonumber(L, 5);
				System.Action<UnityEngine.Texture> arg4 = (System.Action<UnityEngine.Texture>)LuaInterface.ToLua.ToObject(L, 6);
				System.Collections.IEnumerator o = obj.LoadHeroIcon(arg0, arg1, arg2, arg3, arg4);
				LuaInterface.ToLua.Push(L, o);
				return 1;
			}
			else {
				// Reached on a wrong count or when no branch's type test matches from index 3
				// onward.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: GOSceneManager.LoadHeroIcon");
			}
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int ClearHeroTexDict(System.IntPtr L) {
		try {
			// Manager only; returns nothing.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			GOSceneManager obj = (GOSceneManager)LuaInterface.ToLua.CheckObject<GOSceneManager>(L, 1);
			obj.ClearHeroTexDict();
			return 0;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int LoadAtlasAsync(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			// Three values pass a null callback. Four values convert the last into
			// Action<UIAtlas>. In both forms CheckObject<UIAtlas> rejects a value at index 3 that
			// is not a UIAtlas.
			if (count == 3) {
				GOSceneManager obj = (GOSceneManager)LuaInterface.ToLua.CheckObject<GOSceneManager>(L, 1);
				System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
				UIAtlas arg1 = (UIAtlas)LuaInterface.ToLua.CheckObject<UIAtlas>(L, 3);
				System.Collections.IEnumerator o = obj.LoadAtlasAsync(arg0, arg1, null);
				LuaInterface.ToLua.Push(L, o);
				return 1;
			}
			else if (count == 4) {
				GOSceneManager obj = (GOSceneManager)LuaInterface.ToLua.CheckObject<GOSceneManager>(L, 1);
				System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
				UIAtlas arg1 = (UIAtlas)LuaInterface.ToLua.CheckObject<UIAtlas>(L, 3);
				System.Action<UIAtlas> arg2 = (System.Action<UIAtlas>)LuaInterface.ToLua.CheckDelegate<System.Action<UIAtlas>>(L, 4);
				System.Collections.IEnumerator o = obj.LoadAtlasAsync(arg0, arg1, arg2);
				LuaInterface.ToLua.Push(L, o);
				return 1;
			}
			else {
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: GOSceneManager.LoadAtlasAsync");
			}
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int LoadSkeletonDataAssetAsync(System.IntPtr L) {
		try {
			// No defaults: both strings and the callback are required. The callback is converted
			// to an Action taking the Spine SkeletonDataAsset.
			LuaInterface.ToLua.CheckArgsCount(L, 4);
			GOSceneManager obj = (GOSceneManager)LuaInterface.ToLua.CheckObject<GOSceneManager>(L, 1);
			System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
			System.String arg1 = LuaInterface.ToLua.CheckString(L, 3);
			System.Action<Spine.Unity.SkeletonDataAsset> arg2 = (System.Action<Spine.Unity.SkeletonDataAsset>)LuaInterface.ToLua.CheckDelegate<System.Action<Spine.Unity.SkeletonDataAsset>>(L, 4);
			System.Collections.IEnumerator o = obj.LoadSkeletonDataAssetAsync(arg0, arg1, arg2);
			LuaInterface.ToLua.Push(L, o);
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int LoadSoundAsync(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			// Mirrors the atlas loader. The three-value form leaves the callback null, and the
			// four-value form converts the Lua function into an Action taking a string and an
			// AudioClip.
			if (count == 3) {
				GOSceneManager obj = (GOSceneManager)LuaInterface.ToLua.CheckObject<GOSceneManager>(L, 1);
				System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
				System.String arg1 = LuaInterface.ToLua.CheckString(L, 3);
				System.Collections.IEnumerator o = obj.LoadSoundAsync(arg0, arg1, null);
				LuaInterface.ToLua.Push(L, o);
				return 1;
			}
			else if (count == 4) {
				GOSceneManager obj = (GOSceneManager)LuaInterface.ToLua.CheckObject<GOSceneManager>(L, 1);
				System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
				System.String arg1 = LuaInterface.ToLua.CheckString(L, 3);
				System.Action<System.String,UnityEngine.AudioClip> arg2 = (System.Action<System.String,UnityEngine.AudioClip>)LuaInterface.ToLua.CheckDelegate<System.Action<System.String,UnityEngine.AudioClip>>(L, 4);
				System.Collections.IEnumerator o = obj.LoadSoundAsync(arg0, arg1, arg2);
				LuaInterface.ToLua.Push(L, o);
				return 1;
			}
			else {
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: GOSceneManager.LoadSoundAsync");
			}
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int CallLoadBundleAsync(System.IntPtr L) {
		try {
			// The Call* entries take a LuaFunction instead of a converted delegate and push
			// nothing, where the matching Load* entries return an IEnumerator. All four values are
			// required, and CheckLuaFunction rejects a non-function at index 4.
			LuaInterface.ToLua.CheckArgsCount(L, 4);
			GOSceneManager obj = (GOSceneManager)LuaInterface.ToLua.CheckObject<GOSceneManager>(L, 1);
			System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
			System.String arg1 = LuaInterface.ToLua.CheckString(L, 3);
			LuaInterface.LuaFunction arg2 = LuaInterface.ToLua.CheckLuaFunction(L, 4);
			obj.CallLoadBundleAsync(arg0, arg1, arg2);
			return 0;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int CallLoadSkeletonDataAssetAsync(System.IntPtr L) {
		try {
			// Same fixed four-value form as CallLoadBundleAsync: manager, two strings and a
			// LuaFunction passed through unchanged.
			LuaInterface.ToLua.CheckArgsCount(L, 4);
			GOSceneManager obj = (GOSceneManager)LuaInterface.ToLua.CheckObject<GOSceneManager>(L, 1);
			System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
			System.String arg1 = LuaInterface.ToLua.CheckString(L, 3);
			LuaInterface.LuaFunction arg2 = LuaInterface.ToLua.CheckLuaFunction(L, 4);
			obj.CallLoadSkeletonDataAssetAsync(arg0, arg1, arg2);
			return 0;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int CallLoadHeroIconAsync(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			// Only four-value calls are accepted. The value at index 3 picks the Texture or the
			// UITexture overload, and Texture is tested first. Any other count or type combination
			// falls through to the error branch.
			if (count == 4 && LuaInterface.TypeChecker.CheckTypes<UnityEngine.Texture, LuaInterface.LuaFunction>(L, 3)) {
				GOSceneManager obj = (GOSceneManager)LuaInterface.ToLua.CheckObject<GOSceneManager>(L, 1);
				System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
				UnityEngine.Texture arg1 = (UnityEngine.Texture)LuaInterface.ToLua.ToObject(L, 3);
				// ToLuaFunction is used instead of CheckLuaFunction because CheckTypes already
				// matched a LuaFunction at index 4.
				LuaInterface.LuaFunction arg2 = LuaInterface.ToLua.ToLuaFunction(L, 4);
				obj.CallLoadHeroIconAsync(arg0, arg1, arg2);
				return 0;
			}
			else if (count == 4 && LuaInterface.TypeChecker.CheckTypes<UITexture, LuaInterface.LuaFunction>(L, 3)) {
				GOSceneManager obj = (GOSceneManager)LuaInterface.ToLua.CheckObject<GOSceneManager>(L, 1);
				System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
				UITexture arg1 = (UITexture)LuaInterface.ToLua.ToObject(L, 3);
				LuaInterface.LuaFunction arg2 = LuaInterface.ToLua.ToLuaFunction(L, 4);
				obj.CallLoadHeroIconAsync(arg0, arg1, arg2);
				return 0;
			}
			else {
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: GOSceneManager.CallLoadHeroIconAsync");
			}
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int CallLoadUIAtlasAsync(System.IntPtr L) {
		try {
			// Index 3 must be a UIAtlas and index 4 a Lua function; there is no short form that
			// omits the callback.
			LuaInterface.ToLua.CheckArgsCount(L, 4);
			GOSceneManager obj = (GOSceneManager)LuaInterface.ToLua.CheckObject<GOSceneManager>(L, 1);
			System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
			UIAtlas arg1 = (UIAtlas)LuaInterface.ToLua.CheckObject<UIAtlas>(L, 3);
			LuaInterface.LuaFunction arg2 = LuaInterface.ToLua.CheckLuaFunction(L, 4);
			obj.CallLoadUIAtlasAsync(arg0, arg1, arg2);
			return 0;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int CallLoadSoundAsync(System.IntPtr L) {
		try {
			// Fixed four-value form matching CallLoadBundleAsync's layout; the LuaFunction is
			// handed to the manager as read.
			LuaInterface.ToLua.CheckArgsCount(L, 4);
			GOSceneManager obj = (GOSceneManager)LuaInterface.ToLua.CheckObject<GOSceneManager>(L, 1);
			System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
			System.String arg1 = LuaInterface.ToLua.CheckString(L, 3);
			LuaInterface.LuaFunction arg2 = LuaInterface.ToLua.CheckLuaFunction(L, 4);
			obj.CallLoadSoundAsync(arg0, arg1, arg2);
			return 0;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int SortByHeroIdAndGained(System.IntPtr L) {
		try {
			// Both values after the manager must be Transforms, and the manager's int result is
			// the single return.
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			GOSceneManager obj = (GOSceneManager)LuaInterface.ToLua.CheckObject<GOSceneManager>(L, 1);
			UnityEngine.Transform arg0 = (UnityEngine.Transform)LuaInterface.ToLua.CheckObject<UnityEngine.Transform>(L, 2);
			UnityEngine.Transform arg1 = (UnityEngine.Transform)LuaInterface.ToLua.CheckObject<UnityEngine.Transform>(L, 3);
			System.Int32 o = obj.SortByHeroIdAndGained(arg0, arg1);
			// The int is pushed with lua_pushinteger, so scripts get an integer, never a
			// fractional number.
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// Backs the __eq metamethod registered in Register.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int op_Equality(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// Both operands are read with ToObject and cast to UnityEngine.Object, so the
			// comparison uses Unity's overloaded ==, under which a destroyed object compares equal
			// to null. An operand of another type makes the cast throw, and the catch turns that
			// into a Lua error.
			UnityEngine.Object arg0 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			System.Boolean o = arg0 == arg1;
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// This getter pattern repeats for every instance field below. Index 1 holds the object being
	/// indexed. It is cast to GOSceneManager, and the field's current value is pushed as the single
	/// result.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Event_ScenesLoadFinish(System.IntPtr L) {
		// o is declared outside the try so the catch can pass it to toluaL_exception together with
		// the nil-index message. Reading the field through a null obj throws, and that path ends
		// in the catch.
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			GOSceneManager obj = (GOSceneManager)o;
			System.Action ret = obj.Event_ScenesLoadFinish;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_ScenesLoadFinish on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Event_ScenesMergeFinish(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			GOSceneManager obj = (GOSceneManager)o;
			System.Action ret = obj.Event_ScenesMergeFinish;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_ScenesMergeFinish on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Event_ScenesMergeUpdated(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			GOSceneManager obj = (GOSceneManager)o;
			System.Action ret = obj.Event_ScenesMergeUpdated;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_ScenesMergeUpdated on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Event_ScenesLoadUpdated(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			GOSceneManager obj = (GOSceneManager)o;
			System.Action ret = obj.Event_ScenesLoadUpdated;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_ScenesLoadUpdated on a nil value");
		}
	}
	/// <summary>
	/// Same pattern for the UISprite fields; each read pushes whatever sprite is stored at that
	/// moment.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_loading(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			GOSceneManager obj = (GOSceneManager)o;
			UISprite ret = obj.loading;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index loading on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_whiteSprite(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			GOSceneManager obj = (GOSceneManager)o;
			UISprite ret = obj.whiteSprite;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index whiteSprite on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_yellowSprite(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			GOSceneManager obj = (GOSceneManager)o;
			UISprite ret = obj.yellowSprite;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index yellowSprite on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_uiSystem(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			GOSceneManager obj = (GOSceneManager)o;
			UnityEngine.GameObject ret = obj.uiSystem;
			// GameObject values go out through PushSealed, while the UISprite getters above use
			// Push.
			LuaInterface.ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index uiSystem on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_uiCamera(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			GOSceneManager obj = (GOSceneManager)o;
			UnityEngine.GameObject ret = obj.uiCamera;
			LuaInterface.ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index uiCamera on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_gameSystem(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			GOSceneManager obj = (GOSceneManager)o;
			UnityEngine.GameObject ret = obj.gameSystem;
			LuaInterface.ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index gameSystem on a nil value");
		}
	}
	/// <summary>
	/// Static: reads nothing from the stack and pushes GOSceneManager.Instance. Scripts get the
	/// object that the colon-called entries need at index 1 this way.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Instance(System.IntPtr L) {
		try {
			LuaInterface.ToLua.Push(L, GOSceneManager.Instance);
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_SceneParams(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			GOSceneManager obj = (GOSceneManager)o;
			// The dictionary is pushed as a wrapped object rather than converted into a Lua table,
			// so scripts reach it through its registered members.
			System.Collections.Generic.Dictionary<System.String,SceneParam> ret = obj.SceneParams;
			LuaInterface.ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index SceneParams on a nil value");
		}
	}
	/// <summary>
	/// The static getters ignore the stack and read the value anew on every access, so a script
	/// polling them sees current values rather than one fixed at registration.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_ResidentSceneLoadFinish(System.IntPtr L) {
		try {
			LuaInterface.LuaDLL.lua_pushboolean(L, GOSceneManager.ResidentSceneLoadFinish);
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_TotalLoadedSceneCount(System.IntPtr L) {
		try {
			// The four counters are pushed as Lua integers and have no setters, so Lua can read
			// them but any assignment from Lua fails.
			LuaInterface.LuaDLL.lua_pushinteger(L, GOSceneManager.TotalLoadedSceneCount);
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_TotalMergedSceneCount(System.IntPtr L) {
		try {
			LuaInterface.LuaDLL.lua_pushinteger(L, GOSceneManager.TotalMergedSceneCount);
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_CurrentLoadedSceneCount(System.IntPtr L) {
		try {
			LuaInterface.LuaDLL.lua_pushinteger(L, GOSceneManager.CurrentLoadedSceneCount);
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_CurrentMergedSceneCount(System.IntPtr L) {
		try {
			LuaInterface.LuaDLL.lua_pushinteger(L, GOSceneManager.CurrentMergedSceneCount);
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_SceneMerged(System.IntPtr L) {
		try {
			// SceneMerged is read the same way as the other static flags, but unlike them it can
			// also be assigned through set_SceneMerged.
			LuaInterface.LuaDLL.lua_pushboolean(L, GOSceneManager.SceneMerged);
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// This setter pattern repeats for the four events. Index 1 is the object being assigned to and
	/// index 2 the new value. CheckDelegate converts the Lua function into a System.Action.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_Event_ScenesLoadFinish(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			GOSceneManager obj = (GOSceneManager)o;
			System.Action arg0 = (System.Action)LuaInterface.ToLua.CheckDelegate<System.Action>(L, 2);
			// Assigned with =, not combined with +=. A script setting the event puts its function
			// in place of whatever delegate was stored.
			obj.Event_ScenesLoadFinish = arg0;
			return 0;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_ScenesLoadFinish on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_Event_ScenesMergeFinish(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			GOSceneManager obj = (GOSceneManager)o;
			System.Action arg0 = (System.Action)LuaInterface.ToLua.CheckDelegate<System.Action>(L, 2);
			obj.Event_ScenesMergeFinish = arg0;
			return 0;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_ScenesMergeFinish on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_Event_ScenesMergeUpdated(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			GOSceneManager obj = (GOSceneManager)o;
			System.Action arg0 = (System.Action)LuaInterface.ToLua.CheckDelegate<System.Action>(L, 2);
			obj.Event_ScenesMergeUpdated = arg0;
			return 0;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_ScenesMergeUpdated on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_Event_ScenesLoadUpdated(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			GOSceneManager obj = (GOSceneManager)o;
			System.Action arg0 = (System.Action)LuaInterface.ToLua.CheckDelegate<System.Action>(L, 2);
			obj.Event_ScenesLoadUpdated = arg0;
			return 0;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_ScenesLoadUpdated on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_loading(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			GOSceneManager obj = (GOSceneManager)o;
			// CheckObject<UISprite> runs before the assignment. A value of another type raises a
			// Lua error, and the field keeps its old sprite.
			UISprite arg0 = (UISprite)LuaInterface.ToLua.CheckObject<UISprite>(L, 2);
			obj.loading = arg0;
			return 0;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index loading on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_whiteSprite(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			GOSceneManager obj = (GOSceneManager)o;
			UISprite arg0 = (UISprite)LuaInterface.ToLua.CheckObject<UISprite>(L, 2);
			obj.whiteSprite = arg0;
			return 0;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index whiteSprite on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_yellowSprite(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			GOSceneManager obj = (GOSceneManager)o;
			UISprite arg0 = (UISprite)LuaInterface.ToLua.CheckObject<UISprite>(L, 2);
			obj.yellowSprite = arg0;
			return 0;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index yellowSprite on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_uiSystem(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			GOSceneManager obj = (GOSceneManager)o;
			// The GameObject setters call the non-generic CheckObject with the type passed
			// explicitly and then cast. A wrong type raises before the field is touched.
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.uiSystem = arg0;
			return 0;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index uiSystem on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_uiCamera(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			GOSceneManager obj = (GOSceneManager)o;
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.uiCamera = arg0;
			return 0;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index uiCamera on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_gameSystem(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			GOSceneManager obj = (GOSceneManager)o;
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.gameSystem = arg0;
			return 0;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index gameSystem on a nil value");
		}
	}
	/// <summary>
	/// Static setter with no argument count check. Index 1, the indexed class, is ignored, and only
	/// index 2 is read.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_SceneMerged(System.IntPtr L) {
		try {
			// Must be a real boolean. Assigning nil or a number raises an error rather than
			// clearing the flag.
			System.Boolean arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			// Writes straight to the static SceneMerged, which get_SceneMerged reads back on the
			// next access.
			GOSceneManager.SceneMerged = arg0;
			return 0;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
}
