/*
 * Exposes the static methods of AndroidInterfaces to Lua scripts through ToLua. Register opens a
 * Lua class table, binds each Lua-visible name to one of the wrapper functions below, adds a
 * constructor and a __tostring metamethod, then closes the table. When Lua calls a bound name, the
 * wrapper reads its arguments from the Lua stack, checks their count and types, and forwards them
 * to the matching AndroidInterfaces method. If that method returns a value, the wrapper pushes it
 * back. Each wrapper returns the number of values it left for Lua and turns any .NET exception
 * into a Lua error instead of letting it escape.
 */
using System;
using LuaInterface;

/// <summary>
/// Holds no state. The wrappers are all static and read everything they need from the Lua stack
/// pointer they are given, so the empty constructor is never needed for the binding to work.
/// </summary>
public class AndroidInterfacesWrap
{
	public AndroidInterfacesWrap()
	{
	}

	/// <summary>
	/// Must run against a LuaState before any Lua script touches AndroidInterfaces, or the global
	/// table will not exist. Every RegFunction call has to sit between BeginClass and EndClass so
	/// that it lands in this class's table.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Registers AndroidInterfaces under the Lua name "AndroidInterfaces" with object as its
		// base type, so member lookup on the Lua side has no other exported parent to fall back
		// on.
		L.BeginClass(typeof(AndroidInterfaces), typeof(object), "AndroidInterfaces");
		L.RegFunction("CallStartDownload", new LuaCSFunction(AndroidInterfacesWrap.CallStartDownload));
		L.RegFunction("CallStartCopyAssetBundles", new LuaCSFunction(AndroidInterfacesWrap.CallStartCopyAssetBundles));
		L.RegFunction("CallInitialKSDK", new LuaCSFunction(AndroidInterfacesWrap.CallInitialKSDK));
		L.RegFunction("CallSdkLogin", new LuaCSFunction(AndroidInterfacesWrap.CallSdkLogin));
		L.RegFunction("CallSdkQuit", new LuaCSFunction(AndroidInterfacesWrap.CallSdkQuit));
		L.RegFunction("CallStartGameOnClick", new LuaCSFunction(AndroidInterfacesWrap.CallStartGameOnClick));
		L.RegFunction("CallReStartGame", new LuaCSFunction(AndroidInterfacesWrap.CallReStartGame));
		L.RegFunction("CallLoginGameCallBack", new LuaCSFunction(AndroidInterfacesWrap.CallLoginGameCallBack));
		L.RegFunction("CallShowFloatButton", new LuaCSFunction(AndroidInterfacesWrap.CallShowFloatButton));
		L.RegFunction("CallSdkPay", new LuaCSFunction(AndroidInterfacesWrap.CallSdkPay));
		L.RegFunction("CallSetIsEnterGame", new LuaCSFunction(AndroidInterfacesWrap.CallSetIsEnterGame));
		L.RegFunction("CallSubmitUserInfo", new LuaCSFunction(AndroidInterfacesWrap.CallSubmitUserInfo));
		L.RegFunction("CallSubmitCreateRole", new LuaCSFunction(AndroidInterfacesWrap.CallSubmitCreateRole));
		L.RegFunction("CallSubmitTutorialComplete", new LuaCSFunction(AndroidInterfacesWrap.CallSubmitTutorialComplete));
		L.RegFunction("CallMFSdkSubmitUserEnterGame", new LuaCSFunction(AndroidInterfacesWrap.CallMFSdkSubmitUserEnterGame));
		L.RegFunction("CallSubmitLevelAchived", new LuaCSFunction(AndroidInterfacesWrap.CallSubmitLevelAchived));
		L.RegFunction("CallSubmitCachedUserInfo", new LuaCSFunction(AndroidInterfacesWrap.CallSubmitCachedUserInfo));
		L.RegFunction("CallSubmitExtendData", new LuaCSFunction(AndroidInterfacesWrap.CallSubmitExtendData));
		L.RegFunction("CallQuitGame", new LuaCSFunction(AndroidInterfacesWrap.CallQuitGame));
		L.RegFunction("CallGetChannel", new LuaCSFunction(AndroidInterfacesWrap.CallGetChannel));
		L.RegFunction("CallGetAppVersion", new LuaCSFunction(AndroidInterfacesWrap.CallGetAppVersion));
		// The Lua names here are exactly the quoted strings. GetAndroidID and
		// AndroidCopyToClipboard carry no "Call" prefix, so scripts must use them as written.
		L.RegFunction("GetAndroidID", new LuaCSFunction(AndroidInterfacesWrap.GetAndroidID));
		L.RegFunction("CallGetIsShowLogo", new LuaCSFunction(AndroidInterfacesWrap.CallGetIsShowLogo));
		L.RegFunction("CallGetUnzipKey", new LuaCSFunction(AndroidInterfacesWrap.CallGetUnzipKey));
		L.RegFunction("CallCheckHasExitBox", new LuaCSFunction(AndroidInterfacesWrap.CallCheckHasExitBox));
		L.RegFunction("CallStartSplashActivity", new LuaCSFunction(AndroidInterfacesWrap.CallStartSplashActivity));
		L.RegFunction("CallHideSplashActivity", new LuaCSFunction(AndroidInterfacesWrap.CallHideSplashActivity));
		L.RegFunction("CallSoundSystemInitfinish", new LuaCSFunction(AndroidInterfacesWrap.CallSoundSystemInitfinish));
		L.RegFunction("CallShareTextToWX", new LuaCSFunction(AndroidInterfacesWrap.CallShareTextToWX));
		L.RegFunction("CallShareWebpageToWX", new LuaCSFunction(AndroidInterfacesWrap.CallShareWebpageToWX));
		L.RegFunction("CallIsWXInstalled", new LuaCSFunction(AndroidInterfacesWrap.CallIsWXInstalled));
		L.RegFunction("AndroidCopyToClipboard", new LuaCSFunction(AndroidInterfacesWrap.AndroidCopyToClipboard));
		L.RegFunction("CallOpenFacebookFansPage", new LuaCSFunction(AndroidInterfacesWrap.CallOpenFacebookFansPage));
		L.RegFunction("CallOpenCafe", new LuaCSFunction(AndroidInterfacesWrap.CallOpenCafe));
		// The Lua name New maps to _CreateAndroidInterfaces rather than to a method of the same
		// name, so AndroidInterfaces.New() is how Lua builds an instance.
		L.RegFunction("New", new LuaCSFunction(AndroidInterfacesWrap._CreateAndroidInterfaces));
		// Gives instances pushed to Lua a __tostring metamethod, so tostring(obj) in a script goes
		// through ToLua's shared converter instead of printing a raw userdata address.
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// Closes the class table opened by BeginClass. The two calls must stay paired.
		L.EndClass();
	}

	/// <summary>
	/// Lua-side constructor. It accepts only an empty argument list: AndroidInterfaces.New() pushes
	/// a new object and returns 1, while AndroidInterfaces.New(5) raises a Lua error.
	/// MonoPInvokeCallback lets native Lua code call this static method under ahead-of-time
	/// compilation.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateAndroidInterfaces(IntPtr L)
	{
		int result;
		try
		{
			// Inside a C function called from Lua, the stack holds only that call's arguments, so
			// the top index equals the argument count.
			int arg0 = LuaDLL.lua_gettop(L);
			if (arg0 == 0)
			{
				AndroidInterfaces o = new AndroidInterfaces();
				ToLua.PushObject(L, o);
				result = 1;
			}
			else
			{
				// luaL_throw raises a Lua error with this message. Its int is returned only to
				// satisfy the signature.
				result = LuaDLL.luaL_throw(L, "invalid arguments to ctor method: AndroidInterfaces.New");
			}
		}
		catch (Exception ex)
		{
			// Converts the .NET exception into a Lua error, so the failure surfaces in the calling
			// script rather than unwinding through native Lua frames.
			result = LuaDLL.toluaL_exception(L, ex);
		}
		return result;
	}

	/// <summary>
	/// Shows the pattern most wrappers follow: demand an exact argument count, read typed arguments
	/// by 1-based stack index, call the static method, and return 0 because nothing is pushed back
	/// to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CallStartDownload(IntPtr L)
	{
		int result;
		try
		{
			// Raises a Lua error unless exactly one argument is passed. Calling with a URL plus an
			// extra value fails here before any download call is made.
			ToLua.CheckArgsCount(L, 1);
			string branchURL = ToLua.CheckString(L, 1);
			AndroidInterfaces.CallStartDownload(branchURL);
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CallStartCopyAssetBundles(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// luaL_checkboolean rejects a non-boolean first argument with a Lua error, so the copy
			// step is never started with a guessed flag.
			bool copyStreammingAssets = LuaDLL.luaL_checkboolean(L, 1);
			AndroidInterfaces.CallStartCopyAssetBundles(copyStreammingAssets);
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CallInitialKSDK(IntPtr L)
	{
		int result;
		try
		{
			// Zero-argument wrappers still check the count, so a script that passes stray values
			// gets an error instead of having them silently ignored.
			ToLua.CheckArgsCount(L, 0);
			AndroidInterfaces.CallInitialKSDK();
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CallSdkLogin(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 0);
			AndroidInterfaces.CallSdkLogin();
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CallSdkQuit(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 0);
			AndroidInterfaces.CallSdkQuit();
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CallStartGameOnClick(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 0);
			AndroidInterfaces.CallStartGameOnClick();
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CallReStartGame(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 0);
			AndroidInterfaces.CallReStartGame();
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CallLoginGameCallBack(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// The Lua number is cast to int, which truncates toward zero. A code of 2.9 reaches
			// CallLoginGameCallBack as 2, and -1.5 arrives as -1.
			int code = (int)LuaDLL.luaL_checknumber(L, 1);
			AndroidInterfaces.CallLoginGameCallBack(code);
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CallShowFloatButton(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// The string is forwarded unparsed. Any JSON structure is left for AndroidInterfaces
			// to interpret.
			string json = ToLua.CheckString(L, 1);
			AndroidInterfaces.CallShowFloatButton(json);
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CallSdkPay(IntPtr L)
	{
		int result;
		try
		{
			int i = LuaDLL.lua_gettop(L);
			if (i == 6)
			{
				string cpOrderid = ToLua.CheckString(L, 1);
				string money = ToLua.CheckString(L, 2);
				string goodsName = ToLua.CheckString(L, 3);
				string goodsDesc = ToLua.CheckString(L, 4);
				string serverid = ToLua.CheckString(L, 5);
				string pid = ToLua.CheckString(L, 6);
				AndroidInterfaces.CallSdkPay(cpOrderid, money, goodsName, goodsDesc, serverid, pid);
				result = 0;
			}
			else if (i == 7)
			{
				string cpOrderid2 = ToLua.CheckString(L, 1);
				string money2 = ToLua.CheckString(L, 2);
				string goodsName2 = ToLua.CheckString(L, 3);
				string goodsDesc2 = ToLua.CheckString(L, 4);
				// In the seven-argument form, slot 5 must be numeric and is truncated to int. The
				// remaining slots are still read as strings.
				int count = (int)LuaDLL.luaL_checknumber(L, 5);
				string contentCode = ToLua.CheckString(L, 6);
				string contentName = ToLua.CheckString(L, 7);
				AndroidInterfaces.CallSdkPay(cpOrderid2, money2, goodsName2, goodsDesc2, count, contentCode, contentName);
				result = 0;
			}
			else
			{
				// Any other count, such as five or eight arguments, raises this Lua error and
				// reaches neither overload.
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: AndroidInterfaces.CallSdkPay");
			}
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CallSetIsEnterGame(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 0);
			AndroidInterfaces.CallSetIsEnterGame();
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CallSubmitUserInfo(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			string roleInfoJson = ToLua.CheckString(L, 1);
			AndroidInterfaces.CallSubmitUserInfo(roleInfoJson);
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CallSubmitCreateRole(IntPtr L)
	{
		int result;
		try
		{
			// Order matters: role id first, then role name. Both are read as strings, and exactly
			// two arguments are required.
			ToLua.CheckArgsCount(L, 2);
			string roleId = ToLua.CheckString(L, 1);
			string roleName = ToLua.CheckString(L, 2);
			AndroidInterfaces.CallSubmitCreateRole(roleId, roleName);
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CallSubmitTutorialComplete(IntPtr L)
	{
		int result;
		try
		{
			// Zero arguments select the parameterless overload and one string selects the JSON
			// overload. Any other count raises the error below.
			int i = LuaDLL.lua_gettop(L);
			if (i == 0)
			{
				AndroidInterfaces.CallSubmitTutorialComplete();
				result = 0;
			}
			else if (i == 1)
			{
				string roleInfoJson = ToLua.CheckString(L, 1);
				AndroidInterfaces.CallSubmitTutorialComplete(roleInfoJson);
				result = 0;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: AndroidInterfaces.CallSubmitTutorialComplete");
			}
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CallMFSdkSubmitUserEnterGame(IntPtr L)
	{
		int result;
		try
		{
			// The four arguments are taken in fixed positions: server id, server name, role name,
			// then a boolean first-login flag. A non-boolean in slot 4 raises a Lua error.
			ToLua.CheckArgsCount(L, 4);
			string server_id = ToLua.CheckString(L, 1);
			string server_name = ToLua.CheckString(L, 2);
			string role_name = ToLua.CheckString(L, 3);
			bool isFirstLogin = LuaDLL.luaL_checkboolean(L, 4);
			AndroidInterfaces.CallMFSdkSubmitUserEnterGame(server_id, server_name, role_name, isFirstLogin);
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CallSubmitLevelAchived(IntPtr L)
	{
		int result;
		try
		{
			// With one argument only the level is sent. With two, the second number is passed as
			// fightPoint. Both values are truncated to int, so (12, 3050.7) arrives as 12 and
			// 3050.
			int i = LuaDLL.lua_gettop(L);
			if (i == 1)
			{
				int level = (int)LuaDLL.luaL_checknumber(L, 1);
				AndroidInterfaces.CallSubmitLevelAchived(level);
				result = 0;
			}
			else if (i == 2)
			{
				int level2 = (int)LuaDLL.luaL_checknumber(L, 1);
				int fightPoint = (int)LuaDLL.luaL_checknumber(L, 2);
				AndroidInterfaces.CallSubmitLevelAchived(level2, fightPoint);
				result = 0;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: AndroidInterfaces.CallSubmitLevelAchived");
			}
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CallSubmitCachedUserInfo(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			string roleInfoJson = ToLua.CheckString(L, 1);
			AndroidInterfaces.CallSubmitCachedUserInfo(roleInfoJson);
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CallSubmitExtendData(IntPtr L)
	{
		int result;
		try
		{
			// Exactly five string arguments are required, in the order uid, role id, role name,
			// server id, server name. Swapping positions is not detectable here.
			ToLua.CheckArgsCount(L, 5);
			string uid = ToLua.CheckString(L, 1);
			string roleid = ToLua.CheckString(L, 2);
			string rolename = ToLua.CheckString(L, 3);
			string serverId = ToLua.CheckString(L, 4);
			string serverName = ToLua.CheckString(L, 5);
			AndroidInterfaces.CallSubmitExtendData(uid, roleid, rolename, serverId, serverName);
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CallQuitGame(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 0);
			AndroidInterfaces.CallQuitGame();
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CallGetChannel(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 0);
			// Value-returning wrappers push the result onto the Lua stack and return 1, so the
			// script receives it as the call's single return value.
			string result2 = AndroidInterfaces.CallGetChannel();
			LuaDLL.lua_pushstring(L, result2);
			result = 1;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CallGetAppVersion(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 0);
			string result2 = AndroidInterfaces.CallGetAppVersion();
			LuaDLL.lua_pushstring(L, result2);
			result = 1;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetAndroidID(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 0);
			string result2 = AndroidInterfaces.GetAndroidID();
			LuaDLL.lua_pushstring(L, result2);
			result = 1;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CallGetIsShowLogo(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 0);
			bool result2 = AndroidInterfaces.CallGetIsShowLogo();
			// Pushed as a Lua boolean, so scripts can test it directly in a conditional.
			LuaDLL.lua_pushboolean(L, result2);
			result = 1;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CallGetUnzipKey(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 0);
			// The returned string is handed to Lua unchanged, without being inspected or altered
			// here.
			string result2 = AndroidInterfaces.CallGetUnzipKey();
			LuaDLL.lua_pushstring(L, result2);
			result = 1;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CallCheckHasExitBox(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 0);
			// Nothing is pushed back, so a script calling this receives no return value even
			// though the name reads like a check.
			AndroidInterfaces.CallCheckHasExitBox();
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CallStartSplashActivity(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 0);
			AndroidInterfaces.CallStartSplashActivity();
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CallHideSplashActivity(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 0);
			AndroidInterfaces.CallHideSplashActivity();
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CallSoundSystemInitfinish(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 0);
			AndroidInterfaces.CallSoundSystemInitfinish();
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CallShareTextToWX(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			string descr = ToLua.CheckString(L, 1);
			AndroidInterfaces.CallShareTextToWX(descr);
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CallShareWebpageToWX(IntPtr L)
	{
		int result;
		try
		{
			// Three arguments (image path, url, title) select the shorter overload. A fourth
			// string adds a description and selects the longer one. Other counts raise the error
			// below.
			int i = LuaDLL.lua_gettop(L);
			if (i == 3)
			{
				string imgPath = ToLua.CheckString(L, 1);
				string url = ToLua.CheckString(L, 2);
				string title = ToLua.CheckString(L, 3);
				AndroidInterfaces.CallShareWebpageToWX(imgPath, url, title);
				result = 0;
			}
			else if (i == 4)
			{
				string imgPath2 = ToLua.CheckString(L, 1);
				string url2 = ToLua.CheckString(L, 2);
				string title2 = ToLua.CheckString(L, 3);
				string descr = ToLua.CheckString(L, 4);
				AndroidInterfaces.CallShareWebpageToWX(imgPath2, url2, title2, descr);
				result = 0;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: AndroidInterfaces.CallShareWebpageToWX");
			}
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CallIsWXInstalled(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 0);
			// The boolean from AndroidInterfaces becomes the single Lua return value of
			// CallIsWXInstalled.
			bool result2 = AndroidInterfaces.CallIsWXInstalled();
			LuaDLL.lua_pushboolean(L, result2);
			result = 1;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AndroidCopyToClipboard(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			string text = ToLua.CheckString(L, 1);
			// The text is passed as read from Lua. A non-string argument is rejected by
			// CheckString before this call runs.
			AndroidInterfaces.AndroidCopyToClipboard(text);
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CallOpenFacebookFansPage(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 0);
			// Takes no arguments and returns none. Any value passed from Lua is rejected by the
			// count check above.
			AndroidInterfaces.CallOpenFacebookFansPage();
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CallOpenCafe(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 0);
			// Follows the same zero-argument, zero-result pattern as the wrapper above.
			AndroidInterfaces.CallOpenCafe();
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex);
		}
		return result;
	}
}
