/*
 * Binds the CallBackItem type to a Lua state so scripts can construct items, read and write their
 * fields, and fire their callback. Register runs once per state and maps each Lua name to one of
 * the static functions below. Each function follows the Lua C-function contract: it reads
 * arguments from the Lua stack by 1-based index, pushes any results, and returns how many it
 * pushed. When called from Lua with a colon, the CallBackItem instance is at index 1 and a
 * setter's new value is at index 2. Every function catches managed exceptions and turns them into
 * Lua errors, so no exception crosses the native boundary.
 */
using System;
using LuaInterface;

/// <summary>
/// Stateless holder of the binding functions; all shared state lives in the LuaState and the
/// CallBackItem instances themselves.
/// </summary>
public class CallBackItemWrap
{
	/// <summary>
	/// Must run while the state is being set up, before any script uses CallBackItem; the
	/// BeginClass and EndClass calls bracket all registrations, and System.Object is given as the
	/// base type.
	/// </summary>
	public static void Register(LuaState L)
	{
		// The third argument is the name scripts use for the type, so Lua code refers to it as
		// CallBackItem.
		L.BeginClass(typeof(CallBackItem), typeof(System.Object), "CallBackItem");
		L.RegFunction("DoCallback", DoCallback);
		// Lua's CallBackItem.New is routed to the overload dispatcher, which picks one of the C#
		// constructors at run time.
		L.RegFunction("New", _CreateCallBackItem);
		// __tostring is the Lua metamethod used by tostring() and print, and here it is served by
		// the library's generic object-to-string helper.
		L.RegFunction("__tostring", ToLua.op_ToString);
		// RegVar pairs a getter and a setter under one Lua field name, so item.type reads through
		// get_type and item.type = v writes through set_type.
		L.RegVar("type", get_type, set_type);
		L.RegVar("callback2", get_callback2, set_callback2);
		L.RegVar("callback", get_callback, set_callback);
		L.RegVar("callbackLua", get_callbackLua, set_callbackLua);
		L.RegVar("luaModule", get_luaModule, set_luaModule);
		L.RegVar("luaFunc", get_luaFunc, set_luaFunc);
		L.RegVar("data", get_data, set_data);
		L.RegVar("requestKey", get_requestKey, set_requestKey);
		L.RegVar("msg", get_msg, set_msg);
		L.RegVar("needMask", get_needMask, set_needMask);
		L.RegVar("justOne", get_justOne, set_justOne);
		L.RegVar("needDel", get_needDel, set_needDel);
		L.RegVar("sendCounter", get_sendCounter, set_sendCounter);
		L.RegVar("sendTime", get_sendTime, set_sendTime);
		// Type is registered without a setter, so scripts can only read it; the lowercase type
		// field is the writable one.
		L.RegVar("Type", get_Type, null);
		L.EndClass();
	}

