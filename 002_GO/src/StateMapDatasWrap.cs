/*
 * Exposes StateMapDatas to Lua through ToLua. Register binds a constructor, two methods, tostring
 * and a get/set pair for the stateMapDatas field, each to a static callback. Every callback reads
 * its arguments from the Lua stack, calls the C# member, pushes any result and returns how many
 * values it pushed. Exceptions are caught and turned into Lua errors rather than crossing back
 * into native code.
 */
using System;
using LuaInterface;

public class StateMapDatasWrap
{
	/// <summary>
	/// 注册到LUA C#相关方法
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(StateMapDatas), typeof(object), "StateMapDatas");
		L.RegFunction("GetDatas", new LuaCSFunction(GetDatas));
		L.RegFunction("GetData", new LuaCSFunction(GetData));
		L.RegFunction("New", new LuaCSFunction(_CreateStateMapDatas));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("stateMapDatas", new LuaCSFunction(get_stateMapDatas), new LuaCSFunction(set_stateMapDatas));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateStateMapDatas(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Only a zero-argument constructor exists, so any argument to New raises a Lua error.
			if (count == 0)
			{
				StateMapDatas obj = new StateMapDatas();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: StateMapDatas.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetDatas(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			StateMapDatas obj = (StateMapDatas)ToLua.CheckObject<StateMapDatas>(L, 1);
			obj.GetDatas();
			// GetDatas gives Lua nothing back, so zero values are reported as pushed.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			StateMapDatas obj = (StateMapDatas)ToLua.CheckObject<StateMapDatas>(L, 1);
			// The cast truncates the Lua number to an int, so 2.7 becomes 2.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			MapNode[,] o = obj.GetData(arg0);
			// The two-dimensional MapNode grid is pushed as a plain Array.
			ToLua.Push(L, (Array)o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_stateMapDatas(IntPtr L)
	{
		object o = null;

		try
		{
			// Stack index 1 is the instance. o is declared outside the try so the error handler
			// can report a nil receiver.
			o = ToLua.ToObject(L, 1);
			StateMapDatas obj = (StateMapDatas)o;
			System.Collections.Generic.Dictionary<int, MapNode[,]> ret = obj.stateMapDatas;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index stateMapDatas on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_stateMapDatas(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			StateMapDatas obj = (StateMapDatas)o;
			// Stack index 2 holds the new value, which is checked against the dictionary type
			// before it is stored.
			System.Collections.Generic.Dictionary<int, MapNode[,]> arg0 = (System.Collections.Generic.Dictionary<int, MapNode[,]>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<int, MapNode[,]>));
			obj.stateMapDatas = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index stateMapDatas on a nil value");
		}
	}
}
