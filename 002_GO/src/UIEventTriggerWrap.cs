/*
 * Registers UIEventTrigger for Lua with base MonoBehaviour and one onClick property that has a
 * getter and no setter.
 */
using System;
using LuaInterface;

public class UIEventTriggerWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UIEventTrigger), typeof(UnityEngine.MonoBehaviour), "UIEventTrigger");
		L.RegVar("onClick", get_onClick, null);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_onClick(IntPtr L)
	{
		try
		{
			UIEventTrigger obj = (UIEventTrigger)ToLua.CheckObject<UIEventTrigger>(L, 1);
			ToLua.PushObject(L, obj.onClick);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
