/// <summary>
/// Gives Lua access to the button and label fields of a SettingOptionItem component. MonoBehaviour
/// is registered as its base, so inherited Unity members resolve through that binding. Each getter
/// and setter reads the target from slot 1 and, for setters, the new value from slot 2, and
/// exceptions become Lua errors. __eq makes script comparisons follow Unity's object equality.
/// </summary>
public class SettingOptionItemWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(SettingOptionItem), typeof(UnityEngine.MonoBehaviour), "SettingOptionItem");
		// Routes Lua's == on these objects to op_Equality, so comparisons use UnityEngine.Object
		// equality instead of raw userdata identity.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.RegVar("button", get_button, set_button);
		L.RegVar("buttongLabel", get_buttongLabel, set_buttongLabel);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int op_Equality(System.IntPtr L)
	{
		try
		{
			// Exactly two arguments are required; any other count raises an error before the casts
			// run.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object arg0 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			// Unity's == treats a destroyed object as equal to null, so a handle to a destroyed
			// component compares equal to nil.
			bool o = arg0 == arg1;
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_button(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SettingOptionItem obj = (SettingOptionItem)o;
			UIButton ret = obj.button;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index button on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_buttongLabel(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SettingOptionItem obj = (SettingOptionItem)o;
			UILabel ret = obj.buttongLabel;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index buttongLabel on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_button(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SettingOptionItem obj = (SettingOptionItem)o;
			// CheckObject<UIButton> raises an error when slot 2 is not a UIButton, leaving the
			// current field unchanged.
			UIButton arg0 = (UIButton)LuaInterface.ToLua.CheckObject<UIButton>(L, 2);
			obj.button = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index button on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_buttongLabel(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SettingOptionItem obj = (SettingOptionItem)o;
			// The same check applies for UILabel; scripts must use the field name buttongLabel
			// exactly as registered.
			UILabel arg0 = (UILabel)LuaInterface.ToLua.CheckObject<UILabel>(L, 2);
			obj.buttongLabel = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index buttongLabel on a nil value");
		}
	}
}
