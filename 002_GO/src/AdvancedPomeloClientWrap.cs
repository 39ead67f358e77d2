/*
 * Binds AdvancedPomeloClient to Lua with PomeloClient as its registered base type. It exposes a
 * four-argument constructor, an overloaded connect method, five fields with getter and setter
 * callbacks, and two numeric constants. The constructor takes a host string, a port number and two
 * Action<string> callbacks, converting each from the Lua stack in argument order. connect chooses
 * among four C# overloads by argument count and, when there are two arguments, by the runtime type
 * of the second. Every field accessor takes the client from stack slot 1, and every callback
 * reports caught exceptions to Lua.
 */
using System;
using LuaInterface;
using Pomelo.DotNetClient;
using System.Timers;
using SimpleJson;

public class AdvancedPomeloClientWrap
{
	public static void Register(LuaState L)
	{
		// Naming PomeloClient as the base sets the class up as its subclass on the Lua side.
		L.BeginClass(typeof(AdvancedPomeloClient), typeof(PomeloClient), "AdvancedPomeloClient");
		L.RegFunction("connect", new LuaCSFunction(connect));
		L.RegFunction("New", new LuaCSFunction(_CreateAdvancedPomeloClient));
		L.RegFunction("__tostring", ToLua.op_ToString);

		L.RegVar("host", new LuaCSFunction(get_host), new LuaCSFunction(set_host));
		L.RegVar("port", new LuaCSFunction(get_port), new LuaCSFunction(set_port));
		L.RegVar("onUnableConnectAction", new LuaCSFunction(get_onUnableConnectAction), new LuaCSFunction(set_onUnableConnectAction));
		L.RegVar("onLoseConnectAction", new LuaCSFunction(get_onLoseConnectAction), new LuaCSFunction(set_onLoseConnectAction));
		// The two constants are registered once as fixed Lua numbers (doubles), 10000 and 8000,
		// rather than being read through a getter.
		L.RegConstant("ConnectionCheckTimer", 10000d);
		L.RegConstant("ConnectionTimeOut", 8000d);
		L.RegVar("connectionTimer", new LuaCSFunction(get_connectionTimer), new LuaCSFunction(set_connectionTimer));
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateAdvancedPomeloClient(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Only the exact four-argument form is accepted. For example, `New("host", 1234, f,
			// g)` passes, while leaving out either callback falls to the error branch.
			if(count == 4)
			{
				string arg0 = ToLua.CheckString(L, 1);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
				// Each callback slot must be convertible to Action<string>, and CheckDelegate
				// raises a Lua error for anything else.
				Action<string> arg2 = (Action<string>)ToLua.CheckDelegate<System.Action<String>>(L, 3);
				Action<string> arg3 = (Action<string>)ToLua.CheckDelegate<System.Action<String>>(L, 4);
				AdvancedPomeloClient obj = new AdvancedPomeloClient(arg0, arg1, arg2, arg3);
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: AdvancedPomeloClient.New");
			}
		}
		catch(Exception e)
		{
			// Exceptions from argument conversion or from the constructor itself become Lua errors
			// here instead of crossing back into native code.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int connect(IntPtr L)
	{
		try
		{
			// Overloads are tried top to bottom. For two arguments, the delegate test comes before
			// the JsonObject test, so a function in slot 2 selects the callback overload. A second
			// argument matching neither type falls through the count-3 test to the error branch.
			int count = LuaDLL.lua_gettop(L);

			// With one argument only the client itself was passed, as in `client:connect()` using
			// Lua's colon syntax, so the parameterless overload runs.
			if(count == 1)
			{
				AdvancedPomeloClient obj = (AdvancedPomeloClient)ToLua.CheckObject<AdvancedPomeloClient>(L, 1);
				obj.connect();
				// The void overloads push nothing, so Lua receives no result from them.
				return 0;
			}
			else if(count == 2 && TypeChecker.CheckTypes<Action<SimpleJson.JsonObject>>(L, 2))
			{
				AdvancedPomeloClient obj = (AdvancedPomeloClient)ToLua.CheckObject<AdvancedPomeloClient>(L, 1);
				Action<SimpleJson.JsonObject> arg0 = ToLua.CheckDelegate<Action<SimpleJson.JsonObject>>(L, 2);
				obj.connect(arg0);
				return 0;
			}
			else if(count == 2 && TypeChecker.CheckTypes<JsonObject>(L, 2))
			{
				AdvancedPomeloClient obj = (AdvancedPomeloClient)ToLua.CheckObject<AdvancedPomeloClient>(L, 1);
				// ToObject is used without a further check because CheckTypes has already
				// confirmed that slot 2 holds a JsonObject.
				JsonObject arg0 = (JsonObject)ToLua.ToObject(L, 2);
				obj.connect(arg0);
				return 0;
			}
			else if(count == 3)
			{
				AdvancedPomeloClient obj = (AdvancedPomeloClient)ToLua.CheckObject<AdvancedPomeloClient>(L, 1);
				// In the three-argument form both the message and the callback are checked
				// strictly. This is the only overload that returns a value: the bool from connect
				// is pushed, so Lua gets true or false.
				JsonObject arg0 = (JsonObject)ToLua.CheckObject<JsonObject>(L, 2);
				Action<SimpleJson.JsonObject> arg1 = (Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<System.Action<SimpleJson.JsonObject>>(L, 3);
				bool o = obj.connect(arg0, arg1);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: AdvancedPomeloClient.connect");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_host(IntPtr L)
	{
		object o = null;

		try
		{
			// Field getters share one pattern. The client in slot 1 is cast directly, the field
			// value is pushed, and any failure is reported with o and a nil-index message.
			o = ToLua.ToObject(L, 1);
			AdvancedPomeloClient obj = (AdvancedPomeloClient)o;
			string ret = obj.host;
			// The host string goes through lua_pushstring, while the int port below uses
			// lua_pushinteger.
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index host on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_port(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AdvancedPomeloClient obj = (AdvancedPomeloClient)o;
			int ret = obj.port;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index port on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_onUnableConnectAction(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AdvancedPomeloClient obj = (AdvancedPomeloClient)o;
			Action<System.String> ret = obj.onUnableConnectAction;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onUnableConnectAction on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_onLoseConnectAction(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AdvancedPomeloClient obj = (AdvancedPomeloClient)o;
			Action<System.String> ret = obj.onLoseConnectAction;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onLoseConnectAction on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_connectionTimer(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AdvancedPomeloClient obj = (AdvancedPomeloClient)o;
			Timer ret = obj.connectionTimer;
			// PushObject wraps the Timer as userdata, so Lua can hold it and later pass it back,
			// for example to set_connectionTimer.
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index connectionTimer on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_host(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AdvancedPomeloClient obj = (AdvancedPomeloClient)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.host = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index host on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_port(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AdvancedPomeloClient obj = (AdvancedPomeloClient)o;
			// luaL_checknumber raises a Lua error for non-numbers, and fractional ports are
			// truncated toward zero, so 8080.9 becomes 8080.
			int arg0=(int)LuaDLL.luaL_checknumber(L,2);
			obj.port = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index port on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_onUnableConnectAction(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AdvancedPomeloClient obj = (AdvancedPomeloClient)o;
			// Slot 2 must convert to Action<string>, and the resulting delegate is stored directly
			// on the client.
			Action<System.String> arg0=(Action<System.String>)ToLua.CheckDelegate<System.Action<System.String>>(L,2);
			obj.onUnableConnectAction = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onUnableConnectAction on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_onLoseConnectAction(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AdvancedPomeloClient obj = (AdvancedPomeloClient)o;
			Action<System.String> arg0=(Action<System.String>)ToLua.CheckDelegate<System.Action<System.String>>(L,2);
			obj.onLoseConnectAction = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onLoseConnectAction on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_connectionTimer(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AdvancedPomeloClient obj = (AdvancedPomeloClient)o;
			// CheckObject type-checks slot 2 as a System.Timers.Timer before it is assigned.
			Timer arg0=(Timer)ToLua.CheckObject<Timer>(L,2);
			obj.connectionTimer = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index connectionTimer on a nil value");
		}
	}
}
