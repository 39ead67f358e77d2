/*
 * Exposes three read-only properties of StateCitySummary to Lua: CityName, ButtonEnterAttackCity
 * and BlackBG. Each getter checks that stack slot 1 holds a StateCitySummary, pushes the member's
 * value and returns 1 as its count of results. Any exception goes to toluaL_exception, whose
 * return value the getter passes back.
 */
using System;
using LuaInterface;

public class StateCitySummaryWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(StateCitySummary), typeof(UnityEngine.MonoBehaviour), "StateCitySummary");
		// A null setter leaves each of these readable but not assignable from Lua.
		L.RegVar("CityName", get_CityName, null);
		L.RegVar("ButtonEnterAttackCity", get_ButtonEnterAttackCity, null);
		L.RegVar("BlackBG", get_BlackBG, null);
		L.EndClass();
	}

	/// <summary>
	/// Marks this static method as a native Lua callback, which ahead-of-time compiled builds need.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CityName(IntPtr L)
	{
		try
		{
			StateCitySummary obj = (StateCitySummary)ToLua.CheckObject<StateCitySummary>(L, 1);
			ToLua.Push(L, obj.CityName);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ButtonEnterAttackCity(IntPtr L)
	{
		try
		{
			StateCitySummary obj = (StateCitySummary)ToLua.CheckObject<StateCitySummary>(L, 1);
			ToLua.Push(L, obj.ButtonEnterAttackCity);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_BlackBG(IntPtr L)
	{
		try
		{
			StateCitySummary obj = (StateCitySummary)ToLua.CheckObject<StateCitySummary>(L, 1);
			ToLua.Push(L, obj.BlackBG);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
