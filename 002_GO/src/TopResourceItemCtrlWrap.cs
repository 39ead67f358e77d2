/*
 * Exposes TopResourceItemCtrl to Lua through ToLua. Register declares the class, its methods,
 * numeric constants and field accessors on a LuaState, and each private static callback then runs
 * when a script uses the matching name. Every callback reads its arguments from the Lua stack,
 * forwards them to the C# member and returns how many values it pushed back. For instance members
 * the controller itself sits at stack index 1. Exceptions are caught in each callback and handed
 * to toluaL_exception, so they reach the script as Lua errors. Register must run on a state before
 * any script there uses TopResourceItemCtrl.
 */
using System;
using LuaInterface;

/// <summary>
/// All members are static and the class keeps no data of its own, so every call acts on the
/// controller that Lua passes in.
/// </summary>
public class TopResourceItemCtrlWrap
{
	/// <summary>
	/// Everything registered between BeginClass and EndClass goes into one Lua class table, so a
	/// RegFunction or RegVar call added after EndClass would not belong to this class;
	/// MonoBehaviour is named as the base type.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(TopResourceItemCtrl), typeof(UnityEngine.MonoBehaviour), "TopResourceItemCtrl");
		L.RegFunction("Init", Init);
		L.RegFunction("HandleStoreHouseLevelChanged", HandleStoreHouseLevelChanged);
		L.RegFunction("HandleStoreHouseProduceImpactChanged", HandleStoreHouseProduceImpactChanged);
		L.RegFunction("ImpactChanged", ImpactChanged);
		L.RegFunction("SetResidentResource", SetResidentResource);
		L.RegFunction("ResetResourceItemsPos", ResetResourceItemsPos);
		L.RegFunction("ExpandResourceItemsAuto", ExpandResourceItemsAuto);
		L.RegFunction("ExpandResourceItems", ExpandResourceItems);
		L.RegFunction("OpenExpand", OpenExpand);
		L.RegFunction("CloseExpand", CloseExpand);
		L.RegFunction("CreateResourceItems", CreateResourceItems);
		L.RegFunction("ComputeResourceItemPos", ComputeResourceItemPos);
		L.RegFunction("UnlockResCount", UnlockResCount);
		// Lua's == on two wrapped values is routed to op_Equality below, and __tostring uses
		// ToLua's shared string conversion.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// The constants are literal doubles written here, so Lua sees exactly these numbers even
		// if the controller's own values change. The d suffix is there because Lua receives them
		// as numbers.
		L.RegConstant("RESOURCE_POS_SPACING_X", 230d);
		L.RegConstant("RESOURCE_POS_SPACING_Y", 53d);
		L.RegConstant("RESOURCE_POS_OFFSET_Y", 7d);
		L.RegConstant("RESOURCE_BG_EXPAND_OFFSET", 5d);
		L.RegConstant("RESOURCE_AUTO_EXPAND_THRESHOLD", 80d);
		L.RegConstant("SCENE_MOVE_SPEED", -7d);
		L.RegConstant("BROADCAST_MOVE_SPEED", 80d);
		// Each RegVar pairs a getter with a setter, so reading or assigning ctrl.name in Lua runs
		// the matching get_ or set_ callback. resourcePosOrder and resourceItems are static on the
		// controller and are therefore shared by every instance.
		L.RegVar("expandPosYMax", get_expandPosYMax, set_expandPosYMax);
		L.RegVar("expandPosYMin", get_expandPosYMin, set_expandPosYMin);
		L.RegVar("resNeedExpand", get_resNeedExpand, set_resNeedExpand);
		L.RegVar("resItemPosNeedReset", get_resItemPosNeedReset, set_resItemPosNeedReset);
		L.RegVar("expand", get_expand, set_expand);
		L.RegVar("resourceParent", get_resourceParent, set_resourceParent);
		L.RegVar("resourceBG", get_resourceBG, set_resourceBG);
		L.RegVar("arrowSprite", get_arrowSprite, set_arrowSprite);
		L.RegVar("resourcePosOrder", get_resourcePosOrder, set_resourcePosOrder);
		L.RegVar("resourceItems", get_resourceItems, set_resourceItems);
		L.RegVar("resItemPrefab", get_resItemPrefab, set_resItemPrefab);
		L.EndClass();
	}

	/// <summary>
	/// Lua calls this as ctrl:Init(). CheckArgsCount allows exactly one value on the stack, the
	/// controller, and raises a Lua error for any other count. Returning 0 tells Lua that no
	/// results were pushed.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int Init(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			TopResourceItemCtrl topResourceItemCtrl = (TopResourceItemCtrl)ToLua.CheckObject<TopResourceItemCtrl>(L, 1);
			topResourceItemCtrl.Init();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Exactly two arguments are required, the controller and a Building. A second argument of
	/// another type fails CheckObject before the controller is reached.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int HandleStoreHouseLevelChanged(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			TopResourceItemCtrl topResourceItemCtrl = (TopResourceItemCtrl)ToLua.CheckObject<TopResourceItemCtrl>(L, 1);
			Building building = (Building)ToLua.CheckObject<Building>(L, 2);
			topResourceItemCtrl.HandleStoreHouseLevelChanged(building);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes nothing beyond the controller; any extra argument fails the count check.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int HandleStoreHouseProduceImpactChanged(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			TopResourceItemCtrl topResourceItemCtrl = (TopResourceItemCtrl)ToLua.CheckObject<TopResourceItemCtrl>(L, 1);
			topResourceItemCtrl.HandleStoreHouseProduceImpactChanged();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same shape as the callback above: the controller is the only argument and there is no
	/// result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int ImpactChanged(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			TopResourceItemCtrl topResourceItemCtrl = (TopResourceItemCtrl)ToLua.CheckObject<TopResourceItemCtrl>(L, 1);
			topResourceItemCtrl.ImpactChanged();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Four stack values in this order: controller, resId, impactResId, shadowResId. Each
	/// ResourceId is checked against its type on its own, so a wrong value in any of slots 2 to 4
	/// raises an error before SetResidentResource runs.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int SetResidentResource(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			TopResourceItemCtrl topResourceItemCtrl = (TopResourceItemCtrl)ToLua.CheckObject<TopResourceItemCtrl>(L, 1);
			ResourceId resId = (ResourceId)ToLua.CheckObject(L, 2, typeof(ResourceId));
			ResourceId impactResId = (ResourceId)ToLua.CheckObject(L, 3, typeof(ResourceId));
			ResourceId shadowResId = (ResourceId)ToLua.CheckObject(L, 4, typeof(ResourceId));
			topResourceItemCtrl.SetResidentResource(resId, impactResId, shadowResId);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Only the controller is accepted and no value is returned to Lua.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int ResetResourceItemsPos(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			TopResourceItemCtrl topResourceItemCtrl = (TopResourceItemCtrl)ToLua.CheckObject<TopResourceItemCtrl>(L, 1);
			topResourceItemCtrl.ResetResourceItemsPos();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Only the controller is accepted; any decision about whether to expand is made by the
	/// controller, not here.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int ExpandResourceItemsAuto(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			TopResourceItemCtrl topResourceItemCtrl = (TopResourceItemCtrl)ToLua.CheckObject<TopResourceItemCtrl>(L, 1);
			topResourceItemCtrl.ExpandResourceItemsAuto();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The overload is chosen by stack size. ctrl:ExpandResourceItems(true) leaves 2 values and
	/// runs with playEffect false. ctrl:ExpandResourceItems(true, true) leaves 3 and passes the
	/// second flag through. Any other count, such as a call with no flag, reaches luaL_throw.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int ExpandResourceItems(IntPtr L)
	{
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				TopResourceItemCtrl topResourceItemCtrl = (TopResourceItemCtrl)ToLua.CheckObject<TopResourceItemCtrl>(L, 1);
				bool flag = LuaDLL.luaL_checkboolean(L, 2);
				topResourceItemCtrl.ExpandResourceItems(flag, false);
				return 0;
			}
			if (num == 3)
			{
				TopResourceItemCtrl topResourceItemCtrl2 = (TopResourceItemCtrl)ToLua.CheckObject<TopResourceItemCtrl>(L, 1);
				bool flag2 = LuaDLL.luaL_checkboolean(L, 2);
				bool playEffect = LuaDLL.luaL_checkboolean(L, 3);
				topResourceItemCtrl2.ExpandResourceItems(flag2, playEffect);
				return 0;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: TopResourceItemCtrl.ExpandResourceItems");
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// With only the controller on the stack, OpenExpand runs with playEffect false. With one extra
	/// boolean, that boolean is passed through. Any other count is rejected.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int OpenExpand(IntPtr L)
	{
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 1)
			{
				TopResourceItemCtrl topResourceItemCtrl = (TopResourceItemCtrl)ToLua.CheckObject<TopResourceItemCtrl>(L, 1);
				topResourceItemCtrl.OpenExpand(false);
				return 0;
			}
			if (num == 2)
			{
				TopResourceItemCtrl topResourceItemCtrl2 = (TopResourceItemCtrl)ToLua.CheckObject<TopResourceItemCtrl>(L, 1);
				bool playEffect = LuaDLL.luaL_checkboolean(L, 2);
				topResourceItemCtrl2.OpenExpand(playEffect);
				return 0;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: TopResourceItemCtrl.OpenExpand");
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Mirrors OpenExpand: one value closes without the effect flag, two values pass the boolean
	/// through, and other counts are rejected.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int CloseExpand(IntPtr L)
	{
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 1)
			{
				TopResourceItemCtrl topResourceItemCtrl = (TopResourceItemCtrl)ToLua.CheckObject<TopResourceItemCtrl>(L, 1);
				topResourceItemCtrl.CloseExpand(false);
				return 0;
			}
			if (num == 2)
			{
				TopResourceItemCtrl topResourceItemCtrl2 = (TopResourceItemCtrl)ToLua.CheckObject<TopResourceItemCtrl>(L, 1);
				bool playEffect = LuaDLL.luaL_checkboolean(L, 2);
				topResourceItemCtrl2.CloseExpand(playEffect);
				return 0;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: TopResourceItemCtrl.CloseExpand");
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The enumerator that CreateResourceItems returns is pushed to Lua as the single result. The
	/// wrapper never advances it, so the caller decides how it is stepped or started.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int CreateResourceItems(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			TopResourceItemCtrl topResourceItemCtrl = (TopResourceItemCtrl)ToLua.CheckObject<TopResourceItemCtrl>(L, 1);
			// The Lua number is cast to int, which truncates toward zero: 2.9 becomes 2 and -1.5
			// becomes -1.
			int index = (int)LuaDLL.luaL_checknumber(L, 2);
			System.Collections.IEnumerator o = topResourceItemCtrl.CreateResourceItems(index);
			ToLua.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The argument order is y before x: ctrl:ComputeResourceItemPos(1, 3) calls the controller
	/// with y = 1 and x = 3. Both numbers are truncated to int. The resulting Point goes back
	/// through PushObject as one return value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int ComputeResourceItemPos(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			TopResourceItemCtrl topResourceItemCtrl = (TopResourceItemCtrl)ToLua.CheckObject<TopResourceItemCtrl>(L, 1);
			int y = (int)LuaDLL.luaL_checknumber(L, 2);
			int x = (int)LuaDLL.luaL_checknumber(L, 3);
			BeltaVel.ExtendType.Point o = topResourceItemCtrl.ComputeResourceItemPos(y, x);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The controller's int result is pushed as a Lua integer, the only return value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int UnlockResCount(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			TopResourceItemCtrl topResourceItemCtrl = (TopResourceItemCtrl)ToLua.CheckObject<TopResourceItemCtrl>(L, 1);
			int i = topResourceItemCtrl.UnlockResCount();
			LuaDLL.lua_pushinteger(L, i);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Both operands are read with ToObject and cast to UnityEngine.Object, so Unity's own ==
	/// decides the result. Under that operator a destroyed object compares equal to null. An
	/// operand that is not a UnityEngine.Object makes the cast throw, and the catch turns that into
	/// a Lua error.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object lhs = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object rhs = (UnityEngine.Object)ToLua.ToObject(L, 2);
			bool b = lhs == rhs;
			LuaDLL.lua_pushboolean(L, b);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The getter pattern starts here. obj is declared outside the try so the catch can pass
	/// whatever was read, together with a nil-index message, to toluaL_exception. The float field
	/// is pushed as a Lua number.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_expandPosYMax(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TopResourceItemCtrl topResourceItemCtrl = (TopResourceItemCtrl)obj;
			float expandPosYMax = topResourceItemCtrl.expandPosYMax;
			LuaDLL.lua_pushnumber(L, expandPosYMax);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index expandPosYMax on a nil value");
		}
	}

	/// <summary>
	/// Same pattern as expandPosYMax; the float widens to a Lua number with no loss.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_expandPosYMin(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TopResourceItemCtrl topResourceItemCtrl = (TopResourceItemCtrl)obj;
			float expandPosYMin = topResourceItemCtrl.expandPosYMin;
			LuaDLL.lua_pushnumber(L, expandPosYMin);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index expandPosYMin on a nil value");
		}
	}

	/// <summary>
	/// Bool fields are pushed as Lua booleans.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_resNeedExpand(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TopResourceItemCtrl topResourceItemCtrl = (TopResourceItemCtrl)obj;
			bool resNeedExpand = topResourceItemCtrl.resNeedExpand;
			LuaDLL.lua_pushboolean(L, resNeedExpand);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index resNeedExpand on a nil value");
		}
	}

	/// <summary>
	/// Same bool getter pattern, so the controller at index 1 is cast without a type check and a
	/// wrong value fails in the cast.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_resItemPosNeedReset(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TopResourceItemCtrl topResourceItemCtrl = (TopResourceItemCtrl)obj;
			bool resItemPosNeedReset = topResourceItemCtrl.resItemPosNeedReset;
			LuaDLL.lua_pushboolean(L, resItemPosNeedReset);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index resItemPosNeedReset on a nil value");
		}
	}

	/// <summary>
	/// GameObject fields are pushed with PushSealed.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_expand(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TopResourceItemCtrl topResourceItemCtrl = (TopResourceItemCtrl)obj;
			UnityEngine.GameObject expand = topResourceItemCtrl.expand;
			ToLua.PushSealed(L, expand);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index expand on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_resourceParent(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TopResourceItemCtrl topResourceItemCtrl = (TopResourceItemCtrl)obj;
			UnityEngine.GameObject resourceParent = topResourceItemCtrl.resourceParent;
			ToLua.PushSealed(L, resourceParent);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index resourceParent on a nil value");
		}
	}

	/// <summary>
	/// UISprite fields go through the general Push, unlike the GameObject fields, which use
	/// PushSealed.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_resourceBG(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TopResourceItemCtrl topResourceItemCtrl = (TopResourceItemCtrl)obj;
			UISprite resourceBG = topResourceItemCtrl.resourceBG;
			ToLua.Push(L, resourceBG);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index resourceBG on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_arrowSprite(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TopResourceItemCtrl topResourceItemCtrl = (TopResourceItemCtrl)obj;
			UISprite arrowSprite = topResourceItemCtrl.arrowSprite;
			ToLua.Push(L, arrowSprite);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index arrowSprite on a nil value");
		}
	}

	/// <summary>
	/// resourcePosOrder is static, so the stack is never read. The same dictionary comes back
	/// whether Lua indexes the class or an instance. The catch has no object to report, so it
	/// passes only the exception.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_resourcePosOrder(IntPtr L)
	{
		try
		{
			ToLua.PushSealed(L, TopResourceItemCtrl.resourcePosOrder);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Static like resourcePosOrder, so Lua receives the one dictionary that all controllers share.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_resourceItems(IntPtr L)
	{
		try
		{
			ToLua.PushSealed(L, TopResourceItemCtrl.resourceItems);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same GameObject getter pattern as expand and resourceParent.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_resItemPrefab(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TopResourceItemCtrl topResourceItemCtrl = (TopResourceItemCtrl)obj;
			UnityEngine.GameObject resItemPrefab = topResourceItemCtrl.resItemPrefab;
			ToLua.PushSealed(L, resItemPrefab);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index resItemPrefab on a nil value");
		}
	}

	/// <summary>
	/// The setter pattern starts here: the controller is at index 1 and the new value at index 2.
	/// Lua numbers are doubles and the cast to float loses precision, so assigning 0.1 and reading
	/// it back gives about 0.100000001.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_expandPosYMax(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TopResourceItemCtrl topResourceItemCtrl = (TopResourceItemCtrl)obj;
			float expandPosYMax = (float)LuaDLL.luaL_checknumber(L, 2);
			topResourceItemCtrl.expandPosYMax = expandPosYMax;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index expandPosYMax on a nil value");
		}
	}

	/// <summary>
	/// Same float narrowing as expandPosYMax.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_expandPosYMin(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TopResourceItemCtrl topResourceItemCtrl = (TopResourceItemCtrl)obj;
			float expandPosYMin = (float)LuaDLL.luaL_checknumber(L, 2);
			topResourceItemCtrl.expandPosYMin = expandPosYMin;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index expandPosYMin on a nil value");
		}
	}

	/// <summary>
	/// The value at index 2 is read with luaL_checkboolean and stored as it is.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_resNeedExpand(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TopResourceItemCtrl topResourceItemCtrl = (TopResourceItemCtrl)obj;
			bool resNeedExpand = LuaDLL.luaL_checkboolean(L, 2);
			topResourceItemCtrl.resNeedExpand = resNeedExpand;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index resNeedExpand on a nil value");
		}
	}

	/// <summary>
	/// Same bool setter pattern as resNeedExpand.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_resItemPosNeedReset(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TopResourceItemCtrl topResourceItemCtrl = (TopResourceItemCtrl)obj;
			bool resItemPosNeedReset = LuaDLL.luaL_checkboolean(L, 2);
			topResourceItemCtrl.resItemPosNeedReset = resItemPosNeedReset;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index resItemPosNeedReset on a nil value");
		}
	}

	/// <summary>
	/// The value at index 2 is checked against GameObject before it is stored. The controller at
	/// index 1 is cast without a check, so a wrong value there throws in the cast and is reported
	/// through the catch.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_expand(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TopResourceItemCtrl topResourceItemCtrl = (TopResourceItemCtrl)obj;
			UnityEngine.GameObject expand = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			topResourceItemCtrl.expand = expand;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index expand on a nil value");
		}
	}

	/// <summary>
	/// Same checked GameObject assignment as expand.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_resourceParent(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TopResourceItemCtrl topResourceItemCtrl = (TopResourceItemCtrl)obj;
			UnityEngine.GameObject resourceParent = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			topResourceItemCtrl.resourceParent = resourceParent;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index resourceParent on a nil value");
		}
	}

	/// <summary>
	/// UISprite values are checked with the generic CheckObject&lt;UISprite&gt;, unlike the
	/// GameObject setters, which pass typeof.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_resourceBG(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TopResourceItemCtrl topResourceItemCtrl = (TopResourceItemCtrl)obj;
			UISprite resourceBG = (UISprite)ToLua.CheckObject<UISprite>(L, 2);
			topResourceItemCtrl.resourceBG = resourceBG;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index resourceBG on a nil value");
		}
	}

	/// <summary>
	/// Same UISprite check and assignment as resourceBG.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_arrowSprite(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TopResourceItemCtrl topResourceItemCtrl = (TopResourceItemCtrl)obj;
			UISprite arrowSprite = (UISprite)ToLua.CheckObject<UISprite>(L, 2);
			topResourceItemCtrl.arrowSprite = arrowSprite;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index arrowSprite on a nil value");
		}
	}

	/// <summary>
	/// For this static setter the value is at index 2, because index 1 holds the class table or
	/// instance being indexed, which is ignored. The assignment replaces the dictionary for every
	/// controller.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_resourcePosOrder(IntPtr L)
	{
		try
		{
			System.Collections.Generic.Dictionary<int, ResourceId> resourcePosOrder = (System.Collections.Generic.Dictionary<int, ResourceId>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<int, ResourceId>));
			TopResourceItemCtrl.resourcePosOrder = resourcePosOrder;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The whole shared dictionary is swapped for the one given. Entries are not merged, so
	/// anything only in the old dictionary is no longer reachable through this field.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_resourceItems(IntPtr L)
	{
		try
		{
			System.Collections.Generic.Dictionary<ResourceId, StoreHouseResourceItem> resourceItems = (System.Collections.Generic.Dictionary<ResourceId, StoreHouseResourceItem>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<ResourceId, StoreHouseResourceItem>));
			TopResourceItemCtrl.resourceItems = resourceItems;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The last of the instance setters: the GameObject at index 2 is checked and then stored on
	/// the controller at index 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_resItemPrefab(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TopResourceItemCtrl topResourceItemCtrl = (TopResourceItemCtrl)obj;
			UnityEngine.GameObject resItemPrefab = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			topResourceItemCtrl.resItemPrefab = resItemPrefab;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index resItemPrefab on a nil value");
		}
	}
}
