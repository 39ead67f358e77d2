/*
 * Exposes a MonoBehaviour label component to Lua scripts. Register adds its Start method, equality
 * and string metamethods, and four fields, each with a getter and a setter callback. Every
 * callback reads its arguments from the Lua stack by index, acts on the component, pushes any
 * result and returns how many values it pushed. Exceptions are caught and turned into Lua errors.
 * Register must run on the LuaState before scripts use the type.
 */
using System;
using LuaInterface;

public class UILabelToNewquipmentWrap
{
	/// <summary>
	/// Everything between BeginClass and EndClass lands in one class table, so new registrations
	/// belong inside that pair. The string names are the keys scripts use.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Naming MonoBehaviour as the base lets scripts reach inherited members through that
		// type's binding.
		L.BeginClass(typeof(UILabelToNewquipment), typeof(UnityEngine.MonoBehaviour), "UILabelToNewquipment");
		L.RegFunction("Start", new LuaCSFunction(UILabelToNewquipmentWrap.Start));
		L.RegFunction("__eq", new LuaCSFunction(UILabelToNewquipmentWrap.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("timesoan", new LuaCSFunction(UILabelToNewquipmentWrap.get_timesoan), new LuaCSFunction(UILabelToNewquipmentWrap.set_timesoan));
		L.RegVar("builnumtext", new LuaCSFunction(UILabelToNewquipmentWrap.get_builnumtext), new LuaCSFunction(UILabelToNewquipmentWrap.set_builnumtext));
		L.RegVar("localizekey", new LuaCSFunction(UILabelToNewquipmentWrap.get_localizekey), new LuaCSFunction(UILabelToNewquipmentWrap.set_localizekey));
		L.RegVar("timeover", new LuaCSFunction(UILabelToNewquipmentWrap.get_timeover), new LuaCSFunction(UILabelToNewquipmentWrap.set_timeover));
		L.EndClass();
	}

	/// <summary>
	/// The attribute lets native code call this static method where code is compiled ahead of time.
	/// The returned int is the count of values pushed for Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Start(IntPtr L)
	{
		int result;
		try
		{
			// Only the component itself, as in obj:Start(), is allowed. Any other argument count
			// raises a Lua error.
			ToLua.CheckArgsCount(L, 1);
			UILabelToNewquipment uILabelToNewquipment = (UILabelToNewquipment)ToLua.CheckObject<UILabelToNewquipment>(L, 1);
			uILabelToNewquipment.Start();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Backs == between two instances using Unity's overloaded Object equality. Two references to
	/// one live component push true, and so do two different components that have both been
	/// destroyed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			bool b = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Getters use ToObject and a plain cast rather than CheckObject. A wrongly typed target throws
	/// InvalidCastException, a nil target throws on the field access, and the catch reports either
	/// one.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_timesoan(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			UILabelToNewquipment uILabelToNewquipment = (UILabelToNewquipment)o;
			UILabel timesoan = uILabelToNewquipment.timesoan;
			ToLua.Push(L, timesoan);
			result = 1;
		}
		catch (Exception e)
		{
			// The target and a field-specific message are passed so the error raised can name the
			// field when the target was nil.
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index timesoan on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_builnumtext(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			UILabelToNewquipment uILabelToNewquipment = (UILabelToNewquipment)o;
			UILabel builnumtext = uILabelToNewquipment.builnumtext;
			ToLua.Push(L, builnumtext);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index builnumtext on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_localizekey(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			UILabelToNewquipment uILabelToNewquipment = (UILabelToNewquipment)o;
			string s = uILabelToNewquipment.localizekey;
			LuaDLL.lua_pushstring(L, s);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index localizekey on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_timeover(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			UILabelToNewquipment uILabelToNewquipment = (UILabelToNewquipment)o;
			string s = uILabelToNewquipment.timeover;
			LuaDLL.lua_pushstring(L, s);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index timeover on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Lua passes the component at index 1 and the new value at index 2. CheckObject&lt;UILabel&gt;
	/// rejects a value of another type before the field changes, and 0 is returned because nothing
	/// is pushed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_timesoan(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			UILabelToNewquipment uILabelToNewquipment = (UILabelToNewquipment)o;
			UILabel timesoan = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
			uILabelToNewquipment.timesoan = timesoan;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index timesoan on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_builnumtext(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			UILabelToNewquipment uILabelToNewquipment = (UILabelToNewquipment)o;
			UILabel builnumtext = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
			uILabelToNewquipment.builnumtext = builnumtext;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index builnumtext on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_localizekey(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			UILabelToNewquipment uILabelToNewquipment = (UILabelToNewquipment)o;
			// CheckString raises a Lua error when index 2 can't be read as a string, leaving the
			// field unchanged.
			string localizekey = ToLua.CheckString(L, 2);
			uILabelToNewquipment.localizekey = localizekey;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index localizekey on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_timeover(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			UILabelToNewquipment uILabelToNewquipment = (UILabelToNewquipment)o;
			string timeover = ToLua.CheckString(L, 2);
			uILabelToNewquipment.timeover = timeover;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index timeover on a nil value");
		}
		return result;
	}
}
