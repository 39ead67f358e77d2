/*
 * Exposes the PreAttackCityDetailContent component to Lua as a class table whose functions and
 * fields call straight through to the C# instance. Register builds that table once. After that,
 * each Lua call lands in one static callback. The callback reads its arguments off the Lua stack
 * (index 1 is the instance, passed as self by a colon call), checks their count and types,
 * forwards the call, pushes any result and returns how many values it pushed. Every callback
 * catches exceptions and turns them into Lua errors, so a bad call from a script fails inside Lua
 * instead of unwinding through native code.
 */
using System;
using LuaInterface;

/// <summary>
/// Holds no state of its own; every member is static and reachable from Lua only through the table
/// Register installs.
/// </summary>
public class PreAttackCityDetailContentWrap
{
	/// <summary>
	/// Must run on a LuaState before any script touches PreAttackCityDetailContent. Each
	/// RegFunction and RegVar name is the key scripts use on the class table, so renaming one here
	/// breaks every script that calls it.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Naming MonoBehaviour as the base links this table to the base type's registration, so
		// members not listed here resolve through it.
		L.BeginClass(typeof(PreAttackCityDetailContent), typeof(UnityEngine.MonoBehaviour), "PreAttackCityDetailContent");
		L.RegFunction("ShowMyAttackCityArmy", ShowMyAttackCityArmy);
		L.RegFunction("Init", Init);
		L.RegFunction("SetCurrentSelectedItem", SetCurrentSelectedItem);
		L.RegFunction("CanSelect", CanSelect);
		L.RegFunction("ButtonConfirmOnClick", ButtonConfirmOnClick);
		L.RegFunction("AttackCityPreFightCallback", AttackCityPreFightCallback);
		L.RegFunction("UpdatePreFightWinnerForceCallback", UpdatePreFightWinnerForceCallback);
		L.RegFunction("ButtonCancelOnClick", ButtonCancelOnClick);
		L.RegFunction("ButtonCloseOnClick", ButtonCloseOnClick);
		L.RegFunction("AddNewItem", AddNewItem);
		L.RegFunction("RecycleUnusedItem", RecycleUnusedItem);
		L.RegFunction("RefreshItems", RefreshItems);
		// __eq and __tostring are Lua metamethods: == between two of these userdata runs
		// op_Equality below, and tostring() runs ToLua.op_ToString.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Each RegVar pairs a getter with a setter so scripts read and assign these like plain
		// fields; for example, content.grid = g ends up in set_grid.
		L.RegVar("grid", get_grid, set_grid);
		L.RegVar("scrollView", get_scrollView, set_scrollView);
		L.RegVar("recycle", get_recycle, set_recycle);
		L.RegVar("mCachedOriginItemList", get_mCachedOriginItemList, set_mCachedOriginItemList);
		L.RegVar("mUsedItemList", get_mUsedItemList, set_mUsedItemList);
		L.RegVar("mRecycledItemList", get_mRecycledItemList, set_mRecycledItemList);
		L.RegVar("attackCityArmyItemPrefab", get_attackCityArmyItemPrefab, set_attackCityArmyItemPrefab);
		L.RegVar("mMySelectedArmyItem", get_mMySelectedArmyItem, set_mMySelectedArmyItem);
		L.RegVar("mAttackedArmyItem", get_mAttackedArmyItem, set_mAttackedArmyItem);
		// Closes the BeginClass above; every registration for this class must sit between the two
		// calls.
		L.EndClass();
	}

	/// <summary>
	/// Expects exactly three Lua values: the component, a List of AttackCityArmyItem, and one item.
	/// With two or four values, CheckArgsCount raises a Lua error before the component is touched.
	/// Returns 0 because nothing is pushed back.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int ShowMyAttackCityArmy(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			PreAttackCityDetailContent obj = (PreAttackCityDetailContent)ToLua.CheckObject<PreAttackCityDetailContent>(L, 1);
			// The list must already be C# List userdata of this exact element type; a plain Lua
			// table does not pass this check.
			System.Collections.Generic.List<AttackCityArmyItem> myArmyDetailList = (System.Collections.Generic.List<AttackCityArmyItem>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<AttackCityArmyItem>));
			AttackCityArmyItem item = (AttackCityArmyItem)ToLua.CheckObject<AttackCityArmyItem>(L, 3);
			obj.ShowMyAttackCityArmy(myArmyDetailList, item);
			return 0;
		}
		catch (Exception e)
		{
			// toluaL_exception raises the caught exception as a Lua error, and its return value
			// becomes this callback's result.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Only self is expected; any extra argument makes CheckArgsCount fail.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int Init(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			PreAttackCityDetailContent obj = (PreAttackCityDetailContent)ToLua.CheckObject<PreAttackCityDetailContent>(L, 1);
			obj.Init();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes self and one AttackCityArmyItem at stack index 2, and pushes nothing back.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int SetCurrentSelectedItem(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			PreAttackCityDetailContent obj = (PreAttackCityDetailContent)ToLua.CheckObject<PreAttackCityDetailContent>(L, 1);
			AttackCityArmyItem item = (AttackCityArmyItem)ToLua.CheckObject<AttackCityArmyItem>(L, 2);
			obj.SetCurrentSelectedItem(item);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Unlike the other actions, this one returns a value. The bool from CanSelect is pushed as a
	/// Lua boolean, and returning 1 tells Lua one result is on the stack; returning 0 would leave
	/// the script with nil.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int CanSelect(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			PreAttackCityDetailContent obj = (PreAttackCityDetailContent)ToLua.CheckObject<PreAttackCityDetailContent>(L, 1);
			AttackCityArmyItem item = (AttackCityArmyItem)ToLua.CheckObject<AttackCityArmyItem>(L, 2);
			bool o = obj.CanSelect(item);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Button handlers take no arguments beyond self, so a script can call them directly, for
	/// example content:ButtonConfirmOnClick().
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int ButtonConfirmOnClick(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			PreAttackCityDetailContent obj = (PreAttackCityDetailContent)ToLua.CheckObject<PreAttackCityDetailContent>(L, 1);
			obj.ButtonConfirmOnClick();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Both JSON arguments must be SimpleJson.JsonObject userdata, not Lua tables, with data at
	/// index 2 and fightResult at index 3. Because both have the same type, a script that swaps
	/// them still passes every check here.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int AttackCityPreFightCallback(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			PreAttackCityDetailContent obj = (PreAttackCityDetailContent)ToLua.CheckObject<PreAttackCityDetailContent>(L, 1);
			SimpleJson.JsonObject data = (SimpleJson.JsonObject)ToLua.CheckObject<SimpleJson.JsonObject>(L, 2);
			SimpleJson.JsonObject fightResult = (SimpleJson.JsonObject)ToLua.CheckObject<SimpleJson.JsonObject>(L, 3);
			obj.AttackCityPreFightCallback(data, fightResult);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same pattern as above with a single JsonObject at index 2, so a script passes two values in
	/// total; three is an error.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int UpdatePreFightWinnerForceCallback(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			PreAttackCityDetailContent obj = (PreAttackCityDetailContent)ToLua.CheckObject<PreAttackCityDetailContent>(L, 1);
			SimpleJson.JsonObject responseObject = (SimpleJson.JsonObject)ToLua.CheckObject<SimpleJson.JsonObject>(L, 2);
			obj.UpdatePreFightWinnerForceCallback(responseObject);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Cancel and close are separate entries; each forwards to its own method with only self and
	/// pushes nothing.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int ButtonCancelOnClick(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			PreAttackCityDetailContent obj = (PreAttackCityDetailContent)ToLua.CheckObject<PreAttackCityDetailContent>(L, 1);
			obj.ButtonCancelOnClick();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Needs exactly one value, the component; called with none, CheckArgsCount raises a Lua error.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int ButtonCloseOnClick(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			PreAttackCityDetailContent obj = (PreAttackCityDetailContent)ToLua.CheckObject<PreAttackCityDetailContent>(L, 1);
			obj.ButtonCloseOnClick();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Only self is read, and nothing is returned to Lua.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int AddNewItem(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			PreAttackCityDetailContent obj = (PreAttackCityDetailContent)ToLua.CheckObject<PreAttackCityDetailContent>(L, 1);
			obj.AddNewItem();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same shape as AddNewItem: self only, no result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int RecycleUnusedItem(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			PreAttackCityDetailContent obj = (PreAttackCityDetailContent)ToLua.CheckObject<PreAttackCityDetailContent>(L, 1);
			obj.RecycleUnusedItem();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// dataList goes through the same List type check as in ShowMyAttackCityArmy. Lua callers
	/// therefore pass a C# list, such as the one read from mCachedOriginItemList, rather than a Lua
	/// table.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int RefreshItems(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			PreAttackCityDetailContent obj = (PreAttackCityDetailContent)ToLua.CheckObject<PreAttackCityDetailContent>(L, 1);
			System.Collections.Generic.List<AttackCityArmyItem> dataList = (System.Collections.Generic.List<AttackCityArmyItem>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<AttackCityArmyItem>));
			obj.RefreshItems(dataList);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Uses ToObject rather than a typed check, so the cast to UnityEngine.Object decides what is
	/// accepted; anything else raises a cast error. The comparison is UnityEngine.Object's
	/// overloaded ==, so two references to one component compare true, and a destroyed component
	/// compares equal to null.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			bool o = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Getters fetch self with ToObject, which does no type check. If self is nil, obj is null and
	/// reading the field throws. Passing o along with the message lets the error report indexing
	/// grid on a nil value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_grid(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			PreAttackCityDetailContent obj = (PreAttackCityDetailContent)o;
			UIGrid ret = obj.grid;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index grid on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_scrollView(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			PreAttackCityDetailContent obj = (PreAttackCityDetailContent)o;
			UIScrollView ret = obj.scrollView;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index scrollView on a nil value");
		}
	}

	/// <summary>
	/// recycle is a Transform and is pushed the same way as grid and scrollView.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_recycle(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			PreAttackCityDetailContent obj = (PreAttackCityDetailContent)o;
			UnityEngine.Transform ret = obj.recycle;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index recycle on a nil value");
		}
	}

	/// <summary>
	/// The three list getters and the prefab getter push with PushSealed instead of Push, so
	/// scripts receive userdata and index it with C# List members, not Lua table syntax.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_mCachedOriginItemList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			PreAttackCityDetailContent obj = (PreAttackCityDetailContent)o;
			System.Collections.Generic.List<AttackCityArmyItem> ret = obj.mCachedOriginItemList;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mCachedOriginItemList on a nil value");
		}
	}

	/// <summary>
	/// Same pattern as mCachedOriginItemList, applied to the component's mUsedItemList field.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_mUsedItemList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			PreAttackCityDetailContent obj = (PreAttackCityDetailContent)o;
			System.Collections.Generic.List<AttackCityArmyItem> ret = obj.mUsedItemList;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mUsedItemList on a nil value");
		}
	}

	/// <summary>
	/// Same pattern again for mRecycledItemList; a nil self produces the message below naming this
	/// field.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_mRecycledItemList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			PreAttackCityDetailContent obj = (PreAttackCityDetailContent)o;
			System.Collections.Generic.List<AttackCityArmyItem> ret = obj.mRecycledItemList;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mRecycledItemList on a nil value");
		}
	}

	/// <summary>
	/// The prefab is a GameObject, pushed with PushSealed like the lists.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_attackCityArmyItemPrefab(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			PreAttackCityDetailContent obj = (PreAttackCityDetailContent)o;
			UnityEngine.GameObject ret = obj.attackCityArmyItemPrefab;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index attackCityArmyItemPrefab on a nil value");
		}
	}

	/// <summary>
	/// When no item is stored, the script sees nil.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_mMySelectedArmyItem(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			PreAttackCityDetailContent obj = (PreAttackCityDetailContent)o;
			AttackCityArmyItem ret = obj.mMySelectedArmyItem;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mMySelectedArmyItem on a nil value");
		}
	}

	/// <summary>
	/// Same shape as the selected-item getter, reading mAttackedArmyItem.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_mAttackedArmyItem(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			PreAttackCityDetailContent obj = (PreAttackCityDetailContent)o;
			AttackCityArmyItem ret = obj.mAttackedArmyItem;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mAttackedArmyItem on a nil value");
		}
	}

	/// <summary>
	/// Setters take the new value at index 2 and type-check it with CheckObject. Assigning a value
	/// of another type raises a Lua error before the field is written, so the old value stays.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_grid(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			PreAttackCityDetailContent obj = (PreAttackCityDetailContent)o;
			UIGrid arg0 = (UIGrid)ToLua.CheckObject<UIGrid>(L, 2);
			obj.grid = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index grid on a nil value");
		}
	}

	/// <summary>
	/// Only a UIScrollView is accepted at index 2.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_scrollView(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			PreAttackCityDetailContent obj = (PreAttackCityDetailContent)o;
			UIScrollView arg0 = (UIScrollView)ToLua.CheckObject<UIScrollView>(L, 2);
			obj.scrollView = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index scrollView on a nil value");
		}
	}

	/// <summary>
	/// The value must be a Transform; passing its GameObject fails the check.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_recycle(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			PreAttackCityDetailContent obj = (PreAttackCityDetailContent)o;
			UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 2);
			obj.recycle = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index recycle on a nil value");
		}
	}

	/// <summary>
	/// Replaces the component's reference with the list given from Lua; the previous list is
	/// neither cleared nor merged here.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_mCachedOriginItemList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			PreAttackCityDetailContent obj = (PreAttackCityDetailContent)o;
			System.Collections.Generic.List<AttackCityArmyItem> arg0 = (System.Collections.Generic.List<AttackCityArmyItem>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<AttackCityArmyItem>));
			obj.mCachedOriginItemList = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mCachedOriginItemList on a nil value");
		}
	}

	/// <summary>
	/// Assigns the used-item list reference directly, the same way as the cached list.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_mUsedItemList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			PreAttackCityDetailContent obj = (PreAttackCityDetailContent)o;
			System.Collections.Generic.List<AttackCityArmyItem> arg0 = (System.Collections.Generic.List<AttackCityArmyItem>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<AttackCityArmyItem>));
			obj.mUsedItemList = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mUsedItemList on a nil value");
		}
	}

	/// <summary>
	/// Assigns the recycled-item list reference directly, the same way as the other two lists.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_mRecycledItemList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			PreAttackCityDetailContent obj = (PreAttackCityDetailContent)o;
			System.Collections.Generic.List<AttackCityArmyItem> arg0 = (System.Collections.Generic.List<AttackCityArmyItem>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<AttackCityArmyItem>));
			obj.mRecycledItemList = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mRecycledItemList on a nil value");
		}
	}

	/// <summary>
	/// Checked as a GameObject, so a component taken from that object, such as its Transform, is
	/// rejected.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_attackCityArmyItemPrefab(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			PreAttackCityDetailContent obj = (PreAttackCityDetailContent)o;
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.attackCityArmyItemPrefab = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index attackCityArmyItemPrefab on a nil value");
		}
	}

	/// <summary>
	/// Only assigns the field; unlike calling SetCurrentSelectedItem, nothing else on the component
	/// runs.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_mMySelectedArmyItem(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			PreAttackCityDetailContent obj = (PreAttackCityDetailContent)o;
			AttackCityArmyItem arg0 = (AttackCityArmyItem)ToLua.CheckObject<AttackCityArmyItem>(L, 2);
			obj.mMySelectedArmyItem = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mMySelectedArmyItem on a nil value");
		}
	}

	/// <summary>
	/// Same direct assignment, for the mAttackedArmyItem field.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_mAttackedArmyItem(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			PreAttackCityDetailContent obj = (PreAttackCityDetailContent)o;
			AttackCityArmyItem arg0 = (AttackCityArmyItem)ToLua.CheckObject<AttackCityArmyItem>(L, 2);
			obj.mAttackedArmyItem = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mAttackedArmyItem on a nil value");
		}
	}

}
