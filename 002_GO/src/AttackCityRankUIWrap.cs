/*
 * Connects the AttackCityRankUI component to Lua scripts through ToLua. Register declares the
 * class to a LuaState and binds each Lua-visible name to one of the static callbacks below. Each
 * callback receives the raw Lua state pointer, reads the receiver from stack slot 1 and any
 * arguments from the slots after it, then calls or reads the matching member on the component. It
 * pushes any result and returns how many values it pushed. Method callbacks check argument count
 * and types strictly, while field accessors cast the receiver directly. Every callback catches C#
 * exceptions and turns them into Lua errors, so none cross the native boundary.
 */
using System;
using LuaInterface;

/// <summary>
/// Everything Lua reaches is a static callback taking the state pointer, so the binding never needs
/// an instance of this class.
/// </summary>
public class AttackCityRankUIWrap
{
	public AttackCityRankUIWrap()
	{
	}

	/// <summary>
	/// Must run against a LuaState before any script touches AttackCityRankUI. Each RegFunction or
	/// RegVar binds a Lua name to a static callback in this class, and names are case-sensitive on
	/// the Lua side.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		// Passing MonoBehaviour as the base type lets lookups that miss on this class fall through
		// to the members registered for the base. All registrations below must sit between this
		// call and EndClass to land on this class.
		L.BeginClass(typeof(AttackCityRankUI), typeof(UnityEngine.MonoBehaviour), "AttackCityRankUI");
		L.RegFunction("VictoryChange", VictoryChange);
		L.RegFunction("ShowPage", ShowPage);
		L.RegFunction("InitAttackCityRankItem", InitAttackCityRankItem);
		L.RegFunction("AcRankDataFinish1", AcRankDataFinish1);
		L.RegFunction("AcRankDataFinish", AcRankDataFinish);
		L.RegFunction("FalseData", FalseData);
		L.RegFunction("SetRankScrollView", SetRankScrollView);
		L.RegFunction("SetRankItemData", SetRankItemData);
		L.RegFunction("TempSort", TempSort);
		// Binding __eq lets Lua's == operator on two of these components use the Unity object
		// comparison in op_Equality rather than raw userdata identity.
		L.RegFunction("__eq", op_Equality);
		// __tostring goes to ToLua's shared formatter, so printing a component from Lua needs no
		// code of its own here.
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// Each RegVar pairs a getter and a setter, which makes the field readable and assignable
		// from Lua with plain dot syntax, for example ui.playerMsg = go.
		L.RegVar("playerMsg", get_playerMsg, set_playerMsg);
		L.RegVar("attWin", get_attWin, set_attWin);
		L.RegVar("defWin", get_defWin, set_defWin);
		L.RegVar("lastPointLabel", get_lastPointLabel, set_lastPointLabel);
		L.RegVar("lastNameLabel", get_lastNameLabel, set_lastNameLabel);
		L.RegVar("lastHeadSprite", get_lastHeadSprite, set_lastHeadSprite);
		L.RegVar("lastPlayerId", get_lastPlayerId, set_lastPlayerId);
		L.RegVar("wrapContentObj", get_wrapContentObj, set_wrapContentObj);
		L.RegVar("wrapContent", get_wrapContent, set_wrapContent);
		L.RegVar("playerSelfMsgCtrl", get_playerSelfMsgCtrl, set_playerSelfMsgCtrl);
		L.RegVar("playerSelfMsg", get_playerSelfMsg, set_playerSelfMsg);
		L.RegVar("recycle", get_recycle, set_recycle);
		L.RegVar("attackCityRankItem", get_attackCityRankItem, set_attackCityRankItem);
		L.RegVar("rankPageBar", get_rankPageBar, set_rankPageBar);
		L.RegVar("rankScrollView", get_rankScrollView, set_rankScrollView);
		L.RegVar("rankPanel", get_rankPanel, set_rankPanel);
		L.RegVar("attackCityRankRecycleItemList", get_attackCityRankRecycleItemList, set_attackCityRankRecycleItemList);
		L.RegVar("attackCityRankUsedItemList", get_attackCityRankUsedItemList, set_attackCityRankUsedItemList);
		L.RegVar("attackCityRankDatas", get_attackCityRankDatas, set_attackCityRankDatas);
		L.RegVar("cityID", get_cityID, set_cityID);
		L.RegVar("isFirstTime", get_isFirstTime, set_isFirstTime);
		// Registered as a Lua number with value 10. It has no setter callback, so scripts can only
		// read it.
		L.RegConstant("Max_AttackCityRankDatas_Count", 10d);
		// Distinct from lastPlayerId above because Lua names are case-sensitive. The two names go
		// to separate members with separate accessors.
		L.RegVar("LastPlayerId", get_LastPlayerId, set_LastPlayerId);
		// Closes the class table opened by BeginClass; registrations after this point would not
		// attach to AttackCityRankUI.
		L.EndClass();
	}

	/// <summary>
	/// Marks the method as a native-callable Lua C function, which ahead-of-time compiled platforms
	/// require before a static method can be handed to Lua as a callback.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int VictoryChange(IntPtr L)
	{
		try
		{
			// Exactly two stack values are accepted: the component in slot 1 (the colon-call
			// receiver) and the flag in slot 2. Any other count raises a Lua error before the
			// component is touched.
			ToLua.CheckArgsCount(L, 2);
			// The typed check raises a Lua error if slot 1 is not an AttackCityRankUI, so a call
			// with dot syntax that omits the receiver fails here.
			AttackCityRankUI obj = (AttackCityRankUI)ToLua.CheckObject<AttackCityRankUI>(L, 1);
			// Reads slot 2 as a boolean; a non-boolean value is rejected as a Lua argument error.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.VictoryChange(arg0);
			// Returning 0 tells Lua the call produced no results, so a Lua caller receives
			// nothing.
			return 0;
		}
		catch (Exception e)
		{
			// Any exception thrown by the component method is converted into a Lua error and
			// reported to the script instead of unwinding through native code.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int ShowPage(IntPtr L)
	{
		try
		{
			// Receiver plus one page number.
			ToLua.CheckArgsCount(L, 2);
			AttackCityRankUI obj = (AttackCityRankUI)ToLua.CheckObject<AttackCityRankUI>(L, 1);
			// Lua numbers arrive as doubles, and the cast drops the fractional part, so a page
			// argument of 2.9 reaches ShowPage as 2 and -1.5 as -1.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.ShowPage(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int InitAttackCityRankItem(IntPtr L)
	{
		try
		{
			// Four values: receiver, a GameObject, then two integers, each truncated the same way
			// as in ShowPage.
			ToLua.CheckArgsCount(L, 4);
			AttackCityRankUI obj = (AttackCityRankUI)ToLua.CheckObject<AttackCityRankUI>(L, 1);
			// Uses the non-generic type-checked read; a value that is not a GameObject raises a
			// Lua error naming slot 2.
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
			obj.InitAttackCityRankItem(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int AcRankDataFinish1(IntPtr L)
	{
		try
		{
			// Takes only the receiver, so a Lua call looks like ui:AcRankDataFinish1() with no
			// arguments.
			ToLua.CheckArgsCount(L, 1);
			AttackCityRankUI obj = (AttackCityRankUI)ToLua.CheckObject<AttackCityRankUI>(L, 1);
			obj.AcRankDataFinish1();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int AcRankDataFinish(IntPtr L)
	{
		try
		{
			// Differs from AcRankDataFinish1 by the JSON argument in slot 2; the two are separate
			// Lua names, not overloads resolved by argument count.
			ToLua.CheckArgsCount(L, 2);
			AttackCityRankUI obj = (AttackCityRankUI)ToLua.CheckObject<AttackCityRankUI>(L, 1);
			// Slot 2 must already hold a SimpleJson.JsonObject userdata; a plain Lua table fails
			// this type check rather than being converted.
			SimpleJson.JsonObject arg0 = (SimpleJson.JsonObject)ToLua.CheckObject<SimpleJson.JsonObject>(L, 2);
			obj.AcRankDataFinish(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int FalseData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			AttackCityRankUI obj = (AttackCityRankUI)ToLua.CheckObject<AttackCityRankUI>(L, 1);
			// The integer passed to FalseData is truncated from the Lua number, so 4.0 and 4.99
			// both arrive as 4.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.FalseData(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int SetRankScrollView(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			AttackCityRankUI obj = (AttackCityRankUI)ToLua.CheckObject<AttackCityRankUI>(L, 1);
			// Reads the flag from slot 2 and forwards it unchanged to SetRankScrollView.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.SetRankScrollView(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int SetRankItemData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			AttackCityRankUI obj = (AttackCityRankUI)ToLua.CheckObject<AttackCityRankUI>(L, 1);
			// As with AcRankDataFinish, the JSON object must be a C# JsonObject handed to Lua
			// earlier, not a Lua table.
			SimpleJson.JsonObject arg0 = (SimpleJson.JsonObject)ToLua.CheckObject<SimpleJson.JsonObject>(L, 2);
			// Unlike the other method callbacks, this one has a result: the AttackCityRankData
			// built by the component is kept for pushing.
			AttackCityRankData o = obj.SetRankItemData(arg0);
			// PushObject places the returned data object on the stack as userdata; a null result
			// reaches Lua as nil.
			ToLua.PushObject(L, o);
			// Returning 1 makes the pushed data object the single value the Lua call evaluates to.
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int TempSort(IntPtr L)
	{
		try
		{
			// Receiver plus two AttackCityRankData objects; both must be userdata of that type or
			// a Lua error is raised.
			ToLua.CheckArgsCount(L, 3);
			AttackCityRankUI obj = (AttackCityRankUI)ToLua.CheckObject<AttackCityRankUI>(L, 1);
			AttackCityRankData arg0 = (AttackCityRankData)ToLua.CheckObject<AttackCityRankData>(L, 2);
			AttackCityRankData arg1 = (AttackCityRankData)ToLua.CheckObject<AttackCityRankData>(L, 3);
			// The component's TempSort takes two rank data entries and yields an int, which is
			// forwarded to Lua unchanged.
			int o = obj.TempSort(arg0, arg1);
			// Pushed as a Lua integer, so the script receives a whole number.
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		try
		{
			// Lua passes both operands of == to the __eq handler, so exactly two slots are
			// expected.
			ToLua.CheckArgsCount(L, 2);
			// ToObject does no type check; the cast to UnityEngine.Object is what rejects other
			// types, and the cast exception becomes a Lua error.
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// The == here is UnityEngine.Object's overloaded operator, so an object that Unity has
			// destroyed compares equal to null instead of by plain reference.
			bool o = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_playerMsg(IntPtr L)
	{
		// Declared outside the try block so the catch can tell whether the receiver itself was
		// missing.
		object o = null;

		try
		{
			// Field getters read the receiver without a type check; a nil receiver leaves o null,
			// and the field access below then throws.
			o = ToLua.ToObject(L, 1);
			AttackCityRankUI obj = (AttackCityRankUI)o;
			UnityEngine.GameObject ret = obj.playerMsg;
			// PushSealed is the push used for this class's GameObject and List fields; Push with a
			// Unity object cast is used for component fields.
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			// o is handed to the error handler along with the message, so a null receiver is
			// reported as an attempt to index playerMsg on a nil value.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index playerMsg on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_attWin(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityRankUI obj = (AttackCityRankUI)o;
			// Same path as playerMsg: the cast receiver yields the field, which is pushed and
			// counted as one result.
			UnityEngine.GameObject ret = obj.attWin;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index attWin on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_defWin(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityRankUI obj = (AttackCityRankUI)o;
			UnityEngine.GameObject ret = obj.defWin;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index defWin on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_lastPointLabel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityRankUI obj = (AttackCityRankUI)o;
			UILabel ret = obj.lastPointLabel;
			// The explicit cast to UnityEngine.Object selects the Push overload for Unity objects
			// rather than the general object overload.
			ToLua.Push(L, (UnityEngine.Object)ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index lastPointLabel on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_lastNameLabel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityRankUI obj = (AttackCityRankUI)o;
			UILabel ret = obj.lastNameLabel;
			ToLua.Push(L, (UnityEngine.Object)ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index lastNameLabel on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_lastHeadSprite(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityRankUI obj = (AttackCityRankUI)o;
			// HeadIconForScaleItem goes through the same Unity object push as the labels, so the
			// cast applies here too.
			HeadIconForScaleItem ret = obj.lastHeadSprite;
			ToLua.Push(L, (UnityEngine.Object)ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index lastHeadSprite on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_lastPlayerId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityRankUI obj = (AttackCityRankUI)o;
			// Read as a C# int and pushed with lua_pushinteger, so Lua sees a whole number.
			int ret = obj.lastPlayerId;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index lastPlayerId on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_wrapContentObj(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityRankUI obj = (AttackCityRankUI)o;
			UnityEngine.GameObject ret = obj.wrapContentObj;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index wrapContentObj on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_wrapContent(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityRankUI obj = (AttackCityRankUI)o;
			// The UIWrapContent component is returned through the Unity object push, while
			// wrapContentObj above returns its GameObject through PushSealed.
			UIWrapContent ret = obj.wrapContent;
			ToLua.Push(L, (UnityEngine.Object)ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index wrapContent on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_playerSelfMsgCtrl(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityRankUI obj = (AttackCityRankUI)o;
			// The field holds an AttackCityRankItem component, returned through the Unity object
			// push like the other component fields.
			AttackCityRankItem ret = obj.playerSelfMsgCtrl;
			ToLua.Push(L, (UnityEngine.Object)ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index playerSelfMsgCtrl on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_playerSelfMsg(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityRankUI obj = (AttackCityRankUI)o;
			UnityEngine.GameObject ret = obj.playerSelfMsg;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index playerSelfMsg on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_recycle(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityRankUI obj = (AttackCityRankUI)o;
			// A Transform is also a UnityEngine.Object, so it takes the same cast-and-push path as
			// the components.
			UnityEngine.Transform ret = obj.recycle;
			ToLua.Push(L, (UnityEngine.Object)ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index recycle on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_attackCityRankItem(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityRankUI obj = (AttackCityRankUI)o;
			UnityEngine.GameObject ret = obj.attackCityRankItem;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index attackCityRankItem on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_rankPageBar(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityRankUI obj = (AttackCityRankUI)o;
			UnityEngine.GameObject ret = obj.rankPageBar;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index rankPageBar on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_rankScrollView(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityRankUI obj = (AttackCityRankUI)o;
			UIScrollView ret = obj.rankScrollView;
			ToLua.Push(L, (UnityEngine.Object)ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index rankScrollView on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_rankPanel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityRankUI obj = (AttackCityRankUI)o;
			UIPanel ret = obj.rankPanel;
			ToLua.Push(L, (UnityEngine.Object)ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index rankPanel on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_attackCityRankRecycleItemList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityRankUI obj = (AttackCityRankUI)o;
			// The getter hands back the component's list object itself via PushSealed, in the same
			// way as the GameObject fields.
			System.Collections.Generic.List<AttackCityRankItem> ret = obj.attackCityRankRecycleItemList;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index attackCityRankRecycleItemList on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_attackCityRankUsedItemList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityRankUI obj = (AttackCityRankUI)o;
			// Same handling as the recycle list: the field's List<AttackCityRankItem> is pushed
			// with PushSealed.
			System.Collections.Generic.List<AttackCityRankItem> ret = obj.attackCityRankUsedItemList;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index attackCityRankUsedItemList on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_attackCityRankDatas(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityRankUI obj = (AttackCityRankUI)o;
			// Pushed with PushSealed like the two item lists, but this list holds
			// AttackCityRankData entries.
			System.Collections.Generic.List<AttackCityRankData> ret = obj.attackCityRankDatas;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index attackCityRankDatas on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_cityID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityRankUI obj = (AttackCityRankUI)o;
			// Returned as a Lua integer.
			int ret = obj.cityID;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index cityID on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_isFirstTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityRankUI obj = (AttackCityRankUI)o;
			// Pushed as a Lua boolean, so scripts can test it directly in an if statement.
			bool ret = obj.isFirstTime;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isFirstTime on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_LastPlayerId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityRankUI obj = (AttackCityRankUI)o;
			// Reads the capitalised LastPlayerId member, not the lastPlayerId field served by
			// get_lastPlayerId.
			int ret = obj.LastPlayerId;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index LastPlayerId on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_playerMsg(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityRankUI obj = (AttackCityRankUI)o;
			// Setters check the new value's type strictly, unlike the receiver read one line
			// above; a value that is not a GameObject raises a Lua error and leaves the field
			// unchanged.
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.playerMsg = arg0;
			// Returning 0 because an assignment in Lua expects no results from the setter.
			return 0;
		}
		catch (Exception e)
		{
			// Same error reporting as the getter: a null receiver produces the nil-value message,
			// and other failures are reported through the exception.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index playerMsg on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_attWin(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityRankUI obj = (AttackCityRankUI)o;
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.attWin = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index attWin on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_defWin(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityRankUI obj = (AttackCityRankUI)o;
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.defWin = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index defWin on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_lastPointLabel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityRankUI obj = (AttackCityRankUI)o;
			// The generic CheckObject form is used for component types; the non-generic form with
			// typeof appears for GameObject and List values.
			UILabel arg0 = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
			obj.lastPointLabel = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index lastPointLabel on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_lastNameLabel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityRankUI obj = (AttackCityRankUI)o;
			UILabel arg0 = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
			obj.lastNameLabel = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index lastNameLabel on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_lastHeadSprite(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityRankUI obj = (AttackCityRankUI)o;
			// A value of any other type in slot 2 fails the HeadIconForScaleItem check before the
			// assignment runs.
			HeadIconForScaleItem arg0 = (HeadIconForScaleItem)ToLua.CheckObject<HeadIconForScaleItem>(L, 2);
			obj.lastHeadSprite = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index lastHeadSprite on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_lastPlayerId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityRankUI obj = (AttackCityRankUI)o;
			// The new id is truncated from the Lua number, so assigning 12.7 stores 12.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.lastPlayerId = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index lastPlayerId on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_wrapContentObj(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityRankUI obj = (AttackCityRankUI)o;
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.wrapContentObj = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index wrapContentObj on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_wrapContent(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityRankUI obj = (AttackCityRankUI)o;
			// Only a UIWrapContent component is accepted; assigning its GameObject to this field
			// fails the type check, since wrapContentObj is the GameObject-typed field.
			UIWrapContent arg0 = (UIWrapContent)ToLua.CheckObject<UIWrapContent>(L, 2);
			obj.wrapContent = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index wrapContent on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_playerSelfMsgCtrl(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityRankUI obj = (AttackCityRankUI)o;
			// Requires an AttackCityRankItem component, not the GameObject it sits on.
			AttackCityRankItem arg0 = (AttackCityRankItem)ToLua.CheckObject<AttackCityRankItem>(L, 2);
			obj.playerSelfMsgCtrl = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index playerSelfMsgCtrl on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_playerSelfMsg(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityRankUI obj = (AttackCityRankUI)o;
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.playerSelfMsg = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index playerSelfMsg on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_recycle(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityRankUI obj = (AttackCityRankUI)o;
			// Accepts a Transform only; a GameObject must be converted by the script through its
			// transform before assignment.
			UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 2);
			obj.recycle = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index recycle on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_attackCityRankItem(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityRankUI obj = (AttackCityRankUI)o;
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.attackCityRankItem = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index attackCityRankItem on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_rankPageBar(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityRankUI obj = (AttackCityRankUI)o;
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.rankPageBar = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index rankPageBar on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_rankScrollView(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityRankUI obj = (AttackCityRankUI)o;
			UIScrollView arg0 = (UIScrollView)ToLua.CheckObject<UIScrollView>(L, 2);
			obj.rankScrollView = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index rankScrollView on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_rankPanel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityRankUI obj = (AttackCityRankUI)o;
			UIPanel arg0 = (UIPanel)ToLua.CheckObject<UIPanel>(L, 2);
			obj.rankPanel = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index rankPanel on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_attackCityRankRecycleItemList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityRankUI obj = (AttackCityRankUI)o;
			// The type check is on the closed generic List<AttackCityRankItem>, so a list of
			// another element type or a Lua table is rejected.
			System.Collections.Generic.List<AttackCityRankItem> arg0 = (System.Collections.Generic.List<AttackCityRankItem>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<AttackCityRankItem>));
			obj.attackCityRankRecycleItemList = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index attackCityRankRecycleItemList on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_attackCityRankUsedItemList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityRankUI obj = (AttackCityRankUI)o;
			// Same exact-type rule as the recycle list setter; the component afterwards references
			// whatever list object Lua supplied.
			System.Collections.Generic.List<AttackCityRankItem> arg0 = (System.Collections.Generic.List<AttackCityRankItem>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<AttackCityRankItem>));
			obj.attackCityRankUsedItemList = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index attackCityRankUsedItemList on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_attackCityRankDatas(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityRankUI obj = (AttackCityRankUI)o;
			// The value must be a List<AttackCityRankData>; a list of AttackCityRankItem is
			// rejected even though both are lists.
			System.Collections.Generic.List<AttackCityRankData> arg0 = (System.Collections.Generic.List<AttackCityRankData>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<AttackCityRankData>));
			obj.attackCityRankDatas = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index attackCityRankDatas on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_cityID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityRankUI obj = (AttackCityRankUI)o;
			// Truncated like the other integer setters, so a Lua value of 3.5 stores cityID 3.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.cityID = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index cityID on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_isFirstTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityRankUI obj = (AttackCityRankUI)o;
			// Requires a real boolean; other Lua values are rejected rather than treated by Lua's
			// truthiness rules.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.isFirstTime = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isFirstTime on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_LastPlayerId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityRankUI obj = (AttackCityRankUI)o;
			// Writes through the capitalised LastPlayerId member, independently of
			// set_lastPlayerId and the lastPlayerId field.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.LastPlayerId = arg0;
			return 0;
		}
		catch (Exception e)
		{
			// A nil receiver is reported with the LastPlayerId message, which keeps it distinct
			// from errors raised by the lower-case accessor.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index LastPlayerId on a nil value");
		}
	}
}
