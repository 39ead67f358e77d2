/*
 * Exposes FightSkillData to Lua scripts as a class derived from FightData, with a no-argument
 * constructor, a string conversion and eight fields that Lua can both read and write. Register
 * must run against a LuaState before scripts use the class, because it binds each Lua-visible name
 * to one of the static callbacks below. Every callback receives the raw Lua state pointer, reads
 * the target object from stack slot 1 and, for setters, the new value from slot 2. It returns how
 * many values it left on the Lua stack. Any exception is turned into a Lua error instead of
 * escaping into native code.
 */
using System;

public class FightSkillDataWrap
{
	/// <summary>
	/// BeginClass and EndClass must bracket all the registrations. Passing FightData as the base
	/// type sets the Lua class up as derived from that type's binding.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(FightSkillData), typeof(FightData), "FightSkillData");
		L.RegFunction("New", new LuaInterface.LuaCSFunction(FightSkillDataWrap._CreateFightSkillData));
		// String conversion reuses the generic ToLua helper rather than anything specific to
		// FightSkillData.
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		// Each RegVar passes a getter and a setter, so all eight fields are both readable and
		// assignable from Lua. A script writing obj.id = 5 reaches set_id, and reading obj.id
		// reaches get_id.
		L.RegVar("id", new LuaInterface.LuaCSFunction(FightSkillDataWrap.get_id), new LuaInterface.LuaCSFunction(FightSkillDataWrap.set_id));
		L.RegVar("isAtkSkill", new LuaInterface.LuaCSFunction(FightSkillDataWrap.get_isAtkSkill), new LuaInterface.LuaCSFunction(FightSkillDataWrap.set_isAtkSkill));
		L.RegVar("launchHeroId", new LuaInterface.LuaCSFunction(FightSkillDataWrap.get_launchHeroId), new LuaInterface.LuaCSFunction(FightSkillDataWrap.set_launchHeroId));
		L.RegVar("launchSoldierId", new LuaInterface.LuaCSFunction(FightSkillDataWrap.get_launchSoldierId), new LuaInterface.LuaCSFunction(FightSkillDataWrap.set_launchSoldierId));
		L.RegVar("launchSuccess", new LuaInterface.LuaCSFunction(FightSkillDataWrap.get_launchSuccess), new LuaInterface.LuaCSFunction(FightSkillDataWrap.set_launchSuccess));
		L.RegVar("xParam", new LuaInterface.LuaCSFunction(FightSkillDataWrap.get_xParam), new LuaInterface.LuaCSFunction(FightSkillDataWrap.set_xParam));
		L.RegVar("effects", new LuaInterface.LuaCSFunction(FightSkillDataWrap.get_effects), new LuaInterface.LuaCSFunction(FightSkillDataWrap.set_effects));
		L.RegVar("launchIndex", new LuaInterface.LuaCSFunction(FightSkillDataWrap.get_launchIndex), new LuaInterface.LuaCSFunction(FightSkillDataWrap.set_launchIndex));
		L.EndClass();
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreateFightSkillData(System.IntPtr L)
	{
		int result;
		try
		{
			int num = LuaInterface.LuaDLL.lua_gettop(L);
			// Only a call with no arguments is accepted. New(1) or any other argument count falls
			// to the error branch instead of being ignored.
			if (num == 0)
			{
				FightSkillData o = new FightSkillData();
				// PushObject hands the new instance to Lua as userdata, and the function returns 1
				// because exactly one value was pushed.
				LuaInterface.ToLua.PushObject(L, o);
				result = 1;
			}
			else
			{
				result = LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: FightSkillData.New");
			}
		}
		catch (Exception e)
		{
			// A failing constructor becomes a Lua error, so no managed exception crosses back into
			// native Lua code.
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_id(System.IntPtr L)
	{
		// Declared before the try so the catch can pass whatever was fetched, possibly null, to
		// the error reporter.
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			// If slot 1 held nil, the cast yields null and the field read throws
			// NullReferenceException. If slot 1 held some other type, the cast throws
			// InvalidCastException. The catch below handles both.
			FightSkillData fightSkillData = (FightSkillData)obj;
			int i = fightSkillData.id;
			LuaInterface.LuaDLL.lua_pushinteger(L, i);
			result = 1;
		}
		catch (Exception e)
		{
			// The object and the nil-index message are handed to toluaL_exception together, so the
			// reported error can take into account whether the object was missing.
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index id on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_isAtkSkill(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			FightSkillData fightSkillData = (FightSkillData)obj;
			bool b = fightSkillData.isAtkSkill;
			LuaInterface.LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index isAtkSkill on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_launchHeroId(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			FightSkillData fightSkillData = (FightSkillData)obj;
			int i = fightSkillData.launchHeroId;
			LuaInterface.LuaDLL.lua_pushinteger(L, i);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index launchHeroId on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_launchSoldierId(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			FightSkillData fightSkillData = (FightSkillData)obj;
			IdWithPos idWithPos = fightSkillData.launchSoldierId;
			// The IdWithPos value is pushed through PushObject, the same call the constructor uses
			// for its new instance.
			LuaInterface.ToLua.PushObject(L, idWithPos);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index launchSoldierId on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_launchSuccess(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			FightSkillData fightSkillData = (FightSkillData)obj;
			bool b = fightSkillData.launchSuccess;
			LuaInterface.LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index launchSuccess on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_xParam(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			FightSkillData fightSkillData = (FightSkillData)obj;
			int i = fightSkillData.xParam;
			LuaInterface.LuaDLL.lua_pushinteger(L, i);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index xParam on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_effects(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			FightSkillData fightSkillData = (FightSkillData)obj;
			SkillEffectData[] array = fightSkillData.effects;
			// The array is passed to ToLua.Push, the generic array overload, rather than being
			// copied into a Lua table here.
			LuaInterface.ToLua.Push(L, array);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index effects on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_launchIndex(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			FightSkillData fightSkillData = (FightSkillData)obj;
			int i = fightSkillData.launchIndex;
			LuaInterface.LuaDLL.lua_pushinteger(L, i);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index launchIndex on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_id(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			FightSkillData fightSkillData = (FightSkillData)obj;
			// luaL_checknumber raises a Lua error if slot 2 is not a number. The C# cast then
			// truncates toward zero, so assigning 3.7 stores 3 and assigning -2.9 stores -2.
			int id = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			fightSkillData.id = id;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index id on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_isAtkSkill(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			FightSkillData fightSkillData = (FightSkillData)obj;
			// A non-boolean value in slot 2 is rejected by the check rather than coerced by
			// truthiness.
			bool isAtkSkill = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			fightSkillData.isAtkSkill = isAtkSkill;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index isAtkSkill on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_launchHeroId(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			FightSkillData fightSkillData = (FightSkillData)obj;
			int launchHeroId = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			fightSkillData.launchHeroId = launchHeroId;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index launchHeroId on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_launchSoldierId(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			FightSkillData fightSkillData = (FightSkillData)obj;
			// CheckObject<IdWithPos> checks that slot 2 holds an IdWithPos before the cast. The
			// field then receives the value the checker returns.
			IdWithPos launchSoldierId = (IdWithPos)LuaInterface.ToLua.CheckObject<IdWithPos>(L, 2);
			fightSkillData.launchSoldierId = launchSoldierId;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index launchSoldierId on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_launchSuccess(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			FightSkillData fightSkillData = (FightSkillData)obj;
			bool launchSuccess = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			fightSkillData.launchSuccess = launchSuccess;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index launchSuccess on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_xParam(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			FightSkillData fightSkillData = (FightSkillData)obj;
			int xParam = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			fightSkillData.xParam = xParam;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index xParam on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_effects(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			FightSkillData fightSkillData = (FightSkillData)obj;
			// CheckObjectArray<SkillEffectData> converts slot 2 into a SkillEffectData array,
			// which replaces the whole effects field rather than being merged into it.
			SkillEffectData[] effects = LuaInterface.ToLua.CheckObjectArray<SkillEffectData>(L, 2);
			fightSkillData.effects = effects;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index effects on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_launchIndex(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			FightSkillData fightSkillData = (FightSkillData)obj;
			int launchIndex = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			fightSkillData.launchIndex = launchIndex;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index launchIndex on a nil value");
		}
		return result;
	}
}