	/// <summary>
	/// Chooses a CallBackItem constructor from the number of Lua arguments (four to seven) and
	/// their runtime types, then pushes the new item as the single result. In the four- to
	/// six-argument cases the branches are tried in their written order and the first whose types
	/// all match wins. Reordering them can therefore send an existing call to a different
	/// constructor.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateCallBackItem(IntPtr L)
	{
		try
		{
			// lua_gettop gives the argument count. For example, New(fn, a, "key", b) gives 4, so
			// only the four-argument branches are considered.
			int count = LuaDLL.lua_gettop(L);

			// The first four-argument form starts with a two-parameter JSON delegate, then a
			// JsonObject, a string and a JsonObject; a failed type check falls through to the next
			// branch without raising an error.
			if (count == 4 && TypeChecker.CheckTypes<System.Action<SimpleJson.JsonObject, SimpleJson.JsonObject>, SimpleJson.JsonObject, string, SimpleJson.JsonObject>(L, 1))
			{
				// The To* readers convert without further checks, which is acceptable here because
				// CheckTypes has already confirmed every slot's type.
				System.Action<SimpleJson.JsonObject, SimpleJson.JsonObject> arg0 = ToLua.CheckDelegate<System.Action<SimpleJson.JsonObject, SimpleJson.JsonObject>>(L, 1);
				SimpleJson.JsonObject arg1 = (SimpleJson.JsonObject)ToLua.ToObject(L, 2);
				string arg2 = ToLua.ToString(L, 3);
				SimpleJson.JsonObject arg3 = (SimpleJson.JsonObject)ToLua.ToObject(L, 4);
				// The constructed item is pushed back to Lua as userdata; returning 1 tells Lua
				// that one value was pushed.
				CallBackItem obj = new CallBackItem(arg0, arg1, arg2, arg3);
				ToLua.PushObject(L, obj);
				return 1;
			}
			else if (count == 4 && TypeChecker.CheckTypes<LuaFunction, SimpleJson.JsonObject, string, SimpleJson.JsonObject>(L, 1))
			{
				// In this branch the first argument stays a Lua function reference rather than
				// being wrapped as a C# delegate.
				LuaFunction arg0 = ToLua.ToLuaFunction(L, 1);
				SimpleJson.JsonObject arg1 = (SimpleJson.JsonObject)ToLua.ToObject(L, 2);
				string arg2 = ToLua.ToString(L, 3);
				SimpleJson.JsonObject arg3 = (SimpleJson.JsonObject)ToLua.ToObject(L, 4);
				CallBackItem obj = new CallBackItem(arg0, arg1, arg2, arg3);
				ToLua.PushObject(L, obj);
				return 1;
			}
			else if (count == 4 && TypeChecker.CheckTypes<System.Action<SimpleJson.JsonObject>, SimpleJson.JsonObject, string, SimpleJson.JsonObject>(L, 1))
			{
				// The third four-argument form takes a one-parameter JSON delegate; it is tried
				// only after the two-parameter delegate and Lua function forms have failed to
				// match.
				System.Action<SimpleJson.JsonObject> arg0 = ToLua.CheckDelegate<System.Action<SimpleJson.JsonObject>>(L, 1);
				SimpleJson.JsonObject arg1 = (SimpleJson.JsonObject)ToLua.ToObject(L, 2);
				string arg2 = ToLua.ToString(L, 3);
				SimpleJson.JsonObject arg3 = (SimpleJson.JsonObject)ToLua.ToObject(L, 4);
				CallBackItem obj = new CallBackItem(arg0, arg1, arg2, arg3);
				ToLua.PushObject(L, obj);
				return 1;
			}
			else if (count == 5 && TypeChecker.CheckTypes<LuaFunction, SimpleJson.JsonObject, string, SimpleJson.JsonObject, System.Boolean>(L, 1))
			{
				// Five-argument forms add a trailing boolean to the matching four-argument shapes;
				// this one uses the Lua-function callback.
				LuaFunction arg0 = ToLua.ToLuaFunction(L, 1);
				SimpleJson.JsonObject arg1 = (SimpleJson.JsonObject)ToLua.ToObject(L, 2);
				string arg2 = ToLua.ToString(L, 3);
				SimpleJson.JsonObject arg3 = (SimpleJson.JsonObject)ToLua.ToObject(L, 4);
				// CheckTypes has already required a boolean in slot 5, so lua_toboolean here gives
				// exactly that true or false.
				System.Boolean arg4 = LuaDLL.lua_toboolean(L, 5);
				CallBackItem obj = new CallBackItem(arg0, arg1, arg2, arg3, arg4);
				ToLua.PushObject(L, obj);
				return 1;
			}
			else if (count == 5 && TypeChecker.CheckTypes<string, string, SimpleJson.JsonObject, string, SimpleJson.JsonObject>(L, 1))
			{
				// This is the only five-argument form that begins with two strings instead of a
				// callback. It therefore passes its string, JSON, string, JSON arguments to a
				// constructor without a delegate.
				string arg0 = ToLua.ToString(L, 1);
				string arg1 = ToLua.ToString(L, 2);
				SimpleJson.JsonObject arg2 = (SimpleJson.JsonObject)ToLua.ToObject(L, 3);
				string arg3 = ToLua.ToString(L, 4);
				SimpleJson.JsonObject arg4 = (SimpleJson.JsonObject)ToLua.ToObject(L, 5);
				CallBackItem obj = new CallBackItem(arg0, arg1, arg2, arg3, arg4);
				ToLua.PushObject(L, obj);
				return 1;
			}
			else if (count == 5 && TypeChecker.CheckTypes<System.Action<SimpleJson.JsonObject>, SimpleJson.JsonObject, string, SimpleJson.JsonObject, System.Boolean>(L, 1))
			{
				// The one-parameter delegate with one flag is tried after the Lua-function and
				// two-string forms.
				System.Action<SimpleJson.JsonObject> arg0 = ToLua.CheckDelegate<System.Action<SimpleJson.JsonObject>>(L, 1);
				SimpleJson.JsonObject arg1 = (SimpleJson.JsonObject)ToLua.ToObject(L, 2);
				string arg2 = ToLua.ToString(L, 3);
				SimpleJson.JsonObject arg3 = (SimpleJson.JsonObject)ToLua.ToObject(L, 4);
				System.Boolean arg4 = LuaDLL.lua_toboolean(L, 5);
				CallBackItem obj = new CallBackItem(arg0, arg1, arg2, arg3, arg4);
				ToLua.PushObject(L, obj);
				return 1;
			}
			else if (count == 5 && TypeChecker.CheckTypes<System.Action<SimpleJson.JsonObject, SimpleJson.JsonObject>, SimpleJson.JsonObject, string, SimpleJson.JsonObject, System.Boolean>(L, 1))
			{
				System.Action<SimpleJson.JsonObject, SimpleJson.JsonObject> arg0 = ToLua.CheckDelegate<System.Action<SimpleJson.JsonObject, SimpleJson.JsonObject>>(L, 1);
				SimpleJson.JsonObject arg1 = (SimpleJson.JsonObject)ToLua.ToObject(L, 2);
				string arg2 = ToLua.ToString(L, 3);
				SimpleJson.JsonObject arg3 = (SimpleJson.JsonObject)ToLua.ToObject(L, 4);
				System.Boolean arg4 = LuaDLL.lua_toboolean(L, 5);
				CallBackItem obj = new CallBackItem(arg0, arg1, arg2, arg3, arg4);
				ToLua.PushObject(L, obj);
				return 1;
			}
			else if (count == 6 && TypeChecker.CheckTypes<System.Action<SimpleJson.JsonObject>, SimpleJson.JsonObject, string, SimpleJson.JsonObject, System.Boolean, System.Boolean>(L, 1))
			{
				// Six-argument forms take two trailing booleans after the callback, JSON, string
				// and JSON arguments. The booleans are read in stack order as slots 5 and 6.
				System.Action<SimpleJson.JsonObject> arg0 = ToLua.CheckDelegate<System.Action<SimpleJson.JsonObject>>(L, 1);
				SimpleJson.JsonObject arg1 = (SimpleJson.JsonObject)ToLua.ToObject(L, 2);
				string arg2 = ToLua.ToString(L, 3);
				SimpleJson.JsonObject arg3 = (SimpleJson.JsonObject)ToLua.ToObject(L, 4);
				System.Boolean arg4 = LuaDLL.lua_toboolean(L, 5);
				System.Boolean arg5 = LuaDLL.lua_toboolean(L, 6);
				CallBackItem obj = new CallBackItem(arg0, arg1, arg2, arg3, arg4, arg5);
				ToLua.PushObject(L, obj);
				return 1;
			}
			else if (count == 6 && TypeChecker.CheckTypes<LuaFunction, SimpleJson.JsonObject, string, SimpleJson.JsonObject, System.Boolean, System.Boolean>(L, 1))
			{
				// This is the same six-argument shape as above, but it keeps the callback as a Lua
				// function.
				LuaFunction arg0 = ToLua.ToLuaFunction(L, 1);
				SimpleJson.JsonObject arg1 = (SimpleJson.JsonObject)ToLua.ToObject(L, 2);
				string arg2 = ToLua.ToString(L, 3);
				SimpleJson.JsonObject arg3 = (SimpleJson.JsonObject)ToLua.ToObject(L, 4);
				System.Boolean arg4 = LuaDLL.lua_toboolean(L, 5);
				System.Boolean arg5 = LuaDLL.lua_toboolean(L, 6);
				CallBackItem obj = new CallBackItem(arg0, arg1, arg2, arg3, arg4, arg5);
				ToLua.PushObject(L, obj);
				return 1;
			}
			else if (count == 6 && TypeChecker.CheckTypes<System.Action<SimpleJson.JsonObject, SimpleJson.JsonObject>, SimpleJson.JsonObject, string, SimpleJson.JsonObject, System.Boolean, System.Boolean>(L, 1))
			{
				System.Action<SimpleJson.JsonObject, SimpleJson.JsonObject> arg0 = ToLua.CheckDelegate<System.Action<SimpleJson.JsonObject, SimpleJson.JsonObject>>(L, 1);
				SimpleJson.JsonObject arg1 = (SimpleJson.JsonObject)ToLua.ToObject(L, 2);
				string arg2 = ToLua.ToString(L, 3);
				SimpleJson.JsonObject arg3 = (SimpleJson.JsonObject)ToLua.ToObject(L, 4);
				System.Boolean arg4 = LuaDLL.lua_toboolean(L, 5);
				System.Boolean arg5 = LuaDLL.lua_toboolean(L, 6);
				CallBackItem obj = new CallBackItem(arg0, arg1, arg2, arg3, arg4, arg5);
				ToLua.PushObject(L, obj);
				return 1;
			}
			else if (count == 6 && TypeChecker.CheckTypes<string, string, SimpleJson.JsonObject, string, SimpleJson.JsonObject, System.Boolean>(L, 1))
			{
				// The two-string form with six arguments carries a single trailing boolean in slot
				// 6.
				string arg0 = ToLua.ToString(L, 1);
				string arg1 = ToLua.ToString(L, 2);
				SimpleJson.JsonObject arg2 = (SimpleJson.JsonObject)ToLua.ToObject(L, 3);
				string arg3 = ToLua.ToString(L, 4);
				SimpleJson.JsonObject arg4 = (SimpleJson.JsonObject)ToLua.ToObject(L, 5);
				System.Boolean arg5 = LuaDLL.lua_toboolean(L, 6);
				CallBackItem obj = new CallBackItem(arg0, arg1, arg2, arg3, arg4, arg5);
				ToLua.PushObject(L, obj);
				return 1;
			}
			else if (count == 7)
			{
				// Seven arguments match only one shape, so the Check* readers are used instead of
				// a type-test chain. A wrong type raises a Lua argument error for that slot rather
				// than reaching the generic invalid-arguments error below.
				string arg0 = ToLua.CheckString(L, 1);
				string arg1 = ToLua.CheckString(L, 2);
				SimpleJson.JsonObject arg2 = (SimpleJson.JsonObject)ToLua.CheckObject<SimpleJson.JsonObject>(L, 3);
				string arg3 = ToLua.CheckString(L, 4);
				SimpleJson.JsonObject arg4 = (SimpleJson.JsonObject)ToLua.CheckObject<SimpleJson.JsonObject>(L, 5);
				// luaL_checkboolean requires an actual boolean in slots 6 and 7 and raises an
				// error otherwise.
				System.Boolean arg5 = LuaDLL.luaL_checkboolean(L, 6);
				System.Boolean arg6 = LuaDLL.luaL_checkboolean(L, 7);
				CallBackItem obj = new CallBackItem(arg0, arg1, arg2, arg3, arg4, arg5, arg6);
				ToLua.PushObject(L, obj);
				return 1;
			}

			// This is reached when no branch matched, for example with three or eight arguments,
			// or with four arguments whose types fit none of the listed forms.
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: CallBackItem.New");
		}
		catch(Exception e)
		{
			// Exceptions from a constructor or from a Check* reader are reported to Lua as errors
			// instead of propagating through native code.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Exposed as item:DoCallback(). It takes exactly the item itself, fires its callback through
	/// CallBackItem.DoCallback and returns no values to Lua.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int DoCallback(IntPtr L)
	{
		try
		{
			// Exactly one argument is required, so an extra argument or a call with a dot instead
			// of a colon raises an error here.
			ToLua.CheckArgsCount(L, 1);
			CallBackItem obj = (CallBackItem)ToLua.CheckObject<CallBackItem>(L, 1);
			obj.DoCallback();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Getters share one shape: the receiver at slot 1 is cast to CallBackItem, one field is read,
	/// and the value is pushed with a push call suited to its type. They return 1 for the single
	/// pushed value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_type(IntPtr L)
	{
		// o is declared outside the try so the catch can pass the receiver, possibly null, to
		// toluaL_exception together with the nil-index message.
		object o = null;

		try
		{
			// ToObject does not check the type. A non-CallBackItem receiver fails at the cast, and
			// a nil receiver fails on the field access; both failures go to the catch.
			o = ToLua.ToObject(L, 1);
			CallBackItem obj = (CallBackItem)o;
			CallBackItem.CallbackType ret = obj.type;
			// The enum value is pushed through the general Push overload, so Lua receives the
			// CallbackType value as the binding layer represents it.
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index type on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_callback2(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CallBackItem obj = (CallBackItem)o;
			System.Action<SimpleJson.JsonObject, SimpleJson.JsonObject> ret = obj.callback2;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index callback2 on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_callback(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CallBackItem obj = (CallBackItem)o;
			System.Action<SimpleJson.JsonObject> ret = obj.callback;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index callback on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_callbackLua(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CallBackItem obj = (CallBackItem)o;
			LuaFunction ret = obj.callbackLua;
			// The stored LuaFunction is pushed back as an object, so Lua gets the function
			// reference that was set or passed to the constructor.
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index callbackLua on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_luaModule(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CallBackItem obj = (CallBackItem)o;
			string ret = obj.luaModule;
			// luaModule is returned as a Lua string.
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index luaModule on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_luaFunc(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CallBackItem obj = (CallBackItem)o;
			string ret = obj.luaFunc;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index luaFunc on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_data(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CallBackItem obj = (CallBackItem)o;
			SimpleJson.JsonObject ret = obj.data;
			// The JsonObject is pushed as userdata, so Lua receives the same object the item holds
			// and changes to its contents are seen by C#.
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index data on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_requestKey(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CallBackItem obj = (CallBackItem)o;
			string ret = obj.requestKey;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index requestKey on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_msg(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CallBackItem obj = (CallBackItem)o;
			SimpleJson.JsonObject ret = obj.msg;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index msg on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_needMask(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CallBackItem obj = (CallBackItem)o;
			bool ret = obj.needMask;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index needMask on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_justOne(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CallBackItem obj = (CallBackItem)o;
			bool ret = obj.justOne;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index justOne on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_needDel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CallBackItem obj = (CallBackItem)o;
			bool ret = obj.needDel;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index needDel on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_sendCounter(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CallBackItem obj = (CallBackItem)o;
			int ret = obj.sendCounter;
			// sendCounter is pushed as a Lua integer.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index sendCounter on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_sendTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CallBackItem obj = (CallBackItem)o;
			long ret = obj.sendTime;
			// tolua_pushint64 keeps the full 64-bit value; a plain Lua number (a double) would
			// lose precision above 2^53.
			LuaDLL.tolua_pushint64(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index sendTime on a nil value");
		}
	}

	/// <summary>
	/// This backs the read-only Type field. It reads the Type member, which may differ from the
	/// writable type field, and pushes the enum the same way get_type does.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Type(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CallBackItem obj = (CallBackItem)o;
			CallBackItem.CallbackType ret = obj.Type;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Type on a nil value");
		}
	}

	/// <summary>
	/// Setters share one shape: the receiver is at slot 1 and the new value at slot 2, the value is
	/// checked and converted, then the field is assigned. They return 0 because nothing is pushed
	/// back.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_type(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CallBackItem obj = (CallBackItem)o;
			// CheckObject with the enum's Type raises a Lua error if slot 2 is not a CallbackType;
			// the object it returns is then unboxed by the cast.
			CallBackItem.CallbackType arg0 = (CallBackItem.CallbackType)ToLua.CheckObject(L, 2, typeof(CallBackItem.CallbackType));
			obj.type = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index type on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_callback2(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CallBackItem obj = (CallBackItem)o;
			// CheckDelegate requires slot 2 to be convertible to the two-parameter JSON delegate
			// type and raises an error otherwise.
			System.Action<SimpleJson.JsonObject, SimpleJson.JsonObject> arg0 = (System.Action<SimpleJson.JsonObject, SimpleJson.JsonObject>)ToLua.CheckDelegate<System.Action<SimpleJson.JsonObject, SimpleJson.JsonObject>>(L, 2);
			obj.callback2 = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index callback2 on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_callback(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CallBackItem obj = (CallBackItem)o;
			// This is the same delegate check as callback2, but for the one-parameter delegate
			// stored in callback.
			System.Action<SimpleJson.JsonObject> arg0 = (System.Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<System.Action<SimpleJson.JsonObject>>(L, 2);
			obj.callback = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index callback on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_callbackLua(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CallBackItem obj = (CallBackItem)o;
			// CheckLuaFunction requires a Lua function in slot 2 and stores a reference to it, not
			// a C# delegate wrapper.
			LuaFunction arg0 = ToLua.CheckLuaFunction(L, 2);
			obj.callbackLua = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index callbackLua on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_luaModule(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CallBackItem obj = (CallBackItem)o;
			// CheckString raises an error if slot 2 cannot be read as a string.
			string arg0 = ToLua.CheckString(L, 2);
			obj.luaModule = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index luaModule on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_luaFunc(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CallBackItem obj = (CallBackItem)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.luaFunc = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index luaFunc on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_data(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CallBackItem obj = (CallBackItem)o;
			// CheckObject<JsonObject> requires a JsonObject in slot 2; the same object is stored
			// without copying, so later changes made from Lua show through data.
			SimpleJson.JsonObject arg0 = (SimpleJson.JsonObject)ToLua.CheckObject<SimpleJson.JsonObject>(L, 2);
			obj.data = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index data on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_requestKey(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CallBackItem obj = (CallBackItem)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.requestKey = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index requestKey on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_msg(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CallBackItem obj = (CallBackItem)o;
			SimpleJson.JsonObject arg0 = (SimpleJson.JsonObject)ToLua.CheckObject<SimpleJson.JsonObject>(L, 2);
			obj.msg = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index msg on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_needMask(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CallBackItem obj = (CallBackItem)o;
			// The boolean flag setters require a real boolean. Lua's usual truthiness, where any
			// non-nil value counts as true, is not applied here.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.needMask = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index needMask on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_justOne(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CallBackItem obj = (CallBackItem)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.justOne = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index justOne on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_needDel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CallBackItem obj = (CallBackItem)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.needDel = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index needDel on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_sendCounter(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CallBackItem obj = (CallBackItem)o;
			// luaL_checknumber returns a double and the cast to int drops any fraction toward
			// zero, so setting 3.9 stores 3 and -2.5 stores -2.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.sendCounter = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index sendCounter on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_sendTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CallBackItem obj = (CallBackItem)o;
			// tolua_checkint64 reads slot 2 as a 64-bit integer, keeping sendTime exact where a
			// double could round.
			long arg0 = LuaDLL.tolua_checkint64(L, 2);
			obj.sendTime = arg0;
			return 0;
		}
		catch(Exception e)
		{
			// As in every setter, a nil or wrong-typed receiver surfaces here as a Lua error that
			// carries the field name in its message.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index sendTime on a nil value");
		}
	}
}
