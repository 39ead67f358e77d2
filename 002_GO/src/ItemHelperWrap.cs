/*
 * Exposes ItemHelper.ReceiveItems to Lua. A script passes exactly one string and gets back the
 * returned object, and any C# exception becomes a Lua error.
 */
using System;
using LuaInterface;

public class ItemHelperWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(ItemHelper), typeof(System.Object), "ItemHelper");
		L.RegFunction("ReceiveItems", ReceiveItems);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ReceiveItems(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			string arg0 = ToLua.CheckString(L, 1);
			ToLua.PushObject(L, ItemHelper.ReceiveItems(arg0));
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
