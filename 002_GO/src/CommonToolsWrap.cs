/*
 * Exposes the static helpers of CommonTools to Lua scripts as a library table named CommonTools,
 * through the tolua binding layer. Register must run against a LuaState before any script can call
 * these names; it binds each Lua name to one C# callback. Each callback reads its arguments from
 * the Lua stack, checks and converts them, calls the matching CommonTools method, pushes any
 * return value, and returns how many values it pushed. A managed exception thrown inside a
 * callback is caught and turned into a Lua error. Overloads and optional parameters are emulated
 * by branching on how many arguments are on the stack, or on their type.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

/// <summary>
/// Holds no state: every wrapper is static and works only on the Lua stack it is handed.
/// </summary>
public class CommonToolsWrap
{
	public CommonToolsWrap()
	{
	}

	/// <summary>
	/// Opens a static library scope named CommonTools, binds each Lua-visible name to its wrapper,
	/// and then closes the scope. Every RegFunction call must sit between BeginStaticLibs and
	/// EndStaticLibs. A new wrapper needs its own RegFunction line here, or Lua scripts cannot
	/// reach it.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginStaticLibs("CommonTools");
		L.RegFunction("TimeToFormat", new LuaCSFunction(CommonToolsWrap.TimeToFormat));
		L.RegFunction("TimeToFormat2", new LuaCSFunction(CommonToolsWrap.TimeToFormat2));
		L.RegFunction("TimeToFormat3", new LuaCSFunction(CommonToolsWrap.TimeToFormat3));
		L.RegFunction("CleanStr", new LuaCSFunction(CommonToolsWrap.CleanStr));
		L.RegFunction("Md5Sum", new LuaCSFunction(CommonToolsWrap.Md5Sum));
		L.RegFunction("GetDeviceUID", new LuaCSFunction(CommonToolsWrap.GetDeviceUID));
		L.RegFunction("GetDeviceID", new LuaCSFunction(CommonToolsWrap.GetDeviceID));
		L.RegFunction("ComputePageCount", new LuaCSFunction(CommonToolsWrap.ComputePageCount));
		L.RegFunction("GetZipFileCount", new LuaCSFunction(CommonToolsWrap.GetZipFileCount));
		L.RegFunction("ExtractZipFile", new LuaCSFunction(CommonToolsWrap.ExtractZipFile));
		L.RegFunction("FastExtractZipFile", new LuaCSFunction(CommonToolsWrap.FastExtractZipFile));
		L.RegFunction("ExtractGZipFile", new LuaCSFunction(CommonToolsWrap.ExtractGZipFile));
		L.RegFunction("CopyTo", new LuaCSFunction(CommonToolsWrap.CopyTo));
		L.RegFunction("Zip", new LuaCSFunction(CommonToolsWrap.Zip));
		L.RegFunction("Unzip", new LuaCSFunction(CommonToolsWrap.Unzip));
		L.RegFunction("IsNumeric", new LuaCSFunction(CommonToolsWrap.IsNumeric));
		L.RegFunction("NumberToChinese", new LuaCSFunction(CommonToolsWrap.NumberToChinese));
		L.RegFunction("QuickSort", new LuaCSFunction(CommonToolsWrap.QuickSort));
		L.RegFunction("SaveStringToFile", new LuaCSFunction(CommonToolsWrap.SaveStringToFile));
		L.RegFunction("LoadStringFromFile", new LuaCSFunction(CommonToolsWrap.LoadStringFromFile));
		L.RegFunction("SetTimeout", new LuaCSFunction(CommonToolsWrap.SetTimeout));
		L.EndStaticLibs();
	}

	/// <summary>
	/// The attribute lets native Lua code call this static method under ahead-of-time compilation.
	/// Every wrapper in this class carries it and returns the number of values it left on the stack
	/// for Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int TimeToFormat(IntPtr L)
	{
		int result;
		try
		{
			// The stack height is the argument count, and it decides how many trailing flags come
			// from Lua. Omitted flags take fixed defaults of true, true, true, false, true for
			// parameters two to six. For example, TimeToFormat(90, false) from Lua becomes
			// CommonTools.TimeToFormat(90, false, true, true, false, true).
			int num = LuaDLL.lua_gettop(L);
			if (num == 1)
			{
				// The check helpers raise a Lua argument error when the value at that stack slot
				// has the wrong type, so the call below only ever sees converted values.
				long arg = LuaDLL.tolua_checkint64(L, 1);
				string str = CommonTools.TimeToFormat(arg, true, true, true, false, true);
				LuaDLL.lua_pushstring(L, str);
				result = 1;
			}
			else if (num == 2)
			{
				long arg2 = LuaDLL.tolua_checkint64(L, 1);
				bool arg3 = LuaDLL.luaL_checkboolean(L, 2);
				string str2 = CommonTools.TimeToFormat(arg2, arg3, true, true, false, true);
				LuaDLL.lua_pushstring(L, str2);
				result = 1;
			}
			else if (num == 3)
			{
				long arg4 = LuaDLL.tolua_checkint64(L, 1);
				bool arg5 = LuaDLL.luaL_checkboolean(L, 2);
				bool arg6 = LuaDLL.luaL_checkboolean(L, 3);
				string str3 = CommonTools.TimeToFormat(arg4, arg5, arg6, true, false, true);
				LuaDLL.lua_pushstring(L, str3);
				result = 1;
			}
			else if (num == 4)
			{
				long arg7 = LuaDLL.tolua_checkint64(L, 1);
				bool arg8 = LuaDLL.luaL_checkboolean(L, 2);
				bool arg9 = LuaDLL.luaL_checkboolean(L, 3);
				bool arg10 = LuaDLL.luaL_checkboolean(L, 4);
				string str4 = CommonTools.TimeToFormat(arg7, arg8, arg9, arg10, false, true);
				LuaDLL.lua_pushstring(L, str4);
				result = 1;
			}
			else if (num == 5)
			{
				long arg11 = LuaDLL.tolua_checkint64(L, 1);
				bool arg12 = LuaDLL.luaL_checkboolean(L, 2);
				bool arg13 = LuaDLL.luaL_checkboolean(L, 3);
				bool arg14 = LuaDLL.luaL_checkboolean(L, 4);
				bool arg15 = LuaDLL.luaL_checkboolean(L, 5);
				string str5 = CommonTools.TimeToFormat(arg11, arg12, arg13, arg14, arg15, true);
				LuaDLL.lua_pushstring(L, str5);
				result = 1;
			}
			else if (num == 6)
			{
				long arg16 = LuaDLL.tolua_checkint64(L, 1);
				bool arg17 = LuaDLL.luaL_checkboolean(L, 2);
				bool arg18 = LuaDLL.luaL_checkboolean(L, 3);
				bool arg19 = LuaDLL.luaL_checkboolean(L, 4);
				bool arg20 = LuaDLL.luaL_checkboolean(L, 5);
				bool arg21 = LuaDLL.luaL_checkboolean(L, 6);
				string str6 = CommonTools.TimeToFormat(arg16, arg17, arg18, arg19, arg20, arg21);
				LuaDLL.lua_pushstring(L, str6);
				result = 1;
			}
			else
			{
				// Zero arguments, or more than six, end here; luaL_throw raises a Lua error that
				// carries this message.
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: CommonTools.TimeToFormat");
			}
		}
		catch (Exception ex)
		{
			// Converts the managed exception into a Lua error instead of letting it unwind through
			// the native caller. This is the same pattern as every other wrapper below.
			result = LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int TimeToFormat2(IntPtr L)
	{
		int result;
		try
		{
			// Omitted trailing flags default to true, false, true. A one-argument call such as
			// TimeToFormat2(t) therefore becomes CommonTools.TimeToFormat2(t, true, false, true).
			int num = LuaDLL.lua_gettop(L);
			if (num == 1)
			{
				long arg = LuaDLL.tolua_checkint64(L, 1);
				string str = CommonTools.TimeToFormat2(arg, true, false, true);
				LuaDLL.lua_pushstring(L, str);
				result = 1;
			}
			else if (num == 2)
			{
				long arg2 = LuaDLL.tolua_checkint64(L, 1);
				bool arg3 = LuaDLL.luaL_checkboolean(L, 2);
				string str2 = CommonTools.TimeToFormat2(arg2, arg3, false, true);
				LuaDLL.lua_pushstring(L, str2);
				result = 1;
			}
			else if (num == 3)
			{
				long arg4 = LuaDLL.tolua_checkint64(L, 1);
				bool arg5 = LuaDLL.luaL_checkboolean(L, 2);
				bool arg6 = LuaDLL.luaL_checkboolean(L, 3);
				string str3 = CommonTools.TimeToFormat2(arg4, arg5, arg6, true);
				LuaDLL.lua_pushstring(L, str3);
				result = 1;
			}
			else if (num == 4)
			{
				long arg7 = LuaDLL.tolua_checkint64(L, 1);
				bool arg8 = LuaDLL.luaL_checkboolean(L, 2);
				bool arg9 = LuaDLL.luaL_checkboolean(L, 3);
				bool arg10 = LuaDLL.luaL_checkboolean(L, 4);
				string str4 = CommonTools.TimeToFormat2(arg7, arg8, arg9, arg10);
				LuaDLL.lua_pushstring(L, str4);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: CommonTools.TimeToFormat2");
			}
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int TimeToFormat3(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			// Unlike the other two formatters, the first flag is required here, so a single
			// argument falls through to the error branch. A missing third flag defaults to false
			// and a missing fourth flag to true, so (t, true) becomes CommonTools.TimeToFormat3(t,
			// true, false, true).
			if (num == 2)
			{
				long arg = LuaDLL.tolua_checkint64(L, 1);
				bool arg2 = LuaDLL.luaL_checkboolean(L, 2);
				string str = CommonTools.TimeToFormat3(arg, arg2, false, true);
				LuaDLL.lua_pushstring(L, str);
				result = 1;
			}
			else if (num == 3)
			{
				long arg3 = LuaDLL.tolua_checkint64(L, 1);
				bool arg4 = LuaDLL.luaL_checkboolean(L, 2);
				bool arg5 = LuaDLL.luaL_checkboolean(L, 3);
				string str2 = CommonTools.TimeToFormat3(arg3, arg4, arg5, true);
				LuaDLL.lua_pushstring(L, str2);
				result = 1;
			}
			else if (num == 4)
			{
				long arg6 = LuaDLL.tolua_checkint64(L, 1);
				bool arg7 = LuaDLL.luaL_checkboolean(L, 2);
				bool arg8 = LuaDLL.luaL_checkboolean(L, 3);
				bool arg9 = LuaDLL.luaL_checkboolean(L, 4);
				string str3 = CommonTools.TimeToFormat3(arg6, arg7, arg8, arg9);
				LuaDLL.lua_pushstring(L, str3);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: CommonTools.TimeToFormat3");
			}
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CleanStr(IntPtr L)
	{
		int result;
		try
		{
			// CheckArgsCount raises an error unless exactly one argument is passed, and
			// CheckString requires that argument to be a string.
			ToLua.CheckArgsCount(L, 1);
			string text = ToLua.CheckString(L, 1);
			string s = CommonTools.CleanStr(text);
			LuaDLL.lua_pushstring(L, s);
			result = 1;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Md5Sum(IntPtr L)
	{
		int result;
		try
		{
			// Takes exactly one string and returns the string that CommonTools.Md5Sum produces for
			// it.
			ToLua.CheckArgsCount(L, 1);
			string text = ToLua.CheckString(L, 1);
			string s = CommonTools.Md5Sum(text);
			LuaDLL.lua_pushstring(L, s);
			result = 1;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetDeviceUID(IntPtr L)
	{
		int result;
		try
		{
			// Accepts no arguments; passing any makes CheckArgsCount raise an error.
			ToLua.CheckArgsCount(L, 0);
			string s = CommonTools.GetDeviceUID();
			LuaDLL.lua_pushstring(L, s);
			result = 1;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetDeviceID(IntPtr L)
	{
		int result;
		try
		{
			// Like GetDeviceUID, this takes no arguments and returns one string.
			ToLua.CheckArgsCount(L, 0);
			string s = CommonTools.GetDeviceID();
			LuaDLL.lua_pushstring(L, s);
			result = 1;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ComputePageCount(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// luaL_checknumber yields a double, and the cast truncates it toward zero, so a Lua
			// value of 2.9 arrives as 2 and -1.5 arrives as -1. Both arguments are converted this
			// way before CommonTools.ComputePageCount sees them.
			int arg = (int)LuaDLL.luaL_checknumber(L, 1);
			int arg2 = (int)LuaDLL.luaL_checknumber(L, 2);
			int i = CommonTools.ComputePageCount(arg, arg2);
			LuaDLL.lua_pushinteger(L, i);
			result = 1;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetZipFileCount(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			string src = ToLua.CheckString(L, 1);
			string dest = ToLua.CheckString(L, 2);
			// The integer result goes back to Lua as a Lua integer.
			int i = CommonTools.GetZipFileCount(src, dest);
			LuaDLL.lua_pushinteger(L, i);
			result = 1;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ExtractZipFile(IntPtr L)
	{
		int result;
		try
		{
			// Three arguments call the method with no callbacks. A fourth argument supplies the
			// Action<bool> finish callback, and a fifth supplies the Action<int, int> extract
			// callback. Each callback that is absent is passed as null. CheckDelegate wraps a Lua
			// function into the delegate type.
			int num = LuaDLL.lua_gettop(L);
			if (num == 3)
			{
				string src = ToLua.CheckString(L, 1);
				string dest = ToLua.CheckString(L, 2);
				string entryFilter = ToLua.CheckString(L, 3);
				CommonTools.ExtractZipFile(src, dest, entryFilter, null, null);
				// Nothing is pushed, so Lua gets no return value; anything else reaches the script
				// only through the callbacks.
				result = 0;
			}
			else if (num == 4)
			{
				string src2 = ToLua.CheckString(L, 1);
				string dest2 = ToLua.CheckString(L, 2);
				string entryFilter2 = ToLua.CheckString(L, 3);
				Action<bool> finishCallback = (Action<bool>)ToLua.CheckDelegate<Action<bool>>(L, 4);
				CommonTools.ExtractZipFile(src2, dest2, entryFilter2, finishCallback, null);
				result = 0;
			}
			else if (num == 5)
			{
				string src3 = ToLua.CheckString(L, 1);
				string dest3 = ToLua.CheckString(L, 2);
				string entryFilter3 = ToLua.CheckString(L, 3);
				Action<bool> finishCallback2 = (Action<bool>)ToLua.CheckDelegate<Action<bool>>(L, 4);
				Action<int, int> extractCallback = (Action<int, int>)ToLua.CheckDelegate<Action<int, int>>(L, 5);
				CommonTools.ExtractZipFile(src3, dest3, entryFilter3, finishCallback2, extractCallback);
				result = 0;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: CommonTools.ExtractZipFile");
			}
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int FastExtractZipFile(IntPtr L)
	{
		int result;
		try
		{
			// Uses the same argument layout as ExtractZipFile: source, destination, entry filter,
			// then the optional finish and extract callbacks, with null for each one left out.
			int num = LuaDLL.lua_gettop(L);
			if (num == 3)
			{
				string src = ToLua.CheckString(L, 1);
				string dest = ToLua.CheckString(L, 2);
				string entryFilter = ToLua.CheckString(L, 3);
				CommonTools.FastExtractZipFile(src, dest, entryFilter, null, null);
				result = 0;
			}
			else if (num == 4)
			{
				string src2 = ToLua.CheckString(L, 1);
				string dest2 = ToLua.CheckString(L, 2);
				string entryFilter2 = ToLua.CheckString(L, 3);
				Action<bool> finishCallback = (Action<bool>)ToLua.CheckDelegate<Action<bool>>(L, 4);
				CommonTools.FastExtractZipFile(src2, dest2, entryFilter2, finishCallback, null);
				result = 0;
			}
			else if (num == 5)
			{
				string src3 = ToLua.CheckString(L, 1);
				string dest3 = ToLua.CheckString(L, 2);
				string entryFilter3 = ToLua.CheckString(L, 3);
				Action<bool> finishCallback2 = (Action<bool>)ToLua.CheckDelegate<Action<bool>>(L, 4);
				Action<int, int> extractCallback = (Action<int, int>)ToLua.CheckDelegate<Action<int, int>>(L, 5);
				CommonTools.FastExtractZipFile(src3, dest3, entryFilter3, finishCallback2, extractCallback);
				result = 0;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: CommonTools.FastExtractZipFile");
			}
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ExtractGZipFile(IntPtr L)
	{
		int result;
		try
		{
			// Uses the same three-to-five argument layout as ExtractZipFile, again returning no
			// values to Lua.
			int num = LuaDLL.lua_gettop(L);
			if (num == 3)
			{
				string src = ToLua.CheckString(L, 1);
				string dest = ToLua.CheckString(L, 2);
				string entryFilter = ToLua.CheckString(L, 3);
				CommonTools.ExtractGZipFile(src, dest, entryFilter, null, null);
				result = 0;
			}
			else if (num == 4)
			{
				string src2 = ToLua.CheckString(L, 1);
				string dest2 = ToLua.CheckString(L, 2);
				string entryFilter2 = ToLua.CheckString(L, 3);
				Action<bool> finishCallback = (Action<bool>)ToLua.CheckDelegate<Action<bool>>(L, 4);
				CommonTools.ExtractGZipFile(src2, dest2, entryFilter2, finishCallback, null);
				result = 0;
			}
			else if (num == 5)
			{
				string src3 = ToLua.CheckString(L, 1);
				string dest3 = ToLua.CheckString(L, 2);
				string entryFilter3 = ToLua.CheckString(L, 3);
				Action<bool> finishCallback2 = (Action<bool>)ToLua.CheckDelegate<Action<bool>>(L, 4);
				Action<int, int> extractCallback = (Action<int, int>)ToLua.CheckDelegate<Action<int, int>>(L, 5);
				CommonTools.ExtractGZipFile(src3, dest3, entryFilter3, finishCallback2, extractCallback);
				result = 0;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: CommonTools.ExtractGZipFile");
			}
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CopyTo(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// Both arguments must be Stream objects that Lua holds as userdata; a plain Lua string
			// or table fails CheckObject.
			System.IO.Stream arg = (System.IO.Stream)ToLua.CheckObject<System.IO.Stream>(L, 1);
			System.IO.Stream arg2 = (System.IO.Stream)ToLua.CheckObject<System.IO.Stream>(L, 2);
			CommonTools.CopyTo(arg, arg2);
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Zip(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			string text = ToLua.CheckString(L, 1);
			byte[] a = CommonTools.Zip(text);
			// ToLua.Push hands the byte array back to Lua as the single return value.
			ToLua.Push(L, a);
			result = 1;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Unzip(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			// The overload is chosen by the argument's type. The string test runs first, so a
			// value that passes both checks goes to the string overload. A single argument of
			// neither type, or any other argument count, reaches the error branch.
			if (num == 1 && TypeChecker.CheckTypes<string>(L, 1))
			{
				string arg = ToLua.ToString(L, 1);
				string s = CommonTools.Unzip(arg);
				LuaDLL.lua_pushstring(L, s);
				result = 1;
			}
			else if (num == 1 && TypeChecker.CheckTypes<byte[]>(L, 1))
			{
				byte[] arg2 = ToLua.CheckByteBuffer(L, 1);
				string s2 = CommonTools.Unzip(arg2);
				LuaDLL.lua_pushstring(L, s2);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: CommonTools.Unzip");
			}
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IsNumeric(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			string strValue = ToLua.CheckString(L, 1);
			bool b = CommonTools.IsNumeric(strValue);
			// Pushes a real Lua boolean rather than a number or string.
			LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int NumberToChinese(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// Truncates like ComputePageCount, so a Lua value of 3.7 is converted as 3.
			int intNum = (int)LuaDLL.luaL_checknumber(L, 1);
			string s = CommonTools.NumberToChinese(intNum);
			LuaDLL.lua_pushstring(L, s);
			result = 1;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int QuickSort(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 3);
			// CheckNumberArray reads the first argument as an int array, and the next two numbers
			// are truncated to int. The wrapper pushes nothing back to Lua after the call.
			int[] arg = ToLua.CheckNumberArray<int>(L, 1);
			int arg2 = (int)LuaDLL.luaL_checknumber(L, 2);
			int arg3 = (int)LuaDLL.luaL_checknumber(L, 3);
			CommonTools.QuickSort(arg, arg2, arg3);
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SaveStringToFile(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// The contents come first and the path second; swapping them in Lua would use the text
			// as the path.
			string contents = ToLua.CheckString(L, 1);
			string path = ToLua.CheckString(L, 2);
			CommonTools.SaveStringToFile(contents, path);
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int LoadStringFromFile(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// Returns the string that CommonTools.LoadStringFromFile produces for the one string
			// argument.
			string arg = ToLua.CheckString(L, 1);
			string s = CommonTools.LoadStringFromFile(arg);
			LuaDLL.lua_pushstring(L, s);
			result = 1;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetTimeout(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// The delay stays a double, unlike the int casts elsewhere, so a fractional value such
			// as 0.5 reaches CommonTools.SetTimeout unchanged. The second argument must be a Lua
			// function that CheckDelegate can wrap as a parameterless Action.
			double arg = LuaDLL.luaL_checknumber(L, 1);
			Action arg2 = (Action)ToLua.CheckDelegate<Action>(L, 2);
			CommonTools.SetTimeout(arg, arg2);
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}
}
