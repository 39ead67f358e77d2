/*
 * Exposes the BattleFieldArmyInfo component to Lua as a class derived from MonoBehaviour. Scripts
 * can call ShowDetail, ShowArrow and HideAllArrow, compare two instances with ==, and read or
 * write its arrow and detail GameObjects, its two UILabel references, two string labels and two
 * detail flags. Each callback takes the instance from stack slot 1, checks or converts the
 * remaining arguments, and forwards them to the component. It then returns the count of values
 * pushed. Exceptions from any step are caught and raised as Lua errors, so a bad call from a
 * script surfaces in Lua.
 */
using System;
using LuaInterface;
using UnityEngine;

public class BattleFieldArmyInfoWrap
{
	public BattleFieldArmyInfoWrap()
	{
	}

	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(BattleFieldArmyInfo), typeof(MonoBehaviour), "BattleFieldArmyInfo");
		L.RegFunction("ShowDetail", (LuaCSFunction)ShowDetail);
		L.RegFunction("ShowArrow", (LuaCSFunction)ShowArrow);
		L.RegFunction("HideAllArrow", (LuaCSFunction)HideAllArrow);
		// __eq is the Lua metamethod behind ==, so comparing two BattleFieldArmyInfo values in Lua
		// runs op_Equality below.
		L.RegFunction("__eq", (LuaCSFunction)op_Equality);
		L.RegFunction("__tostring", (LuaCSFunction)ToLua.op_ToString);
		// Each RegVar pairs a getter with a setter, so every field listed here can be both read
		// and assigned from Lua.
		L.RegVar("arrowGreen", (LuaCSFunction)get_arrowGreen, (LuaCSFunction)set_arrowGreen);
		L.RegVar("arrowRed", (LuaCSFunction)get_arrowRed, (LuaCSFunction)set_arrowRed);
		L.RegVar("detail", (LuaCSFunction)get_detail, (LuaCSFunction)set_detail);
		L.RegVar("soldierLabel", (LuaCSFunction)get_soldierLabel, (LuaCSFunction)set_soldierLabel);
		L.RegVar("heroLabel", (LuaCSFunction)get_heroLabel, (LuaCSFunction)set_heroLabel);
		L.RegVar("showDetail", (LuaCSFunction)get_showDetail, (LuaCSFunction)set_showDetail);
		// The capitalized SoldierLabel and HeroLabel are string members, separate from the
		// lowercase soldierLabel and heroLabel, which hold UILabel references. Likewise,
		// showDetail and DetailIsShow are two distinct members.
		L.RegVar("SoldierLabel", (LuaCSFunction)get_SoldierLabel, (LuaCSFunction)set_SoldierLabel);
		L.RegVar("HeroLabel", (LuaCSFunction)get_HeroLabel, (LuaCSFunction)set_HeroLabel);
		L.RegVar("DetailIsShow", (LuaCSFunction)get_DetailIsShow, (LuaCSFunction)set_DetailIsShow);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ShowDetail(IntPtr L)
	{
		try
		{
			// Exactly two stack values are required: the instance and the flag. Calling
			// obj.ShowDetail(true) instead of obj:ShowDetail(true) leaves one value, which fails
			// this count before the component is touched.
			ToLua.CheckArgsCount(L, 2);
			BattleFieldArmyInfo battleFieldArmyInfo = (BattleFieldArmyInfo)ToLua.CheckObject<BattleFieldArmyInfo>(L, 1);
			// luaL_checkboolean accepts only a Lua boolean; nil or a number such as 1 raises an
			// error instead of being coerced.
			bool flag = LuaDLL.luaL_checkboolean(L, 2);
			battleFieldArmyInfo.ShowDetail(flag);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ShowArrow(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			BattleFieldArmyInfo battleFieldArmyInfo = (BattleFieldArmyInfo)ToLua.CheckObject<BattleFieldArmyInfo>(L, 1);
			// Same checks as ShowDetail: instance in slot 1 and a strict boolean in slot 2.
			bool should = LuaDLL.luaL_checkboolean(L, 2);
			battleFieldArmyInfo.ShowArrow(should);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int HideAllArrow(IntPtr L)
	{
		try
		{
			// HideAllArrow takes nothing besides the instance, so the required count is one.
			ToLua.CheckArgsCount(L, 1);
			BattleFieldArmyInfo battleFieldArmyInfo = (BattleFieldArmyInfo)ToLua.CheckObject<BattleFieldArmyInfo>(L, 1);
			battleFieldArmyInfo.HideAllArrow();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// Both operands are cast to UnityEngine.Object, so passing a value of another type
			// throws InvalidCastException, which the catch turns into a Lua error.
			UnityEngine.Object obj = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object obj2 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// This is Unity's overloaded ==, under which a destroyed object counts as null, so two
			// references to destroyed components compare equal.
			bool b = obj == obj2;
			LuaDLL.lua_pushboolean(L, b);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_arrowGreen(IntPtr L)
	{
		object obj = null;
		try
		{
			// Getter pattern: obj is declared outside the try so the catch can hand the instance,
			// null when slot 1 was nil, to toluaL_exception together with the nil-index message.
			obj = ToLua.ToObject(L, 1);
			BattleFieldArmyInfo battleFieldArmyInfo = (BattleFieldArmyInfo)obj;
			GameObject gameObject = battleFieldArmyInfo.arrowGreen;
			// GameObject is sealed, so PushSealed is used; arrowRed and detail below push the same
			// way.
			ToLua.PushSealed(L, gameObject);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index arrowGreen on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_arrowRed(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BattleFieldArmyInfo battleFieldArmyInfo = (BattleFieldArmyInfo)obj;
			GameObject gameObject = battleFieldArmyInfo.arrowRed;
			ToLua.PushSealed(L, gameObject);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index arrowRed on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_detail(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BattleFieldArmyInfo battleFieldArmyInfo = (BattleFieldArmyInfo)obj;
			GameObject gameObject = battleFieldArmyInfo.detail;
			ToLua.PushSealed(L, gameObject);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index detail on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_soldierLabel(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BattleFieldArmyInfo battleFieldArmyInfo = (BattleFieldArmyInfo)obj;
			UILabel uILabel = battleFieldArmyInfo.soldierLabel;
			// The cast selects the UnityEngine.Object overload of Push for the UILabel reference;
			// heroLabel below does the same.
			ToLua.Push(L, (UnityEngine.Object)uILabel);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index soldierLabel on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_heroLabel(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BattleFieldArmyInfo battleFieldArmyInfo = (BattleFieldArmyInfo)obj;
			UILabel uILabel = battleFieldArmyInfo.heroLabel;
			ToLua.Push(L, (UnityEngine.Object)uILabel);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index heroLabel on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_showDetail(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BattleFieldArmyInfo battleFieldArmyInfo = (BattleFieldArmyInfo)obj;
			// showDetail is pushed as a Lua boolean and is read independently of DetailIsShow.
			bool b = battleFieldArmyInfo.showDetail;
			LuaDLL.lua_pushboolean(L, b);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index showDetail on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_SoldierLabel(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BattleFieldArmyInfo battleFieldArmyInfo = (BattleFieldArmyInfo)obj;
			// This is the string member, not the UILabel held in soldierLabel, so Lua receives
			// text rather than a component.
			string soldierLabel = battleFieldArmyInfo.SoldierLabel;
			LuaDLL.lua_pushstring(L, soldierLabel);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index SoldierLabel on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_HeroLabel(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BattleFieldArmyInfo battleFieldArmyInfo = (BattleFieldArmyInfo)obj;
			string heroLabel = battleFieldArmyInfo.HeroLabel;
			LuaDLL.lua_pushstring(L, heroLabel);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index HeroLabel on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_DetailIsShow(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BattleFieldArmyInfo battleFieldArmyInfo = (BattleFieldArmyInfo)obj;
			bool detailIsShow = battleFieldArmyInfo.DetailIsShow;
			LuaDLL.lua_pushboolean(L, detailIsShow);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index DetailIsShow on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_arrowGreen(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BattleFieldArmyInfo battleFieldArmyInfo = (BattleFieldArmyInfo)obj;
			// Setter pattern: the new value sits in slot 2, and CheckObject raises a Lua error
			// unless it is a GameObject. Nothing is pushed, hence the 0 return.
			GameObject gameObject = (GameObject)ToLua.CheckObject(L, 2, typeof(GameObject));
			battleFieldArmyInfo.arrowGreen = gameObject;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index arrowGreen on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_arrowRed(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BattleFieldArmyInfo battleFieldArmyInfo = (BattleFieldArmyInfo)obj;
			GameObject gameObject = (GameObject)ToLua.CheckObject(L, 2, typeof(GameObject));
			battleFieldArmyInfo.arrowRed = gameObject;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index arrowRed on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_detail(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BattleFieldArmyInfo battleFieldArmyInfo = (BattleFieldArmyInfo)obj;
			GameObject gameObject = (GameObject)ToLua.CheckObject(L, 2, typeof(GameObject));
			battleFieldArmyInfo.detail = gameObject;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index detail on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_soldierLabel(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BattleFieldArmyInfo battleFieldArmyInfo = (BattleFieldArmyInfo)obj;
			// The generic CheckObject<UILabel> checks slot 2 against UILabel before the reference
			// is replaced.
			UILabel uILabel = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
			battleFieldArmyInfo.soldierLabel = uILabel;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index soldierLabel on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_heroLabel(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BattleFieldArmyInfo battleFieldArmyInfo = (BattleFieldArmyInfo)obj;
			UILabel uILabel = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
			battleFieldArmyInfo.heroLabel = uILabel;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index heroLabel on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_showDetail(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BattleFieldArmyInfo battleFieldArmyInfo = (BattleFieldArmyInfo)obj;
			// Only a Lua boolean is accepted, so obj.showDetail = 1 raises an error instead of
			// storing true.
			bool flag = LuaDLL.luaL_checkboolean(L, 2);
			battleFieldArmyInfo.showDetail = flag;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index showDetail on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_SoldierLabel(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BattleFieldArmyInfo battleFieldArmyInfo = (BattleFieldArmyInfo)obj;
			// CheckString reads slot 2 as the new text for the string member; the UILabel
			// reference in soldierLabel is not assigned here.
			string text = ToLua.CheckString(L, 2);
			battleFieldArmyInfo.SoldierLabel = text;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index SoldierLabel on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_HeroLabel(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BattleFieldArmyInfo battleFieldArmyInfo = (BattleFieldArmyInfo)obj;
			// Same as the SoldierLabel setter, applied to the HeroLabel string member.
			string text = ToLua.CheckString(L, 2);
			battleFieldArmyInfo.HeroLabel = text;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index HeroLabel on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_DetailIsShow(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BattleFieldArmyInfo battleFieldArmyInfo = (BattleFieldArmyInfo)obj;
			// This writes DetailIsShow only; neither showDetail nor the ShowDetail method is
			// invoked by this wrapper.
			bool flag = LuaDLL.luaL_checkboolean(L, 2);
			battleFieldArmyInfo.DetailIsShow = flag;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index DetailIsShow on a nil value");
		}
	}
}
