/// <summary>
/// Binds the LoadingUI MonoBehaviour into a tolua Lua state so scripts can call its methods and
/// read or assign its fields. Register builds a Lua class table that maps each name to one of the
/// static callbacks below, with MonoBehaviour as its base so that names not listed here resolve
/// through the base binding. Each callback receives the raw Lua state and reads its arguments from
/// stack slots, where slot 1 is the LoadingUI receiver for instance members. It converts those
/// arguments to C# types, calls or reads the LoadingUI member, pushes any result and returns how
/// many values it pushed. Overloaded methods are chosen by the number of values on the stack. Every
/// callback catches exceptions and passes them to toluaL_exception, so C# failures reach scripts as
/// Lua errors instead of leaving the callback as exceptions; Register must run before any script
/// touches LoadingUI.
/// </summary>
public class LoadingUIWrap
{
	/// <summary>
	/// BeginClass opens the class table and EndClass closes it, so every RegFunction and RegVar
	/// call has to sit between them. RegVar pairs a getter with a setter under one Lua name, and
	/// passing null as the setter, as for Instance, leaves that name readable but not assignable
	/// through this binding.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		// The second type argument links this table to the MonoBehaviour binding, so Lua lookups
		// of members not registered here, such as inherited component members, fall through to the
		// base class.
		L.BeginClass(typeof(LoadingUI), typeof(UnityEngine.MonoBehaviour), "LoadingUI");
		L.RegFunction("Awake", Awake);
		L.RegFunction("Start", Start);
		L.RegFunction("Update", Update);
		L.RegFunction("UpdateNetworkInfo", UpdateNetworkInfo);
		L.RegFunction("SetProcess", SetProcess);
		L.RegFunction("OnPackageStateChange", OnPackageStateChange);
		L.RegFunction("OnExtractProcess", OnExtractProcess);
		L.RegFunction("OnPackageProcess", OnPackageProcess);
		L.RegFunction("OnLoadingProcess", OnLoadingProcess);
		L.RegFunction("ResetUI", ResetUI);
		L.RegFunction("Show", Show);
		L.RegFunction("SetTextMessage", SetTextMessage);
		L.RegFunction("UpdateDynamicPrompt", UpdateDynamicPrompt);
		L.RegFunction("RefreshPrompt", RefreshPrompt);
		L.RegFunction("RefreshHeroAndPrompt", RefreshHeroAndPrompt);
		// __eq and __tostring are Lua metamethods: == between two bound values runs op_Equality
		// below, and tostring(obj) runs the shared tolua formatter instead of a LoadingUI-specific
		// one.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// Each field name maps to its own get_ and set_ pair below; the getter runs when a script
		// reads obj.name and the setter runs when it assigns obj.name = v.
		L.RegVar("sprites", get_sprites, set_sprites);
		L.RegVar("loadingPage", get_loadingPage, set_loadingPage);
		L.RegVar("networkTypeLabel", get_networkTypeLabel, set_networkTypeLabel);
		L.RegVar("slider", get_slider, set_slider);
		L.RegVar("loadingInfoLabel", get_loadingInfoLabel, set_loadingInfoLabel);
		L.RegVar("heroTexture", get_heroTexture, set_heroTexture);
		L.RegVar("heroSprite", get_heroSprite, set_heroSprite);
		L.RegVar("bg", get_bg, set_bg);
		L.RegVar("promptLabel", get_promptLabel, set_promptLabel);
		L.RegVar("loadingState", get_loadingState, set_loadingState);
		L.RegVar("promptStr", get_promptStr, set_promptStr);
		L.RegVar("prompt", get_prompt, set_prompt);
		L.RegVar("processInfo", get_processInfo, set_processInfo);
		L.RegVar("value", get_value, set_value);
		L.RegVar("total", get_total, set_total);
		L.RegVar("loadPercent", get_loadPercent, set_loadPercent);
		L.RegVar("extractProcessSegment", get_extractProcessSegment, set_extractProcessSegment);
		L.RegVar("packageProcessSegment", get_packageProcessSegment, set_packageProcessSegment);
		L.RegVar("loadProcessSegment", get_loadProcessSegment, set_loadProcessSegment);
		L.RegVar("processPointString", get_processPointString, set_processPointString);
		L.RegVar("processFrameIndex", get_processFrameIndex, set_processFrameIndex);
		L.RegVar("processFrameTimer", get_processFrameTimer, set_processFrameTimer);
		L.RegVar("fakeCounter", get_fakeCounter, set_fakeCounter);
		L.RegVar("pingTime", get_pingTime, set_pingTime);
		L.RegVar("page", get_page, set_page);
		// instance and Instance differ only in case; Lua table keys are case-sensitive, so these
		// are two separate entries, the first backed by a writable static field and the second
		// with no setter at all.
		L.RegVar("instance", get_instance, set_instance);
		L.RegVar("isFirstLaunchGame", get_isFirstLaunchGame, set_isFirstLaunchGame);
		L.RegVar("dynamicShowPrompt", get_dynamicShowPrompt, set_dynamicShowPrompt);
		// The field refreshPrompt and the method RefreshPrompt registered above are also distinct
		// keys because of case, so a script must spell each one exactly.
		L.RegVar("refreshPrompt", get_refreshPrompt, set_refreshPrompt);
		L.RegVar("promptRefreshIndex", get_promptRefreshIndex, set_promptRefreshIndex);
		L.RegVar("promptRefreshTimer", get_promptRefreshTimer, set_promptRefreshTimer);
		L.RegVar("dynamicPromptTimer", get_dynamicPromptTimer, set_dynamicPromptTimer);
		L.RegVar("promptIndex", get_promptIndex, set_promptIndex);
		// firstLaunchStoryFinish is static on LoadingUI, so its getter and setter never read a
		// receiver from the stack.
		L.RegVar("firstLaunchStoryFinish", get_firstLaunchStoryFinish, set_firstLaunchStoryFinish);
		L.RegVar("Instance", get_Instance, null);
		L.EndClass();
	}

	/// <summary>
	/// A script calls this as obj:Awake(), which puts obj in slot 1. CheckArgsCount(L, 1) rejects
	/// any extra argument, and CheckObject rejects a slot 1 value that is not a LoadingUI.
	/// Returning 0 tells Lua that no results were pushed.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Awake(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			var obj = (LoadingUI)LuaInterface.ToLua.CheckObject<LoadingUI>(L, 1);
			obj.Awake();
			return 0;
		}
		catch(System.Exception e)
		{
			// Any exception, whether from the argument checks or from Awake itself, becomes a Lua
			// error through toluaL_exception, whose return value goes straight back to Lua.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same shape as Awake: exactly one stack value, the receiver, and no results. A call from Lua
	/// runs Start at that moment, separately from the engine's own call order.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Start(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			var obj = (LoadingUI)LuaInterface.ToLua.CheckObject<LoadingUI>(L, 1);
			obj.Start();
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes only the receiver. A script that calls it runs one Update pass immediately, outside
	/// the engine's frame loop, so per-frame timers inside it advance once more for that call.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Update(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			var obj = (LoadingUI)LuaInterface.ToLua.CheckObject<LoadingUI>(L, 1);
			obj.Update();
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Receiver only and no return values. Passing any argument, such as obj:UpdateNetworkInfo(1),
	/// fails in CheckArgsCount before the method is reached.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int UpdateNetworkInfo(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			var obj = (LoadingUI)LuaInterface.ToLua.CheckObject<LoadingUI>(L, 1);
			obj.UpdateNetworkInfo();
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Expects four stack values: the receiver, a number array, a number and a number. It is the
	/// only method wrapper here that returns a value: the single number SetProcess produces is
	/// pushed, and 1 is returned so Lua sees one result.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SetProcess(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 4);
			var obj = (LoadingUI)LuaInterface.ToLua.CheckObject<LoadingUI>(L, 1);
			// CheckNumberArray turns the Lua value in slot 2 into a float[] and throws if slot 2
			// does not hold a number array.
			System.Single[] arg0 = LuaInterface.ToLua.CheckNumberArray<System.Single>(L, 2);
			// luaL_checknumber yields a double; the cast to int truncates toward zero, so 2.9
			// arrives as 2 and -0.5 arrives as 0.
			int arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			// Narrowing the double to float keeps about seven significant digits, so 0.123456789
			// reaches SetProcess as roughly 0.1234568.
			var arg2 = (System.Single)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
			var o = obj.SetProcess(arg0, arg1, arg2);
			LuaInterface.LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Two stack values: the receiver and a PackageManager.RunState. The enum is read with the
	/// Type-checked CheckObject overload, so a value that tolua does not treat as that enum throws
	/// and is reported as a Lua error.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int OnPackageStateChange(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			var obj = (LoadingUI)LuaInterface.ToLua.CheckObject<LoadingUI>(L, 1);
			PackageManager.RunState arg0 = (PackageManager.RunState)LuaInterface.ToLua.CheckObject(L, 2, typeof(PackageManager.RunState));
			obj.OnPackageStateChange(arg0);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Four stack values: the receiver, two numbers narrowed to int, and an
	/// ExtractManager.RunState. The two counts lose any fraction before the method sees them, so
	/// 10.7 of 20.2 arrives as 10 of 20.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int OnExtractProcess(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 4);
			var obj = (LoadingUI)LuaInterface.ToLua.CheckObject<LoadingUI>(L, 1);
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			int arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			ExtractManager.RunState arg2 = (ExtractManager.RunState)LuaInterface.ToLua.CheckObject(L, 4, typeof(ExtractManager.RunState));
			obj.OnExtractProcess(arg0, arg1, arg2);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Mirrors OnExtractProcess but expects a PackageManager.RunState in slot 4, the same enum type
	/// that OnPackageStateChange accepts.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int OnPackageProcess(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 4);
			var obj = (LoadingUI)LuaInterface.ToLua.CheckObject<LoadingUI>(L, 1);
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			int arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			PackageManager.RunState arg2 = (PackageManager.RunState)LuaInterface.ToLua.CheckObject(L, 4, typeof(PackageManager.RunState));
			obj.OnPackageProcess(arg0, arg1, arg2);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same two-int pattern with a GOGameManager.State as the last argument; passing either
	/// manager's RunState here fails the type check in slot 4.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int OnLoadingProcess(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 4);
			var obj = (LoadingUI)LuaInterface.ToLua.CheckObject<LoadingUI>(L, 1);
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			int arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			GOGameManager.State arg2 = (GOGameManager.State)LuaInterface.ToLua.CheckObject(L, 4, typeof(GOGameManager.State));
			obj.OnLoadingProcess(arg0, arg1, arg2);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Receiver only, nothing returned; any argument beyond obj is rejected by the count check.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ResetUI(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			var obj = (LoadingUI)LuaInterface.ToLua.CheckObject<LoadingUI>(L, 1);
			obj.ResetUI();
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The overload is chosen by lua_gettop, which counts every value on the stack including the
	/// receiver. A count of 2 selects Show(bool) and a count of 3 selects Show(bool, PageEnum);
	/// obj:Show(true) therefore gives 2, and obj:Show(true, page) gives 3.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Show(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				var obj = (LoadingUI)LuaInterface.ToLua.CheckObject<LoadingUI>(L, 1);
				// luaL_checkboolean requires an actual boolean in slot 2, so a script must pass
				// true or false explicitly rather than nil or a number.
				var arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
				obj.Show(arg0);
				return 0;
			}
			else if (count == 3)
			{
				var obj = (LoadingUI)LuaInterface.ToLua.CheckObject<LoadingUI>(L, 1);
				var arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
				LoadingUI.PageEnum arg1 = (LoadingUI.PageEnum)LuaInterface.ToLua.CheckObject(L, 3, typeof(LoadingUI.PageEnum));
				obj.Show(arg0, arg1);
				return 0;
			}
			else
			{
				// Any other count, such as obj:Show() with a count of 1, is reported through
				// luaL_throw with a message naming the method, and its return value is handed back
				// to Lua.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: LoadingUI.Show");
			}
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Four overloads are chosen by a count of 3 to 6: two strings are always read, followed by
	/// zero to three booleans, and each extra slot adds the next flag. obj:SetTextMessage("a", "b",
	/// true) has a count of 4 and reaches the three-argument overload.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SetTextMessage(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 3)
			{
				var obj = (LoadingUI)LuaInterface.ToLua.CheckObject<LoadingUI>(L, 1);
				// CheckString reads slots 2 and 3 for every overload, so both strings are required
				// even when flags are also passed.
				System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
				System.String arg1 = LuaInterface.ToLua.CheckString(L, 3);
				obj.SetTextMessage(arg0, arg1);
				return 0;
			}
			else if (count == 4)
			{
				var obj = (LoadingUI)LuaInterface.ToLua.CheckObject<LoadingUI>(L, 1);
				System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
				System.String arg1 = LuaInterface.ToLua.CheckString(L, 3);
				var arg2 = LuaInterface.LuaDLL.luaL_checkboolean(L, 4);
				obj.SetTextMessage(arg0, arg1, arg2);
				return 0;
			}
			else if (count == 5)
			{
				var obj = (LoadingUI)LuaInterface.ToLua.CheckObject<LoadingUI>(L, 1);
				System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
				System.String arg1 = LuaInterface.ToLua.CheckString(L, 3);
				var arg2 = LuaInterface.LuaDLL.luaL_checkboolean(L, 4);
				var arg3 = LuaInterface.LuaDLL.luaL_checkboolean(L, 5);
				obj.SetTextMessage(arg0, arg1, arg2, arg3);
				return 0;
			}
			// This test stands apart from the else-if chain above, but every earlier branch
			// returns, so a count of 6 reaches this branch and any count outside 3 to 6 reaches
			// the error below.
			if (count == 6)
			{
				var obj = (LoadingUI)LuaInterface.ToLua.CheckObject<LoadingUI>(L, 1);
				System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
				System.String arg1 = LuaInterface.ToLua.CheckString(L, 3);
				var arg2 = LuaInterface.LuaDLL.luaL_checkboolean(L, 4);
				var arg3 = LuaInterface.LuaDLL.luaL_checkboolean(L, 5);
				var arg4 = LuaInterface.LuaDLL.luaL_checkboolean(L, 6);
				obj.SetTextMessage(arg0, arg1, arg2, arg3, arg4);
				return 0;
			}
			else
			{
				// Counts below 3, such as obj:SetTextMessage("a"), or above 6 end here with a Lua
				// error naming SetTextMessage.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: LoadingUI.SetTextMessage");
			}
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Receiver only, no results; any state the method changes is afterwards visible to scripts
	/// through the prompt field getters below.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int UpdateDynamicPrompt(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			var obj = (LoadingUI)LuaInterface.ToLua.CheckObject<LoadingUI>(L, 1);
			obj.UpdateDynamicPrompt();
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Receiver only, no results. Scripts reach this method by the capitalised key; the lowercase
	/// refreshPrompt key reaches the boolean field instead.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int RefreshPrompt(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			var obj = (LoadingUI)LuaInterface.ToLua.CheckObject<LoadingUI>(L, 1);
			obj.RefreshPrompt();
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Chosen by count: 1 calls the parameterless overload and 2 calls the overload taking a
	/// boolean, so obj:RefreshHeroAndPrompt(false) has a count of 2.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int RefreshHeroAndPrompt(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				var obj = (LoadingUI)LuaInterface.ToLua.CheckObject<LoadingUI>(L, 1);
				obj.RefreshHeroAndPrompt();
				return 0;
			}
			else if (count == 2)
			{
				var obj = (LoadingUI)LuaInterface.ToLua.CheckObject<LoadingUI>(L, 1);
				var arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
				obj.RefreshHeroAndPrompt(arg0);
				return 0;
			}
			else
			{
				// Counts of 3 or more raise a Lua error naming RefreshHeroAndPrompt, and nothing
				// is called.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: LoadingUI.RefreshHeroAndPrompt");
			}
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Reads both operands with ToObject, which does no type check, then casts them to
	/// UnityEngine.Object, so comparing with a non-Unity value throws InvalidCastException and
	/// turns into a Lua error. The comparison uses UnityEngine.Object's overloaded ==, under which
	/// a destroyed object compares equal to null even though the managed reference is still set.
	/// One boolean is pushed.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int op_Equality(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object arg0 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			bool o = arg0 == arg1;
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Getters read the receiver with ToObject rather than CheckObject and declare o before the try
	/// so the catch can use it. When slot 1 is nil, the cast leaves obj null, the field read throws
	/// NullReferenceException, and toluaL_exception receives o together with a message naming the
	/// field. Here the whole UISprite[] is pushed as one Lua value.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_sprites(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			LoadingUI obj = (LoadingUI)o;
			UISprite[] ret = obj.sprites;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index sprites on a nil value");
		}
	}

	/// <summary>
	/// GameObject is a sealed class, so it goes through PushSealed instead of the general Push used
	/// for the NGUI widget fields.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_loadingPage(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			LoadingUI obj = (LoadingUI)o;
			UnityEngine.GameObject ret = obj.loadingPage;
			LuaInterface.ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index loadingPage on a nil value");
		}
	}

	/// <summary>
	/// The UILabel component reference itself is pushed, not its text, so a script reads the
	/// label's content through the component it receives.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_networkTypeLabel(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			LoadingUI obj = (LoadingUI)o;
			UILabel ret = obj.networkTypeLabel;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index networkTypeLabel on a nil value");
		}
	}

	/// <summary>
	/// Pushes the UISlider component rather than its current position; one result is returned.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_slider(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			LoadingUI obj = (LoadingUI)o;
			UISlider ret = obj.slider;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index slider on a nil value");
		}
	}

	/// <summary>
	/// A second UILabel field, read and pushed the same way as networkTypeLabel.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_loadingInfoLabel(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			LoadingUI obj = (LoadingUI)o;
			UILabel ret = obj.loadingInfoLabel;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index loadingInfoLabel on a nil value");
		}
	}

	/// <summary>
	/// Pushes the UITexture component held by the field; a field left unassigned gives the script
	/// whatever Push produces for null.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_heroTexture(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			LoadingUI obj = (LoadingUI)o;
			UITexture ret = obj.heroTexture;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index heroTexture on a nil value");
		}
	}

	/// <summary>
	/// heroSprite has the same UISprite type as the elements of sprites, but it is held in its own
	/// field.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_heroSprite(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			LoadingUI obj = (LoadingUI)o;
			UISprite ret = obj.heroSprite;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index heroSprite on a nil value");
		}
	}

	/// <summary>
	/// Another UISprite field, pushed through the same generic Push as heroSprite.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_bg(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			LoadingUI obj = (LoadingUI)o;
			UISprite ret = obj.bg;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index bg on a nil value");
		}
	}

	/// <summary>
	/// A third UILabel field, separate from both the string promptStr and the GameObject prompt.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_promptLabel(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			LoadingUI obj = (LoadingUI)o;
			UILabel ret = obj.promptLabel;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index promptLabel on a nil value");
		}
	}

	/// <summary>
	/// A GameObject field, so it takes the PushSealed path like loadingPage and prompt.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_loadingState(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			LoadingUI obj = (LoadingUI)o;
			UnityEngine.GameObject ret = obj.loadingState;
			LuaInterface.ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index loadingState on a nil value");
		}
	}

	/// <summary>
	/// Strings are pushed directly with lua_pushstring rather than through the object-pushing
	/// helpers.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_promptStr(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			LoadingUI obj = (LoadingUI)o;
			System.String ret = obj.promptStr;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index promptStr on a nil value");
		}
	}

	/// <summary>
	/// The GameObject named prompt, distinct from the promptStr string and the promptLabel label
	/// that share the prefix.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_prompt(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			LoadingUI obj = (LoadingUI)o;
			UnityEngine.GameObject ret = obj.prompt;
			LuaInterface.ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index prompt on a nil value");
		}
	}

	/// <summary>
	/// Another string field, pushed with lua_pushstring like promptStr.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_processInfo(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			LoadingUI obj = (LoadingUI)o;
			System.String ret = obj.processInfo;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index processInfo on a nil value");
		}
	}

	/// <summary>
	/// An Int32 field pushed with lua_pushinteger, so a script always reads a whole number here.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_value(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			LoadingUI obj = (LoadingUI)o;
			System.Int32 ret = obj.value;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index value on a nil value");
		}
	}

	/// <summary>
	/// Int32, pushed as an integer just like value.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_total(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			LoadingUI obj = (LoadingUI)o;
			System.Int32 ret = obj.total;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index total on a nil value");
		}
	}

	/// <summary>
	/// A float widened to double by lua_pushnumber, so a stored 0.1f reads back in Lua as
	/// 0.100000001490116.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_loadPercent(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			LoadingUI obj = (LoadingUI)o;
			System.Single ret = obj.loadPercent;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index loadPercent on a nil value");
		}
	}

	/// <summary>
	/// The float[] is pushed as one Lua value through Push; the matching setter takes a number
	/// array in return.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_extractProcessSegment(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			LoadingUI obj = (LoadingUI)o;
			System.Single[] ret = obj.extractProcessSegment;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index extractProcessSegment on a nil value");
		}
	}

	/// <summary>
	/// Same float[] handling as extractProcessSegment.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_packageProcessSegment(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			LoadingUI obj = (LoadingUI)o;
			System.Single[] ret = obj.packageProcessSegment;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index packageProcessSegment on a nil value");
		}
	}

	/// <summary>
	/// Same float[] handling as the other two segment arrays.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_loadProcessSegment(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			LoadingUI obj = (LoadingUI)o;
			System.Single[] ret = obj.loadProcessSegment;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index loadProcessSegment on a nil value");
		}
	}

	/// <summary>
	/// A string[] pushed through Push; its setter uses CheckStringArray instead of the number-array
	/// check.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_processPointString(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			LoadingUI obj = (LoadingUI)o;
			System.String[] ret = obj.processPointString;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index processPointString on a nil value");
		}
	}

	/// <summary>
	/// Int32 field pushed as an integer.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_processFrameIndex(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			LoadingUI obj = (LoadingUI)o;
			System.Int32 ret = obj.processFrameIndex;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index processFrameIndex on a nil value");
		}
	}

	/// <summary>
	/// A float field widened to double on the way out.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_processFrameTimer(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			LoadingUI obj = (LoadingUI)o;
			System.Single ret = obj.processFrameTimer;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index processFrameTimer on a nil value");
		}
	}

	/// <summary>
	/// Float field, pushed with lua_pushnumber like the other timers.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_fakeCounter(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			LoadingUI obj = (LoadingUI)o;
			System.Single ret = obj.fakeCounter;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index fakeCounter on a nil value");
		}
	}

	/// <summary>
	/// Int32 field pushed as an integer.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_pingTime(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			LoadingUI obj = (LoadingUI)o;
			System.Int32 ret = obj.pingTime;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index pingTime on a nil value");
		}
	}

	/// <summary>
	/// The PageEnum value goes through Push, which gives scripts the enum form that Show's
	/// three-argument overload and set_page accept.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_page(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			LoadingUI obj = (LoadingUI)o;
			LoadingUI.PageEnum ret = obj.page;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index page on a nil value");
		}
	}

	/// <summary>
	/// A static read: no receiver is read from the stack, so a failure goes through the plain
	/// toluaL_exception overload with no field-specific message.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_instance(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.Push(L, LoadingUI.instance);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// An instance boolean, unlike the static firstLaunchStoryFinish further down; it is pushed
	/// with lua_pushboolean.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_isFirstLaunchGame(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			LoadingUI obj = (LoadingUI)o;
			System.Boolean ret = obj.isFirstLaunchGame;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index isFirstLaunchGame on a nil value");
		}
	}

	/// <summary>
	/// Instance boolean, pushed as a Lua boolean.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_dynamicShowPrompt(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			LoadingUI obj = (LoadingUI)o;
			System.Boolean ret = obj.dynamicShowPrompt;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index dynamicShowPrompt on a nil value");
		}
	}

	/// <summary>
	/// The boolean field refreshPrompt; the method RefreshPrompt is a different key in the class
	/// table.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_refreshPrompt(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			LoadingUI obj = (LoadingUI)o;
			System.Boolean ret = obj.refreshPrompt;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index refreshPrompt on a nil value");
		}
	}

	/// <summary>
	/// Although the name ends in Index, the field is a float, so it is pushed with lua_pushnumber
	/// and can carry a fraction.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_promptRefreshIndex(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			LoadingUI obj = (LoadingUI)o;
			System.Single ret = obj.promptRefreshIndex;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index promptRefreshIndex on a nil value");
		}
	}

	/// <summary>
	/// Float field, widened to double.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_promptRefreshTimer(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			LoadingUI obj = (LoadingUI)o;
			System.Single ret = obj.promptRefreshTimer;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index promptRefreshTimer on a nil value");
		}
	}

	/// <summary>
	/// Float field, widened to double.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_dynamicPromptTimer(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			LoadingUI obj = (LoadingUI)o;
			System.Single ret = obj.dynamicPromptTimer;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index dynamicPromptTimer on a nil value");
		}
	}

	/// <summary>
	/// Int32 field pushed as an integer, unlike the float promptRefreshIndex.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_promptIndex(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			LoadingUI obj = (LoadingUI)o;
			System.Int32 ret = obj.promptIndex;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index promptIndex on a nil value");
		}
	}

	/// <summary>
	/// A static bool read straight from LoadingUI with no receiver, so it works even when called
	/// without an instance.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_firstLaunchStoryFinish(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushboolean(L, LoadingUI.firstLaunchStoryFinish);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Reads the static Instance member; RegVar gave it no setter, so assigning LoadingUI.Instance
	/// from Lua does not reach C#.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Instance(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.Push(L, LoadingUI.Instance);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Setters take the receiver from slot 1 and the new value from slot 2, which is how
	/// obj.sprites = t arrives. CheckObjectArray turns slot 2 into a UISprite[] and throws on any
	/// other value.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_sprites(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			LoadingUI obj = (LoadingUI)o;
			UISprite[] arg0 = LuaInterface.ToLua.CheckObjectArray<UISprite>(L, 2);
			obj.sprites = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index sprites on a nil value");
		}
	}

	/// <summary>
	/// The Type-based CheckObject requires slot 2 to be a GameObject before the field is replaced.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_loadingPage(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			LoadingUI obj = (LoadingUI)o;
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.loadingPage = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index loadingPage on a nil value");
		}
	}

	/// <summary>
	/// CheckObject&lt;UILabel&gt; requires a UILabel in slot 2, so assigning a different widget
	/// type fails before the field changes.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_networkTypeLabel(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			LoadingUI obj = (LoadingUI)o;
			UILabel arg0 = (UILabel)LuaInterface.ToLua.CheckObject<UILabel>(L, 2);
			obj.networkTypeLabel = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index networkTypeLabel on a nil value");
		}
	}

	/// <summary>
	/// Only a UISlider passes the check; on failure the old slider stays in place because the
	/// assignment never runs.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_slider(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			LoadingUI obj = (LoadingUI)o;
			UISlider arg0 = (UISlider)LuaInterface.ToLua.CheckObject<UISlider>(L, 2);
			obj.slider = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index slider on a nil value");
		}
	}

	/// <summary>
	/// Same UILabel check as networkTypeLabel.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_loadingInfoLabel(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			LoadingUI obj = (LoadingUI)o;
			UILabel arg0 = (UILabel)LuaInterface.ToLua.CheckObject<UILabel>(L, 2);
			obj.loadingInfoLabel = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index loadingInfoLabel on a nil value");
		}
	}

	/// <summary>
	/// Requires a UITexture in slot 2.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_heroTexture(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			LoadingUI obj = (LoadingUI)o;
			UITexture arg0 = (UITexture)LuaInterface.ToLua.CheckObject<UITexture>(L, 2);
			obj.heroTexture = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index heroTexture on a nil value");
		}
	}

	/// <summary>
	/// Requires a UISprite in slot 2.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_heroSprite(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			LoadingUI obj = (LoadingUI)o;
			UISprite arg0 = (UISprite)LuaInterface.ToLua.CheckObject<UISprite>(L, 2);
			obj.heroSprite = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index heroSprite on a nil value");
		}
	}

	/// <summary>
	/// Requires a UISprite in slot 2, the same check as heroSprite.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_bg(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			LoadingUI obj = (LoadingUI)o;
			UISprite arg0 = (UISprite)LuaInterface.ToLua.CheckObject<UISprite>(L, 2);
			obj.bg = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index bg on a nil value");
		}
	}

	/// <summary>
	/// Requires a UILabel in slot 2.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_promptLabel(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			LoadingUI obj = (LoadingUI)o;
			UILabel arg0 = (UILabel)LuaInterface.ToLua.CheckObject<UILabel>(L, 2);
			obj.promptLabel = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index promptLabel on a nil value");
		}
	}

	/// <summary>
	/// A GameObject check, the same as loadingPage.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_loadingState(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			LoadingUI obj = (LoadingUI)o;
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.loadingState = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index loadingState on a nil value");
		}
	}

	/// <summary>
	/// CheckString reads slot 2 as a string before the field is assigned.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_promptStr(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			LoadingUI obj = (LoadingUI)o;
			System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.promptStr = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index promptStr on a nil value");
		}
	}

	/// <summary>
	/// A GameObject check; this replaces the prompt object, not the promptStr text.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_prompt(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			LoadingUI obj = (LoadingUI)o;
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.prompt = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index prompt on a nil value");
		}
	}

	/// <summary>
	/// The string is read with CheckString as for promptStr.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_processInfo(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			LoadingUI obj = (LoadingUI)o;
			System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.processInfo = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index processInfo on a nil value");
		}
	}

	/// <summary>
	/// The number is narrowed to Int32 by truncation, so obj.value = 3.7 stores 3 and -1.5 stores
	/// -1.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_value(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			LoadingUI obj = (LoadingUI)o;
			var arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.value = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index value on a nil value");
		}
	}

	/// <summary>
	/// Same truncation as value: 99.9 stores 99.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_total(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			LoadingUI obj = (LoadingUI)o;
			var arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.total = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index total on a nil value");
		}
	}

	/// <summary>
	/// Narrowed from double to float, so precision beyond about seven digits is lost.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_loadPercent(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			LoadingUI obj = (LoadingUI)o;
			var arg0 = (System.Single)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.loadPercent = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index loadPercent on a nil value");
		}
	}

	/// <summary>
	/// CheckNumberArray requires a number array in slot 2 and produces the float[] that is
	/// assigned.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_extractProcessSegment(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			LoadingUI obj = (LoadingUI)o;
			System.Single[] arg0 = LuaInterface.ToLua.CheckNumberArray<System.Single>(L, 2);
			obj.extractProcessSegment = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index extractProcessSegment on a nil value");
		}
	}

	/// <summary>
	/// Same float[] conversion as extractProcessSegment.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_packageProcessSegment(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			LoadingUI obj = (LoadingUI)o;
			System.Single[] arg0 = LuaInterface.ToLua.CheckNumberArray<System.Single>(L, 2);
			obj.packageProcessSegment = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index packageProcessSegment on a nil value");
		}
	}

	/// <summary>
	/// Same float[] conversion as the other segment setters.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_loadProcessSegment(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			LoadingUI obj = (LoadingUI)o;
			System.Single[] arg0 = LuaInterface.ToLua.CheckNumberArray<System.Single>(L, 2);
			obj.loadProcessSegment = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index loadProcessSegment on a nil value");
		}
	}

	/// <summary>
	/// CheckStringArray requires an array of strings in slot 2.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_processPointString(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			LoadingUI obj = (LoadingUI)o;
			System.String[] arg0 = LuaInterface.ToLua.CheckStringArray(L, 2);
			obj.processPointString = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index processPointString on a nil value");
		}
	}

	/// <summary>
	/// Truncated to Int32, so 2.5 stores 2.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_processFrameIndex(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			LoadingUI obj = (LoadingUI)o;
			var arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.processFrameIndex = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index processFrameIndex on a nil value");
		}
	}

	/// <summary>
	/// Narrowed to float.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_processFrameTimer(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			LoadingUI obj = (LoadingUI)o;
			var arg0 = (System.Single)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.processFrameTimer = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index processFrameTimer on a nil value");
		}
	}

	/// <summary>
	/// Narrowed to float.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_fakeCounter(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			LoadingUI obj = (LoadingUI)o;
			var arg0 = (System.Single)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.fakeCounter = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index fakeCounter on a nil value");
		}
	}

	/// <summary>
	/// Truncated to Int32, so 120.9 stores 120.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_pingTime(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			LoadingUI obj = (LoadingUI)o;
			var arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.pingTime = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index pingTime on a nil value");
		}
	}

	/// <summary>
	/// The Type-based CheckObject requires a LoadingUI.PageEnum in slot 2, the same form that
	/// get_page pushes.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_page(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			LoadingUI obj = (LoadingUI)o;
			LoadingUI.PageEnum arg0 = (LoadingUI.PageEnum)LuaInterface.ToLua.CheckObject(L, 2, typeof(LoadingUI.PageEnum));
			obj.page = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index page on a nil value");
		}
	}

	/// <summary>
	/// A static setter: the new value is read from slot 2 and slot 1 is never read.
	/// CheckObject&lt;LoadingUI&gt; rejects any other type before the shared field changes, and the
	/// change is seen by every later get_instance read.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_instance(System.IntPtr L)
	{
		try
		{
			LoadingUI arg0 = (LoadingUI)LuaInterface.ToLua.CheckObject<LoadingUI>(L, 2);
			LoadingUI.instance = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// luaL_checkboolean requires a real boolean, so obj.isFirstLaunchGame = nil fails instead of
	/// storing false.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_isFirstLaunchGame(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			LoadingUI obj = (LoadingUI)o;
			var arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.isFirstLaunchGame = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index isFirstLaunchGame on a nil value");
		}
	}

	/// <summary>
	/// Requires a boolean in slot 2.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_dynamicShowPrompt(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			LoadingUI obj = (LoadingUI)o;
			var arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.dynamicShowPrompt = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index dynamicShowPrompt on a nil value");
		}
	}

	/// <summary>
	/// Requires a boolean in slot 2; this writes the field, not the RefreshPrompt method.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_refreshPrompt(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			LoadingUI obj = (LoadingUI)o;
			var arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.refreshPrompt = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index refreshPrompt on a nil value");
		}
	}

	/// <summary>
	/// Narrowed to float, so an index assigned as 3 is stored as 3.0f and a fractional value keeps
	/// its fraction.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_promptRefreshIndex(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			LoadingUI obj = (LoadingUI)o;
			var arg0 = (System.Single)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.promptRefreshIndex = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index promptRefreshIndex on a nil value");
		}
	}

	/// <summary>
	/// Narrowed to float.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_promptRefreshTimer(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			LoadingUI obj = (LoadingUI)o;
			var arg0 = (System.Single)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.promptRefreshTimer = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index promptRefreshTimer on a nil value");
		}
	}

	/// <summary>
	/// Narrowed to float.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_dynamicPromptTimer(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			LoadingUI obj = (LoadingUI)o;
			var arg0 = (System.Single)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.dynamicPromptTimer = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index dynamicPromptTimer on a nil value");
		}
	}

	/// <summary>
	/// Truncated to Int32, so 4.9 stores 4.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_promptIndex(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			LoadingUI obj = (LoadingUI)o;
			var arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.promptIndex = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index promptIndex on a nil value");
		}
	}

	/// <summary>
	/// Static like set_instance: the boolean comes from slot 2, slot 1 is ignored, and the change
	/// is shared by every LoadingUI.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_firstLaunchStoryFinish(System.IntPtr L)
	{
		try
		{
			var arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			LoadingUI.firstLaunchStoryFinish = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
}
