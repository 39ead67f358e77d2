/*
 * Binds the MapTroop component to tolua so Lua scripts can call its methods and read or assign its
 * fields as if it were a Lua object. Register builds the class table once, and every other method
 * is a native callback behind one of its entries. Each callback takes the troop from Lua stack
 * slot 1 and any argument from slot 2, forwards to the component, and returns how many values it
 * pushed back. Exceptions are caught in every callback and raised as Lua errors, so none of them
 * escapes across the native boundary into the Lua runtime.
 */
using System;
using LuaInterface;

/// <summary>
/// Holds only static callbacks and keeps no state of its own; all data lives on the MapTroop
/// instance passed in from Lua.
/// </summary>
public class MapTroopWrap
{
	/// <summary>
	/// Must run before any script indexes MapTroop. BeginClass and EndClass bracket the
	/// registrations, and naming MonoBehaviour as the base lets lookups that miss here fall through
	/// to the base type's table.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(MapTroop), typeof(UnityEngine.MonoBehaviour), "MapTroop");
		L.RegFunction("Start", (LuaCSFunction)Start);
		L.RegFunction("Update", (LuaCSFunction)Update);
		L.RegFunction("Init", (LuaCSFunction)Init);
		L.RegFunction("SetMarchTips", (LuaCSFunction)SetMarchTips);
		L.RegFunction("RefreshMarchProgress", (LuaCSFunction)RefreshMarchProgress);
		L.RegFunction("SetPos", (LuaCSFunction)SetPos);
		L.RegFunction("RefreshTroopFlip", (LuaCSFunction)RefreshTroopFlip);
		L.RegFunction("PlayAnim", (LuaCSFunction)PlayAnim);
		L.RegFunction("ItemOnClick", (LuaCSFunction)ItemOnClick);
		L.RegFunction("ShowTip", (LuaCSFunction)ShowTip);
		L.RegFunction("IsShow", (LuaCSFunction)IsShow);
		// Routes Lua's == between two wrapped troops to op_Equality instead of comparing userdata
		// identity.
		L.RegFunction("__eq", (LuaCSFunction)op_Equality);
		L.RegFunction("__tostring", (LuaCSFunction)ToLua.op_ToString);
		// The literal 68 is copied into the class table as a Lua number at registration, not read
		// from MapTroop at run time, so the two values are independent.
		L.RegConstant("Road_Cell_Length", (Double)68);
		// Each RegVar pairs a getter and a setter: reading troop.tips in Lua calls get_tips, and
		// assigning to it calls set_tips.
		L.RegVar("tips", (LuaCSFunction)get_tips, (LuaCSFunction)set_tips);
		L.RegVar("tipsLabel", (LuaCSFunction)get_tipsLabel, (LuaCSFunction)set_tipsLabel);
		L.RegVar("marchTimeLabel", (LuaCSFunction)get_marchTimeLabel, (LuaCSFunction)set_marchTimeLabel);
		L.RegVar("arriveTimeLabel", (LuaCSFunction)get_arriveTimeLabel, (LuaCSFunction)set_arriveTimeLabel);
		L.RegVar("actorAnim", (LuaCSFunction)get_actorAnim, (LuaCSFunction)set_actorAnim);
		L.RegVar("playerName", (LuaCSFunction)get_playerName, (LuaCSFunction)set_playerName);
		L.RegVar("troopModel", (LuaCSFunction)get_troopModel, (LuaCSFunction)set_troopModel);
		L.RegVar("mapTroopSummary", (LuaCSFunction)get_mapTroopSummary, (LuaCSFunction)set_mapTroopSummary);
		L.RegVar("troopIndex", (LuaCSFunction)get_troopIndex, (LuaCSFunction)set_troopIndex);
		L.RegVar("troopId", (LuaCSFunction)get_troopId, (LuaCSFunction)set_troopId);
		L.EndClass();
	}

	/// <summary>
	/// The attribute lets this static method be handed to native code as a callback on
	/// ahead-of-time platforms; every callback below carries it for the same reason.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Start(IntPtr L)
	{
		try
		{
			// Exactly one argument, the troop itself, is accepted. Calling MapTroop.Start() with a
			// dot instead of troop:Start() passes zero arguments and raises a Lua error here.
			ToLua.CheckArgsCount(L, 1);
			// Raises a Lua error if slot 1 holds anything other than a MapTroop.
			MapTroop obj = (MapTroop)ToLua.CheckObject<MapTroop>(L, 1);
			obj.Start();
			// Zero means nothing is left on the stack for the Lua caller.
			return 0;
		}
		catch (Exception e)
		{
			// Converts the C# exception into a Lua error so the script sees a normal failure
			// instead of an unhandled exception in native code.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Update(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			MapTroop obj = (MapTroop)ToLua.CheckObject<MapTroop>(L, 1);
			obj.Update();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		try
		{
			// Two slots are required: the troop and the integer passed on to Init.
			ToLua.CheckArgsCount(L, 2);
			MapTroop obj = (MapTroop)ToLua.CheckObject<MapTroop>(L, 1);
			// The check yields a double, and the cast truncates toward zero, so 3.9 becomes 3 and
			// -1.5 becomes -1. Values outside the int range are not checked here.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.Init(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetMarchTips(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			MapTroop obj = (MapTroop)ToLua.CheckObject<MapTroop>(L, 1);
			obj.SetMarchTips();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RefreshMarchProgress(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			MapTroop obj = (MapTroop)ToLua.CheckObject<MapTroop>(L, 1);
			obj.RefreshMarchProgress();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetPos(IntPtr L)
	{
		try
		{
			// Slot 2 must hold a MapNode; the cast below only restates the type already checked.
			ToLua.CheckArgsCount(L, 2);
			MapTroop obj = (MapTroop)ToLua.CheckObject<MapTroop>(L, 1);
			MapNode arg0 = (MapNode)ToLua.CheckObject<MapNode>(L, 2);
			obj.SetPos(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RefreshTroopFlip(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			MapTroop obj = (MapTroop)ToLua.CheckObject<MapTroop>(L, 1);
			// Slot 2 is read through a boolean check, so the Lua true and false values are what
			// this path expects.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.RefreshTroopFlip(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int PlayAnim(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			MapTroop obj = (MapTroop)ToLua.CheckObject<MapTroop>(L, 1);
			// The animation name comes from slot 2 as a C# string and is forwarded unchanged.
			string arg0 = ToLua.CheckString(L, 2);
			obj.PlayAnim(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ItemOnClick(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			MapTroop obj = (MapTroop)ToLua.CheckObject<MapTroop>(L, 1);
			obj.ItemOnClick();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ShowTip(IntPtr L)
	{
		try
		{
			// Same boolean shape as RefreshTroopFlip: the troop plus one flag.
			ToLua.CheckArgsCount(L, 2);
			MapTroop obj = (MapTroop)ToLua.CheckObject<MapTroop>(L, 1);
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.ShowTip(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsShow(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			MapTroop obj = (MapTroop)ToLua.CheckObject<MapTroop>(L, 1);
			bool o = obj.IsShow();
			// The only method wrapper that returns a value: one boolean is pushed, which matches
			// the 1 returned.
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// Neither slot is type-checked. A value that is not a UnityEngine.Object fails the
			// cast, and the catch below reports it.
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Uses Unity's overloaded equality rather than reference equality, so a destroyed
			// object also compares equal to null on the C# side.
			bool o = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tips(IntPtr L)
	{
		// Declared outside the try so the catch can pass it to the error helper, which uses it to
		// report an index on nil when the troop was nil.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			// Nothing is type-checked here. A nil self leaves obj null, and the field read throws
			// NullReferenceException, which the catch turns into the nil-index message.
			MapTroop obj = (MapTroop)o;
			UnityEngine.GameObject ret = obj.tips;
			// Uses the push variant for a sealed type, because a GameObject's runtime type cannot
			// differ from its declared type.
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index tips on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tipsLabel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			MapTroop obj = (MapTroop)o;
			UILabel ret = obj.tipsLabel;
			// UILabel values go through the general Push, which handles a runtime type derived
			// from UILabel.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index tipsLabel on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_marchTimeLabel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			MapTroop obj = (MapTroop)o;
			UILabel ret = obj.marchTimeLabel;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index marchTimeLabel on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_arriveTimeLabel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			MapTroop obj = (MapTroop)o;
			UILabel ret = obj.arriveTimeLabel;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index arriveTimeLabel on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_actorAnim(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			MapTroop obj = (MapTroop)o;
			HeroPKActor ret = obj.actorAnim;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index actorAnim on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_playerName(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			MapTroop obj = (MapTroop)o;
			UILabel ret = obj.playerName;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index playerName on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_troopModel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			MapTroop obj = (MapTroop)o;
			MapTroopModel ret = obj.troopModel;
			// The model is pushed through PushObject, unlike the labels and actor, which use Push.
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index troopModel on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_mapTroopSummary(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			MapTroop obj = (MapTroop)o;
			MapTroopSummary ret = obj.mapTroopSummary;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mapTroopSummary on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_troopIndex(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			MapTroop obj = (MapTroop)o;
			int ret = obj.troopIndex;
			// The int goes to Lua as an integer, so no truncation is involved in reading it back.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index troopIndex on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_troopId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			MapTroop obj = (MapTroop)o;
			string ret = obj.troopId;
			// The identifier is pushed as a Lua string. Its setter is the only way scripts change
			// it through this binding.
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index troopId on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tips(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			MapTroop obj = (MapTroop)o;
			// Uses the non-generic check with an explicit Type, but it still raises a Lua error
			// when slot 2 is not a GameObject.
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.tips = arg0;
			// The setter stores the reference directly on the component, and later calls such as
			// ShowTip on the same troop see the new object.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index tips on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tipsLabel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			MapTroop obj = (MapTroop)o;
			// The value must be a UILabel. The self slot is only cast, so a wrong self type
			// surfaces as an InvalidCastException routed through the catch.
			UILabel arg0 = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
			obj.tipsLabel = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index tipsLabel on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_marchTimeLabel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			MapTroop obj = (MapTroop)o;
			UILabel arg0 = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
			obj.marchTimeLabel = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index marchTimeLabel on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_arriveTimeLabel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			MapTroop obj = (MapTroop)o;
			UILabel arg0 = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
			obj.arriveTimeLabel = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index arriveTimeLabel on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_actorAnim(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			MapTroop obj = (MapTroop)o;
			// The actor component replaces the one held by the troop. Scripts that cached the old
			// reference keep pointing at the old component.
			HeroPKActor arg0 = (HeroPKActor)ToLua.CheckObject<HeroPKActor>(L, 2);
			obj.actorAnim = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index actorAnim on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_playerName(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			MapTroop obj = (MapTroop)o;
			UILabel arg0 = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
			obj.playerName = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index playerName on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_troopModel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			MapTroop obj = (MapTroop)o;
			// Same checked-assign pattern as the other reference setters, with MapTroopModel as
			// the required type.
			MapTroopModel arg0 = (MapTroopModel)ToLua.CheckObject<MapTroopModel>(L, 2);
			obj.troopModel = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index troopModel on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_mapTroopSummary(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			MapTroop obj = (MapTroop)o;
			// The summary object is stored by reference as passed in from Lua.
			MapTroopSummary arg0 = (MapTroopSummary)ToLua.CheckObject<MapTroopSummary>(L, 2);
			obj.mapTroopSummary = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mapTroopSummary on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_troopIndex(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			MapTroop obj = (MapTroop)o;
			// Same truncation as Init: assigning 7.8 from Lua stores 7, and get_troopIndex then
			// returns 7.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.troopIndex = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index troopIndex on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_troopId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			MapTroop obj = (MapTroop)o;
			// The new identifier is taken as a string from slot 2 and replaces troopId directly,
			// with no further validation in this binding.
			string arg0 = ToLua.CheckString(L, 2);
			obj.troopId = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index troopId on a nil value");
		}
	}
}
