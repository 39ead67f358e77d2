/*
 * Binds EquipMakeUI to Lua through ToLua, so scripts can call its lifecycle, timer, list-building,
 * sorting and atlas methods and read or assign its public fields. Register runs once per LuaState
 * and maps each Lua name to one of the static callbacks below. After that, every Lua call or field
 * access lands in one of those callbacks, with its arguments on the Lua stack. Each callback reads
 * the target instance from stack slot 1, checks and converts the other slots, forwards to the
 * instance, pushes any result and returns how many values it left for Lua. This class keeps no
 * state of its own; all shared state is the EquipMakeUI instance's own fields, so Lua and C# see
 * the same values.
 */
using System;
using LuaInterface;

/// <summary>
/// Holds only static members, Register and the callbacks it hands to ToLua, so the class is never
/// instantiated.
/// </summary>
public class EquipMakeUIWrap
{
	/// <summary>
	/// Must run while the LuaState is being set up, before any script touches EquipMakeUI, or Lua
	/// has no such class. The order of the method and field registrations does not matter. Every
	/// RegFunction and RegVar call must sit between BeginClass and EndClass so it lands in the
	/// EquipMakeUI table.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Passing BaseUI as the base type links this class table to BaseUI's, so a name not found
		// here is looked up through BaseUI's table.
		L.BeginClass(typeof(EquipMakeUI), typeof(BaseUI), "EquipMakeUI");
		// Each string is the key Lua code indexes, as in ui:Awake(), and the delegate after it is
		// the static callback that runs.
		L.RegFunction("Awake", Awake);
		L.RegFunction("ShowEndTimer", ShowEndTimer);
		L.RegFunction("UpdateShowEndTimer", UpdateShowEndTimer);
		L.RegFunction("Start", Start);
		L.RegFunction("Update", Update);
		L.RegFunction("Scrollend", Scrollend);
		L.RegFunction("SetPageVisible", SetPageVisible);
		L.RegFunction("OnClose", OnClose);
		L.RegFunction("LoadAtlasFinish", LoadAtlasFinish);
		L.RegFunction("FirstPushSolider", FirstPushSolider);
		L.RegFunction("AddProduceEquipmentItem", AddProduceEquipmentItem);
		L.RegFunction("Init", Init);
		L.RegFunction("AddArmyGroupItemToTable", AddArmyGroupItemToTable);
		L.RegFunction("Paixu", Paixu);
		L.RegFunction("SortBySoldierId_DESC", SortBySoldierId_DESC);
		L.RegFunction("UnLoadRes", UnLoadRes);
		L.RegFunction("CloseOnClick", CloseOnClick);
		L.RegFunction("initItem", initItem);
		L.RegFunction("setBaiPos", setBaiPos);
		L.RegFunction("LoadAtlasAsync", LoadAtlasAsync);
		L.RegFunction("UnLoadAtlas", UnLoadAtlas);
		// Registered as the __eq metamethod, so Lua's == on two wrapped objects is decided by the
		// Unity comparison in __eq below.
		L.RegFunction("__eq", __eq);
		// tostring(ui) goes through ToLua's shared formatter rather than a callback in this class.
		L.RegFunction("__tostring", ToLua.op_ToString);
		// RegVar pairs a getter and a setter under one Lua field name. Reading ui.table calls
		// get_table and assigning ui.table = x calls set_table, and every field here is both
		// readable and writable.
		L.RegVar("table", get_table, set_table);
		L.RegVar("Rightmessage", get_Rightmessage, set_Rightmessage);
		L.RegVar("gridnum", get_gridnum, set_gridnum);
		L.RegVar("armyGroupItemPrefab", get_armyGroupItemPrefab, set_armyGroupItemPrefab);
		L.RegVar("equipmentItemPrefab", get_equipmentItemPrefab, set_equipmentItemPrefab);
		L.RegVar("atlasList", get_atlasList, set_atlasList);
		L.RegVar("armyItemList", get_armyItemList, set_armyItemList);
		L.RegVar("ALLsoldier", get_ALLsoldier, set_ALLsoldier);
		L.RegVar("dynamicSprites", get_dynamicSprites, set_dynamicSprites);
		L.RegVar("buildnum", get_buildnum, set_buildnum);
		L.RegVar("RightScrollView", get_RightScrollView, set_RightScrollView);
		L.RegVar("SoliderPos", get_SoliderPos, set_SoliderPos);
		L.RegVar("RestNewheadPos", get_RestNewheadPos, set_RestNewheadPos);
		L.RegVar("left_time", get_left_time, set_left_time);
		// The leading underscore is part of the Lua name, so scripts write ui._left_time_off.
		L.RegVar("_left_time_off", get__left_time_off, set__left_time_off);
		L.RegVar("maxEquipNum", get_maxEquipNum, set_maxEquipNum);
		L.RegVar("EquipMakeLabelTetle", get_EquipMakeLabelTetle, set_EquipMakeLabelTetle);
		L.RegVar("numeq", get_numeq, set_numeq);
		L.RegVar("allTime", get_allTime, set_allTime);
		L.RegVar("solider_now_num", get_solider_now_num, set_solider_now_num);
		// Lua names are case-sensitive, so start (this int field) and Start (the method registered
		// above) are separate entries.
		L.RegVar("start", get_start, set_start);
		// Closes the class table opened by BeginClass; registrations made after this would not
		// belong to EquipMakeUI.
		L.EndClass();
	}

	/// <summary>
	/// Every method callback follows one contract. Lua passes self in slot 1, which the colon call
	/// ui:Awake() supplies, and the callback returns the count of values it pushed. Any managed
	/// exception is turned into a Lua error instead of escaping into native code. The attribute
	/// marks the static method as callable from native Lua on ahead-of-time compiled platforms.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Awake(IntPtr L)
	{
		try
		{
			// Requires exactly one stack value, self; calling ui.Awake() without the colon leaves
			// zero and raises a Lua error.
			ToLua.CheckArgsCount(L, 1);
			// Raises a Lua type error if slot 1 holds a value of another type.
			EquipMakeUI equipMakeUI = (EquipMakeUI)ToLua.CheckObject<EquipMakeUI>(L, 1);
			equipMakeUI.Awake();
			// Zero means nothing was pushed, so the Lua call yields no values.
			return 0;
		}
		catch (Exception e)
		{
			// Turns the exception into a Lua error carrying its message, so a failure inside Awake
			// surfaces in the calling script rather than propagating through native Lua frames.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same contract as Awake: ShowEndTimer takes nothing beyond self and returns nothing to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ShowEndTimer(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			EquipMakeUI equipMakeUI = (EquipMakeUI)ToLua.CheckObject<EquipMakeUI>(L, 1);
			equipMakeUI.ShowEndTimer();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Forwards to UpdateShowEndTimer, which is separate from ShowEndTimer; each must be called by
	/// name, and neither wrapper calls the other.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int UpdateShowEndTimer(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			EquipMakeUI equipMakeUI = (EquipMakeUI)ToLua.CheckObject<EquipMakeUI>(L, 1);
			equipMakeUI.UpdateShowEndTimer();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lets Lua invoke the instance's Start method directly, with no guard against repeated calls,
	/// so each script call runs it again.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Start(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			EquipMakeUI equipMakeUI = (EquipMakeUI)ToLua.CheckObject<EquipMakeUI>(L, 1);
			equipMakeUI.Start();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// As with Start, a Lua call to Update runs the method once more, apart from any per-frame
	/// call.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Update(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			EquipMakeUI equipMakeUI = (EquipMakeUI)ToLua.CheckObject<EquipMakeUI>(L, 1);
			equipMakeUI.Update();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Scrollend takes no arguments here, so scripts pass only self.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Scrollend(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			EquipMakeUI equipMakeUI = (EquipMakeUI)ToLua.CheckObject<EquipMakeUI>(L, 1);
			equipMakeUI.Scrollend();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Chooses among three call forms by the number of stack values, and passes 0 for any trailing
	/// argument left out.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetPageVisible(IntPtr L)
	{
		try
		{
			// lua_gettop counts self too. So ui:SetPageVisible(true) gives 2,
			// ui:SetPageVisible(true, 1) gives 3, and ui:SetPageVisible(true, 1, 5) gives 4.
			int num = LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				EquipMakeUI equipMakeUI = (EquipMakeUI)ToLua.CheckObject<EquipMakeUI>(L, 1);
				// luaL_checkboolean raises a Lua error when slot 2 is not a boolean.
				bool show = LuaDLL.luaL_checkboolean(L, 2);
				// In this two-value form, popType and cannotDisturbID are both passed as 0.
				equipMakeUI.SetPageVisible(show, 0, 0);
				return 0;
			}
			if (num == 3)
			{
				EquipMakeUI equipMakeUI2 = (EquipMakeUI)ToLua.CheckObject<EquipMakeUI>(L, 1);
				bool show2 = LuaDLL.luaL_checkboolean(L, 2);
				// luaL_checknumber returns a double and the cast truncates toward zero, so 2.9
				// becomes 2 and -1.5 becomes -1; a non-number raises a Lua error.
				int popType = (int)LuaDLL.luaL_checknumber(L, 3);
				equipMakeUI2.SetPageVisible(show2, popType, 0);
				return 0;
			}
			if (num == 4)
			{
				EquipMakeUI equipMakeUI3 = (EquipMakeUI)ToLua.CheckObject<EquipMakeUI>(L, 1);
				bool show3 = LuaDLL.luaL_checkboolean(L, 2);
				int popType2 = (int)LuaDLL.luaL_checknumber(L, 3);
				// All three arguments are explicit here, and they reach SetPageVisible unchanged
				// apart from integer truncation.
				int cannotDisturbID = (int)LuaDLL.luaL_checknumber(L, 4);
				equipMakeUI3.SetPageVisible(show3, popType2, cannotDisturbID);
				return 0;
			}
			// Any other count, such as ui:SetPageVisible() with only self, or five values, ends
			// here with a Lua error naming the method.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: EquipMakeUI.SetPageVisible");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnClose(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			EquipMakeUI equipMakeUI = (EquipMakeUI)ToLua.CheckObject<EquipMakeUI>(L, 1);
			equipMakeUI.OnClose();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Forwards to LoadAtlasFinish with no arguments; the wrapper does not check whether any atlas
	/// load has run first.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int LoadAtlasFinish(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			EquipMakeUI equipMakeUI = (EquipMakeUI)ToLua.CheckObject<EquipMakeUI>(L, 1);
			equipMakeUI.LoadAtlasFinish();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Returns one value, the IEnumerator that FirstPushSolider produces. The wrapper only obtains
	/// and pushes it without iterating it, so the caller decides when and whether it is driven.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int FirstPushSolider(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			EquipMakeUI equipMakeUI = (EquipMakeUI)ToLua.CheckObject<EquipMakeUI>(L, 1);
			System.Collections.IEnumerator o = equipMakeUI.FirstPushSolider();
			// ToLua.Push wraps the enumerator as a Lua value, so the script can hold it and pass
			// it on.
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Expects three stack values in this order: self, a GameObject and a sequence of ResourceId
	/// values.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddProduceEquipmentItem(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			EquipMakeUI equipMakeUI = (EquipMakeUI)ToLua.CheckObject<EquipMakeUI>(L, 1);
			// GameObject is checked with the overload of CheckObject that takes a Type; a value of
			// another type raises a Lua error.
			UnityEngine.GameObject effectResource = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			// Slot 3 must hold a managed object implementing IEnumerable<ResourceId>, and anything
			// else raises a Lua error.
			System.Collections.Generic.IEnumerable<ResourceId> producingResourceIds = (System.Collections.Generic.IEnumerable<ResourceId>)ToLua.CheckObject<System.Collections.Generic.IEnumerable<ResourceId>>(L, 3);
			equipMakeUI.AddProduceEquipmentItem(effectResource, producingResourceIds);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Init takes only self. This wrapper enforces no order between Init, FirstPushSolider and the
	/// list methods, so the calling script sets it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Init(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			EquipMakeUI equipMakeUI = (EquipMakeUI)ToLua.CheckObject<EquipMakeUI>(L, 1);
			equipMakeUI.Init();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Adds one Soldier through the instance and hands back the SoliderMakeEquip it returns, so a
	/// script can keep a reference to the new entry.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddArmyGroupItemToTable(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			EquipMakeUI equipMakeUI = (EquipMakeUI)ToLua.CheckObject<EquipMakeUI>(L, 1);
			// Slot 2 must be a Soldier; another type raises a Lua error before the instance is
			// touched.
			Soldier solider = (Soldier)ToLua.CheckObject<Soldier>(L, 2);
			SoliderMakeEquip o = equipMakeUI.AddArmyGroupItemToTable(solider);
			// Push sends the returned SoliderMakeEquip to Lua, and a null return reaches the
			// script as nil.
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Paixu takes no arguments and returns nothing, so any reordering it does happens on the
	/// instance.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Paixu(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			EquipMakeUI equipMakeUI = (EquipMakeUI)ToLua.CheckObject<EquipMakeUI>(L, 1);
			equipMakeUI.Paixu();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Exposes the instance's two-Transform comparison to Lua: self and two Transforms go in, and
	/// one integer comes out.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SortBySoldierId_DESC(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			EquipMakeUI equipMakeUI = (EquipMakeUI)ToLua.CheckObject<EquipMakeUI>(L, 1);
			UnityEngine.Transform LHS = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 2);
			UnityEngine.Transform RHS = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 3);
			int i = equipMakeUI.SortBySoldierId_DESC(LHS, RHS);
			// lua_pushinteger hands the int to Lua as an integer, and returning 1 tells Lua one
			// result is on the stack.
			LuaDLL.lua_pushinteger(L, i);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// UnLoadRes takes only self. The wrapper keeps no record that it ran, so a second call reaches
	/// the instance again.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int UnLoadRes(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			EquipMakeUI equipMakeUI = (EquipMakeUI)ToLua.CheckObject<EquipMakeUI>(L, 1);
			equipMakeUI.UnLoadRes();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lets a script trigger CloseOnClick directly, with self as the only argument.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CloseOnClick(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			EquipMakeUI equipMakeUI = (EquipMakeUI)ToLua.CheckObject<EquipMakeUI>(L, 1);
			equipMakeUI.CloseOnClick();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// initItem is a separate entry from Init; Lua names are case-sensitive and each forwards to
	/// its own method.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int initItem(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			EquipMakeUI equipMakeUI = (EquipMakeUI)ToLua.CheckObject<EquipMakeUI>(L, 1);
			equipMakeUI.initItem();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes self and one number, which is truncated to int before setBaiPos sees it, so 3.7
	/// arrives as 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int setBaiPos(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			EquipMakeUI equipMakeUI = (EquipMakeUI)ToLua.CheckObject<EquipMakeUI>(L, 1);
			int num = (int)LuaDLL.luaL_checknumber(L, 2);
			equipMakeUI.setBaiPos(num);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes self, an array of UISprite and a callback. It returns the IEnumerator that
	/// LoadAtlasAsync produces without iterating it, so the caller decides when it runs.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int LoadAtlasAsync(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			EquipMakeUI equipMakeUI = (EquipMakeUI)ToLua.CheckObject<EquipMakeUI>(L, 1);
			// CheckObjectArray builds a UISprite[] from slot 2, and raises a Lua error if it
			// cannot.
			UISprite[] sprites = ToLua.CheckObjectArray<UISprite>(L, 2);
			// CheckDelegate turns the Lua value in slot 3 into an Action, so the instance can
			// invoke the Lua function as a plain C# delegate.
			Action callback = (Action)ToLua.CheckDelegate<Action>(L, 3);
			System.Collections.IEnumerator o = equipMakeUI.LoadAtlasAsync(sprites, callback);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes self and a Dictionary&lt;string, UIAtlas&gt;; a script can pass the instance's own
	/// atlasList, read through get_atlasList.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int UnLoadAtlas(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			EquipMakeUI equipMakeUI = (EquipMakeUI)ToLua.CheckObject<EquipMakeUI>(L, 1);
			// Anything not of this dictionary type raises a Lua error before UnLoadAtlas is
			// called.
			System.Collections.Generic.Dictionary<string, UIAtlas> atlasList = (System.Collections.Generic.Dictionary<string, UIAtlas>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<string, UIAtlas>));
			equipMakeUI.UnLoadAtlas(atlasList);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Backs Lua's == for these objects by comparing both sides as UnityEngine.Object.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int __eq(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// Unlike CheckObject elsewhere, ToObject does no type check. A non-Unity value makes
			// the cast throw, and the catch below turns that into a Lua error.
			UnityEngine.Object leftObj = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object rightObj = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// UnityEngine.Object's overloaded == is used, so a destroyed object compares equal to
			// null, and two references to the same live object give true.
			bool b = leftObj == rightObj;
			LuaDLL.lua_pushboolean(L, b);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Every getter follows one pattern: slot 1 is the instance, and the field is read, pushed and
	/// reported as one result. obj is declared outside the try so the catch can report what slot 1
	/// held.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_table(IntPtr L)
	{
		object obj = null;
		try
		{
			// ToObject does not check the type. If slot 1 is nil, obj stays null and the field
			// read throws, which the catch reports.
			obj = ToLua.ToObject(L, 1);
			EquipMakeUI equipMakeUI = (EquipMakeUI)obj;
			UIGrid table = equipMakeUI.table;
			ToLua.Push(L, table);
			return 1;
		}
		catch (Exception e)
		{
			// With obj and this text supplied, ToLua can report a nil self with a message naming
			// the field being read.
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index table on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Rightmessage(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			EquipMakeUI equipMakeUI = (EquipMakeUI)obj;
			// Rightmessage is an array of grids pushed as a single value, and a null array reaches
			// Lua as nil.
			UIGrid[] Rightmessage = equipMakeUI.Rightmessage;
			ToLua.Push(L, Rightmessage);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index Rightmessage on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_gridnum(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			EquipMakeUI equipMakeUI = (EquipMakeUI)obj;
			System.Collections.Generic.List<int> gridnum = equipMakeUI.gridnum;
			// gridnum and the prefab, list and dictionary fields below are pushed with PushSealed,
			// while the NGUI component fields use Push; both leave one value on the stack.
			ToLua.PushSealed(L, gridnum);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index gridnum on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_armyGroupItemPrefab(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			EquipMakeUI equipMakeUI = (EquipMakeUI)obj;
			UnityEngine.GameObject armyGroupItemPrefab = equipMakeUI.armyGroupItemPrefab;
			ToLua.PushSealed(L, armyGroupItemPrefab);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index armyGroupItemPrefab on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_equipmentItemPrefab(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			EquipMakeUI equipMakeUI = (EquipMakeUI)obj;
			UnityEngine.GameObject equipmentItemPrefab = equipMakeUI.equipmentItemPrefab;
			ToLua.PushSealed(L, equipmentItemPrefab);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index equipmentItemPrefab on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_atlasList(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			EquipMakeUI equipMakeUI = (EquipMakeUI)obj;
			// atlasList has the dictionary type that UnLoadAtlas accepts, so a script can read it
			// here and pass it straight back.
			System.Collections.Generic.Dictionary<string, UIAtlas> atlasList = equipMakeUI.atlasList;
			ToLua.PushSealed(L, atlasList);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index atlasList on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_armyItemList(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			EquipMakeUI equipMakeUI = (EquipMakeUI)obj;
			// armyItemList and ALLsoldier share the type List<Soldier>, but they are separate
			// fields with separate getters and setters.
			System.Collections.Generic.List<Soldier> armyItemList = equipMakeUI.armyItemList;
			ToLua.PushSealed(L, armyItemList);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index armyItemList on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ALLsoldier(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			EquipMakeUI equipMakeUI = (EquipMakeUI)obj;
			System.Collections.Generic.List<Soldier> aLLsoldier = equipMakeUI.ALLsoldier;
			ToLua.PushSealed(L, aLLsoldier);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index ALLsoldier on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_dynamicSprites(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			EquipMakeUI equipMakeUI = (EquipMakeUI)obj;
			UISprite[] dynamicSprites = equipMakeUI.dynamicSprites;
			ToLua.Push(L, dynamicSprites);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index dynamicSprites on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_buildnum(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			EquipMakeUI equipMakeUI = (EquipMakeUI)obj;
			UILabel buildnum = equipMakeUI.buildnum;
			ToLua.Push(L, buildnum);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index buildnum on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_RightScrollView(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			EquipMakeUI equipMakeUI = (EquipMakeUI)obj;
			UIScrollView rightScrollView = equipMakeUI.RightScrollView;
			ToLua.Push(L, rightScrollView);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index RightScrollView on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_SoliderPos(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			EquipMakeUI equipMakeUI = (EquipMakeUI)obj;
			// SoliderPos maps int to int, and this getter pushes the whole dictionary as one
			// value.
			System.Collections.Generic.Dictionary<int, int> soliderPos = equipMakeUI.SoliderPos;
			ToLua.PushSealed(L, soliderPos);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index SoliderPos on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_RestNewheadPos(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			EquipMakeUI equipMakeUI = (EquipMakeUI)obj;
			// RestNewheadPos is keyed by SoliderMakeEquip, the type that AddArmyGroupItemToTable
			// returns to Lua.
			System.Collections.Generic.Dictionary<SoliderMakeEquip, int> restNewheadPos = equipMakeUI.RestNewheadPos;
			ToLua.PushSealed(L, restNewheadPos);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index RestNewheadPos on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_left_time(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			EquipMakeUI equipMakeUI = (EquipMakeUI)obj;
			UILabel left_time = equipMakeUI.left_time;
			ToLua.Push(L, left_time);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index left_time on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get__left_time_off(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			EquipMakeUI equipMakeUI = (EquipMakeUI)obj;
			// A C# bool becomes a Lua boolean, so scripts test it directly as true or false.
			bool _left_time_off = equipMakeUI._left_time_off;
			LuaDLL.lua_pushboolean(L, _left_time_off);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index _left_time_off on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_maxEquipNum(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			EquipMakeUI equipMakeUI = (EquipMakeUI)obj;
			UILabel maxEquipNum = equipMakeUI.maxEquipNum;
			ToLua.Push(L, maxEquipNum);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index maxEquipNum on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_EquipMakeLabelTetle(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			EquipMakeUI equipMakeUI = (EquipMakeUI)obj;
			UILabel equipMakeLabelTetle = equipMakeUI.EquipMakeLabelTetle;
			ToLua.Push(L, equipMakeLabelTetle);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index EquipMakeLabelTetle on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_numeq(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			EquipMakeUI equipMakeUI = (EquipMakeUI)obj;
			System.Collections.Generic.List<UnityEngine.GameObject> numeq = equipMakeUI.numeq;
			ToLua.PushSealed(L, numeq);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index numeq on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_allTime(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			EquipMakeUI equipMakeUI = (EquipMakeUI)obj;
			// int fields are pushed with lua_pushinteger as plain numbers, not as wrapped objects.
			int allTime = equipMakeUI.allTime;
			LuaDLL.lua_pushinteger(L, allTime);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index allTime on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_solider_now_num(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			EquipMakeUI equipMakeUI = (EquipMakeUI)obj;
			int solider_now_num = equipMakeUI.solider_now_num;
			LuaDLL.lua_pushinteger(L, solider_now_num);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index solider_now_num on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_start(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			EquipMakeUI equipMakeUI = (EquipMakeUI)obj;
			// This reads the int field start, not the Start method, so a script reading ui.start
			// gets a number.
			int start = equipMakeUI.start;
			LuaDLL.lua_pushinteger(L, start);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index start on a nil value");
		}
	}

	/// <summary>
	/// Every setter follows one pattern: slot 1 is the instance and slot 2 the new value, which is
	/// type-checked and then stored, and no value is returned.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_table(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			EquipMakeUI equipMakeUI = (EquipMakeUI)obj;
			// CheckObject<UIGrid> raises a Lua error when slot 2 is of another type, and in that
			// case the field keeps its old value.
			UIGrid table = (UIGrid)ToLua.CheckObject<UIGrid>(L, 2);
			// This replaces only the reference held in table; the setter does not rebuild or
			// refresh anything on the screen.
			equipMakeUI.table = table;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index table on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Rightmessage(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			EquipMakeUI equipMakeUI = (EquipMakeUI)obj;
			// The new array replaces the old one as a whole.
			UIGrid[] Rightmessage = ToLua.CheckObjectArray<UIGrid>(L, 2);
			equipMakeUI.Rightmessage = Rightmessage;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index Rightmessage on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_gridnum(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			EquipMakeUI equipMakeUI = (EquipMakeUI)obj;
			// Generic collections are checked with the overload of CheckObject that takes a Type,
			// and a mismatch raises a Lua error before assignment.
			System.Collections.Generic.List<int> gridnum = (System.Collections.Generic.List<int>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<int>));
			equipMakeUI.gridnum = gridnum;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index gridnum on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_armyGroupItemPrefab(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			EquipMakeUI equipMakeUI = (EquipMakeUI)obj;
			// Assigning a prefab here changes only the reference; this setter does not touch
			// entries already created from the old prefab.
			UnityEngine.GameObject armyGroupItemPrefab = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			equipMakeUI.armyGroupItemPrefab = armyGroupItemPrefab;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index armyGroupItemPrefab on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_equipmentItemPrefab(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			EquipMakeUI equipMakeUI = (EquipMakeUI)obj;
			UnityEngine.GameObject equipmentItemPrefab = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			equipMakeUI.equipmentItemPrefab = equipmentItemPrefab;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index equipmentItemPrefab on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_atlasList(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			EquipMakeUI equipMakeUI = (EquipMakeUI)obj;
			// Replacing atlasList swaps the dictionary reference, and this setter does not release
			// atlases held in the old dictionary.
			System.Collections.Generic.Dictionary<string, UIAtlas> atlasList = (System.Collections.Generic.Dictionary<string, UIAtlas>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<string, UIAtlas>));
			equipMakeUI.atlasList = atlasList;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index atlasList on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_armyItemList(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			EquipMakeUI equipMakeUI = (EquipMakeUI)obj;
			System.Collections.Generic.List<Soldier> armyItemList = (System.Collections.Generic.List<Soldier>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<Soldier>));
			equipMakeUI.armyItemList = armyItemList;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index armyItemList on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_ALLsoldier(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			EquipMakeUI equipMakeUI = (EquipMakeUI)obj;
			System.Collections.Generic.List<Soldier> aLLsoldier = (System.Collections.Generic.List<Soldier>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<Soldier>));
			equipMakeUI.ALLsoldier = aLLsoldier;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index ALLsoldier on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_dynamicSprites(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			EquipMakeUI equipMakeUI = (EquipMakeUI)obj;
			UISprite[] dynamicSprites = ToLua.CheckObjectArray<UISprite>(L, 2);
			equipMakeUI.dynamicSprites = dynamicSprites;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index dynamicSprites on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_buildnum(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			EquipMakeUI equipMakeUI = (EquipMakeUI)obj;
			UILabel buildnum = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
			equipMakeUI.buildnum = buildnum;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index buildnum on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_RightScrollView(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			EquipMakeUI equipMakeUI = (EquipMakeUI)obj;
			UIScrollView rightScrollView = (UIScrollView)ToLua.CheckObject<UIScrollView>(L, 2);
			equipMakeUI.RightScrollView = rightScrollView;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index RightScrollView on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_SoliderPos(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			EquipMakeUI equipMakeUI = (EquipMakeUI)obj;
			// SoliderPos is replaced as a whole dictionary, not merged with the old one.
			System.Collections.Generic.Dictionary<int, int> soliderPos = (System.Collections.Generic.Dictionary<int, int>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<int, int>));
			equipMakeUI.SoliderPos = soliderPos;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index SoliderPos on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_RestNewheadPos(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			EquipMakeUI equipMakeUI = (EquipMakeUI)obj;
			System.Collections.Generic.Dictionary<SoliderMakeEquip, int> restNewheadPos = (System.Collections.Generic.Dictionary<SoliderMakeEquip, int>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<SoliderMakeEquip, int>));
			equipMakeUI.RestNewheadPos = restNewheadPos;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index RestNewheadPos on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_left_time(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			EquipMakeUI equipMakeUI = (EquipMakeUI)obj;
			UILabel left_time = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
			equipMakeUI.left_time = left_time;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index left_time on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set__left_time_off(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			EquipMakeUI equipMakeUI = (EquipMakeUI)obj;
			// Slot 2 must be a boolean; otherwise a Lua error is raised and the flag keeps its old
			// value.
			bool _left_time_off = LuaDLL.luaL_checkboolean(L, 2);
			equipMakeUI._left_time_off = _left_time_off;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index _left_time_off on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_maxEquipNum(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			EquipMakeUI equipMakeUI = (EquipMakeUI)obj;
			UILabel maxEquipNum = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
			equipMakeUI.maxEquipNum = maxEquipNum;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index maxEquipNum on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_EquipMakeLabelTetle(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			EquipMakeUI equipMakeUI = (EquipMakeUI)obj;
			UILabel equipMakeLabelTetle = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
			equipMakeUI.EquipMakeLabelTetle = equipMakeLabelTetle;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index EquipMakeLabelTetle on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_numeq(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			EquipMakeUI equipMakeUI = (EquipMakeUI)obj;
			System.Collections.Generic.List<UnityEngine.GameObject> numeq = (System.Collections.Generic.List<UnityEngine.GameObject>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<UnityEngine.GameObject>));
			equipMakeUI.numeq = numeq;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index numeq on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_allTime(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			EquipMakeUI equipMakeUI = (EquipMakeUI)obj;
			// Numbers are truncated to int, so assigning 59.9 stores 59, and a non-number raises a
			// Lua error.
			int allTime = (int)LuaDLL.luaL_checknumber(L, 2);
			equipMakeUI.allTime = allTime;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index allTime on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_solider_now_num(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			EquipMakeUI equipMakeUI = (EquipMakeUI)obj;
			// Truncates the same way as allTime, so a value of 3.5 stores 3.
			int solider_now_num = (int)LuaDLL.luaL_checknumber(L, 2);
			equipMakeUI.solider_now_num = solider_now_num;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index solider_now_num on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_start(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			EquipMakeUI equipMakeUI = (EquipMakeUI)obj;
			// Writes the int field start, which is unrelated to the Start method; 1.9 would be
			// stored as 1.
			int start = (int)LuaDLL.luaL_checknumber(L, 2);
			equipMakeUI.start = start;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index start on a nil value");
		}
	}
}
