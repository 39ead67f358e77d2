/// <summary>
/// Binds the StateMapUI class into a ToLua state so Lua scripts can call its methods and read or
/// assign its fields and properties by name. Register builds a class table whose parent is BaseUI
/// and maps each Lua name to one static callback in this class. Every callback receives only the
/// raw Lua state: it reads self and the arguments off the stack by position, calls the matching C#
/// member, pushes any result and returns how many values it pushed. Instance members expect self at
/// index 1, setters read the new value at index 2, and static members ignore index 1. Any C#
/// exception is turned into a Lua error instead of crossing the native boundary.
/// </summary>
public class StateMapUIWrap
{
	/// <summary>
	/// Has no fields, and everything Lua uses lives in static members, so an instance of this class
	/// carries no state.
	/// </summary>
	public StateMapUIWrap() {}

	/// <summary>
	/// Adds every StateMapUI member to the given Lua state. The string keys are what scripts index,
	/// and Lua keys are case-sensitive, so a script must use each name exactly as it is spelled
	/// here.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		// BeginClass opens a class table for StateMapUI with BaseUI's table as its parent, so a
		// name not found here falls through to whatever was registered for BaseUI; every
		// RegFunction and RegVar until EndClass attaches to this table.
		L.BeginClass(typeof(StateMapUI), typeof(BaseUI), "StateMapUI");
		L.RegFunction("Awake", Awake);
		L.RegFunction("Start", Start);
		L.RegFunction("Init", Init);
		L.RegFunction("CloseStateMapUI", CloseStateMapUI);
		L.RegFunction("ExitToWorldMap", ExitToWorldMap);
		L.RegFunction("Update", Update);
		L.RegFunction("RefreshCitySubInfo", RefreshCitySubInfo);
		L.RegFunction("LoadRes", LoadRes);
		L.RegFunction("LoadResAsync", LoadResAsync);
		L.RegFunction("LoadAtlasFinish", LoadAtlasFinish);
		L.RegFunction("OnShow", OnShow);
		L.RegFunction("OnClose", OnClose);
		L.RegFunction("EnterFromWorldMap", EnterFromWorldMap);
		L.RegFunction("EnterFromAttackCity", EnterFromAttackCity);
		L.RegFunction("CenterMap", CenterMap);
		L.RegFunction("ACGetMyTroopsFinish", ACGetMyTroopsFinish);
		L.RegFunction("GetMyFamilyCityDataFinish", GetMyFamilyCityDataFinish);
		L.RegFunction("GetStateMapTroops", GetStateMapTroops);
		L.RegFunction("RefreshDeclareDefenceButton", RefreshDeclareDefenceButton);
		L.RegFunction("ShowMarchPath", ShowMarchPath);
		L.RegFunction("UnLoadRes", UnLoadRes);
		L.RegFunction("ButtonDeclareCityOnClick", ButtonDeclareCityOnClick);
		L.RegFunction("ButtonDefenceCityOnClick", ButtonDefenceCityOnClick);
		L.RegFunction("ButtonBackOnClick", ButtonBackOnClick);
		L.RegFunction("ButtonHelpOnClick", ButtonHelpOnClick);
		L.RegFunction("FirstGovernorPromptOnClick", FirstGovernorPromptOnClick);
		L.RegFunction("GovernorPromptTweenFinish", GovernorPromptTweenFinish);
		L.RegFunction("buttonHelpTweenScaleFinish", buttonHelpTweenScaleFinish);
		L.RegFunction("GoToOtherStateTroop", GoToOtherStateTroop);
		L.RegFunction("GoToOtherStateCity", GoToOtherStateCity);
		L.RegFunction("GetStateCityDataFinish", GetStateCityDataFinish);
		L.RegFunction("ShowStateContent", ShowStateContent);
		L.RegFunction("InitGateTroopNumForFirstAnim", InitGateTroopNumForFirstAnim);
		L.RegFunction("MapZoomForFirstAnim", MapZoomForFirstAnim);
		L.RegFunction("CheckCityFlags", CheckCityFlags);
		L.RegFunction("RefreshACState", RefreshACState);
		L.RegFunction("ShowUI", ShowUI);
		L.RegFunction("RefreshTitleLabel", RefreshTitleLabel);
		L.RegFunction("ShowACStateBoard", ShowACStateBoard);
		L.RegFunction("HideACStateBoard", HideACStateBoard);
		L.RegFunction("ShowBackButton", ShowBackButton);
		L.RegFunction("HideBackButton", HideBackButton);
		L.RegFunction("ShowMiniMap", ShowMiniMap);
		L.RegFunction("HideMiniMap", HideMiniMap);
		// __eq is Lua's metamethod for ==, so comparing two StateMapUI values in a script runs
		// op_Equality below instead of raw userdata identity.
		L.RegFunction("__eq", op_Equality);
		// __tostring lets tostring and print in Lua show the object through ToLua's shared
		// op_ToString helper rather than a bare userdata address.
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// Each RegVar pairs a getter and a setter under one Lua name: reading obj.name runs the
		// getter, and assigning obj.name = v runs the setter with v at stack index 2.
		L.RegVar("mapPageParent", get_mapPageParent, set_mapPageParent);
		L.RegVar("titleLabel", get_titleLabel, set_titleLabel);
		L.RegVar("yearLabel", get_yearLabel, set_yearLabel);
		L.RegVar("dateLabel", get_dateLabel, set_dateLabel);
		L.RegVar("acStateBoard", get_acStateBoard, set_acStateBoard);
		L.RegVar("acStateLabel", get_acStateLabel, set_acStateLabel);
		L.RegVar("troopSummarys", get_troopSummarys, set_troopSummarys);
		L.RegVar("buttonDeclareCity", get_buttonDeclareCity, set_buttonDeclareCity);
		L.RegVar("buttonDefenceCity", get_buttonDefenceCity, set_buttonDefenceCity);
		L.RegVar("buttonBackObj", get_buttonBackObj, set_buttonBackObj);
		L.RegVar("helpButton", get_helpButton, set_helpButton);
		L.RegVar("miniMapImage", get_miniMapImage, set_miniMapImage);
		L.RegVar("tRotCompassIndicator", get_tRotCompassIndicator, set_tRotCompassIndicator);
		L.RegVar("compassIndicatorTrans", get_compassIndicatorTrans, set_compassIndicatorTrans);
		L.RegVar("governorPrompt", get_governorPrompt, set_governorPrompt);
		L.RegVar("governorPromptImage", get_governorPromptImage, set_governorPromptImage);
		L.RegVar("governorPromptLabel", get_governorPromptLabel, set_governorPromptLabel);
		L.RegVar("governorPromptTweenPosition", get_governorPromptTweenPosition, set_governorPromptTweenPosition);
		L.RegVar("governorPromptTweenScale", get_governorPromptTweenScale, set_governorPromptTweenScale);
		L.RegVar("governorPromptMaskTweenAlpha", get_governorPromptMaskTweenAlpha, set_governorPromptMaskTweenAlpha);
		L.RegVar("buttonHelpTweenScale", get_buttonHelpTweenScale, set_buttonHelpTweenScale);
		// needGetFamilyCityData, instance, currentStateId and currentStateCityDatas are static in
		// C#, so their accessors never read self, and one value is shared by every object and by
		// the class table.
		L.RegVar("needGetFamilyCityData", get_needGetFamilyCityData, set_needGetFamilyCityData);
		L.RegVar("createTroopsCallback", get_createTroopsCallback, set_createTroopsCallback);
		L.RegVar("instance", get_instance, set_instance);
		L.RegVar("pageName", get_pageName, set_pageName);
		L.RegVar("stateMapPage", get_stateMapPage, set_stateMapPage);
		L.RegVar("stateMapPrefab", get_stateMapPrefab, set_stateMapPrefab);
		L.RegVar("currentStateId", get_currentStateId, set_currentStateId);
		L.RegVar("currentStateCityDatas", get_currentStateCityDatas, set_currentStateCityDatas);
		L.RegVar("enterPage", get_enterPage, set_enterPage);
		L.RegVar("timer", get_timer, set_timer);
		L.RegVar("useTimerSpace", get_useTimerSpace, set_useTimerSpace);
		L.RegVar("timerSpace", get_timerSpace, set_timerSpace);
		// RegConstant stores plain numbers in the class table, so Lua reads these back as 5 and 3,
		// and their C# types play no part on the Lua side.
		L.RegConstant("COMPASS_SILENT_TIME", 5d);
		L.RegConstant("COMPASS_SHAKE_TIME", 3d);
		L.RegVar("nextTime", get_nextTime, set_nextTime);
		L.RegVar("compassTimer", get_compassTimer, set_compassTimer);
		L.RegVar("governorPromptIndex", get_governorPromptIndex, set_governorPromptIndex);
		// The null setter makes Instance read-only from Lua, so assigning to it raises an error,
		// while the lowercase instance stays writable through set_instance.
		L.RegVar("Instance", get_Instance, null);
		// The capitalised names are registered apart from the lowercase fields, each with its own
		// getter and setter, so Lua sees two independent names, and assigning one does nothing to
		// the other unless the C# class links them.
		L.RegVar("CurrentStateId", get_CurrentStateId, set_CurrentStateId);
		L.RegVar("CurrentStateCityDatas", get_CurrentStateCityDatas, set_CurrentStateCityDatas);
		L.RegVar("TimerSpace", get_TimerSpace, set_TimerSpace);
		L.RegVar("StateMapPage", get_StateMapPage, set_StateMapPage);
		// EndClass closes the table opened by BeginClass, so anything meant to be visible on
		// StateMapUI has to be registered before this line.
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the method as a native-callable LuaCSFunction, which ahead-of-time
	/// compiled platforms need for every static method handed to Lua as a function pointer.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Awake(System.IntPtr L)
	{
		try
		{
			// CheckArgsCount(L, 1) allows only self, so calling with a dot and no object, or with
			// any extra argument, raises a Lua error before Awake runs.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// CheckObject<StateMapUI> raises a Lua error when index 1 is not a StateMapUI, so the
			// cast that follows cannot fail.
			StateMapUI obj = (StateMapUI)LuaInterface.ToLua.CheckObject<StateMapUI>(L, 1);
			obj.Awake();
			// Returning 0 tells Lua the call produced no results, so the script gets nothing back
			// from ui:Awake().
			return 0;
		}
		catch (System.Exception e)
		{
			// toluaL_exception turns the C# exception into a Lua error, so a throw inside Awake
			// surfaces in the calling script instead of unwinding through native frames.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Start(System.IntPtr L)
	{
		try
		{
			// Same single-argument contract as Awake: only self is allowed, and the script
			// receives nothing back.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			StateMapUI obj = (StateMapUI)LuaInterface.ToLua.CheckObject<StateMapUI>(L, 1);
			obj.Start();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Init(System.IntPtr L)
	{
		try
		{
			// Three stack slots are required: self, a GameObject at index 2 and a string at index
			// 3, so the Lua form is ui:Init(go, s).
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			StateMapUI obj = (StateMapUI)LuaInterface.ToLua.CheckObject<StateMapUI>(L, 1);
			// The non-generic CheckObject with a Type argument is used for GameObject, and it
			// still rejects a value of any other type with a Lua error.
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			string arg1 = LuaInterface.ToLua.CheckString(L, 3);
			obj.Init(arg0, arg1);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int CloseStateMapUI(System.IntPtr L)
	{
		try
		{
			// Takes only self. A Lua call runs CloseStateMapUI directly, and any exception comes
			// back to the script as a Lua error.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			StateMapUI obj = (StateMapUI)LuaInterface.ToLua.CheckObject<StateMapUI>(L, 1);
			obj.CloseStateMapUI();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ExitToWorldMap(System.IntPtr L)
	{
		try
		{
			// Takes only self, with no argument for a destination. An exception thrown inside
			// ExitToWorldMap is reported to the script, not swallowed.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			StateMapUI obj = (StateMapUI)LuaInterface.ToLua.CheckObject<StateMapUI>(L, 1);
			obj.ExitToWorldMap();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Update(System.IntPtr L)
	{
		try
		{
			// Exposes Update as an ordinary call. A script calling it runs the method once, on top
			// of any calls the engine makes on its own.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			StateMapUI obj = (StateMapUI)LuaInterface.ToLua.CheckObject<StateMapUI>(L, 1);
			obj.Update();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int RefreshCitySubInfo(System.IntPtr L)
	{
		try
		{
			// Only self is accepted. RefreshCitySubInfo reads whatever state the object already
			// holds, since nothing is passed in from Lua.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			StateMapUI obj = (StateMapUI)LuaInterface.ToLua.CheckObject<StateMapUI>(L, 1);
			obj.RefreshCitySubInfo();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int LoadRes(System.IntPtr L)
	{
		try
		{
			// Five slots are read in order: self, a GameObject, a BaseUI, a string and a callback
			// at indexes 1 to 5. Any slot of the wrong type stops the call before LoadRes runs.
			LuaInterface.ToLua.CheckArgsCount(L, 5);
			StateMapUI obj = (StateMapUI)LuaInterface.ToLua.CheckObject<StateMapUI>(L, 1);
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			// The BaseUI slot accepts any object whose type passes ToLua's check for BaseUI,
			// including a StateMapUI itself.
			BaseUI arg1 = (BaseUI)LuaInterface.ToLua.CheckObject<BaseUI>(L, 3);
			string arg2 = LuaInterface.ToLua.CheckString(L, 4);
			// CheckDelegate<System.Action> wraps the Lua function at index 5 as a C# Action. When,
			// or whether, it is invoked is decided inside LoadRes.
			System.Action arg3 = (System.Action)LuaInterface.ToLua.CheckDelegate<System.Action>(L, 5);
			obj.LoadRes(arg0, arg1, arg2, arg3);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int LoadResAsync(System.IntPtr L)
	{
		try
		{
			// Takes a string and an Action<string>. When C# invokes the callback, the string it
			// passes arrives as the Lua function's first argument.
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			StateMapUI obj = (StateMapUI)LuaInterface.ToLua.CheckObject<StateMapUI>(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			System.Action<string> arg1 = (System.Action<string>)LuaInterface.ToLua.CheckDelegate<System.Action<string>>(L, 3);
			// The IEnumerator is returned, not iterated: this wrapper never calls MoveNext, so its
			// steps run only when Lua or a coroutine drives the pushed enumerator.
			System.Collections.IEnumerator o = obj.LoadResAsync(arg0, arg1);
			LuaInterface.ToLua.Push(L, o);
			// Returns 1 because the enumerator was pushed as the single result.
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int LoadAtlasFinish(System.IntPtr L)
	{
		try
		{
			// Takes self, a string and a no-argument callback; the Lua function given at index 3
			// is wrapped as an Action and handed to LoadAtlasFinish.
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			StateMapUI obj = (StateMapUI)LuaInterface.ToLua.CheckObject<StateMapUI>(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			System.Action arg1 = (System.Action)LuaInterface.ToLua.CheckDelegate<System.Action>(L, 3);
			obj.LoadAtlasFinish(arg0, arg1);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int OnShow(System.IntPtr L)
	{
		try
		{
			// Requires exactly one string after self, so ui:OnShow() with no argument fails the
			// count check.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			StateMapUI obj = (StateMapUI)LuaInterface.ToLua.CheckObject<StateMapUI>(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.OnShow(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int OnClose(System.IntPtr L)
	{
		try
		{
			// Takes only self. Extra arguments are an error rather than being ignored.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			StateMapUI obj = (StateMapUI)LuaInterface.ToLua.CheckObject<StateMapUI>(L, 1);
			obj.OnClose();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int EnterFromWorldMap(System.IntPtr L)
	{
		try
		{
			// The order here is string then boolean, while EnterFromAttackCity takes boolean then
			// string. Swapping them in a script fails the type checks instead of silently mixing
			// values.
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			StateMapUI obj = (StateMapUI)LuaInterface.ToLua.CheckObject<StateMapUI>(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			// ToLua's luaL_checkboolean requires an actual boolean at index 3. Lua truthiness is
			// not applied, so nil or 1 raises an error rather than reading as false or true.
			bool arg1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
			obj.EnterFromWorldMap(arg0, arg1);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int EnterFromAttackCity(System.IntPtr L)
	{
		try
		{
			// Boolean first, then string. Both are checked, so ui:EnterFromAttackCity("x", true)
			// is rejected.
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			StateMapUI obj = (StateMapUI)LuaInterface.ToLua.CheckObject<StateMapUI>(L, 1);
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			string arg1 = LuaInterface.ToLua.CheckString(L, 3);
			obj.EnterFromAttackCity(arg0, arg1);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int CenterMap(System.IntPtr L)
	{
		try
		{
			// Takes a string and a boolean. Like LoadResAsync, it hands back the enumerator
			// unstarted for the caller to drive.
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			StateMapUI obj = (StateMapUI)LuaInterface.ToLua.CheckObject<StateMapUI>(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			bool arg1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
			System.Collections.IEnumerator o = obj.CenterMap(arg0, arg1);
			LuaInterface.ToLua.Push(L, o);
			// One result, the enumerator, is left on the stack for Lua.
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ACGetMyTroopsFinish(System.IntPtr L)
	{
		try
		{
			// Index 2 must hold a JsonObject already exposed to Lua from C#. A value that fails
			// ToLua's type check for JsonObject raises an error before the call.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			StateMapUI obj = (StateMapUI)LuaInterface.ToLua.CheckObject<StateMapUI>(L, 1);
			SimpleJson.JsonObject arg0 = (SimpleJson.JsonObject)LuaInterface.ToLua.CheckObject<SimpleJson.JsonObject>(L, 2);
			obj.ACGetMyTroopsFinish(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetMyFamilyCityDataFinish(System.IntPtr L)
	{
		try
		{
			// One JsonObject after self, checked the same way as ACGetMyTroopsFinish.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			StateMapUI obj = (StateMapUI)LuaInterface.ToLua.CheckObject<StateMapUI>(L, 1);
			SimpleJson.JsonObject arg0 = (SimpleJson.JsonObject)LuaInterface.ToLua.CheckObject<SimpleJson.JsonObject>(L, 2);
			obj.GetMyFamilyCityDataFinish(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetStateMapTroops(System.IntPtr L)
	{
		try
		{
			// Two C# overloads share this one Lua name, so instead of CheckArgsCount the stack
			// size and the runtime type at index 2 pick the overload.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// The JsonObject test runs before the string test, so a value both tests accept goes
			// to the JsonObject overload. Anything neither accepts falls to the error branch.
			if (count == 2 && LuaInterface.TypeChecker.CheckTypes<SimpleJson.JsonObject>(L, 2))
			{
				StateMapUI obj = (StateMapUI)LuaInterface.ToLua.CheckObject<StateMapUI>(L, 1);
				// ToObject is used without another check because CheckTypes has already confirmed
				// what index 2 holds.
				SimpleJson.JsonObject arg0 = (SimpleJson.JsonObject)LuaInterface.ToLua.ToObject(L, 2);
				obj.GetStateMapTroops(arg0);
				return 0;
			}
			else if (count == 2 && LuaInterface.TypeChecker.CheckTypes<string>(L, 2))
			{
				StateMapUI obj = (StateMapUI)LuaInterface.ToLua.CheckObject<StateMapUI>(L, 1);
				// ToString reads index 2 directly, since CheckTypes<string> has already passed.
				string arg0 = LuaInterface.ToLua.ToString(L, 2);
				obj.GetStateMapTroops(arg0);
				return 0;
			}
			else
			{
				// luaL_throw raises a Lua error naming the method. This branch also covers a wrong
				// count, e.g. ui:GetStateMapTroops() with only self on the stack.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: StateMapUI.GetStateMapTroops");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int RefreshDeclareDefenceButton(System.IntPtr L)
	{
		try
		{
			// Takes only self. Whatever the method reads to refresh the buttons comes from the
			// object's own state.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			StateMapUI obj = (StateMapUI)LuaInterface.ToLua.CheckObject<StateMapUI>(L, 1);
			obj.RefreshDeclareDefenceButton();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ShowMarchPath(System.IntPtr L)
	{
		try
		{
			// Takes only self. No route or target is passed from Lua.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			StateMapUI obj = (StateMapUI)LuaInterface.ToLua.CheckObject<StateMapUI>(L, 1);
			obj.ShowMarchPath();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int UnLoadRes(System.IntPtr L)
	{
		try
		{
			// Only self. After a successful return, resources loaded through LoadRes or
			// LoadResAsync may no longer be usable, depending on what UnLoadRes does.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			StateMapUI obj = (StateMapUI)LuaInterface.ToLua.CheckObject<StateMapUI>(L, 1);
			obj.UnLoadRes();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ButtonDeclareCityOnClick(System.IntPtr L)
	{
		try
		{
			// Click handlers are exposed as plain calls with no sender or event argument, so a
			// script can trigger them directly, exactly as a click would reach the C# method.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			StateMapUI obj = (StateMapUI)LuaInterface.ToLua.CheckObject<StateMapUI>(L, 1);
			obj.ButtonDeclareCityOnClick();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ButtonDefenceCityOnClick(System.IntPtr L)
	{
		try
		{
			// Same shape as ButtonDeclareCityOnClick: self only, no result.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			StateMapUI obj = (StateMapUI)LuaInterface.ToLua.CheckObject<StateMapUI>(L, 1);
			obj.ButtonDefenceCityOnClick();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ButtonBackOnClick(System.IntPtr L)
	{
		try
		{
			// Self only. Calling it from Lua runs the back-button handler without any click taking
			// place.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			StateMapUI obj = (StateMapUI)LuaInterface.ToLua.CheckObject<StateMapUI>(L, 1);
			obj.ButtonBackOnClick();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ButtonHelpOnClick(System.IntPtr L)
	{
		try
		{
			// Self only. A script can open whatever the help handler opens without the user
			// pressing the button.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			StateMapUI obj = (StateMapUI)LuaInterface.ToLua.CheckObject<StateMapUI>(L, 1);
			obj.ButtonHelpOnClick();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int FirstGovernorPromptOnClick(System.IntPtr L)
	{
		try
		{
			// Self only. Runs the first-prompt click handler with no arguments.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			StateMapUI obj = (StateMapUI)LuaInterface.ToLua.CheckObject<StateMapUI>(L, 1);
			obj.FirstGovernorPromptOnClick();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GovernorPromptTweenFinish(System.IntPtr L)
	{
		try
		{
			// Self only. Calling it from Lua runs the tween-finish handler whether or not any
			// tween has actually finished.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			StateMapUI obj = (StateMapUI)LuaInterface.ToLua.CheckObject<StateMapUI>(L, 1);
			obj.GovernorPromptTweenFinish();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int buttonHelpTweenScaleFinish(System.IntPtr L)
	{
		try
		{
			// Registered under its lowercase C# name, so scripts must write
			// buttonHelpTweenScaleFinish exactly, because Lua keys are case-sensitive.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			StateMapUI obj = (StateMapUI)LuaInterface.ToLua.CheckObject<StateMapUI>(L, 1);
			obj.buttonHelpTweenScaleFinish();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GoToOtherStateTroop(System.IntPtr L)
	{
		try
		{
			// Takes a number, then a string. The number arrives as a double and is cast to int,
			// which truncates toward zero, so 12.9 becomes 12 and -2.5 becomes -2.
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			StateMapUI obj = (StateMapUI)LuaInterface.ToLua.CheckObject<StateMapUI>(L, 1);
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			string arg1 = LuaInterface.ToLua.CheckString(L, 3);
			obj.GoToOtherStateTroop(arg0, arg1);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GoToOtherStateCity(System.IntPtr L)
	{
		try
		{
			// Picks the one-int or two-int overload only by how many values are on the stack: 2
			// means self plus one number, 3 means self plus two.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				StateMapUI obj = (StateMapUI)LuaInterface.ToLua.CheckObject<StateMapUI>(L, 1);
				// Unlike GetStateMapTroops, no type is checked in advance; luaL_checknumber itself
				// raises an error unless the value is a number or a numeric string such as "7".
				int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				obj.GoToOtherStateCity(arg0);
				return 0;
			}
			else if (count == 3)
			{
				StateMapUI obj = (StateMapUI)LuaInterface.ToLua.CheckObject<StateMapUI>(L, 1);
				int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				// Both numbers are truncated the same way, so (3.9, 4.1) reaches C# as (3, 4).
				int arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				obj.GoToOtherStateCity(arg0, arg1);
				return 0;
			}
			else
			{
				// Reached for any other count, e.g. ui:GoToOtherStateCity(1, 2, 3), which puts
				// four values on the stack.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: StateMapUI.GoToOtherStateCity");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetStateCityDataFinish(System.IntPtr L)
	{
		try
		{
			// Two JsonObjects after self, at indexes 2 and 3, and both must pass the type check
			// before the method runs.
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			StateMapUI obj = (StateMapUI)LuaInterface.ToLua.CheckObject<StateMapUI>(L, 1);
			SimpleJson.JsonObject arg0 = (SimpleJson.JsonObject)LuaInterface.ToLua.CheckObject<SimpleJson.JsonObject>(L, 2);
			SimpleJson.JsonObject arg1 = (SimpleJson.JsonObject)LuaInterface.ToLua.CheckObject<SimpleJson.JsonObject>(L, 3);
			obj.GetStateCityDataFinish(arg0, arg1);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ShowStateContent(System.IntPtr L)
	{
		try
		{
			// An int at index 2, truncated from Lua's double, and a SimpleJson.JsonArray at index
			// 3. A JsonObject in the second slot is rejected.
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			StateMapUI obj = (StateMapUI)LuaInterface.ToLua.CheckObject<StateMapUI>(L, 1);
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			SimpleJson.JsonArray arg1 = (SimpleJson.JsonArray)LuaInterface.ToLua.CheckObject<SimpleJson.JsonArray>(L, 3);
			obj.ShowStateContent(arg0, arg1);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int InitGateTroopNumForFirstAnim(System.IntPtr L)
	{
		try
		{
			// Self only. Nothing is passed to seed the counts, so the method works from the
			// object's own state.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			StateMapUI obj = (StateMapUI)LuaInterface.ToLua.CheckObject<StateMapUI>(L, 1);
			obj.InitGateTroopNumForFirstAnim();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int MapZoomForFirstAnim(System.IntPtr L)
	{
		try
		{
			// Four slots: self, an int and two floats. The floats are narrowed from Lua's double,
			// so 0.1 is stored as the nearest float, about 0.100000001.
			LuaInterface.ToLua.CheckArgsCount(L, 4);
			StateMapUI obj = (StateMapUI)LuaInterface.ToLua.CheckObject<StateMapUI>(L, 1);
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			float arg1 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			float arg2 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
			obj.MapZoomForFirstAnim(arg0, arg1, arg2);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int CheckCityFlags(System.IntPtr L)
	{
		try
		{
			// Self only. Returns nothing to Lua, so a script learns the outcome only through state
			// the method changes.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			StateMapUI obj = (StateMapUI)LuaInterface.ToLua.CheckObject<StateMapUI>(L, 1);
			obj.CheckCityFlags();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int RefreshACState(System.IntPtr L)
	{
		try
		{
			// Self only. The refresh uses whatever state the object already holds.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			StateMapUI obj = (StateMapUI)LuaInterface.ToLua.CheckObject<StateMapUI>(L, 1);
			obj.RefreshACState();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ShowUI(System.IntPtr L)
	{
		try
		{
			// Dispatches on count. With only self, ShowUI is called with true, so ui:ShowUI() and
			// ui:ShowUI(true) behave the same, and a false must be passed explicitly.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				StateMapUI obj = (StateMapUI)LuaInterface.ToLua.CheckObject<StateMapUI>(L, 1);
				obj.ShowUI(true);
				return 0;
			}
			else if (count == 2)
			{
				StateMapUI obj = (StateMapUI)LuaInterface.ToLua.CheckObject<StateMapUI>(L, 1);
				bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
				obj.ShowUI(arg0);
				return 0;
			}
			else
			{
				// Reached when the count is neither 1 nor 2, e.g. ui:ShowUI(true, 1).
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: StateMapUI.ShowUI");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int RefreshTitleLabel(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				StateMapUI obj = (StateMapUI)LuaInterface.ToLua.CheckObject<StateMapUI>(L, 1);
				string arg0 = LuaInterface.ToLua.CheckString(L, 2);
				// 9 is supplied when Lua passes only the string, so ui:RefreshTitleLabel(s)
				// behaves exactly like ui:RefreshTitleLabel(s, 9).
				obj.RefreshTitleLabel(arg0, 9);
				return 0;
			}
			else if (count == 3)
			{
				StateMapUI obj = (StateMapUI)LuaInterface.ToLua.CheckObject<StateMapUI>(L, 1);
				string arg0 = LuaInterface.ToLua.CheckString(L, 2);
				// The optional second argument is truncated to int, so 12.7 arrives as 12.
				int arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				obj.RefreshTitleLabel(arg0, arg1);
				return 0;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: StateMapUI.RefreshTitleLabel");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ShowACStateBoard(System.IntPtr L)
	{
		try
		{
			// Self only, no result. Pairs with HideACStateBoard.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			StateMapUI obj = (StateMapUI)LuaInterface.ToLua.CheckObject<StateMapUI>(L, 1);
			obj.ShowACStateBoard();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int HideACStateBoard(System.IntPtr L)
	{
		try
		{
			// Self only. Callable from Lua whether or not the board is currently shown.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			StateMapUI obj = (StateMapUI)LuaInterface.ToLua.CheckObject<StateMapUI>(L, 1);
			obj.HideACStateBoard();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ShowBackButton(System.IntPtr L)
	{
		try
		{
			// Self only. A script can restore the back button after HideBackButton.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			StateMapUI obj = (StateMapUI)LuaInterface.ToLua.CheckObject<StateMapUI>(L, 1);
			obj.ShowBackButton();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int HideBackButton(System.IntPtr L)
	{
		try
		{
			// Self only, no result.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			StateMapUI obj = (StateMapUI)LuaInterface.ToLua.CheckObject<StateMapUI>(L, 1);
			obj.HideBackButton();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ShowMiniMap(System.IntPtr L)
	{
		try
		{
			// Self only, no result. Pairs with HideMiniMap.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			StateMapUI obj = (StateMapUI)LuaInterface.ToLua.CheckObject<StateMapUI>(L, 1);
			obj.ShowMiniMap();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int HideMiniMap(System.IntPtr L)
	{
		try
		{
			// Self only, no result.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			StateMapUI obj = (StateMapUI)LuaInterface.ToLua.CheckObject<StateMapUI>(L, 1);
			obj.HideMiniMap();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Both operands are cast to UnityEngine.Object and compared with Unity's overloaded ==, which
	/// treats a destroyed object as equal to null, so a destroyed StateMapUI compares equal to nil
	/// here.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int op_Equality(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// ToObject does no type check. If an operand is not a UnityEngine.Object, the cast
			// throws InvalidCastException, and the catch turns it into a Lua error.
			UnityEngine.Object arg0 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			bool o = arg0 == arg1;
			// The comparison goes back as a Lua boolean, which is why this callback returns 1.
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Instance getters read self with ToObject and a plain cast, with no type check before the
	/// field is read. A wrong type fails the cast, and a nil self fails on the field access.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_mapPageParent(System.IntPtr L)
	{
		// o is declared outside the try so the catch can pass it to toluaL_exception, which uses
		// it to pick the indexing message when self was nil.
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			StateMapUI obj = (StateMapUI)o;
			UnityEngine.GameObject ret = obj.mapPageParent;
			// PushSealed pushes using the declared GameObject type instead of looking up the
			// object's runtime type, so Lua gets GameObject members on the result.
			LuaInterface.ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			// The extra message matches Lua's own wording for indexing nil. It reports a missing
			// self in terms a script author recognises instead of a raw NullReferenceException.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index mapPageParent on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_titleLabel(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			StateMapUI obj = (StateMapUI)o;
			UILabel ret = obj.titleLabel;
			// Push, not PushSealed, is used for the UILabel, so the object's actual runtime type
			// decides which Lua members the result exposes.
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index titleLabel on a nil value");
		}
	}

	/// <summary>
	/// Reads the yearLabel UILabel; error handling is the same as the other instance getters.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_yearLabel(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			StateMapUI obj = (StateMapUI)o;
			UILabel ret = obj.yearLabel;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index yearLabel on a nil value");
		}
	}

	/// <summary>
	/// Reads the dateLabel UILabel in the same way, pushed by its runtime type.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_dateLabel(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			StateMapUI obj = (StateMapUI)o;
			UILabel ret = obj.dateLabel;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index dateLabel on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_acStateBoard(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			StateMapUI obj = (StateMapUI)o;
			UnityEngine.GameObject ret = obj.acStateBoard;
			// acStateBoard is a GameObject, so it is pushed with PushSealed like mapPageParent.
			LuaInterface.ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index acStateBoard on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_acStateLabel(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			StateMapUI obj = (StateMapUI)o;
			// Pushes the acStateLabel UILabel; a nil self is reported with the indexing message.
			UILabel ret = obj.acStateLabel;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index acStateLabel on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_troopSummarys(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			StateMapUI obj = (StateMapUI)o;
			// troopSummarys is an NGUI UIGrid, pushed by its runtime type. Lua gets the grid
			// object itself, so changes made through it affect the live component.
			UIGrid ret = obj.troopSummarys;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index troopSummarys on a nil value");
		}
	}

	/// <summary>
	/// The three button fields and helpButton below are GameObjects, and each getter uses
	/// PushSealed.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_buttonDeclareCity(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			StateMapUI obj = (StateMapUI)o;
			UnityEngine.GameObject ret = obj.buttonDeclareCity;
			LuaInterface.ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index buttonDeclareCity on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_buttonDefenceCity(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			StateMapUI obj = (StateMapUI)o;
			UnityEngine.GameObject ret = obj.buttonDefenceCity;
			LuaInterface.ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index buttonDefenceCity on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_buttonBackObj(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			StateMapUI obj = (StateMapUI)o;
			UnityEngine.GameObject ret = obj.buttonBackObj;
			LuaInterface.ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index buttonBackObj on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_helpButton(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			StateMapUI obj = (StateMapUI)o;
			UnityEngine.GameObject ret = obj.helpButton;
			LuaInterface.ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index helpButton on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_miniMapImage(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			StateMapUI obj = (StateMapUI)o;
			// miniMapImage is a UISprite component, pushed with Push.
			UISprite ret = obj.miniMapImage;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index miniMapImage on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_tRotCompassIndicator(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			StateMapUI obj = (StateMapUI)o;
			// Exposes the TweenRotation component held in tRotCompassIndicator, so scripts can
			// reach that component directly.
			TweenRotation ret = obj.tRotCompassIndicator;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index tRotCompassIndicator on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_compassIndicatorTrans(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			StateMapUI obj = (StateMapUI)o;
			// compassIndicatorTrans is a Transform. Lua receives the live Transform, so setting
			// its position or rotation from a script moves the object.
			UnityEngine.Transform ret = obj.compassIndicatorTrans;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index compassIndicatorTrans on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_governorPrompt(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			StateMapUI obj = (StateMapUI)o;
			// governorPrompt is a GameObject and goes through PushSealed. The prompt's image,
			// label and tweens have their own getters below.
			UnityEngine.GameObject ret = obj.governorPrompt;
			LuaInterface.ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index governorPrompt on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_governorPromptImage(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			StateMapUI obj = (StateMapUI)o;
			// governorPromptImage is an NGUI UITexture.
			UITexture ret = obj.governorPromptImage;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index governorPromptImage on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_governorPromptLabel(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			StateMapUI obj = (StateMapUI)o;
			UILabel ret = obj.governorPromptLabel;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index governorPromptLabel on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_governorPromptTweenPosition(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			StateMapUI obj = (StateMapUI)o;
			// The three governor prompt tween getters and buttonHelpTweenScale expose the tween
			// components themselves, so a script can read or change their settings directly.
			TweenPosition ret = obj.governorPromptTweenPosition;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index governorPromptTweenPosition on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_governorPromptTweenScale(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			StateMapUI obj = (StateMapUI)o;
			TweenScale ret = obj.governorPromptTweenScale;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index governorPromptTweenScale on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_governorPromptMaskTweenAlpha(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			StateMapUI obj = (StateMapUI)o;
			TweenAlpha ret = obj.governorPromptMaskTweenAlpha;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index governorPromptMaskTweenAlpha on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_buttonHelpTweenScale(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			StateMapUI obj = (StateMapUI)o;
			TweenScale ret = obj.buttonHelpTweenScale;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index buttonHelpTweenScale on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_needGetFamilyCityData(System.IntPtr L)
	{
		try
		{
			// needGetFamilyCityData is static, so index 1 is never read, and the flag reads the
			// same through the class table or any instance. It is pushed as a Lua boolean.
			LuaInterface.LuaDLL.lua_pushboolean(L, StateMapUI.needGetFamilyCityData);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_createTroopsCallback(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			StateMapUI obj = (StateMapUI)o;
			// Push on a System.Action hands Lua a value it can call. Calling it runs whatever
			// delegate is stored in createTroopsCallback at the moment it was read.
			System.Action ret = obj.createTroopsCallback;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index createTroopsCallback on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_instance(System.IntPtr L)
	{
		try
		{
			// Static getter for the instance field, with no self read. Whatever object was last
			// stored there, from C# or through set_instance, is what Lua receives.
			LuaInterface.ToLua.Push(L, StateMapUI.instance);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_pageName(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			StateMapUI obj = (StateMapUI)o;
			string ret = obj.pageName;
			// pageName is pushed with lua_pushstring, so Lua gets its own string value, and
			// changing it in a script does not alter the field without the setter.
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index pageName on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_stateMapPage(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			StateMapUI obj = (StateMapUI)o;
			// stateMapPage is pushed by runtime type through Push, unlike the GameObject fields.
			StateMapPage ret = obj.stateMapPage;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index stateMapPage on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_stateMapPrefab(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			StateMapUI obj = (StateMapUI)o;
			// stateMapPrefab is a GameObject field and is pushed with PushSealed.
			UnityEngine.GameObject ret = obj.stateMapPrefab;
			LuaInterface.ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index stateMapPrefab on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_currentStateId(System.IntPtr L)
	{
		try
		{
			// currentStateId is static and pushed with lua_pushinteger, so Lua receives an integer
			// value.
			LuaInterface.LuaDLL.lua_pushinteger(L, StateMapUI.currentStateId);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_currentStateCityDatas(System.IntPtr L)
	{
		try
		{
			// Lua receives the static Dictionary<int, CityData> object itself, not a copy into a
			// Lua table, so edits made through it change the shared dictionary that C# reads.
			LuaInterface.ToLua.PushSealed(L, StateMapUI.currentStateCityDatas);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_enterPage(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			StateMapUI obj = (StateMapUI)o;
			// enterPage is a string, pushed the same way as pageName.
			string ret = obj.enterPage;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index enterPage on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_timer(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			StateMapUI obj = (StateMapUI)o;
			// timer is a float widened to a Lua double, so a stored 0.1f reads back in Lua as
			// about 0.100000001490116, not 0.1.
			float ret = obj.timer;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index timer on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_useTimerSpace(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			StateMapUI obj = (StateMapUI)o;
			// useTimerSpace is a float, not a boolean, so a script reads it as a number and must
			// compare it numerically.
			float ret = obj.useTimerSpace;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index useTimerSpace on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_timerSpace(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			StateMapUI obj = (StateMapUI)o;
			// timerSpace is the field. The capitalised TimerSpace below is a separate property
			// binding.
			float ret = obj.timerSpace;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index timerSpace on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_nextTime(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			StateMapUI obj = (StateMapUI)o;
			// nextTime is a float pushed as a Lua number, with the same widening as timer.
			float ret = obj.nextTime;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index nextTime on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_compassTimer(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			StateMapUI obj = (StateMapUI)o;
			// compassTimer is a float widened to a double, the same as timer.
			float ret = obj.compassTimer;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index compassTimer on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_governorPromptIndex(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			StateMapUI obj = (StateMapUI)o;
			// governorPromptIndex is an int pushed with lua_pushinteger.
			int ret = obj.governorPromptIndex;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index governorPromptIndex on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Instance(System.IntPtr L)
	{
		try
		{
			// Instance is a static property, so reading it runs its get accessor on every access
			// instead of reading a stored field value.
			LuaInterface.ToLua.Push(L, StateMapUI.Instance);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_CurrentStateId(System.IntPtr L)
	{
		try
		{
			// CurrentStateId is the static property, bound apart from the currentStateId field
			// getter above.
			LuaInterface.LuaDLL.lua_pushinteger(L, StateMapUI.CurrentStateId);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_CurrentStateCityDatas(System.IntPtr L)
	{
		try
		{
			// Pushes whatever CurrentStateCityDatas returns, using PushSealed with the declared
			// dictionary type.
			LuaInterface.ToLua.PushSealed(L, StateMapUI.CurrentStateCityDatas);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_TimerSpace(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			StateMapUI obj = (StateMapUI)o;
			// Reading TimerSpace runs the property's get accessor on the object at index 1. A nil
			// self gets the indexing message.
			float ret = obj.TimerSpace;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index TimerSpace on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_StateMapPage(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			StateMapUI obj = (StateMapUI)o;
			// StateMapPage is the property counterpart of the stateMapPage field and is pushed by
			// runtime type.
			StateMapPage ret = obj.StateMapPage;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index StateMapPage on a nil value");
		}
	}

	/// <summary>
	/// Setters take self at index 1 and the new value at index 2, which is the order Lua uses for
	/// obj.field = value.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_mapPageParent(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			StateMapUI obj = (StateMapUI)o;
			// CheckObject with typeof(GameObject) raises a Lua error for any other type, and the
			// field keeps its old value.
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.mapPageParent = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index mapPageParent on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_titleLabel(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			StateMapUI obj = (StateMapUI)o;
			// CheckObject<UILabel> applies the same type rule to label setters, so assigning a
			// UISprite to titleLabel fails.
			UILabel arg0 = (UILabel)LuaInterface.ToLua.CheckObject<UILabel>(L, 2);
			obj.titleLabel = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index titleLabel on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_yearLabel(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			StateMapUI obj = (StateMapUI)o;
			// Replaces yearLabel with the UILabel at index 2.
			UILabel arg0 = (UILabel)LuaInterface.ToLua.CheckObject<UILabel>(L, 2);
			obj.yearLabel = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index yearLabel on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_dateLabel(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			StateMapUI obj = (StateMapUI)o;
			// Replaces dateLabel with the UILabel at index 2; only a UILabel passes the check.
			UILabel arg0 = (UILabel)LuaInterface.ToLua.CheckObject<UILabel>(L, 2);
			obj.dateLabel = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index dateLabel on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_acStateBoard(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			StateMapUI obj = (StateMapUI)o;
			// Assigns a new GameObject as acStateBoard. Anything that reads the field afterwards
			// sees the new object.
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.acStateBoard = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index acStateBoard on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_acStateLabel(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			StateMapUI obj = (StateMapUI)o;
			// Replaces the acStateLabel reference with the UILabel from index 2.
			UILabel arg0 = (UILabel)LuaInterface.ToLua.CheckObject<UILabel>(L, 2);
			obj.acStateLabel = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index acStateLabel on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_troopSummarys(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			StateMapUI obj = (StateMapUI)o;
			// The UIGrid at index 2 becomes troopSummarys.
			UIGrid arg0 = (UIGrid)LuaInterface.ToLua.CheckObject<UIGrid>(L, 2);
			obj.troopSummarys = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index troopSummarys on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_buttonDeclareCity(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			StateMapUI obj = (StateMapUI)o;
			// The declare, defence and back button fields and helpButton all take GameObjects
			// through the Type-based CheckObject.
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.buttonDeclareCity = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index buttonDeclareCity on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_buttonDefenceCity(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			StateMapUI obj = (StateMapUI)o;
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.buttonDefenceCity = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index buttonDefenceCity on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_buttonBackObj(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			StateMapUI obj = (StateMapUI)o;
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.buttonBackObj = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index buttonBackObj on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_helpButton(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			StateMapUI obj = (StateMapUI)o;
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.helpButton = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index helpButton on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_miniMapImage(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			StateMapUI obj = (StateMapUI)o;
			// Only a UISprite is accepted for miniMapImage, so a UITexture is rejected.
			UISprite arg0 = (UISprite)LuaInterface.ToLua.CheckObject<UISprite>(L, 2);
			obj.miniMapImage = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index miniMapImage on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_tRotCompassIndicator(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			StateMapUI obj = (StateMapUI)o;
			// Only a TweenRotation is accepted here.
			TweenRotation arg0 = (TweenRotation)LuaInterface.ToLua.CheckObject<TweenRotation>(L, 2);
			obj.tRotCompassIndicator = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index tRotCompassIndicator on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_compassIndicatorTrans(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			StateMapUI obj = (StateMapUI)o;
			// Stores the Transform at index 2 as compassIndicatorTrans.
			UnityEngine.Transform arg0 = (UnityEngine.Transform)LuaInterface.ToLua.CheckObject<UnityEngine.Transform>(L, 2);
			obj.compassIndicatorTrans = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index compassIndicatorTrans on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_governorPrompt(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			StateMapUI obj = (StateMapUI)o;
			// governorPrompt takes a GameObject; the separate image, label and tween fields are
			// set through their own setters.
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.governorPrompt = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index governorPrompt on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_governorPromptImage(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			StateMapUI obj = (StateMapUI)o;
			// Only a UITexture passes, matching the getter's type.
			UITexture arg0 = (UITexture)LuaInterface.ToLua.CheckObject<UITexture>(L, 2);
			obj.governorPromptImage = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index governorPromptImage on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_governorPromptLabel(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			StateMapUI obj = (StateMapUI)o;
			// The UILabel at index 2 replaces governorPromptLabel.
			UILabel arg0 = (UILabel)LuaInterface.ToLua.CheckObject<UILabel>(L, 2);
			obj.governorPromptLabel = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index governorPromptLabel on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_governorPromptTweenPosition(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			StateMapUI obj = (StateMapUI)o;
			// Only a TweenPosition is accepted.
			TweenPosition arg0 = (TweenPosition)LuaInterface.ToLua.CheckObject<TweenPosition>(L, 2);
			obj.governorPromptTweenPosition = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index governorPromptTweenPosition on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_governorPromptTweenScale(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			StateMapUI obj = (StateMapUI)o;
			// governorPromptTweenScale and buttonHelpTweenScale both take a TweenScale, so one
			// component could be assigned to both.
			TweenScale arg0 = (TweenScale)LuaInterface.ToLua.CheckObject<TweenScale>(L, 2);
			obj.governorPromptTweenScale = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index governorPromptTweenScale on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_governorPromptMaskTweenAlpha(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			StateMapUI obj = (StateMapUI)o;
			// Only a TweenAlpha is accepted for the mask tween.
			TweenAlpha arg0 = (TweenAlpha)LuaInterface.ToLua.CheckObject<TweenAlpha>(L, 2);
			obj.governorPromptMaskTweenAlpha = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index governorPromptMaskTweenAlpha on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_buttonHelpTweenScale(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			StateMapUI obj = (StateMapUI)o;
			// Replaces buttonHelpTweenScale, which shares its type with governorPromptTweenScale.
			TweenScale arg0 = (TweenScale)LuaInterface.ToLua.CheckObject<TweenScale>(L, 2);
			obj.buttonHelpTweenScale = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index buttonHelpTweenScale on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_needGetFamilyCityData(System.IntPtr L)
	{
		try
		{
			// The static setter reads only index 2. luaL_checkboolean requires a real boolean, so
			// assigning nil raises an error instead of clearing the flag.
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			StateMapUI.needGetFamilyCityData = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_createTroopsCallback(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			StateMapUI obj = (StateMapUI)o;
			// The Lua function at index 2 is wrapped as an Action and stored on the object. Later
			// C# invocations of createTroopsCallback call back into that Lua function.
			System.Action arg0 = (System.Action)LuaInterface.ToLua.CheckDelegate<System.Action>(L, 2);
			obj.createTroopsCallback = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index createTroopsCallback on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_instance(System.IntPtr L)
	{
		try
		{
			// Replaces the static instance for every C# and Lua reader at once.
			// CheckObject<StateMapUI> rejects a value of any other type.
			StateMapUI arg0 = (StateMapUI)LuaInterface.ToLua.CheckObject<StateMapUI>(L, 2);
			StateMapUI.instance = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_pageName(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			StateMapUI obj = (StateMapUI)o;
			// CheckString reads index 2 as a string before it is stored in pageName.
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.pageName = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index pageName on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_stateMapPage(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			StateMapUI obj = (StateMapUI)o;
			// Only a StateMapPage is accepted, the same type the getter pushes.
			StateMapPage arg0 = (StateMapPage)LuaInterface.ToLua.CheckObject<StateMapPage>(L, 2);
			obj.stateMapPage = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index stateMapPage on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_stateMapPrefab(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			StateMapUI obj = (StateMapUI)o;
			// stateMapPrefab takes a GameObject like the other object fields.
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.stateMapPrefab = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index stateMapPrefab on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_currentStateId(System.IntPtr L)
	{
		try
		{
			// The static id is truncated to int, so assigning 3.9 stores 3.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			StateMapUI.currentStateId = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_currentStateCityDatas(System.IntPtr L)
	{
		try
		{
			// Needs an object that is already a Dictionary<int, CityData>, such as one read back
			// through the getter. The static reference is replaced, not merged with the old
			// contents.
			System.Collections.Generic.Dictionary<int,CityData> arg0 = (System.Collections.Generic.Dictionary<int,CityData>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<int,CityData>));
			StateMapUI.currentStateCityDatas = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_enterPage(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			StateMapUI obj = (StateMapUI)o;
			// Stores the string from index 2 in enterPage.
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.enterPage = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index enterPage on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_timer(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			StateMapUI obj = (StateMapUI)o;
			// The new timer value is narrowed from Lua's double to float, so 0.1 is stored as
			// about 0.100000001.
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.timer = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index timer on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_useTimerSpace(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			StateMapUI obj = (StateMapUI)o;
			// useTimerSpace is stored as a float, so a script must assign a number, not a boolean.
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.useTimerSpace = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index useTimerSpace on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_timerSpace(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			StateMapUI obj = (StateMapUI)o;
			// Sets the timerSpace field directly; it does not go through the TimerSpace property's
			// setter.
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.timerSpace = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index timerSpace on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_nextTime(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			StateMapUI obj = (StateMapUI)o;
			// Narrows the number at index 2 to float and stores it in nextTime.
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.nextTime = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index nextTime on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_compassTimer(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			StateMapUI obj = (StateMapUI)o;
			// Narrows the number at index 2 to float and stores it in compassTimer.
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.compassTimer = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index compassTimer on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_governorPromptIndex(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			StateMapUI obj = (StateMapUI)o;
			// governorPromptIndex is truncated to int, so 2.7 stores 2.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.governorPromptIndex = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index governorPromptIndex on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_CurrentStateId(System.IntPtr L)
	{
		try
		{
			// Assigns through the static CurrentStateId property setter, after the same int
			// truncation as the field setter.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			StateMapUI.CurrentStateId = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_CurrentStateCityDatas(System.IntPtr L)
	{
		try
		{
			// Hands the dictionary to the CurrentStateCityDatas property setter, with the same
			// exact-type requirement as the field setter.
			System.Collections.Generic.Dictionary<int,CityData> arg0 = (System.Collections.Generic.Dictionary<int,CityData>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<int,CityData>));
			StateMapUI.CurrentStateCityDatas = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_TimerSpace(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			StateMapUI obj = (StateMapUI)o;
			// Runs the TimerSpace property setter with the narrowed float, unlike set_timerSpace,
			// which writes the field directly.
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.TimerSpace = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index TimerSpace on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_StateMapPage(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			StateMapUI obj = (StateMapUI)o;
			// Assigns through the StateMapPage property setter. Only a StateMapPage passes the
			// check.
			StateMapPage arg0 = (StateMapPage)LuaInterface.ToLua.CheckObject<StateMapPage>(L, 2);
			obj.StateMapPage = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index StateMapPage on a nil value");
		}
	}
}
