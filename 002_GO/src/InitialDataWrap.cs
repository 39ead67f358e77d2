/// <summary>
/// Exposes InitialData to a Lua state through the LuaInterface binding. Register declares the class
/// with a no-argument constructor, a string conversion and three float properties, each backed by a
/// static getter and setter callback. Every property callback reads the target object from Lua
/// stack slot 1, setters also read the new value from slot 2, and each callback returns how many
/// values it pushed. Errors in the callbacks are caught and handed back to Lua through
/// toluaL_exception. Register must run on a state before Lua code there can use InitialData.
/// </summary>
public class InitialDataWrap
{
	public InitialDataWrap ()
	{

	}

	public static void Register (LuaInterface.LuaState L)
	{
		// BeginClass registers InitialData with object as its base under the Lua name
		// "InitialData"; every RegFunction and RegVar call until EndClass attaches to that class.
		L.BeginClass (typeof(InitialData), typeof(object), "InitialData");
		L.RegFunction ("New", (LuaInterface.LuaCSFunction)_CreateInitialData);
	{
		L.RegFunction ("__tostring", (LuaInterface.LuaCSFunction)LuaInterface.ToLua.op_ToString);
	}
		// Each RegVar pairs a property name with its getter and setter callbacks.
		L.RegVar ("startSize", (LuaInterface.LuaCSFunction)get_startSize, (LuaInterface.LuaCSFunction)set_startSize);
		L.RegVar ("lengthScale", (LuaInterface.LuaCSFunction)get_lengthScale, (LuaInterface.LuaCSFunction)set_lengthScale);
		L.RegVar ("velocityScale", (LuaInterface.LuaCSFunction)get_velocityScale, (LuaInterface.LuaCSFunction)set_velocityScale);
		L.EndClass ();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreateInitialData (System.IntPtr L)
	{
		try {
			// lua_gettop gives the argument count, and only zero arguments builds an object:
			// InitialData.New() succeeds, while InitialData.New(1) reaches luaL_throw.
			int count = LuaInterface.LuaDLL.lua_gettop (L);
	
			if (count == 0) {
				InitialData obj = new InitialData ();
				LuaInterface.ToLua.PushObject (L, obj);
				// Returning 1 tells Lua that one value, the new object, was pushed.
				return 1;
			} else {
				return LuaInterface.LuaDLL.luaL_throw (L, "invalid arguments to ctor method: InitialData.New");
			}
		} catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception (L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_startSize (System.IntPtr L)
	{
		// o is declared outside the try so the catch can pass it to toluaL_exception along with
		// the nil-value message.
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject (L, 1);
			InitialData obj = (InitialData)o;
			float ret = obj.startSize;
			// The float is pushed as a Lua number, and returning 1 counts that single result.
			LuaInterface.LuaDLL.lua_pushnumber (L, ret);
			return 1;
		} catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception (L, e, o, "attempt to index startSize on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_lengthScale (System.IntPtr L)
	{
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject (L, 1);
			InitialData obj = (InitialData)o;
			float ret = obj.lengthScale;
			LuaInterface.LuaDLL.lua_pushnumber (L, ret);
			return 1;
		} catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception (L, e, o, "attempt to index lengthScale on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_velocityScale (System.IntPtr L)
	{
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject (L, 1);
			InitialData obj = (InitialData)o;
			float ret = obj.velocityScale;
			LuaInterface.LuaDLL.lua_pushnumber (L, ret);
			return 1;
		} catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception (L, e, o, "attempt to index velocityScale on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_startSize (System.IntPtr L)
	{
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject (L, 1);	
			InitialData obj = (InitialData)o;
			// luaL_checknumber raises a Lua error if slot 2 is not a number; the double is
			// narrowed to float, so a value such as 0.1 is stored at float precision.
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber (L, 2);
			obj.startSize = arg0;
			// Setters push nothing, so they return 0.
			return 0;
		} catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception (L, e, o, "attempt to index startSize on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_lengthScale (System.IntPtr L)
	{
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject (L, 1);	
			InitialData obj = (InitialData)o;
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber (L, 2);
			obj.lengthScale = arg0;
			return 0;
		} catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception (L, e, o, "attempt to index lengthScale on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_velocityScale (System.IntPtr L)
	{
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject (L, 1);	
			InitialData obj = (InitialData)o;
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber (L, 2);
			obj.velocityScale = arg0;
			return 0;
		} catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception (L, e, o, "attempt to index velocityScale on a nil value");
		}
	}
}
