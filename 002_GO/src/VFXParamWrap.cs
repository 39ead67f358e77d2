/// <summary>
/// Exposes VFXParam to Lua scripts through the tolua binding. Register declares the class, a
/// three-argument constructor named New, a string conversion, and the read-write properties vfxId,
/// needFlip and pathName, each backed by a getter and setter callback below. BeginClass and
/// EndClass bracket every registration, so all members must be registered between them. Each
/// callback reads its arguments from the Lua stack behind L, converts them to C# values, works on
/// the object and returns how many results it pushed. An exception is turned into a Lua error
/// instead of escaping the callback.
/// </summary>
public class VFXParamWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(VFXParam), typeof(object), "VFXParam");
		L.RegFunction("New", new LuaInterface.LuaCSFunction(_CreateVFXParam));
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		L.RegVar("vfxId", new LuaInterface.LuaCSFunction(get_vfxId), new LuaInterface.LuaCSFunction(set_vfxId));
		L.RegVar("needFlip", new LuaInterface.LuaCSFunction(get_needFlip), new LuaInterface.LuaCSFunction(set_needFlip));
		L.RegVar("pathName", new LuaInterface.LuaCSFunction(get_pathName), new LuaInterface.LuaCSFunction(set_pathName));
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateVFXParam(System.IntPtr L)
	{
		try
		{
			// The argument count on the Lua stack picks the overload, and only exactly three
			// arguments build an object, so a call like VFXParam.New(id, true) with two arguments
			// falls through to the error below.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 3)
			{
				// Arguments are read in stack order, slots 1 to 3, and each check rejects a value
				// of the wrong type instead of substituting a default.
				VFXID arg0 = (VFXID)LuaInterface.ToLua.CheckObject(L, 1, typeof(VFXID));
				bool arg1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
				string arg2 = LuaInterface.ToLua.CheckString(L, 3);
				VFXParam obj = new VFXParam(arg0, arg1, arg2);
				// Returning 1 tells Lua that one value, the new object, was pushed.
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: VFXParam.New");
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_vfxId(System.IntPtr L)
	{
		// o is declared outside the try so the catch can pass it along; it stays null when the Lua
		// value is nil, the member access then throws, and the catch reports it with the nil-index
		// message.
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			VFXParam obj = (VFXParam)o;
			VFXID ret = obj.vfxId;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index vfxId on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_needFlip(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			VFXParam obj = (VFXParam)o;
			bool ret = obj.needFlip;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index needFlip on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_pathName(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			VFXParam obj = (VFXParam)o;
			string ret = obj.pathName;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index pathName on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_vfxId(System.IntPtr L)
	{
		object o = null;

		try
		{
			// Stack slot 1 holds the object being written and slot 2 holds the new value;
			// returning 0 means nothing is pushed back to Lua.
			o = LuaInterface.ToLua.ToObject(L, 1);
			VFXParam obj = (VFXParam)o;
			VFXID arg0 = (VFXID)LuaInterface.ToLua.CheckObject(L, 2, typeof(VFXID));
			obj.vfxId = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index vfxId on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_needFlip(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			VFXParam obj = (VFXParam)o;
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.needFlip = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index needFlip on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_pathName(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			VFXParam obj = (VFXParam)o;
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.pathName = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index pathName on a nil value");
		}
	}
}
