/// <summary>
/// Binds RequirePageInfo so Lua can keep a registry of interface pages and the base pages linked to
/// them. Most entry points are static and act on state held by the RequirePageInfo class, so every
/// script shares one registry, and the static requirePages list can be read or replaced wholesale.
/// Names go in through AddPage, optionally with a base name. FillBasePage later passes a BaseUI for
/// a named page, and the lookup, test, remove and clear calls query or shrink the registry. Each
/// entry's name, base name, page objects and param string can be read and written through its
/// getter and setter pairs.
/// </summary>
public class RequirePageInfoWrap
{
	public RequirePageInfoWrap()
	{
	}

	public static void Register(LuaInterface.LuaState L)
	{
		// Registered with object as its base, so no members are inherited from another bound
		// class.
		L.BeginClass(typeof(RequirePageInfo), typeof(object), "RequirePageInfo");
		L.RegFunction("AddPage", new LuaInterface.LuaCSFunction(RequirePageInfoWrap.AddPage));
		L.RegFunction("GetPage", new LuaInterface.LuaCSFunction(RequirePageInfoWrap.GetPage));
		L.RegFunction("RemovePage", new LuaInterface.LuaCSFunction(RequirePageInfoWrap.RemovePage));
		L.RegFunction("FillBasePage", new LuaInterface.LuaCSFunction(RequirePageInfoWrap.FillBasePage));
		L.RegFunction("Contains", new LuaInterface.LuaCSFunction(RequirePageInfoWrap.Contains));
		L.RegFunction("Clear", new LuaInterface.LuaCSFunction(RequirePageInfoWrap.Clear));
		L.RegFunction("New", new LuaInterface.LuaCSFunction(RequirePageInfoWrap._CreateRequirePageInfo));
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		// The instance fields read their target object from slot 1, while the static requirePages
		// does not read slot 1 at all.
		L.RegVar("pageName", new LuaInterface.LuaCSFunction(RequirePageInfoWrap.get_pageName), new LuaInterface.LuaCSFunction(RequirePageInfoWrap.set_pageName));
		L.RegVar("basePageName", new LuaInterface.LuaCSFunction(RequirePageInfoWrap.get_basePageName), new LuaInterface.LuaCSFunction(RequirePageInfoWrap.set_basePageName));
		L.RegVar("page", new LuaInterface.LuaCSFunction(RequirePageInfoWrap.get_page), new LuaInterface.LuaCSFunction(RequirePageInfoWrap.set_page));
		L.RegVar("basePage", new LuaInterface.LuaCSFunction(RequirePageInfoWrap.get_basePage), new LuaInterface.LuaCSFunction(RequirePageInfoWrap.set_basePage));
		L.RegVar("param", new LuaInterface.LuaCSFunction(RequirePageInfoWrap.get_param), new LuaInterface.LuaCSFunction(RequirePageInfoWrap.set_param));
		L.RegVar("requirePages", new LuaInterface.LuaCSFunction(RequirePageInfoWrap.get_requirePages), new LuaInterface.LuaCSFunction(RequirePageInfoWrap.set_requirePages));
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreateRequirePageInfo(System.IntPtr L)
	{
		int result;
		try
		{
			// New takes exactly one string argument; a non-string fails CheckString and becomes a
			// Lua error.
			int num = LuaInterface.LuaDLL.lua_gettop(L);
			if (num == 1)
			{
				string text = LuaInterface.ToLua.CheckString(L, 1);
				RequirePageInfo o = new RequirePageInfo(text);
				LuaInterface.ToLua.PushObject(L, o);
				result = 1;
			}
			else
			{
				result = LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: RequirePageInfo.New");
			}
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int AddPage(System.IntPtr L)
	{
		int result;
		try
		{
			// AddPage is static, so Lua calls it as RequirePageInfo.AddPage(name) or
			// RequirePageInfo.AddPage(name, baseName); the one-argument form passes null as the
			// base name.
			int num = LuaInterface.LuaDLL.lua_gettop(L);
			if (num == 1)
			{
				string text = LuaInterface.ToLua.CheckString(L, 1);
				RequirePageInfo.AddPage(text, null);
				result = 0;
			}
			else if (num == 2)
			{
				string text2 = LuaInterface.ToLua.CheckString(L, 1);
				string text3 = LuaInterface.ToLua.CheckString(L, 2);
				RequirePageInfo.AddPage(text2, text3);
				result = 0;
			}
			else
			{
				result = LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: RequirePageInfo.AddPage");
			}
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int GetPage(System.IntPtr L)
	{
		int result;
		try
		{
			// The argument count is checked first, so extra arguments are rejected; the result of
			// the static lookup is then pushed as a wrapped C# object.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			string pageName = LuaInterface.ToLua.CheckString(L, 1);
			RequirePageInfo page = RequirePageInfo.GetPage(pageName);
			LuaInterface.ToLua.PushObject(L, page);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int RemovePage(System.IntPtr L)
	{
		int result;
		try
		{
			// RemovePage returns nothing to Lua, so 0 results are reported.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			string pageName = LuaInterface.ToLua.CheckString(L, 1);
			RequirePageInfo.RemovePage(pageName);
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int FillBasePage(System.IntPtr L)
	{
		int result;
		try
		{
			// Both a page name and a BaseUI are required, and both are checked before the static
			// call, so a wrongly typed value never reaches FillBasePage.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			string pageName = LuaInterface.ToLua.CheckString(L, 1);
			BaseUI page = (BaseUI)LuaInterface.ToLua.CheckObject<BaseUI>(L, 2);
			RequirePageInfo.FillBasePage(pageName, page);
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int Contains(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			string pageName = LuaInterface.ToLua.CheckString(L, 1);
			// The result is pushed as a native Lua boolean, so scripts can test it directly.
			bool b = RequirePageInfo.Contains(pageName);
			LuaInterface.LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int Clear(System.IntPtr L)
	{
		int result;
		try
		{
			// Clear takes no arguments; passing any makes CheckArgsCount raise an error before the
			// registry is touched.
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			RequirePageInfo.Clear();
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_pageName(System.IntPtr L)
	{
		// Declared before the try so the catch receives whatever ToObject found at slot 1; a nil
		// receiver makes the field access throw, and that is reported with the nil-index message.
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			RequirePageInfo requirePageInfo = (RequirePageInfo)obj;
			string pageName = requirePageInfo.pageName;
			// Strings are pushed as plain Lua strings rather than wrapped objects, so Lua can
			// compare and concatenate them directly.
			LuaInterface.LuaDLL.lua_pushstring(L, pageName);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index pageName on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_basePageName(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			RequirePageInfo requirePageInfo = (RequirePageInfo)obj;
			string basePageName = requirePageInfo.basePageName;
			LuaInterface.LuaDLL.lua_pushstring(L, basePageName);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index basePageName on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_page(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			RequirePageInfo requirePageInfo = (RequirePageInfo)obj;
			BaseUI page = requirePageInfo.page;
			LuaInterface.ToLua.Push(L, page);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index page on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_basePage(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			RequirePageInfo requirePageInfo = (RequirePageInfo)obj;
			BaseUI basePage = requirePageInfo.basePage;
			LuaInterface.ToLua.Push(L, basePage);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index basePage on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_param(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			RequirePageInfo requirePageInfo = (RequirePageInfo)obj;
			string param = requirePageInfo.param;
			LuaInterface.LuaDLL.lua_pushstring(L, param);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index param on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_requirePages(System.IntPtr L)
	{
		int result;
		try
		{
			// No receiver is read because the field is static; the list is pushed through
			// PushSealed typed as List<RequirePageInfo>.
			LuaInterface.ToLua.PushSealed<System.Collections.Generic.List<RequirePageInfo>>(L, RequirePageInfo.requirePages);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_pageName(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			RequirePageInfo requirePageInfo = (RequirePageInfo)obj;
			// The new value at slot 2 must be a string; CheckString rejects other types before the
			// field changes.
			string pageName = LuaInterface.ToLua.CheckString(L, 2);
			requirePageInfo.pageName = pageName;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index pageName on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_basePageName(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			RequirePageInfo requirePageInfo = (RequirePageInfo)obj;
			string basePageName = LuaInterface.ToLua.CheckString(L, 2);
			requirePageInfo.basePageName = basePageName;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index basePageName on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_page(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			RequirePageInfo requirePageInfo = (RequirePageInfo)obj;
			// Slot 2 must hold a BaseUI; a mismatched type is rejected by CheckObject and the
			// field keeps its old value.
			BaseUI page = (BaseUI)LuaInterface.ToLua.CheckObject<BaseUI>(L, 2);
			requirePageInfo.page = page;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index page on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_basePage(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			RequirePageInfo requirePageInfo = (RequirePageInfo)obj;
			// Same rule as page: the value at slot 2 must pass the BaseUI check before it is
			// assigned.
			BaseUI basePage = (BaseUI)LuaInterface.ToLua.CheckObject<BaseUI>(L, 2);
			requirePageInfo.basePage = basePage;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index basePage on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_param(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			RequirePageInfo requirePageInfo = (RequirePageInfo)obj;
			// Only a string is accepted for param, read from slot 2.
			string param = LuaInterface.ToLua.CheckString(L, 2);
			requirePageInfo.param = param;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index param on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_requirePages(System.IntPtr L)
	{
		int result;
		try
		{
			// For this static field the new value is read from slot 2 and slot 1 is ignored; the
			// whole list is replaced, so anything held only in the old list is no longer reachable
			// through requirePages.
			System.Collections.Generic.List<RequirePageInfo> requirePages = (System.Collections.Generic.List<RequirePageInfo>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<RequirePageInfo>));
			RequirePageInfo.requirePages = requirePages;
			result = 0;
		}
		catch (System.Exception e)
		{
			// No receiver object is passed to the handler because the field is static.
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
}
