/*
 * Exposes the login reward table type to Lua scripts through ToLua. Register binds a constructor,
 * two lookup methods, a string conversion and a read-write dict field onto the Lua class. Each
 * bound callback reads its arguments from the Lua stack, calls the C# object, pushes any result
 * back and returns how many values it pushed. Every callback turns a thrown exception into a Lua
 * error with toluaL_exception. Register must run on the LuaState before scripts touch
 * LoginRewardDatas.
 */
using System;
using LuaInterface;

public class LoginRewardDatasWrap
{
	public LoginRewardDatasWrap()
	{
	}
	
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(LoginRewardDatas), typeof(object), "LoginRewardDatas");
		L.RegFunction("GetDatas", new LuaCSFunction(LoginRewardDatasWrap.GetDatas));
		L.RegFunction("GetData", new LuaCSFunction(LoginRewardDatasWrap.GetData));
		L.RegFunction("New", new LuaCSFunction(LoginRewardDatasWrap._CreateLoginRewardDatas));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// dict has both a getter and a setter, so scripts can read the dictionary or replace it
		// wholesale.
		L.RegVar("dict", new LuaCSFunction(LoginRewardDatasWrap.get_dict), new LuaCSFunction(LoginRewardDatasWrap.set_dict));
		L.EndClass();
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateLoginRewardDatas(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			// Only a call with no arguments constructs; any argument, as in New(5), raises a Lua
			// error instead.
			if (num == 0)
			{
				LoginRewardDatas o = new LoginRewardDatas();
				ToLua.PushObject(L, o);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to ctor method: LoginRewardDatas.New");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetDatas(IntPtr L)
	{
		int result;
		try
		{
			// The instance is the single required argument, because a Lua colon call passes it in
			// the first stack slot.
			ToLua.CheckArgsCount(L, 1);
			LoginRewardDatas loginRewardDatas = (LoginRewardDatas)ToLua.CheckObject<LoginRewardDatas>(L, 1);
			LoginRewardDatas datas = loginRewardDatas.GetDatas();
			ToLua.PushObject(L, datas);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetData(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			LoginRewardDatas loginRewardDatas = (LoginRewardDatas)ToLua.CheckObject<LoginRewardDatas>(L, 1);
			// The Lua number is truncated to int, so GetData(3.7) looks up key 3.
			int key = (int)LuaDLL.luaL_checknumber(L, 2);
			LoginRewardData data = loginRewardDatas.GetData(key);
			ToLua.PushObject(L, data);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_dict(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			// A nil receiver casts to null, so the field access throws, and the catch reports it
			// with the nil-index message.
			o = ToLua.ToObject(L, 1);
			LoginRewardDatas loginRewardDatas = (LoginRewardDatas)o;
			System.Collections.Generic.Dictionary<int, LoginRewardData> dict = loginRewardDatas.dict;
			ToLua.PushSealed<System.Collections.Generic.Dictionary<int, LoginRewardData>>(L, dict);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index dict on a nil value");
		}
		return result;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_dict(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			LoginRewardDatas loginRewardDatas = (LoginRewardDatas)o;
			// CheckObject raises an error unless argument 2 converts to this dictionary type; the
			// setter then returns 0 because it pushes nothing.
			System.Collections.Generic.Dictionary<int, LoginRewardData> dict = (System.Collections.Generic.Dictionary<int, LoginRewardData>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<int, LoginRewardData>));
			loginRewardDatas.dict = dict;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index dict on a nil value");
		}
		return result;
	}
}
