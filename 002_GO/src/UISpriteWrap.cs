/*
 * Exposes UISprite to Lua as a UIBasicSprite subclass whose only registered member is spriteName,
 * read and written by the two callbacks below.
 */
using System;
using LuaInterface;

public class UISpriteWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UISprite), typeof(UIBasicSprite), "UISprite");
		L.RegVar("spriteName", get_spriteName, set_spriteName);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_spriteName(IntPtr L)
	{
		try
		{
			UISprite obj = (UISprite)ToLua.CheckObject<UISprite>(L, 1);
			ToLua.Push(L, obj.spriteName);
			// One result, the sprite's name, is left for the script to read.
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_spriteName(IntPtr L)
	{
		try
		{
			UISprite obj = (UISprite)ToLua.CheckObject<UISprite>(L, 1);
			// Slot 1 is the sprite and slot 2 the new name.
			obj.spriteName = ToLua.CheckString(L, 2);
			// Zero results, since an assignment returns nothing to Lua.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
