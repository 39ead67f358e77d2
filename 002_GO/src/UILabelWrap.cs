/*
 * Exposes UILabel to Lua as a UIWidget subclass whose only registered member is text, read and
 * written by the two callbacks below.
 */
using System;
using LuaInterface;

public class UILabelWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UILabel), typeof(UIWidget), "UILabel");
		L.RegVar("text", get_text, set_text);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_text(IntPtr L)
	{
		try
		{
			UILabel obj = (UILabel)ToLua.CheckObject<UILabel>(L, 1);
			ToLua.Push(L, obj.text);
			// One result, the label's text, is left for the script.
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_text(IntPtr L)
	{
		try
		{
			UILabel obj = (UILabel)ToLua.CheckObject<UILabel>(L, 1);
			obj.text = ToLua.CheckString(L, 2);
			// Zero results, since an assignment returns nothing to Lua.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
