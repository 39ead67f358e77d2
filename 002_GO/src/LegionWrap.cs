/*
 * Binds the Legion class to a Lua state so scripts can construct legions, call their army-group,
 * selection, position, unlock, soldier-count and fight-power methods, and read or assign their
 * members. Register maps each Lua-visible name to one static callback in this class. Every
 * callback follows the same path: it reads the Lua stack (the Legion at index 1 for instance
 * members, arguments after it), converts each slot to a C# value, calls the Legion member, pushes
 * any results and returns how many values it pushed. Each callback catches exceptions from
 * conversion or from Legion and turns them into Lua errors, so they are not thrown back into
 * native code.
 */
using System;
using LuaInterface;

/// <summary>
/// Holds no state of its own: every member is static and takes the Lua state pointer, so one set of
/// callbacks serves every Legion instance a script touches.
/// </summary>
public class LegionWrap
{
	/// <summary>
	/// BeginClass opens the Legion class table with object as its base, and every RegFunction and
	/// RegVar until EndClass attaches to it, so new members must be added between those two calls.
	/// Lua finds members by these exact strings, so a name here must match what scripts use,
	/// including spellings such as CkeckUnlockState and ClearnArmGroupData.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Legion), typeof(object), "Legion");
		L.RegFunction("GetAvailableLegionIndex", GetAvailableLegionIndex);
		L.RegFunction("CheckLegionAvailable", CheckLegionAvailable);
		L.RegFunction("AddArmyGroup", AddArmyGroup);
		L.RegFunction("RemoveArmyGroup", RemoveArmyGroup);
		L.RegFunction("ClearArmyGroup", ClearArmyGroup);
		L.RegFunction("ClearnArmGroupData", ClearnArmGroupData);
		L.RegFunction("HasArmyGroupContained", HasArmyGroupContained);
		L.RegFunction("GetArmyGroupByIndex", GetArmyGroupByIndex);
		L.RegFunction("GetArmyGroupBySoldierId", GetArmyGroupBySoldierId);
		L.RegFunction("TrySelectArmyGroup", TrySelectArmyGroup);
		L.RegFunction("ResetSelection", ResetSelection);
		L.RegFunction("ApplySelection", ApplySelection);
		L.RegFunction("SetArmyGroupPosCallback", SetArmyGroupPosCallback);
		L.RegFunction("IsPosChanged", IsPosChanged);
		L.RegFunction("GetChangedPos", GetChangedPos);
		L.RegFunction("CkeckUnlockState", CkeckUnlockState);
		L.RegFunction("ComputeTotalSelectedSoldier", ComputeTotalSelectedSoldier);
		L.RegFunction("SyncPowerToServer", SyncPowerToServer);
		L.RegFunction("CalculateTotalFightPower", CalculateTotalFightPower);
		L.RegFunction("Test", Test);
		L.RegFunction("Test66", Test66);
		L.RegFunction("Test22", Test22);
		L.RegFunction("Test44", Test44);
		// New is the Lua constructor, so scripts write Legion.New(n); __tostring routes
		// tostring(legion) through ToLua's op_ToString.
		L.RegFunction("New", _CreateLegion);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// RegVar pairs a getter with a setter. needSyncData and unlockedLegionCount are static on
		// Legion, so their callbacks read and write Legion directly and never look at an instance.
		L.RegVar("needSyncData", get_needSyncData, set_needSyncData);
		L.RegVar("unlockedLegionCount", get_unlockedLegionCount, set_unlockedLegionCount);
		L.RegVar("Event_SelectionChanged", get_Event_SelectionChanged, set_Event_SelectionChanged);
		L.RegVar("Event_LegionNameChanged", get_Event_LegionNameChanged, set_Event_LegionNameChanged);
		L.RegVar("Event_LegionUnlocked", get_Event_LegionUnlocked, set_Event_LegionUnlocked);
		L.RegVar("Event_DispatchStateChanged", get_Event_DispatchStateChanged, set_Event_DispatchStateChanged);
		L.RegVar("Event_TotalSelectedSoldierChanged", get_Event_TotalSelectedSoldierChanged, set_Event_TotalSelectedSoldierChanged);
		L.RegVar("Event_LegionApplied", get_Event_LegionApplied, set_Event_LegionApplied);
		L.RegVar("mLegionIndex", get_mLegionIndex, set_mLegionIndex);
		L.RegVar("mSelectedArmyGroupCount", get_mSelectedArmyGroupCount, set_mSelectedArmyGroupCount);
		L.RegVar("mArmyGroupList", get_mArmyGroupList, set_mArmyGroupList);
		L.RegVar("mArmyGroupDict", get_mArmyGroupDict, set_mArmyGroupDict);
		L.RegVar("mArmyGroupPosDict", get_mArmyGroupPosDict, set_mArmyGroupPosDict);
		L.RegVar("mLegionName", get_mLegionName, set_mLegionName);
		L.RegVar("mUnlocked", get_mUnlocked, set_mUnlocked);
		L.RegVar("mDispatchState", get_mDispatchState, set_mDispatchState);
		L.RegVar("mDispatchable", get_mDispatchable, set_mDispatchable);
		L.RegVar("totalSoldierCount", get_totalSoldierCount, set_totalSoldierCount);
		L.RegVar("totalPower", get_totalPower, set_totalPower);
		// A null setter leaves these names with no write callback, so scripts can read them but
		// cannot assign them. The similarly named m-prefixed and lower-case members above are
		// separate registrations that do have setters.
		L.RegVar("ArmyGroupList", get_ArmyGroupList, null);
		L.RegVar("LegionIndex", get_LegionIndex, null);
		L.RegVar("SelectedArmyGroupCount", get_SelectedArmyGroupCount, null);
		// LegionName, Unlocked and DispatchState are writable under these names and also under
		// their m-prefixed forms; each name is bound to a different Legion member, so which one a
		// script assigns decides which Legion code runs.
		L.RegVar("LegionName", get_LegionName, set_LegionName);
		L.RegVar("Unlocked", get_Unlocked, set_Unlocked);
		L.RegVar("DispatchState", get_DispatchState, set_DispatchState);
		L.RegVar("Dispatchable", get_Dispatchable, null);
		L.RegVar("TotalSoldierCount", get_TotalSoldierCount, null);
		L.RegVar("TotalPower", get_TotalPower, null);
		L.RegVar("TestProp", get_TestProp, set_TestProp);
		L.EndClass();
	}

	/// <summary>
	/// MonoPInvokeCallback marks a static method as callable from native Lua, which AOT builds such
	/// as IL2CPP need in order to produce the reverse-call entry point; every callback below
	/// carries it. The constructor accepts exactly one argument: Legion.New(3) builds new
	/// Legion(3), while Legion.New() or Legion.New(1, 2) reach the ctor error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateLegion(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				// luaL_checknumber yields a double and the int cast truncates toward zero, so
				// Legion.New(2.9) constructs Legion(2); a non-number raises a Lua error before the
				// constructor runs.
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
				Legion obj = new Legion(arg0);
				// Returning 1 tells Lua that one value, the new legion userdata, was pushed.
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Legion.New");
			}
		}
		catch (Exception e)
		{
			// toluaL_exception turns the C# exception into a Lua error, so a throw inside the
			// Legion constructor surfaces in the calling script.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Static call with no self: scripts use Legion.GetAvailableLegionIndex(), and
	/// CheckArgsCount(L, 0) rejects any argument, including the table that colon syntax would pass.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetAvailableLegionIndex(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			int o = Legion.GetAvailableLegionIndex();
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Also static. The single number is truncated before Legion.CheckLegionAvailable sees it, so
	/// passing 1.5 checks 1, and the bool result comes back as a Lua boolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CheckLegionAvailable(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			bool o = Legion.CheckLegionAvailable(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Instance methods take the legion at index 1, which colon syntax supplies, so
	/// legion:AddArmyGroup(group) occupies two stack slots and passes the count check.
	/// CheckObject&lt;T&gt; converts each slot to the required type and raises a Lua error when it
	/// cannot. Nothing is pushed back, hence return 0.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddArmyGroup(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Legion obj = (Legion)ToLua.CheckObject<Legion>(L, 1);
			ArmyGroup arg0 = (ArmyGroup)ToLua.CheckObject<ArmyGroup>(L, 2);
			obj.AddArmyGroup(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same stack shape as AddArmyGroup; whatever Legion.RemoveArmyGroup does with a group it does
	/// not hold, no result reaches Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RemoveArmyGroup(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Legion obj = (Legion)ToLua.CheckObject<Legion>(L, 1);
			ArmyGroup arg0 = (ArmyGroup)ToLua.CheckObject<ArmyGroup>(L, 2);
			obj.RemoveArmyGroup(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// ClearArmyGroup and ClearnArmGroupData both take only the legion and return nothing, but they
	/// are bound to two distinct Legion methods, so a script must call the one it means.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ClearArmyGroup(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Legion obj = (Legion)ToLua.CheckObject<Legion>(L, 1);
			obj.ClearArmyGroup();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ClearnArmGroupData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Legion obj = (Legion)ToLua.CheckObject<Legion>(L, 1);
			obj.ClearnArmGroupData();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Returns Legion.HasArmyGroupContained's result to Lua as a boolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int HasArmyGroupContained(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Legion obj = (Legion)ToLua.CheckObject<Legion>(L, 1);
			ArmyGroup arg0 = (ArmyGroup)ToLua.CheckObject<ArmyGroup>(L, 2);
			bool o = obj.HasArmyGroupContained(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The index is truncated like the constructor's argument, so legion:GetArmyGroupByIndex(2.7)
	/// asks for 2. The resulting group is pushed as userdata, and PushObject pushes nil when the
	/// result is null.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetArmyGroupByIndex(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Legion obj = (Legion)ToLua.CheckObject<Legion>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			ArmyGroup o = obj.GetArmyGroupByIndex(arg0);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// SoldierId is checked with the non-generic CheckObject and an explicit Type; the found group
	/// is pushed the same way as in GetArmyGroupByIndex.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetArmyGroupBySoldierId(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Legion obj = (Legion)ToLua.CheckObject<Legion>(L, 1);
			SoldierId arg0 = (SoldierId)ToLua.CheckObject(L, 2, typeof(SoldierId));
			ArmyGroup o = obj.GetArmyGroupBySoldierId(arg0);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The fourth argument is a ref parameter, so the wrapper returns two values: the bool result
	/// and the number after Legion has had the chance to change it. For example, ok, n =
	/// legion:TrySelectArmyGroup(g, true, 5) gives n = 5 if Legion left the value alone. Scripts
	/// must capture that second result, because the Lua number they passed in is not modified.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int TrySelectArmyGroup(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			Legion obj = (Legion)ToLua.CheckObject<Legion>(L, 1);
			ArmyGroup arg0 = (ArmyGroup)ToLua.CheckObject<ArmyGroup>(L, 2);
			bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
			int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
			bool o = obj.TrySelectArmyGroup(arg0, arg1, ref arg2);
			LuaDLL.lua_pushboolean(L, o);
			// Pushed after the bool so it becomes the second return value; the order here fixes
			// the order scripts receive.
			LuaDLL.lua_pushinteger(L, arg2);
			return 2;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Overload chosen by argument count: legion:ResetSelection() calls ResetSelection(true),
	/// legion:ResetSelection(false) passes false, and any other count reaches the invalid-arguments
	/// error. The one-argument branch hard-codes true, so Lua callers get true regardless of any
	/// default Legion declares.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ResetSelection(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				Legion obj = (Legion)ToLua.CheckObject<Legion>(L, 1);
				obj.ResetSelection(true);
				return 0;
			}
			else if (count == 2)
			{
				Legion obj = (Legion)ToLua.CheckObject<Legion>(L, 1);
				bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
				obj.ResetSelection(arg0);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: Legion.ResetSelection");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes only the legion and pushes nothing, so scripts see its effect only by reading members
	/// afterwards or through delegates assigned with the event setters below.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ApplySelection(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Legion obj = (Legion)ToLua.CheckObject<Legion>(L, 1);
			obj.ApplySelection();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The second argument must be a SimpleJson.JsonObject that already exists on the C# side;
	/// CheckObject&lt;JsonObject&gt; does not turn a plain Lua table into one.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetArmyGroupPosCallback(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Legion obj = (Legion)ToLua.CheckObject<Legion>(L, 1);
			SimpleJson.JsonObject arg0 = (SimpleJson.JsonObject)ToLua.CheckObject<SimpleJson.JsonObject>(L, 2);
			obj.SetArmyGroupPosCallback(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes only the legion and returns Legion.IsPosChanged's answer as a Lua boolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IsPosChanged(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Legion obj = (Legion)ToLua.CheckObject<Legion>(L, 1);
			bool o = obj.IsPosChanged();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Asks for one ArmyGroup's int result and pushes it as a Lua integer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetChangedPos(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Legion obj = (Legion)ToLua.CheckObject<Legion>(L, 1);
			ArmyGroup arg0 = (ArmyGroup)ToLua.CheckObject<ArmyGroup>(L, 2);
			int o = obj.GetChangedPos(arg0);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// CkeckUnlockState takes only the legion and returns nothing to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CkeckUnlockState(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Legion obj = (Legion)ToLua.CheckObject<Legion>(L, 1);
			obj.CkeckUnlockState();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Two overloads split on count: legion:ComputeTotalSelectedSoldier() calls the parameterless
	/// one, and legion:ComputeTotalSelectedSoldier(hero) passes a Hero userdata. Neither branch
	/// pushes a result, so any outcome has to be read from the legion afterwards.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ComputeTotalSelectedSoldier(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				Legion obj = (Legion)ToLua.CheckObject<Legion>(L, 1);
				obj.ComputeTotalSelectedSoldier();
				return 0;
			}
			else if (count == 2)
			{
				Legion obj = (Legion)ToLua.CheckObject<Legion>(L, 1);
				Hero arg0 = (Hero)ToLua.CheckObject<Hero>(L, 2);
				obj.ComputeTotalSelectedSoldier(arg0);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: Legion.ComputeTotalSelectedSoldier");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes only the legion; the wrapper pushes nothing and leaves all work to
	/// Legion.SyncPowerToServer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SyncPowerToServer(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Legion obj = (Legion)ToLua.CheckObject<Legion>(L, 1);
			obj.SyncPowerToServer();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes only the legion and pushes nothing; any total it produces is read afterwards through
	/// the totalPower or TotalPower members.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CalculateTotalFightPower(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Legion obj = (Legion)ToLua.CheckObject<Legion>(L, 1);
			obj.CalculateTotalFightPower();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes one string after the legion and returns Legion.Test's string result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Test(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Legion obj = (Legion)ToLua.CheckObject<Legion>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			string o = obj.Test(arg0);
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Test66(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Legion obj = (Legion)ToLua.CheckObject<Legion>(L, 1);
			obj.Test66();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// CheckArgsCount(L, 3) requires a third value, but only slots 1 and 2 are read; arg1 is filled
	/// by the out parameter. A script therefore calls legion:Test22("a", nil) and receives the
	/// returned string followed by that out int.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Test22(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			Legion obj = (Legion)ToLua.CheckObject<Legion>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			int arg1;
			string o = obj.Test22(arg0, out arg1);
			LuaDLL.lua_pushstring(L, o);
			LuaDLL.lua_pushinteger(L, arg1);
			return 2;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Static like GetAvailableLegionIndex: the number in slot 1 is truncated to int, and nothing
	/// is returned.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Test44(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			Legion.Test44(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Static-member getters never read the stack, so no instance is needed. Their catch uses the
	/// plain toluaL_exception because there is no object to report on.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_needSyncData(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushboolean(L, Legion.needSyncData);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_unlockedLegionCount(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, Legion.unlockedLegionCount);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// o is declared before try so the catch can pass it to toluaL_exception together with the
	/// nil-index message. If slot 1 is nil, ToObject gives null, the cast succeeds, and reading the
	/// member throws with o still null. If slot 1 holds another type, the cast throws with o set.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Event_SelectionChanged(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Legion obj = (Legion)o;
			// The delegate is pushed as it stands.
			Action ret = obj.Event_SelectionChanged;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_SelectionChanged on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Event_LegionNameChanged(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Legion obj = (Legion)o;
			Action ret = obj.Event_LegionNameChanged;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_LegionNameChanged on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Event_LegionUnlocked(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Legion obj = (Legion)o;
			Action ret = obj.Event_LegionUnlocked;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_LegionUnlocked on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Event_DispatchStateChanged(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Legion obj = (Legion)o;
			Action ret = obj.Event_DispatchStateChanged;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_DispatchStateChanged on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Event_TotalSelectedSoldierChanged(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Legion obj = (Legion)o;
			// Unlike the other events this one is Action<Legion>, so handlers receive a Legion
			// argument; a Lua function assigned through its setter gets that legion as its first
			// parameter.
			Action<Legion> ret = obj.Event_TotalSelectedSoldierChanged;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_TotalSelectedSoldierChanged on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Event_LegionApplied(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Legion obj = (Legion)o;
			Action ret = obj.Event_LegionApplied;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_LegionApplied on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mLegionIndex(IntPtr L)
	{
		object o = null;

		try
		{
			// Value-type members are copied onto the Lua stack, so changing the returned number in
			// Lua does not change the legion; scripts must assign through the matching setter
			// instead.
			o = ToLua.ToObject(L, 1);
			Legion obj = (Legion)o;
			int ret = obj.mLegionIndex;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mLegionIndex on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mSelectedArmyGroupCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Legion obj = (Legion)o;
			int ret = obj.mSelectedArmyGroupCount;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mSelectedArmyGroupCount on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mArmyGroupList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Legion obj = (Legion)o;
			// The list is pushed as userdata, not converted into a Lua table, so scripts work with
			// it through its bound C# methods.
			System.Collections.Generic.List<ArmyGroup> ret = obj.mArmyGroupList;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mArmyGroupList on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mArmyGroupDict(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Legion obj = (Legion)o;
			// Keys are SoldierId values, the same type GetArmyGroupBySoldierId checks for, so a
			// lookup from Lua needs a SoldierId userdata that the dictionary's equality treats as
			// matching.
			System.Collections.Generic.Dictionary<SoldierId, ArmyGroup> ret = obj.mArmyGroupDict;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mArmyGroupDict on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mArmyGroupPosDict(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Legion obj = (Legion)o;
			// Keys are ArmyGroup objects, so lookups from Lua depend on ArmyGroup's Equals and
			// GetHashCode through the dictionary's default comparer.
			System.Collections.Generic.Dictionary<ArmyGroup, int> ret = obj.mArmyGroupPosDict;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mArmyGroupPosDict on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mLegionName(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Legion obj = (Legion)o;
			string ret = obj.mLegionName;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mLegionName on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mUnlocked(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Legion obj = (Legion)o;
			bool ret = obj.mUnlocked;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mUnlocked on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mDispatchState(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Legion obj = (Legion)o;
			// LegionDispatchState goes through ToLua.Push rather than lua_pushinteger, and
			// set_mDispatchState reads the value back with CheckObject for the same type.
			LegionDispatchState ret = obj.mDispatchState;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mDispatchState on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mDispatchable(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Legion obj = (Legion)o;
			bool ret = obj.mDispatchable;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mDispatchable on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_totalSoldierCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Legion obj = (Legion)o;
			int ret = obj.totalSoldierCount;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index totalSoldierCount on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_totalPower(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Legion obj = (Legion)o;
			int ret = obj.totalPower;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index totalPower on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ArmyGroupList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Legion obj = (Legion)o;
			// ReadOnlyCollection offers no Add or Remove that succeeds, so scripts change
			// membership with AddArmyGroup and RemoveArmyGroup instead.
			System.Collections.ObjectModel.ReadOnlyCollection<ArmyGroup> ret = obj.ArmyGroupList;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ArmyGroupList on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_LegionIndex(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Legion obj = (Legion)o;
			int ret = obj.LegionIndex;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index LegionIndex on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_SelectedArmyGroupCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Legion obj = (Legion)o;
			int ret = obj.SelectedArmyGroupCount;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index SelectedArmyGroupCount on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_LegionName(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Legion obj = (Legion)o;
			string ret = obj.LegionName;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index LegionName on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Unlocked(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Legion obj = (Legion)o;
			bool ret = obj.Unlocked;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Unlocked on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_DispatchState(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Legion obj = (Legion)o;
			// Reads the DispatchState member, which is separate from mDispatchState above; both
			// are pushed the same way.
			LegionDispatchState ret = obj.DispatchState;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index DispatchState on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Dispatchable(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Legion obj = (Legion)o;
			bool ret = obj.Dispatchable;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Dispatchable on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_TotalSoldierCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Legion obj = (Legion)o;
			int ret = obj.TotalSoldierCount;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index TotalSoldierCount on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_TotalPower(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Legion obj = (Legion)o;
			int ret = obj.TotalPower;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index TotalPower on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_TestProp(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Legion obj = (Legion)o;
			int ret = obj.TestProp;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index TestProp on a nil value");
		}
	}

	/// <summary>
	/// Setters take the target at slot 1 and the new value at slot 2; for static members slot 1 is
	/// not read.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_needSyncData(IntPtr L)
	{
		try
		{
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			Legion.needSyncData = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_unlockedLegionCount(IntPtr L)
	{
		try
		{
			// The number is truncated, so assigning 2.5 stores 2, and the wrapper does no range
			// check.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			Legion.unlockedLegionCount = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Event_SelectionChanged(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Legion obj = (Legion)o;
			// CheckDelegate<Action> wraps the Lua function as an Action. Plain assignment, not +=,
			// is used, so the member's current value is replaced rather than combined with the new
			// handler.
			Action arg0 = (Action)ToLua.CheckDelegate<Action>(L, 2);
			obj.Event_SelectionChanged = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_SelectionChanged on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Event_LegionNameChanged(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Legion obj = (Legion)o;
			Action arg0 = (Action)ToLua.CheckDelegate<Action>(L, 2);
			obj.Event_LegionNameChanged = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_LegionNameChanged on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Event_LegionUnlocked(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Legion obj = (Legion)o;
			Action arg0 = (Action)ToLua.CheckDelegate<Action>(L, 2);
			obj.Event_LegionUnlocked = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_LegionUnlocked on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Event_DispatchStateChanged(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Legion obj = (Legion)o;
			Action arg0 = (Action)ToLua.CheckDelegate<Action>(L, 2);
			obj.Event_DispatchStateChanged = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_DispatchStateChanged on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Event_TotalSelectedSoldierChanged(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Legion obj = (Legion)o;
			// Needs a function that fits Action<Legion>; when it is called it receives the legion.
			Action<Legion> arg0 = (Action<Legion>)ToLua.CheckDelegate<Action<Legion>>(L, 2);
			obj.Event_TotalSelectedSoldierChanged = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_TotalSelectedSoldierChanged on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Event_LegionApplied(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Legion obj = (Legion)o;
			Action arg0 = (Action)ToLua.CheckDelegate<Action>(L, 2);
			obj.Event_LegionApplied = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_LegionApplied on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mLegionIndex(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Legion obj = (Legion)o;
			// Stores the truncated number with no validation; nothing here consults
			// CheckLegionAvailable or GetAvailableLegionIndex.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.mLegionIndex = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mLegionIndex on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mSelectedArmyGroupCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Legion obj = (Legion)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			// Stored as given; the wrapper does not recount selected groups, so the value is
			// whatever the script assigns.
			obj.mSelectedArmyGroupCount = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mSelectedArmyGroupCount on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mArmyGroupList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Legion obj = (Legion)o;
			// Replaces the list member with a List<ArmyGroup> userdata taken from Lua. The wrapper
			// leaves mArmyGroupDict and mArmyGroupPosDict untouched, so any agreement among the
			// three is up to the caller.
			System.Collections.Generic.List<ArmyGroup> arg0 = (System.Collections.Generic.List<ArmyGroup>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<ArmyGroup>));
			obj.mArmyGroupList = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mArmyGroupList on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mArmyGroupDict(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Legion obj = (Legion)o;
			// Replaces the SoldierId-keyed dictionary wholesale; only a Dictionary<SoldierId,
			// ArmyGroup> userdata passes the type check.
			System.Collections.Generic.Dictionary<SoldierId, ArmyGroup> arg0 = (System.Collections.Generic.Dictionary<SoldierId, ArmyGroup>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<SoldierId, ArmyGroup>));
			obj.mArmyGroupDict = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mArmyGroupDict on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mArmyGroupPosDict(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Legion obj = (Legion)o;
			// Replaces the position dictionary wholesale; the value at slot 2 must be a
			// Dictionary<ArmyGroup, int>.
			System.Collections.Generic.Dictionary<ArmyGroup, int> arg0 = (System.Collections.Generic.Dictionary<ArmyGroup, int>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<ArmyGroup, int>));
			obj.mArmyGroupPosDict = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mArmyGroupPosDict on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mLegionName(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Legion obj = (Legion)o;
			// Writes mLegionName directly, which is a separate member from LegionName, whose
			// setter is further down.
			string arg0 = ToLua.CheckString(L, 2);
			obj.mLegionName = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mLegionName on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mUnlocked(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Legion obj = (Legion)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.mUnlocked = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mUnlocked on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mDispatchState(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Legion obj = (Legion)o;
			// The value must be of type LegionDispatchState to pass CheckObject; it is stored in
			// mDispatchState, not in DispatchState.
			LegionDispatchState arg0 = (LegionDispatchState)ToLua.CheckObject(L, 2, typeof(LegionDispatchState));
			obj.mDispatchState = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mDispatchState on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mDispatchable(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Legion obj = (Legion)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.mDispatchable = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mDispatchable on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_totalSoldierCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Legion obj = (Legion)o;
			// Truncated like the other numeric setters; the wrapper does not recompute the count
			// from any groups.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.totalSoldierCount = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index totalSoldierCount on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_totalPower(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Legion obj = (Legion)o;
			// Stores the truncated number as given, without recalculating it from
			// CalculateTotalFightPower.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.totalPower = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index totalPower on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_LegionName(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Legion obj = (Legion)o;
			// Assigns through the LegionName member rather than mLegionName, so whatever that
			// member does on assignment runs here.
			string arg0 = ToLua.CheckString(L, 2);
			obj.LegionName = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index LegionName on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Unlocked(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Legion obj = (Legion)o;
			// Assigns through Unlocked, not mUnlocked; the two names reach different Legion
			// members.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.Unlocked = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Unlocked on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_DispatchState(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Legion obj = (Legion)o;
			// Uses the same type check as set_mDispatchState but writes the DispatchState member.
			LegionDispatchState arg0 = (LegionDispatchState)ToLua.CheckObject(L, 2, typeof(LegionDispatchState));
			obj.DispatchState = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index DispatchState on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_TestProp(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Legion obj = (Legion)o;
			// The number is truncated to int and assigned to TestProp.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.TestProp = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index TestProp on a nil value");
		}
	}
}
