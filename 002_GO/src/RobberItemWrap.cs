/*
 * Binds the RobberItem component to Lua so scripts can call its methods and read or write its
 * fields through a userdata handle. Register builds the Lua class table once: each RegFunction or
 * RegVar line ties a Lua name to one of the static callbacks below, and none of those names exist
 * on the Lua side until that registration has run. Every callback follows the same path. It reads
 * self and any arguments from the Lua stack, casts them to their C# types, and calls or assigns
 * the member on the RobberItem. It then pushes any result and returns how many values it left for
 * Lua. Exceptions thrown along the way are caught and handed to ToLua, which raises them in Lua,
 * so none unwinds through the native call. The five colour getters ignore the instance and push
 * fixed tag strings.
 */
using System;
using System.Collections.Generic;
using LuaInterface;
using SimpleJson;
using UnityEngine;

/// <summary>
/// Holds only static callbacks and keeps no state of its own, so every read or write goes straight
/// to the RobberItem passed as the first Lua argument.
/// </summary>
public class RobberItemWrap
{
	/// <summary>
	/// Must run before any Lua code touches RobberItem members; until it has run, none of the names
	/// below are defined for Lua.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Naming MonoBehaviour as the base lets Lua fall back to the base class table for members
		// this file does not list, provided MonoBehaviour is registered too.
		L.BeginClass(typeof(RobberItem), typeof(UnityEngine.MonoBehaviour), "RobberItem");
		// Each RegFunction maps a Lua method name to a callback; Lua must call these with colon
		// syntax, because every callback expects the RobberItem as argument 1 and counts it in
		// CheckArgsCount.
		L.RegFunction("Awake", new LuaCSFunction(RobberItemWrap.Awake));
		L.RegFunction("RefreshRobberDetailInfo", new LuaCSFunction(RobberItemWrap.RefreshRobberDetailInfo));
		L.RegFunction("Shuaxin", new LuaCSFunction(RobberItemWrap.Shuaxin));
		L.RegFunction("ChangeColor", new LuaCSFunction(RobberItemWrap.ChangeColor));
		L.RegFunction("ShouSolider", new LuaCSFunction(RobberItemWrap.ShouSolider));
		L.RegFunction("ItemOnClick", new LuaCSFunction(RobberItemWrap.ItemOnClick));
		L.RegFunction("RefreshRewards", new LuaCSFunction(RobberItemWrap.RefreshRewards));
		L.RegFunction("OnDrag", new LuaCSFunction(RobberItemWrap.OnDrag));
		L.RegFunction("OnPress", new LuaCSFunction(RobberItemWrap.OnPress));
		// __eq and __tostring are Lua metamethods: == between two RobberItem userdata goes to
		// op_Equality, and tostring() goes to ToLua's shared formatter.
		L.RegFunction("__eq", new LuaCSFunction(RobberItemWrap.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// Each RegVar pairs a getter with a setter under one Lua field name, so reading
		// item.GongXun calls get_GongXun and assigning item.GongXun = x calls set_GongXun.
		L.RegVar("GongXun", new LuaCSFunction(RobberItemWrap.get_GongXun), new LuaCSFunction(RobberItemWrap.set_GongXun));
		L.RegVar("GouYu", new LuaCSFunction(RobberItemWrap.get_GouYu), new LuaCSFunction(RobberItemWrap.set_GouYu));
		L.RegVar("distance", new LuaCSFunction(RobberItemWrap.get_distance), new LuaCSFunction(RobberItemWrap.set_distance));
		L.RegVar("Displacement", new LuaCSFunction(RobberItemWrap.get_Displacement), new LuaCSFunction(RobberItemWrap.set_Displacement));
		L.RegVar("robber_name", new LuaCSFunction(RobberItemWrap.get_robber_name), new LuaCSFunction(RobberItemWrap.set_robber_name));
		L.RegVar("soldierList", new LuaCSFunction(RobberItemWrap.get_soldierList), new LuaCSFunction(RobberItemWrap.set_soldierList));
		L.RegVar("solider_Head", new LuaCSFunction(RobberItemWrap.get_solider_Head), new LuaCSFunction(RobberItemWrap.set_solider_Head));
		// robber and Robber, like invadetarget and InvadeTarget further down, are separate
		// registrations; Lua names are case-sensitive, so each spelling reaches its own getter and
		// setter pair.
		L.RegVar("robber", new LuaCSFunction(RobberItemWrap.get_robber), new LuaCSFunction(RobberItemWrap.set_robber));
		L.RegVar("invadetarget", new LuaCSFunction(RobberItemWrap.get_invadetarget), new LuaCSFunction(RobberItemWrap.set_invadetarget));
		L.RegVar("solider_Grid", new LuaCSFunction(RobberItemWrap.get_solider_Grid), new LuaCSFunction(RobberItemWrap.set_solider_Grid));
		L.RegVar("credit_label", new LuaCSFunction(RobberItemWrap.get_credit_label), new LuaCSFunction(RobberItemWrap.set_credit_label));
		L.RegVar("jade_labe", new LuaCSFunction(RobberItemWrap.get_jade_labe), new LuaCSFunction(RobberItemWrap.set_jade_labe));
		L.RegVar("horse_label", new LuaCSFunction(RobberItemWrap.get_horse_label), new LuaCSFunction(RobberItemWrap.set_horse_label));
		L.RegVar("robberResourceSpriteGroup", new LuaCSFunction(RobberItemWrap.get_robberResourceSpriteGroup), new LuaCSFunction(RobberItemWrap.set_robberResourceSpriteGroup));
		L.RegVar("robberResourceNameGroup", new LuaCSFunction(RobberItemWrap.get_robberResourceNameGroup), new LuaCSFunction(RobberItemWrap.set_robberResourceNameGroup));
		L.RegVar("robberResouceNumGroup", new LuaCSFunction(RobberItemWrap.get_robberResouceNumGroup), new LuaCSFunction(RobberItemWrap.set_robberResouceNumGroup));
		L.RegVar("robber_sprite", new LuaCSFunction(RobberItemWrap.get_robber_sprite), new LuaCSFunction(RobberItemWrap.set_robber_sprite));
		L.RegVar("spriteBoxGroup", new LuaCSFunction(RobberItemWrap.get_spriteBoxGroup), new LuaCSFunction(RobberItemWrap.set_spriteBoxGroup));
		L.RegVar("openRobber", new LuaCSFunction(RobberItemWrap.get_openRobber), new LuaCSFunction(RobberItemWrap.set_openRobber));
		L.RegVar("openInvade", new LuaCSFunction(RobberItemWrap.get_openInvade), new LuaCSFunction(RobberItemWrap.set_openInvade));
		L.RegVar("qiZhi", new LuaCSFunction(RobberItemWrap.get_qiZhi), new LuaCSFunction(RobberItemWrap.set_qiZhi));
		L.RegVar("qizhiSprite", new LuaCSFunction(RobberItemWrap.get_qizhiSprite), new LuaCSFunction(RobberItemWrap.set_qizhiSprite));
		L.RegVar("cityText", new LuaCSFunction(RobberItemWrap.get_cityText), new LuaCSFunction(RobberItemWrap.set_cityText));
		L.RegVar("foodObj", new LuaCSFunction(RobberItemWrap.get_foodObj), new LuaCSFunction(RobberItemWrap.set_foodObj));
		L.RegVar("horseObj", new LuaCSFunction(RobberItemWrap.get_horseObj), new LuaCSFunction(RobberItemWrap.set_horseObj));
		L.RegVar("foodSlider", new LuaCSFunction(RobberItemWrap.get_foodSlider), new LuaCSFunction(RobberItemWrap.set_foodSlider));
		L.RegVar("foodNum", new LuaCSFunction(RobberItemWrap.get_foodNum), new LuaCSFunction(RobberItemWrap.set_foodNum));
		L.RegVar("rewardIcons", new LuaCSFunction(RobberItemWrap.get_rewardIcons), new LuaCSFunction(RobberItemWrap.set_rewardIcons));
		L.RegVar("rewardLabels", new LuaCSFunction(RobberItemWrap.get_rewardLabels), new LuaCSFunction(RobberItemWrap.set_rewardLabels));
		L.RegVar("rewardHorse", new LuaCSFunction(RobberItemWrap.get_rewardHorse), new LuaCSFunction(RobberItemWrap.set_rewardHorse));
		L.RegVar("gainSubCity", new LuaCSFunction(RobberItemWrap.get_gainSubCity), new LuaCSFunction(RobberItemWrap.set_gainSubCity));
		L.RegVar("subCityBuildIcom", new LuaCSFunction(RobberItemWrap.get_subCityBuildIcom), new LuaCSFunction(RobberItemWrap.set_subCityBuildIcom));
		L.RegVar("subCityResIcon", new LuaCSFunction(RobberItemWrap.get_subCityResIcon), new LuaCSFunction(RobberItemWrap.set_subCityResIcon));
		L.RegVar("subCityResBar", new LuaCSFunction(RobberItemWrap.get_subCityResBar), new LuaCSFunction(RobberItemWrap.set_subCityResBar));
		L.RegVar("subCityResNumLabel", new LuaCSFunction(RobberItemWrap.get_subCityResNumLabel), new LuaCSFunction(RobberItemWrap.set_subCityResNumLabel));
		// The colour entries pass null as the setter, so Lua cannot change them through this
		// binding.
		L.RegVar("colorRed", new LuaCSFunction(RobberItemWrap.get_colorRed), null);
		L.RegVar("colorPurple", new LuaCSFunction(RobberItemWrap.get_colorPurple), null);
		L.RegVar("colorGreen", new LuaCSFunction(RobberItemWrap.get_colorGreen), null);
		L.RegVar("colorBlue", new LuaCSFunction(RobberItemWrap.get_colorBlue), null);
		L.RegVar("colorYellow", new LuaCSFunction(RobberItemWrap.get_colorYellow), null);
		L.RegVar("invadeGroudTimeText", new LuaCSFunction(RobberItemWrap.get_invadeGroudTimeText), new LuaCSFunction(RobberItemWrap.set_invadeGroudTimeText));
		L.RegVar("lizi", new LuaCSFunction(RobberItemWrap.get_lizi), new LuaCSFunction(RobberItemWrap.set_lizi));
		L.RegVar("XiaohaoLabel", new LuaCSFunction(RobberItemWrap.get_XiaohaoLabel), new LuaCSFunction(RobberItemWrap.set_XiaohaoLabel));
		L.RegVar("XiaohaoNumLabel", new LuaCSFunction(RobberItemWrap.get_XiaohaoNumLabel), new LuaCSFunction(RobberItemWrap.set_XiaohaoNumLabel));
		L.RegVar("ClearnSolider", new LuaCSFunction(RobberItemWrap.get_ClearnSolider), new LuaCSFunction(RobberItemWrap.set_ClearnSolider));
		L.RegVar("preBattleUI", new LuaCSFunction(RobberItemWrap.get_preBattleUI), new LuaCSFunction(RobberItemWrap.set_preBattleUI));
		L.RegVar("EventRobberNomal", new LuaCSFunction(RobberItemWrap.get_EventRobberNomal), new LuaCSFunction(RobberItemWrap.set_EventRobberNomal));
		L.RegVar("normal", new LuaCSFunction(RobberItemWrap.get_normal), new LuaCSFunction(RobberItemWrap.set_normal));
		L.RegVar("isdrag", new LuaCSFunction(RobberItemWrap.get_isdrag), new LuaCSFunction(RobberItemWrap.set_isdrag));
		L.RegVar("Robber", new LuaCSFunction(RobberItemWrap.get_Robber), new LuaCSFunction(RobberItemWrap.set_Robber));
		L.RegVar("InvadeTarget", new LuaCSFunction(RobberItemWrap.get_InvadeTarget), new LuaCSFunction(RobberItemWrap.set_InvadeTarget));
		// Closes the table opened by BeginClass; every registration for RobberItem has to sit
		// between the two calls.
		L.EndClass();
	}

	/// <summary>
	/// Lets Lua invoke the component's Awake by hand. It takes only self and returns nothing to
	/// Lua, and a wrong argument count or a non-RobberItem at index 1 ends up as a Lua error
	/// through the catch block.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Awake(IntPtr L)
	{
		int result;
		try
		{
			// Lua passes self as argument 1, so item:Awake() counts as one argument, while
			// item.Awake() with no self fails this check.
			ToLua.CheckArgsCount(L, 1);
			RobberItem robberItem = (RobberItem)ToLua.CheckObject<RobberItem>(L, 1);
			robberItem.Awake();
			// Zero tells Lua that no return values were pushed.
			result = 0;
		}
		catch (Exception e)
		{
			// Routes the C# exception into Lua's error handling instead of letting it escape the
			// callback; the value it returns is what this callback hands back.
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Calls RefreshRobberDetailInfo on the instance with no extra arguments and pushes nothing
	/// back; any exception that method throws surfaces in Lua as an error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RefreshRobberDetailInfo(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			RobberItem robberItem = (RobberItem)ToLua.CheckObject<RobberItem>(L, 1);
			robberItem.RefreshRobberDetailInfo();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Hands Lua the enumerator that Shuaxin returns; this wrapper does not advance it, so stepping
	/// or scheduling it is up to the Lua caller.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Shuaxin(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			RobberItem robberItem = (RobberItem)ToLua.CheckObject<RobberItem>(L, 1);
			// Lua numbers arrive as double and are narrowed to float; a non-number at index 2
			// raises a Lua argument error before Shuaxin is called.
			float predeltaTime = (float)LuaDLL.luaL_checknumber(L, 2);
			System.Collections.IEnumerator o = robberItem.Shuaxin(predeltaTime);
			// The enumerator goes onto the stack as one value, and result is 1, so Lua receives
			// exactly one return value.
			ToLua.Push(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Takes self, a UILabel, a colour name and a length; all four must be present, or
	/// CheckArgsCount fails before any argument is read.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ChangeColor(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 4);
			RobberItem robberItem = (RobberItem)ToLua.CheckObject<RobberItem>(L, 1);
			UILabel label = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
			string colorName = ToLua.CheckString(L, 3);
			// The int cast truncates toward zero, so 3.9 from Lua becomes 3 and -2.5 becomes -2
			// before ChangeColor sees it.
			int len = (int)LuaDLL.luaL_checknumber(L, 4);
			robberItem.ChangeColor(label, colorName, len);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Passes a Robber from Lua into ShouSolider; CheckObject&lt;Robber&gt; checks argument 2
	/// against Robber, so a value of another type raises an argument error before the call.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ShouSolider(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			RobberItem robberItem = (RobberItem)ToLua.CheckObject<RobberItem>(L, 1);
			Robber robber = (Robber)ToLua.CheckObject<Robber>(L, 2);
			robberItem.ShouSolider(robber);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Calls ItemOnClick on the instance; self is the only argument and nothing is returned to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ItemOnClick(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			RobberItem robberItem = (RobberItem)ToLua.CheckObject<RobberItem>(L, 1);
			robberItem.ItemOnClick();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Forwards two SimpleJson objects, the reward data first and the food data second. Both share
	/// the JsonObject type, so swapping them in Lua still passes both checks and only the order
	/// tells them apart.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RefreshRewards(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 3);
			RobberItem robberItem = (RobberItem)ToLua.CheckObject<RobberItem>(L, 1);
			JsonObject rewardData = (JsonObject)ToLua.CheckObject<JsonObject>(L, 2);
			JsonObject food = (JsonObject)ToLua.CheckObject<JsonObject>(L, 3);
			robberItem.RefreshRewards(rewardData, food);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Forwards a drag delta from Lua. With an argument count of 2, the delta is one Vector2 value
	/// at index 2 rather than two separate numbers.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnDrag(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			RobberItem robberItem = (RobberItem)ToLua.CheckObject<RobberItem>(L, 1);
			Vector2 drag = ToLua.ToVector2(L, 2);
			robberItem.OnDrag(drag);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Forwards a pressed flag to OnPress; luaL_checkboolean expects a Lua boolean at index 2, and
	/// true or false is passed straight through.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnPress(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			RobberItem robberItem = (RobberItem)ToLua.CheckObject<RobberItem>(L, 1);
			bool pre = LuaDLL.luaL_checkboolean(L, 2);
			robberItem.OnPress(pre);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Backs Lua's == for RobberItem userdata with UnityEngine.Object's overloaded equality, which
	/// also treats a destroyed object as equal to null; two handles to the same component compare
	/// true.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// ToObject does no type check, so a userdata that is not a UnityEngine.Object makes
			// this cast throw and turns the comparison into a Lua error.
			UnityEngine.Object obj = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object obj2 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			bool b = obj == obj2;
			// One boolean is pushed, so result is 1.
			LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Reads the GongXun sprite for Lua. obj is declared outside the try, so the catch can pass it
	/// to ToLua together with the nil-index message.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_GongXun(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			// ToObject does no type check; a nil self leaves obj null, and the member access below
			// then throws, while userdata of another type makes the cast throw instead.
			obj = ToLua.ToObject(L, 1);
			RobberItem robberItem = (RobberItem)obj;
			UISprite gongXun = robberItem.GongXun;
			// Push takes the UnityEngine object overload; the component itself is handed to Lua as
			// userdata, not a copy of its fields.
			ToLua.Push(L, gongXun);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index GongXun on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Reads the GouYu sprite the same way; the error message names GouYu, so a failed read can be
	/// told apart in Lua error output.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_GouYu(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			RobberItem robberItem = (RobberItem)obj;
			UISprite gouYu = robberItem.GouYu;
			ToLua.Push(L, gouYu);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index GouYu on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Widens the float to double because Lua numbers are doubles; the value round-trips exactly,
	/// so 12.5f reads as 12.5 in Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_distance(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			RobberItem robberItem = (RobberItem)obj;
			float distance = robberItem.distance;
			LuaDLL.lua_pushnumber(L, (double)distance);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index distance on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Returns the Action&lt;float&gt; currently held in Displacement, which may be one that
	/// set_Displacement built from a Lua function.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Displacement(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			RobberItem robberItem = (RobberItem)obj;
			Action<float> displacement = robberItem.Displacement;
			ToLua.Push(L, displacement);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Displacement on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Returns the UILabel object for robber_name rather than its text, so Lua can change the
	/// label's properties directly on the returned handle.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_robber_name(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			RobberItem robberItem = (RobberItem)obj;
			UILabel robber_name = robberItem.robber_name;
			ToLua.Push(L, robber_name);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index robber_name on a nil value");
		}
		return result;
	}

	/// <summary>
	/// PushSealed pushes the list under its declared type, List&lt;ArmyGroup&gt;, without asking
	/// for its runtime type first.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_soldierList(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			RobberItem robberItem = (RobberItem)obj;
			List<ArmyGroup> armyGroups = robberItem.soldierList;
			ToLua.PushSealed<List<ArmyGroup>>(L, armyGroups);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index soldierList on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Returns the GameObject in solider_Head; all GameObject getters here use
	/// PushSealed&lt;GameObject&gt;, which fits because GameObject is a sealed class.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_solider_Head(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			RobberItem robberItem = (RobberItem)obj;
			GameObject solider_Head = robberItem.solider_Head;
			ToLua.PushSealed<GameObject>(L, solider_Head);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index solider_Head on a nil value");
		}
		return result;
	}

	/// <summary>
	/// PushObject pushes the Robber as a general object userdata; this reads the lower-case robber
	/// member, which is separate from the one get_Robber reads.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_robber(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			RobberItem robberItem = (RobberItem)obj;
			Robber robber = robberItem.robber;
			ToLua.PushObject(L, robber);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index robber on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Reads the lower-case invadetarget member through PushObject; get_InvadeTarget reads a
	/// separate member with the capitalised name.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_invadetarget(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			RobberItem robberItem = (RobberItem)obj;
			InvadeTarget invadetarget = robberItem.invadetarget;
			ToLua.PushObject(L, invadetarget);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index invadetarget on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Returns the UIGrid held in solider_Grid; Lua can call NGUI grid methods on it only if UIGrid
	/// is registered as well.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_solider_Grid(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			RobberItem robberItem = (RobberItem)obj;
			UIGrid solider_Grid = robberItem.solider_Grid;
			ToLua.Push(L, solider_Grid);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index solider_Grid on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Returns the credit_label UILabel; the getter pushes one value whether or not a label is
	/// assigned.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_credit_label(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			RobberItem robberItem = (RobberItem)obj;
			UILabel credit_label = robberItem.credit_label;
			ToLua.Push(L, credit_label);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index credit_label on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Returns the jade_labe UILabel under the same name it has in C#.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_jade_labe(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			RobberItem robberItem = (RobberItem)obj;
			UILabel jade_labe = robberItem.jade_labe;
			ToLua.Push(L, jade_labe);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index jade_labe on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Returns the horse_label UILabel.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_horse_label(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			RobberItem robberItem = (RobberItem)obj;
			UILabel horse_label = robberItem.horse_label;
			ToLua.Push(L, horse_label);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index horse_label on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Pushes the whole UISprite array as one Lua value, so Lua indexes into it rather than
	/// receiving separate sprites.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_robberResourceSpriteGroup(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			RobberItem robberItem = (RobberItem)obj;
			UISprite[] robberResourceSpriteGroup = robberItem.robberResourceSpriteGroup;
			ToLua.Push(L, robberResourceSpriteGroup);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index robberResourceSpriteGroup on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Pushes the UILabel array in robberResourceNameGroup as a single value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_robberResourceNameGroup(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			RobberItem robberItem = (RobberItem)obj;
			UILabel[] robberResourceNameGroup = robberItem.robberResourceNameGroup;
			ToLua.Push(L, robberResourceNameGroup);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index robberResourceNameGroup on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Pushes the UILabel array in robberResouceNumGroup; the Lua field keeps the C# spelling
	/// exactly.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_robberResouceNumGroup(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			RobberItem robberItem = (RobberItem)obj;
			UILabel[] robberResouceNumGroup = robberItem.robberResouceNumGroup;
			ToLua.Push(L, robberResouceNumGroup);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index robberResouceNumGroup on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Returns the HeadIconForScaleItem component held in robber_sprite; the value has that
	/// component type, not UISprite.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_robber_sprite(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			RobberItem robberItem = (RobberItem)obj;
			HeadIconForScaleItem robber_sprite = robberItem.robber_sprite;
			ToLua.Push(L, robber_sprite);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index robber_sprite on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Pushes the UISprite array in spriteBoxGroup as one value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_spriteBoxGroup(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			RobberItem robberItem = (RobberItem)obj;
			UISprite[] spriteBoxGroup = robberItem.spriteBoxGroup;
			ToLua.Push(L, spriteBoxGroup);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index spriteBoxGroup on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Pushes the openRobber flag as a Lua boolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_openRobber(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			RobberItem robberItem = (RobberItem)obj;
			bool openRobber = robberItem.openRobber;
			LuaDLL.lua_pushboolean(L, openRobber);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index openRobber on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Pushes the openInvade flag as a Lua boolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_openInvade(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			RobberItem robberItem = (RobberItem)obj;
			bool openInvade = robberItem.openInvade;
			LuaDLL.lua_pushboolean(L, openInvade);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index openInvade on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Returns the qiZhi UILabel; qizhiSprite below is a UISprite under a differently cased key, so
	/// the two Lua names are not interchangeable.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_qiZhi(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			RobberItem robberItem = (RobberItem)obj;
			UILabel qiZhi = robberItem.qiZhi;
			ToLua.Push(L, qiZhi);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index qiZhi on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Returns the qizhiSprite UISprite.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_qizhiSprite(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			RobberItem robberItem = (RobberItem)obj;
			UISprite qizhiSprite = robberItem.qizhiSprite;
			ToLua.Push(L, qizhiSprite);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index qizhiSprite on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Returns the cityText UILabel.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_cityText(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			RobberItem robberItem = (RobberItem)obj;
			UILabel cityText = robberItem.cityText;
			ToLua.Push(L, cityText);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index cityText on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Returns the foodObj GameObject through PushSealed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_foodObj(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			RobberItem robberItem = (RobberItem)obj;
			GameObject foodObj = robberItem.foodObj;
			ToLua.PushSealed<GameObject>(L, foodObj);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index foodObj on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Returns the horseObj GameObject through PushSealed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_horseObj(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			RobberItem robberItem = (RobberItem)obj;
			GameObject horseObj = robberItem.horseObj;
			ToLua.PushSealed<GameObject>(L, horseObj);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index horseObj on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Returns the NGUI UISlider; an NGUI slider's value is a fraction from 0 to 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_foodSlider(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			RobberItem robberItem = (RobberItem)obj;
			UISlider foodSlider = robberItem.foodSlider;
			ToLua.Push(L, foodSlider);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index foodSlider on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Returns the foodNum UILabel.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_foodNum(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			RobberItem robberItem = (RobberItem)obj;
			UILabel foodNum = robberItem.foodNum;
			ToLua.Push(L, foodNum);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index foodNum on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Pushes the rewardIcons UISprite array as one value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_rewardIcons(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			RobberItem robberItem = (RobberItem)obj;
			UISprite[] rewardIcons = robberItem.rewardIcons;
			ToLua.Push(L, rewardIcons);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index rewardIcons on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Pushes the rewardLabels UILabel array; it is a separate array from rewardIcons, and this
	/// binding does not tie their lengths together.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_rewardLabels(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			RobberItem robberItem = (RobberItem)obj;
			UILabel[] rewardLabels = robberItem.rewardLabels;
			ToLua.Push(L, rewardLabels);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index rewardLabels on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Returns the rewardHorse GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_rewardHorse(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			RobberItem robberItem = (RobberItem)obj;
			GameObject rewardHorse = robberItem.rewardHorse;
			ToLua.PushSealed<GameObject>(L, rewardHorse);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index rewardHorse on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Returns the gainSubCity GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_gainSubCity(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			RobberItem robberItem = (RobberItem)obj;
			GameObject gainSubCity = robberItem.gainSubCity;
			ToLua.PushSealed<GameObject>(L, gainSubCity);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index gainSubCity on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Returns the UISprite held in subCityBuildIcom, under that exact name.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_subCityBuildIcom(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			RobberItem robberItem = (RobberItem)obj;
			UISprite subCityBuildIcom = robberItem.subCityBuildIcom;
			ToLua.Push(L, subCityBuildIcom);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index subCityBuildIcom on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Returns the subCityResIcon UISprite.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_subCityResIcon(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			RobberItem robberItem = (RobberItem)obj;
			UISprite subCityResIcon = robberItem.subCityResIcon;
			ToLua.Push(L, subCityResIcon);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index subCityResIcon on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Returns the subCityResBar GameObject, not a slider component.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_subCityResBar(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			RobberItem robberItem = (RobberItem)obj;
			GameObject subCityResBar = robberItem.subCityResBar;
			ToLua.PushSealed<GameObject>(L, subCityResBar);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index subCityResBar on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Returns the subCityResNumLabel UILabel.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_subCityResNumLabel(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			RobberItem robberItem = (RobberItem)obj;
			UILabel subCityResNumLabel = robberItem.subCityResNumLabel;
			ToLua.Push(L, subCityResNumLabel);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index subCityResNumLabel on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Pushes a constant NGUI colour tag string. It reads no Lua argument, so the result is the
	/// same however the field is reached.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_colorRed(IntPtr L)
	{
		int result;
		try
		{
			// The tag is eight hex digits in square brackets; placed before label text, it colours
			// what follows until NGUI meets a closing [-] tag.
			LuaDLL.lua_pushstring(L, "[F63128FF]");
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Constant getter like colorRed; with no argument read, the catch only guards the push itself.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_colorPurple(IntPtr L)
	{
		int result;
		try
		{
			LuaDLL.lua_pushstring(L, "[8B26CAFF]");
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Constant green tag, read-only from Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_colorGreen(IntPtr L)
	{
		int result;
		try
		{
			LuaDLL.lua_pushstring(L, "[48A12DFF]");
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Constant blue tag, read-only from Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_colorBlue(IntPtr L)
	{
		int result;
		try
		{
			LuaDLL.lua_pushstring(L, "[3C4EEDFF]");
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Constant yellow tag, read-only from Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_colorYellow(IntPtr L)
	{
		int result;
		try
		{
			LuaDLL.lua_pushstring(L, "[FFCC24FF]");
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Returns the invadeGroudTimeText UILabel under that exact name.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_invadeGroudTimeText(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			RobberItem robberItem = (RobberItem)obj;
			UILabel invadeGroudTimeText = robberItem.invadeGroudTimeText;
			ToLua.Push(L, invadeGroudTimeText);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index invadeGroudTimeText on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Returns the lizi GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_lizi(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			RobberItem robberItem = (RobberItem)obj;
			GameObject lizi = robberItem.lizi;
			ToLua.PushSealed<GameObject>(L, lizi);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index lizi on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Returns the XiaohaoLabel UILabel.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_XiaohaoLabel(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			RobberItem robberItem = (RobberItem)obj;
			UILabel xiaohaoLabel = robberItem.XiaohaoLabel;
			ToLua.Push(L, xiaohaoLabel);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index XiaohaoLabel on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Returns the XiaohaoNumLabel UILabel.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_XiaohaoNumLabel(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			RobberItem robberItem = (RobberItem)obj;
			UILabel xiaohaoNumLabel = robberItem.XiaohaoNumLabel;
			ToLua.Push(L, xiaohaoNumLabel);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index XiaohaoNumLabel on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Returns the parameterless Action held in ClearnSolider, so Lua can invoke it or check
	/// whether one is set.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ClearnSolider(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			RobberItem robberItem = (RobberItem)obj;
			Action clearnSolider = robberItem.ClearnSolider;
			ToLua.Push(L, clearnSolider);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index ClearnSolider on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Returns the PreBattleUI reference held on the item.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_preBattleUI(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			RobberItem robberItem = (RobberItem)obj;
			PreBattleUI preBattleUI = robberItem.preBattleUI;
			ToLua.Push(L, preBattleUI);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index preBattleUI on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Returns the two-argument delegate; its second parameter is itself an Action&lt;bool&gt;, a
	/// callback passed in along with the RobberNormal each time the delegate is invoked.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_EventRobberNomal(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			RobberItem robberItem = (RobberItem)obj;
			Action<RobberNormal, Action<bool>> eventRobberNomal = robberItem.EventRobberNomal;
			ToLua.Push(L, eventRobberNomal);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index EventRobberNomal on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Widens the float normal to a Lua double.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_normal(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			RobberItem robberItem = (RobberItem)obj;
			float normal = robberItem.normal;
			LuaDLL.lua_pushnumber(L, (double)normal);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index normal on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Pushes isdrag as a Lua boolean; set_isdrag assigns it directly, without calling OnDrag or
	/// OnPress.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_isdrag(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			RobberItem robberItem = (RobberItem)obj;
			bool isdrag = robberItem.isdrag;
			LuaDLL.lua_pushboolean(L, isdrag);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index isdrag on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Reads the capitalised Robber member, separate from robber, and pushes it through PushObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Robber(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			RobberItem robberItem = (RobberItem)obj;
			Robber robber = robberItem.Robber;
			ToLua.PushObject(L, robber);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Robber on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Reads the capitalised InvadeTarget member, separate from invadetarget, and pushes it through
	/// PushObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_InvadeTarget(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			RobberItem robberItem = (RobberItem)obj;
			InvadeTarget invadeTarget = robberItem.InvadeTarget;
			ToLua.PushObject(L, invadeTarget);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index InvadeTarget on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Setters mirror the getters: self comes from an unchecked ToObject, argument 2 is
	/// type-checked, the member is assigned, and zero results are returned.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_GongXun(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			RobberItem robberItem = (RobberItem)obj;
			// CheckObject<UISprite> checks argument 2 before the assignment runs, so a failed
			// check leaves GongXun unchanged.
			UISprite gongXun = (UISprite)ToLua.CheckObject<UISprite>(L, 2);
			robberItem.GongXun = gongXun;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index GongXun on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Assigns a UISprite to GouYu after the same type check.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_GouYu(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			RobberItem robberItem = (RobberItem)obj;
			UISprite gouYu = (UISprite)ToLua.CheckObject<UISprite>(L, 2);
			robberItem.GouYu = gouYu;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index GouYu on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Narrows the Lua double to float, so 0.1 from Lua is stored as the nearest float and reads
	/// back as 0.10000000149011612.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_distance(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			RobberItem robberItem = (RobberItem)obj;
			float distance = (float)LuaDLL.luaL_checknumber(L, 2);
			robberItem.distance = distance;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index distance on a nil value");
		}
		return result;
	}

	/// <summary>
	/// CheckDelegate gives an Action&lt;float&gt; for the Lua function, and the plain assignment
	/// replaces any delegate already stored, including one set from C#.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Displacement(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			RobberItem robberItem = (RobberItem)obj;
			Action<float> displacement = (Action<float>)ToLua.CheckDelegate<Action<float>>(L, 2);
			robberItem.Displacement = displacement;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Displacement on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Assigns a UILabel to robber_name after a type check.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_robber_name(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			RobberItem robberItem = (RobberItem)obj;
			UILabel robber_name = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
			robberItem.robber_name = robber_name;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index robber_name on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Uses the non-generic CheckObject with typeof(List&lt;ArmyGroup&gt;) and then casts; the
	/// assignment swaps the whole list reference rather than editing the existing list's contents.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_soldierList(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			RobberItem robberItem = (RobberItem)obj;
			List<ArmyGroup> soldierList = (List<ArmyGroup>)ToLua.CheckObject(L, 2, typeof(List<ArmyGroup>));
			robberItem.soldierList = soldierList;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index soldierList on a nil value");
		}
		return result;
	}

	/// <summary>
	/// GameObject setters use CheckObject with a Type argument instead of the generic form; the
	/// result is cast and stored the same way.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_solider_Head(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			RobberItem robberItem = (RobberItem)obj;
			GameObject solider_Head = (GameObject)ToLua.CheckObject(L, 2, typeof(GameObject));
			robberItem.solider_Head = solider_Head;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index solider_Head on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Stores into the lower-case robber member only; Robber is set separately by set_Robber.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_robber(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			RobberItem robberItem = (RobberItem)obj;
			Robber robber = (Robber)ToLua.CheckObject<Robber>(L, 2);
			robberItem.robber = robber;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index robber on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Stores into the lower-case invadetarget member only; InvadeTarget has its own setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_invadetarget(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			RobberItem robberItem = (RobberItem)obj;
			InvadeTarget invadetarget = (InvadeTarget)ToLua.CheckObject<InvadeTarget>(L, 2);
			robberItem.invadetarget = invadetarget;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index invadetarget on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Assigns a UIGrid to solider_Grid after a type check.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_solider_Grid(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			RobberItem robberItem = (RobberItem)obj;
			UIGrid solider_Grid = (UIGrid)ToLua.CheckObject<UIGrid>(L, 2);
			robberItem.solider_Grid = solider_Grid;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index solider_Grid on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Assigns a UILabel to credit_label.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_credit_label(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			RobberItem robberItem = (RobberItem)obj;
			UILabel credit_label = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
			robberItem.credit_label = credit_label;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index credit_label on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Assigns a UILabel to jade_labe.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_jade_labe(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			RobberItem robberItem = (RobberItem)obj;
			UILabel jade_labe = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
			robberItem.jade_labe = jade_labe;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index jade_labe on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Assigns a UILabel to horse_label.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_horse_label(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			RobberItem robberItem = (RobberItem)obj;
			UILabel horse_label = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
			robberItem.horse_label = horse_label;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index horse_label on a nil value");
		}
		return result;
	}

	/// <summary>
	/// CheckObjectArray&lt;UISprite&gt; turns argument 2 into a UISprite[], and the member then
	/// refers to that array.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_robberResourceSpriteGroup(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			RobberItem robberItem = (RobberItem)obj;
			UISprite[] robberResourceSpriteGroup = ToLua.CheckObjectArray<UISprite>(L, 2);
			robberItem.robberResourceSpriteGroup = robberResourceSpriteGroup;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index robberResourceSpriteGroup on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Builds a UILabel[] from argument 2 and stores it in robberResourceNameGroup.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_robberResourceNameGroup(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			RobberItem robberItem = (RobberItem)obj;
			UILabel[] robberResourceNameGroup = ToLua.CheckObjectArray<UILabel>(L, 2);
			robberItem.robberResourceNameGroup = robberResourceNameGroup;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index robberResourceNameGroup on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Builds a UILabel[] from argument 2 and stores it in robberResouceNumGroup.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_robberResouceNumGroup(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			RobberItem robberItem = (RobberItem)obj;
			UILabel[] robberResouceNumGroup = ToLua.CheckObjectArray<UILabel>(L, 2);
			robberItem.robberResouceNumGroup = robberResouceNumGroup;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index robberResouceNumGroup on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Assigns a HeadIconForScaleItem to robber_sprite; passing a UISprite fails the type check.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_robber_sprite(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			RobberItem robberItem = (RobberItem)obj;
			HeadIconForScaleItem robber_sprite = (HeadIconForScaleItem)ToLua.CheckObject<HeadIconForScaleItem>(L, 2);
			robberItem.robber_sprite = robber_sprite;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index robber_sprite on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Builds a UISprite[] from argument 2 and stores it in spriteBoxGroup.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_spriteBoxGroup(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			RobberItem robberItem = (RobberItem)obj;
			UISprite[] spriteBoxGroup = ToLua.CheckObjectArray<UISprite>(L, 2);
			robberItem.spriteBoxGroup = spriteBoxGroup;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index spriteBoxGroup on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Expects a Lua boolean at index 2; a number such as 1 is not taken as true here.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_openRobber(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			RobberItem robberItem = (RobberItem)obj;
			bool openRobber = LuaDLL.luaL_checkboolean(L, 2);
			robberItem.openRobber = openRobber;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index openRobber on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Assigns the openInvade flag from a Lua boolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_openInvade(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			RobberItem robberItem = (RobberItem)obj;
			bool openInvade = LuaDLL.luaL_checkboolean(L, 2);
			robberItem.openInvade = openInvade;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index openInvade on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Assigns a UILabel to qiZhi.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_qiZhi(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			RobberItem robberItem = (RobberItem)obj;
			UILabel qiZhi = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
			robberItem.qiZhi = qiZhi;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index qiZhi on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Assigns a UISprite to qizhiSprite.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_qizhiSprite(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			RobberItem robberItem = (RobberItem)obj;
			UISprite qizhiSprite = (UISprite)ToLua.CheckObject<UISprite>(L, 2);
			robberItem.qizhiSprite = qizhiSprite;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index qizhiSprite on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Assigns a UILabel to cityText.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_cityText(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			RobberItem robberItem = (RobberItem)obj;
			UILabel cityText = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
			robberItem.cityText = cityText;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index cityText on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Assigns a GameObject to foodObj through the Type-based check.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_foodObj(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			RobberItem robberItem = (RobberItem)obj;
			GameObject foodObj = (GameObject)ToLua.CheckObject(L, 2, typeof(GameObject));
			robberItem.foodObj = foodObj;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index foodObj on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Assigns a GameObject to horseObj through the Type-based check.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_horseObj(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			RobberItem robberItem = (RobberItem)obj;
			GameObject horseObj = (GameObject)ToLua.CheckObject(L, 2, typeof(GameObject));
			robberItem.horseObj = horseObj;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index horseObj on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Assigns a UISlider to foodSlider.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_foodSlider(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			RobberItem robberItem = (RobberItem)obj;
			UISlider foodSlider = (UISlider)ToLua.CheckObject<UISlider>(L, 2);
			robberItem.foodSlider = foodSlider;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index foodSlider on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Assigns a UILabel to foodNum.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_foodNum(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			RobberItem robberItem = (RobberItem)obj;
			UILabel foodNum = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
			robberItem.foodNum = foodNum;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index foodNum on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Builds a UISprite[] from argument 2 and stores it in rewardIcons.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_rewardIcons(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			RobberItem robberItem = (RobberItem)obj;
			UISprite[] rewardIcons = ToLua.CheckObjectArray<UISprite>(L, 2);
			robberItem.rewardIcons = rewardIcons;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index rewardIcons on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Builds a UILabel[] from argument 2 and stores it in rewardLabels.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_rewardLabels(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			RobberItem robberItem = (RobberItem)obj;
			UILabel[] rewardLabels = ToLua.CheckObjectArray<UILabel>(L, 2);
			robberItem.rewardLabels = rewardLabels;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index rewardLabels on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Assigns a GameObject to rewardHorse.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_rewardHorse(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			RobberItem robberItem = (RobberItem)obj;
			GameObject rewardHorse = (GameObject)ToLua.CheckObject(L, 2, typeof(GameObject));
			robberItem.rewardHorse = rewardHorse;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index rewardHorse on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Assigns a GameObject to gainSubCity.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_gainSubCity(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			RobberItem robberItem = (RobberItem)obj;
			GameObject gainSubCity = (GameObject)ToLua.CheckObject(L, 2, typeof(GameObject));
			robberItem.gainSubCity = gainSubCity;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index gainSubCity on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Assigns a UISprite to subCityBuildIcom.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_subCityBuildIcom(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			RobberItem robberItem = (RobberItem)obj;
			UISprite subCityBuildIcom = (UISprite)ToLua.CheckObject<UISprite>(L, 2);
			robberItem.subCityBuildIcom = subCityBuildIcom;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index subCityBuildIcom on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Assigns a UISprite to subCityResIcon.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_subCityResIcon(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			RobberItem robberItem = (RobberItem)obj;
			UISprite subCityResIcon = (UISprite)ToLua.CheckObject<UISprite>(L, 2);
			robberItem.subCityResIcon = subCityResIcon;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index subCityResIcon on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Assigns a GameObject to subCityResBar.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_subCityResBar(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			RobberItem robberItem = (RobberItem)obj;
			GameObject subCityResBar = (GameObject)ToLua.CheckObject(L, 2, typeof(GameObject));
			robberItem.subCityResBar = subCityResBar;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index subCityResBar on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Assigns a UILabel to subCityResNumLabel.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_subCityResNumLabel(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			RobberItem robberItem = (RobberItem)obj;
			UILabel subCityResNumLabel = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
			robberItem.subCityResNumLabel = subCityResNumLabel;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index subCityResNumLabel on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Assigns a UILabel to invadeGroudTimeText.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_invadeGroudTimeText(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			RobberItem robberItem = (RobberItem)obj;
			UILabel invadeGroudTimeText = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
			robberItem.invadeGroudTimeText = invadeGroudTimeText;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index invadeGroudTimeText on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Assigns a GameObject to lizi.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_lizi(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			RobberItem robberItem = (RobberItem)obj;
			GameObject lizi = (GameObject)ToLua.CheckObject(L, 2, typeof(GameObject));
			robberItem.lizi = lizi;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index lizi on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Assigns a UILabel to XiaohaoLabel.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_XiaohaoLabel(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			RobberItem robberItem = (RobberItem)obj;
			UILabel xiaohaoLabel = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
			robberItem.XiaohaoLabel = xiaohaoLabel;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index XiaohaoLabel on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Assigns a UILabel to XiaohaoNumLabel.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_XiaohaoNumLabel(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			RobberItem robberItem = (RobberItem)obj;
			UILabel xiaohaoNumLabel = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
			robberItem.XiaohaoNumLabel = xiaohaoNumLabel;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index XiaohaoNumLabel on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Turns the Lua function into a parameterless Action and replaces whatever ClearnSolider held
	/// before.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_ClearnSolider(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			RobberItem robberItem = (RobberItem)obj;
			Action clearnSolider = (Action)ToLua.CheckDelegate<Action>(L, 2);
			robberItem.ClearnSolider = clearnSolider;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index ClearnSolider on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Assigns a PreBattleUI to preBattleUI after a type check.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_preBattleUI(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			RobberItem robberItem = (RobberItem)obj;
			PreBattleUI preBattleUI = (PreBattleUI)ToLua.CheckObject<PreBattleUI>(L, 2);
			robberItem.preBattleUI = preBattleUI;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index preBattleUI on a nil value");
		}
		return result;
	}

	/// <summary>
	/// The Lua function becomes an Action&lt;RobberNormal, Action&lt;bool&gt;&gt;; when C# invokes
	/// it, Lua receives the RobberNormal and a callback it can call with true or false.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_EventRobberNomal(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			RobberItem robberItem = (RobberItem)obj;
			Action<RobberNormal, Action<bool>> eventRobberNomal = (Action<RobberNormal, Action<bool>>)ToLua.CheckDelegate<Action<RobberNormal, Action<bool>>>(L, 2);
			robberItem.EventRobberNomal = eventRobberNomal;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index EventRobberNomal on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Stores a float, so a Lua value of 3 becomes 3f and 16777217 rounds to 16777216, because a
	/// float keeps only 24 bits of mantissa.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_normal(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			RobberItem robberItem = (RobberItem)obj;
			float normal = (float)LuaDLL.luaL_checknumber(L, 2);
			robberItem.normal = normal;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index normal on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Assigns isdrag from a Lua boolean; this binding sets the member directly, without calling
	/// OnDrag or OnPress.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_isdrag(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			RobberItem robberItem = (RobberItem)obj;
			bool isdrag = LuaDLL.luaL_checkboolean(L, 2);
			robberItem.isdrag = isdrag;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index isdrag on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Stores into the capitalised Robber member only; the lower-case robber stays as it was.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Robber(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			RobberItem robberItem = (RobberItem)obj;
			Robber robber = (Robber)ToLua.CheckObject<Robber>(L, 2);
			robberItem.Robber = robber;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Robber on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Stores into the capitalised InvadeTarget member only; the lower-case invadetarget stays as
	/// it was.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_InvadeTarget(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			RobberItem robberItem = (RobberItem)obj;
			InvadeTarget invadeTarget = (InvadeTarget)ToLua.CheckObject<InvadeTarget>(L, 2);
			robberItem.InvadeTarget = invadeTarget;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index InvadeTarget on a nil value");
		}
		return result;
	}
}
