/*
 * Registers UnityEngine.GameObject with Lua as GameObject, a subclass of Object, and binds two
 * functions, SetActive and GetComponent. Each one requires exactly two arguments, with the
 * GameObject first, and passes any exception to toluaL_exception, returning whatever that call
 * returns.
 */
using System;
using LuaInterface;

public class UnityEngine_GameObjectWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.GameObject), typeof(UnityEngine.Object), "GameObject");
		L.RegFunction("SetActive", SetActive);
		L.RegFunction("GetComponent", GetComponent);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetActive(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.GameObject obj = (UnityEngine.GameObject)ToLua.CheckObject<UnityEngine.GameObject>(L, 1);
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.SetActive(arg0);
			// SetActive pushes nothing back onto the Lua stack, so it reports 0 results.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetComponent(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.GameObject obj = (UnityEngine.GameObject)ToLua.CheckObject<UnityEngine.GameObject>(L, 1);
			// The component is looked up by its type name as a string, not by a type object.
			string arg0 = ToLua.CheckString(L, 2);
			UnityEngine.Component o = obj.GetComponent(arg0);
			ToLua.Push(L, o);
			// One value, the looked-up component, was pushed, so the count returned to Lua is 1.
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
