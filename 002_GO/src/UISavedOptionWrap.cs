/// <summary>
/// Exposes UISavedOption components to Lua with three save methods, the equality and tostring
/// metamethods, and a read-write keyName string field. Each callback takes the component from stack
/// slot 1, calls into it and returns how many values it pushed. Exceptions become Lua errors rather
/// than escaping into native code. The wrapper holds no state of its own; all state lives on the
/// component.
/// </summary>
public class UISavedOptionWrap
{
	public UISavedOptionWrap()
	{
	}
	public static void Register(LuaInterface.LuaState L)
	{
		// The Lua class name matches the C# type, and declaring MonoBehaviour as the base exposes
		// inherited members too.
		L.BeginClass(typeof(UISavedOption), typeof(UnityEngine.MonoBehaviour), "UISavedOption");
		L.RegFunction("SaveSelection", (LuaInterface.LuaCSFunction)SaveSelection);
		L.RegFunction("SaveState", (LuaInterface.LuaCSFunction)SaveState);
		L.RegFunction("SaveProgress", (LuaInterface.LuaCSFunction)SaveProgress);
		L.RegFunction("__eq", (LuaInterface.LuaCSFunction)op_Equality);
		L.RegFunction("__tostring", (LuaInterface.LuaCSFunction)LuaInterface.ToLua.op_ToString);
		// keyName is the only field exposed, and reads and writes route to get_keyName and
		// set_keyName.
		L.RegVar("keyName", (LuaInterface.LuaCSFunction)get_keyName, (LuaInterface.LuaCSFunction)set_keyName);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int SaveSelection(System.IntPtr L)
	{
		try
		{
			// The save calls take only the component, so Lua writes "opt:SaveSelection()" and
			// passes nothing else.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			UISavedOption uISavedOption = (UISavedOption)LuaInterface.ToLua.CheckObject<UISavedOption>(L, 1);
			uISavedOption.SaveSelection();
			// Zero values are returned, so nothing about the save's outcome reaches Lua.
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int SaveState(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			UISavedOption uISavedOption = (UISavedOption)LuaInterface.ToLua.CheckObject<UISavedOption>(L, 1);
			uISavedOption.SaveState();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int SaveProgress(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			UISavedOption uISavedOption = (UISavedOption)LuaInterface.ToLua.CheckObject<UISavedOption>(L, 1);
			uISavedOption.SaveProgress();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int op_Equality(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object left = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object right = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			// UnityEngine.Object's == operator is used, so a destroyed component equals null.
			bool b = left == right;
			LuaInterface.LuaDLL.lua_pushboolean(L, b);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_keyName(System.IntPtr L)
	{
		// o is kept outside the try so the catch can report indexing keyName on nil when slot 1
		// held nil.
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UISavedOption uISavedOption = (UISavedOption)o;
			string s = uISavedOption.keyName;
			// The string is pushed onto the Lua stack, and 1 tells Lua one result is there.
			LuaInterface.LuaDLL.lua_pushstring(L, s);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index keyName on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_keyName(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UISavedOption uISavedOption = (UISavedOption)o;
			// CheckString reads argument 2 and raises a Lua error for a value it cannot accept as
			// a string.
			string keyName = LuaInterface.ToLua.CheckString(L, 2);
			uISavedOption.keyName = keyName;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index keyName on a nil value");
		}
	}
}
