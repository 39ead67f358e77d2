/*
 * Exposes GONetworkManager to Lua through ToLua, with one static function per member. Each
 * function follows the Lua C-function convention: it reads its arguments from the stack of L by
 * 1-based index, checks their types, forwards them to the matching GONetworkManager member and
 * returns how many values it pushed back. Instance calls expect the manager object at index 1, and
 * static calls start their real arguments at index 1. Many requests take a Lua function that is
 * wrapped as an Action delegate, and that delegate is the only way data flows back from those
 * calls. The get_ and set_ pairs read or overwrite shared static fields, and any exception is
 * turned into a Lua error by toluaL_exception.
 */
using System;
using System.Text;
using System.Collections.Generic;
using UnityEngine;
using ICSharpCode.SharpZipLib.Zip;
using SimpleJson;
using LuaInterface;

public partial class GONetworkManagerWrap
{
    /// <summary>
    /// An instance holds no state. Every wrapper below is static and takes all it needs from the
    /// Lua stack passed in as L.
    /// </summary>
    public GONetworkManagerWrap()
    {
    }

	/// <summary>
	/// Wraps the instance method Update. Lua calls it as obj:Update(), and the colon syntax places
	/// obj at index 1, so exactly one stack slot is expected and nothing is pushed back.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Update(IntPtr L)
	{
		// The whole body sits in try so that a bad argument or a throwing call is reported to Lua
		// instead of unwinding through the native Lua frames that invoked this callback.
		try
		{
			// CheckArgsCount raises an error when the count differs. A dot call with no self, such
			// as obj.Update(), therefore fails here before any conversion runs.
			ToLua.CheckArgsCount(L, 1);
			// CheckObject verifies that index 1 holds a GONetworkManager, so a different userdata
			// or a plain value raises an error instead of yielding the wrong object.
			GONetworkManager obj = (GONetworkManager)ToLua.CheckObject<GONetworkManager>(L, 1);
			obj.Update();
			// Returning 0 tells Lua the call produced no results, so a Lua caller that assigns the
			// result gets nil.
			return 0;
		}
		catch (Exception e)
		{
			// toluaL_exception converts the managed exception into a Lua error. Its return value
			// is passed straight back as this function's result count.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes two slots: self at 1 and a Lua function at 2. Nothing is pushed back, so any data for
	/// the Lua side can only arrive through the wrapped callback.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int QueryServerAddress(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GONetworkManager obj = (GONetworkManager)ToLua.CheckObject<GONetworkManager>(L, 1);
			// CheckDelegate wraps the Lua function as an Action<JsonObject>, which lets C# code
			// call back into Lua later with one JsonObject argument.
			Action<SimpleJson.JsonObject> arg0 = (Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<Action<SimpleJson.JsonObject>>(L, 2);
			obj.QueryServerAddress(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes three slots: self, then two strings passed on in stack order. Index 2 becomes the
	/// first parameter and index 3 the second, so swapping them in Lua swaps them in C#.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int PostErrorLogToServer(IntPtr L)
	{
		try
		{
			// Three is the exact count. A Lua call that omits the second string fails here and
			// does not pass a null through.
			ToLua.CheckArgsCount(L, 3);
			GONetworkManager obj = (GONetworkManager)ToLua.CheckObject<GONetworkManager>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			string arg1 = ToLua.CheckString(L, 3);
			obj.PostErrorLogToServer(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes self at 1 and a callback at 2. The wrapper name and the target method name are the
	/// same, so Lua calls obj:idfa_deviceid_replace(fn).
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int idfa_deviceid_replace(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GONetworkManager obj = (GONetworkManager)ToLua.CheckObject<GONetworkManager>(L, 1);
			Action<SimpleJson.JsonObject> arg0 = (Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<Action<SimpleJson.JsonObject>>(L, 2);
			obj.idfa_deviceid_replace(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes three slots: self, a GameStateGroup at 2 and a number at 3. No callback is taken, so
	/// nothing comes back to Lua from this call.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ActiveGame(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			GONetworkManager obj = (GONetworkManager)ToLua.CheckObject<GONetworkManager>(L, 1);
			// GameStateGroup is read through the non-generic CheckObject and then cast. If a
			// non-null object of another type came back, the cast would throw
			// InvalidCastException, which the catch turns into a Lua error.
			GameStateGroup arg0 = (GameStateGroup)ToLua.CheckObject(L, 2, typeof(GameStateGroup));
			// luaL_checknumber yields a double, and the cast truncates toward zero: 2.9 becomes 2
			// and -1.5 becomes -1. A value outside the int range gives an unspecified int in an
			// unchecked context.
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			obj.ActiveGame(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes four slots: self, two strings and a callback. The strings keep their stack order, so
	/// index 2 feeds the first parameter and index 3 the second.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SlgLoginAGame(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			GONetworkManager obj = (GONetworkManager)ToLua.CheckObject<GONetworkManager>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			string arg1 = ToLua.CheckString(L, 3);
			Action<SimpleJson.JsonObject> arg2 = (Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<Action<SimpleJson.JsonObject>>(L, 4);
			obj.SlgLoginAGame(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Uses the same stack layout as SlgLoginAGame, self, string, string, callback, so a Lua caller
	/// can switch between the two without changing its arguments.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SlgLoginKoreaGame(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			GONetworkManager obj = (GONetworkManager)ToLua.CheckObject<GONetworkManager>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			string arg1 = ToLua.CheckString(L, 3);
			Action<SimpleJson.JsonObject> arg2 = (Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<Action<SimpleJson.JsonObject>>(L, 4);
			obj.SlgLoginKoreaGame(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes self and one callback. Because 0 is returned, the Lua expression
	/// obj:GetClientVersionFromServer(fn) itself evaluates to nothing.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetClientVersionFromServer(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GONetworkManager obj = (GONetworkManager)ToLua.CheckObject<GONetworkManager>(L, 1);
			Action<SimpleJson.JsonObject> arg0 = (Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<Action<SimpleJson.JsonObject>>(L, 2);
			obj.GetClientVersionFromServer(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes self, a string at 2 and the callback at 3. If the string and the function are passed
	/// in the wrong order, the checks on both slots reject them.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetServerInfo(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			GONetworkManager obj = (GONetworkManager)ToLua.CheckObject<GONetworkManager>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			Action<SimpleJson.JsonObject> arg1 = (Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<Action<SimpleJson.JsonObject>>(L, 3);
			obj.GetServerInfo(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Uses the same self, string, callback layout as GetServerInfo, and the string at 2 is
	/// forwarded unchanged.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetBulletin(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			GONetworkManager obj = (GONetworkManager)ToLua.CheckObject<GONetworkManager>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			Action<SimpleJson.JsonObject> arg1 = (Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<Action<SimpleJson.JsonObject>>(L, 3);
			obj.GetBulletin(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// This wrapper forwards to GONetworkManager.Register, not to a member named _Register. It
	/// takes five slots: self, two strings, a boolean at 4 read by luaL_checkboolean, and the
	/// callback at 5.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _Register(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 5);
			GONetworkManager obj = (GONetworkManager)ToLua.CheckObject<GONetworkManager>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			string arg1 = ToLua.CheckString(L, 3);
			// luaL_checkboolean reads slot 4 as a boolean flag, which becomes the third parameter
			// of Register.
			bool arg2 = LuaDLL.luaL_checkboolean(L, 4);
			Action<SimpleJson.JsonObject> arg3 = (Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<Action<SimpleJson.JsonObject>>(L, 5);
			obj.Register(arg0, arg1, arg2, arg3);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes four slots: self, two strings and a callback. The string at 2 becomes the first
	/// parameter and the string at 3 the second.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Login(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			GONetworkManager obj = (GONetworkManager)ToLua.CheckObject<GONetworkManager>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			string arg1 = ToLua.CheckString(L, 3);
			Action<SimpleJson.JsonObject> arg2 = (Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<Action<SimpleJson.JsonObject>>(L, 4);
			obj.Login(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Uses the same four-slot layout as Login, self, string, string, callback, but forwards to
	/// BindAccount.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int BindAccount(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			GONetworkManager obj = (GONetworkManager)ToLua.CheckObject<GONetworkManager>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			string arg1 = ToLua.CheckString(L, 3);
			Action<SimpleJson.JsonObject> arg2 = (Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<Action<SimpleJson.JsonObject>>(L, 4);
			obj.BindAccount(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes six slots in a fixed mixed order: self, string, string, number, string, callback.
	/// luaL_checknumber at 4 accepts a numeric string such as "12" and reads it as 12, while a
	/// non-numeric string there raises an error.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetUid(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 6);
			GONetworkManager obj = (GONetworkManager)ToLua.CheckObject<GONetworkManager>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			string arg1 = ToLua.CheckString(L, 3);
			// The number at 4 is truncated to int before the call, so 7.8 reaches GetUid as 7.
			int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
			string arg3 = ToLua.CheckString(L, 5);
			Action<SimpleJson.JsonObject> arg4 = (Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<Action<SimpleJson.JsonObject>>(L, 6);
			obj.GetUid(arg0, arg1, arg2, arg3, arg4);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Dispatches on stack depth because PayStart has three overloads. The depth includes self, so
	/// Lua passing a string and one number gives a depth of 3.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int PayStart(IntPtr L)
	{
		try
		{
			// lua_gettop returns the number of values on the stack, and that number alone picks
			// the overload. The types of the slots are checked only inside the chosen branch.
			int count = LuaDLL.lua_gettop(L);

			// Depth 3 selects PayStart(string, int), which takes no callback, so nothing flows
			// back to Lua from this form.
			if (count == 3)
			{
				GONetworkManager obj = (GONetworkManager)ToLua.CheckObject<GONetworkManager>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				obj.PayStart(arg0, arg1);
				return 0;
			}
			else if (count == 4)
			{
				GONetworkManager obj = (GONetworkManager)ToLua.CheckObject<GONetworkManager>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
				obj.PayStart(arg0, arg1, arg2);
				return 0;
			}
			else if (count == 5)
			{
				GONetworkManager obj = (GONetworkManager)ToLua.CheckObject<GONetworkManager>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
				System.Action<SimpleJson.JsonObject> arg3 = (System.Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<System.Action<SimpleJson.JsonObject>>(L, 5);
				obj.PayStart(arg0, arg1, arg2, arg3);
				return 0;
			}
			else
			{
				// Any other depth, such as 2 (self only plus a string missing) or 6, reaches
				// luaL_throw with a message naming the method, and no overload is attempted.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: GONetworkManager.PayStart");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Maps stack depth to overload the same way PayStart does: 3 for (string, int), 4 adds a
	/// second int, and 5 adds the callback.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int PayStartChecked(IntPtr L)
	{
		try
		{
			// The depth counts self at index 1, so the Lua call obj:PayStartChecked("x", 1) gives
			// 3.
			int count = LuaDLL.lua_gettop(L);

			if (count == 3)
			{
				GONetworkManager obj = (GONetworkManager)ToLua.CheckObject<GONetworkManager>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				obj.PayStartChecked(arg0, arg1);
				return 0;
			}
			else if (count == 4)
			{
				GONetworkManager obj = (GONetworkManager)ToLua.CheckObject<GONetworkManager>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
				obj.PayStartChecked(arg0, arg1, arg2);
				return 0;
			}
			else if (count == 5)
			{
				GONetworkManager obj = (GONetworkManager)ToLua.CheckObject<GONetworkManager>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
				System.Action<SimpleJson.JsonObject> arg3 = (System.Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<System.Action<SimpleJson.JsonObject>>(L, 5);
				obj.PayStartChecked(arg0, arg1, arg2, arg3);
				return 0;
			}
			else
			{
				// A depth outside 3 to 5 raises a Lua error whose message names PayStartChecked.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: GONetworkManager.PayStartChecked");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes three slots: self, a string at 2 and the callback at 3.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int PayCancel(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			GONetworkManager obj = (GONetworkManager)ToLua.CheckObject<GONetworkManager>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			System.Action<SimpleJson.JsonObject> arg1 = (System.Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<System.Action<SimpleJson.JsonObject>>(L, 3);
			obj.PayCancel(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes four slots: self, two strings and a callback. The string at index 3 becomes the second
	/// parameter of PayAppstoreDone.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int PayAppstoreDone(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			GONetworkManager obj = (GONetworkManager)ToLua.CheckObject<GONetworkManager>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			string arg1 = ToLua.CheckString(L, 3);
			System.Action<SimpleJson.JsonObject> arg2 = (System.Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<System.Action<SimpleJson.JsonObject>>(L, 4);
			obj.PayAppstoreDone(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes self and a callback only, so the count check rejects any extra argument.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetDataVersion(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GONetworkManager obj = (GONetworkManager)ToLua.CheckObject<GONetworkManager>(L, 1);
			System.Action<SimpleJson.JsonObject> arg0 = (System.Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<System.Action<SimpleJson.JsonObject>>(L, 2);
			obj.GetDataVersion(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Has the same two-slot shape as GetDataVersion: self at 1 and the callback at 2.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetAssetsInfo(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GONetworkManager obj = (GONetworkManager)ToLua.CheckObject<GONetworkManager>(L, 1);
			System.Action<SimpleJson.JsonObject> arg0 = (System.Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<System.Action<SimpleJson.JsonObject>>(L, 2);
			obj.GetAssetsInfo(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Each wrapper from here to the end calls a static member, so no self is read and index 1
	/// holds the first real argument. Lua calls these with a dot, as in
	/// GONetworkManager.EnterGame(fn). A colon call would add the class table as an extra slot and
	/// fail the count check.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int EnterGame(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// The callback is the only argument, so it sits at index 1.
			Action<SimpleJson.JsonObject> arg0 = (Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<Action<SimpleJson.JsonObject>>(L, 1);
			GONetworkManager.EnterGame(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Dispatches on depth between two static overloads: 1 slot calls InitMsgID(callback), and 2
	/// slots add a boolean at index 2.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int InitMsgID(IntPtr L)
	{
		try
		{
			// With no self, the depth equals the number of Lua arguments, so InitMsgID(fn, true)
			// gives 2.
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				System.Action<SimpleJson.JsonObject> arg0 = (System.Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<System.Action<SimpleJson.JsonObject>>(L, 1);
				GONetworkManager.InitMsgID(arg0);
				return 0;
			}
			else if (count == 2)
			{
				System.Action<SimpleJson.JsonObject> arg0 = (System.Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<System.Action<SimpleJson.JsonObject>>(L, 1);
				bool arg1 = LuaDLL.luaL_checkboolean(L, 2);
				GONetworkManager.InitMsgID(arg0, arg1);
				return 0;
			}
			else
			{
				// A depth of 0 or of 3 and more raises a Lua error naming InitMsgID.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: GONetworkManager.InitMsgID");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a single callback at index 1 and has the same shape as EnterGame.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ReEnterGame(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Action<SimpleJson.JsonObject> arg0 = (Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<Action<SimpleJson.JsonObject>>(L, 1);
			GONetworkManager.ReEnterGame(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes two slots: a string at 1 and a callback at 2. The string is forwarded unchanged as the
	/// first parameter.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Rename(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			string arg0 = ToLua.CheckString(L, 1);
			Action<SimpleJson.JsonObject> arg1 = (Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<Action<SimpleJson.JsonObject>>(L, 2);
			GONetworkManager.Rename(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes only the callback, so any result of this request reaches Lua through it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RandomName(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Action<SimpleJson.JsonObject> arg0 = (Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<Action<SimpleJson.JsonObject>>(L, 1);
			GONetworkManager.RandomName(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes one callback slot. Passing any extra value fails CheckArgsCount(L, 1).
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RestoreAP(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Action<SimpleJson.JsonObject> arg0 = (Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<Action<SimpleJson.JsonObject>>(L, 1);
			GONetworkManager.RestoreAP(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a single callback at 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RefreshAP(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Action<SimpleJson.JsonObject> arg0 = (Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<Action<SimpleJson.JsonObject>>(L, 1);
			GONetworkManager.RefreshAP(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a single callback at 1. Both wrappers take the same argument and differ only in the
	/// static method they call, RefreshAP or RefreshAPSync.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RefreshAPSync(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Action<SimpleJson.JsonObject> arg0 = (Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<Action<SimpleJson.JsonObject>>(L, 1);
			GONetworkManager.RefreshAPSync(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a BuildingId at 1 and a callback at 2. The id is fetched with CheckObject against
	/// typeof(BuildingId) and then unboxed by the cast.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int BuildingUpgrade(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			BuildingId arg0 = (BuildingId)ToLua.CheckObject(L, 1, typeof(BuildingId));
			Action<SimpleJson.JsonObject> arg1 = (Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<Action<SimpleJson.JsonObject>>(L, 2);
			GONetworkManager.BuildingUpgrade(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes three slots: a BuildingId, a boolean flag at 2 and the callback at 3.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int BuildingFinishCD(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			BuildingId arg0 = (BuildingId)ToLua.CheckObject(L, 1, typeof(BuildingId));
			bool arg1 = LuaDLL.luaL_checkboolean(L, 2);
			Action<SimpleJson.JsonObject> arg2 = (Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<Action<SimpleJson.JsonObject>>(L, 3);
			GONetworkManager.BuildingFinishCD(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a single callback at 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ResourceSync(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Action<SimpleJson.JsonObject> arg0 = (Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<Action<SimpleJson.JsonObject>>(L, 1);
			GONetworkManager.ResourceSync(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes an ArmyId at 1 and a callback at 2. The id is checked against typeof(ArmyId) before
	/// the cast.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ArmyCreate(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ArmyId arg0 = (ArmyId)ToLua.CheckObject(L, 1, typeof(ArmyId));
			Action<SimpleJson.JsonObject> arg1 = (Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<Action<SimpleJson.JsonObject>>(L, 2);
			GONetworkManager.ArmyCreate(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes an ArmyId, a boolean at 2 and the callback at 3, the same layout that BuildingFinishCD
	/// uses with a different id type.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ArmyFinishCD(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			ArmyId arg0 = (ArmyId)ToLua.CheckObject(L, 1, typeof(ArmyId));
			bool arg1 = LuaDLL.luaL_checkboolean(L, 2);
			Action<SimpleJson.JsonObject> arg2 = (Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<Action<SimpleJson.JsonObject>>(L, 3);
			GONetworkManager.ArmyFinishCD(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes an ArmyId at 1 and a callback at 2.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ArmyUpgrade(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ArmyId arg0 = (ArmyId)ToLua.CheckObject(L, 1, typeof(ArmyId));
			Action<SimpleJson.JsonObject> arg1 = (Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<Action<SimpleJson.JsonObject>>(L, 2);
			GONetworkManager.ArmyUpgrade(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes two slots: a Dictionary&lt;ResourceId, int&gt; at 1 and the callback at 2. CheckObject
	/// is asked for that exact generic type, and the cast throws if another type comes back, which
	/// the catch reports to Lua.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int MakeEquipment(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Dictionary<ResourceId, int> arg0 = (Dictionary<ResourceId, int>)ToLua.CheckObject(L, 1, typeof(Dictionary<ResourceId, int>));
			Action<SimpleJson.JsonObject> arg1 = (Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<Action<SimpleJson.JsonObject>>(L, 2);
			GONetworkManager.MakeEquipment(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes the same Dictionary&lt;ResourceId, int&gt; and callback as MakeEquipment but forwards
	/// to MakeSoldierEquipment.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int MakeSoldierEquipment(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Dictionary<ResourceId, int> arg0 = (Dictionary<ResourceId, int>)ToLua.CheckObject(L, 1, typeof(Dictionary<ResourceId, int>));
			Action<SimpleJson.JsonObject> arg1 = (Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<Action<SimpleJson.JsonObject>>(L, 2);
			GONetworkManager.MakeSoldierEquipment(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a single callback at 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CityLevelUp(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Action<SimpleJson.JsonObject> arg0 = (Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<Action<SimpleJson.JsonObject>>(L, 1);
			GONetworkManager.CityLevelUp(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a single callback at 1 and pushes no results.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int DispatchPeople(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Action<SimpleJson.JsonObject> arg0 = (Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<Action<SimpleJson.JsonObject>>(L, 1);
			GONetworkManager.DispatchPeople(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes four slots: a SoldierId, two numbers and a callback. Both numbers are truncated, so
	/// (id, 10.6, 3.2, fn) forwards 10 and 3.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AutoAddSoldier(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			SoldierId arg0 = (SoldierId)ToLua.CheckObject(L, 1, typeof(SoldierId));
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
			int arg2 = (int)LuaDLL.luaL_checknumber(L, 3);
			Action<SimpleJson.JsonObject> arg3 = (Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<Action<SimpleJson.JsonObject>>(L, 4);
			GONetworkManager.AutoAddSoldier(arg0, arg1, arg2, arg3);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes three slots: a List&lt;Hero&gt; at 1, a BuildingId at 2 and the callback at 3. The
	/// list must already be a managed List&lt;Hero&gt;, because the cast accepts nothing else.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int DispatchHeroToBuilding(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			List<Hero> arg0 = (List<Hero>)ToLua.CheckObject(L, 1, typeof(List<Hero>));
			BuildingId arg1 = (BuildingId)ToLua.CheckObject(L, 2, typeof(BuildingId));
			Action<SimpleJson.JsonObject> arg2 = (Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<Action<SimpleJson.JsonObject>>(L, 3);
			GONetworkManager.DispatchHeroToBuilding(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a single callback at 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int LevyPeopleHouse(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Action<SimpleJson.JsonObject> arg0 = (Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<Action<SimpleJson.JsonObject>>(L, 1);
			GONetworkManager.LevyPeopleHouse(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes four slots: two int[] arrays at 1 and 2, a boolean at 3 and the callback at 4. Each
	/// array is checked against typeof(int[]) separately, and index 1 becomes the first array
	/// parameter.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ResourceCollect(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			int[] arg0 = (int[])ToLua.CheckObject(L, 1, typeof(int[]));
			int[] arg1 = (int[])ToLua.CheckObject(L, 2, typeof(int[]));
			bool arg2 = LuaDLL.luaL_checkboolean(L, 3);
			Action<SimpleJson.JsonObject> arg3 = (Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<Action<SimpleJson.JsonObject>>(L, 4);
			GONetworkManager.ResourceCollect(arg0, arg1, arg2, arg3);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a single callback at 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RandomEvent(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Action<SimpleJson.JsonObject> arg0 = (Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<Action<SimpleJson.JsonObject>>(L, 1);
			GONetworkManager.RandomEvent(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a number at 1 and a callback at 2. The number is truncated to int, so 4.99 becomes 4.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RandomEventMinimum(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			Action<SimpleJson.JsonObject> arg1 = (Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<Action<SimpleJson.JsonObject>>(L, 2);
			GONetworkManager.RandomEventMinimum(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Has the same number-then-callback shape as RandomEventMinimum but calls
	/// RandomEventMinimumFinish.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RandomEventMinimumFinish(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			Action<SimpleJson.JsonObject> arg1 = (Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<Action<SimpleJson.JsonObject>>(L, 2);
			GONetworkManager.RandomEventMinimumFinish(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a single callback at 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetKillRobberRewardExist(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Action<SimpleJson.JsonObject> arg0 = (Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<Action<SimpleJson.JsonObject>>(L, 1);
			GONetworkManager.GetKillRobberRewardExist(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a single callback at 1 and forwards to GetKillRobbersReword, under that exact name.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetKillRobbersReword(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Action<SimpleJson.JsonObject> arg0 = (Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<Action<SimpleJson.JsonObject>>(L, 1);
			GONetworkManager.GetKillRobbersReword(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a single callback at 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int BuyStrollCount(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Action<SimpleJson.JsonObject> arg0 = (Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<Action<SimpleJson.JsonObject>>(L, 1);
			GONetworkManager.BuyStrollCount(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a HeroId at 1 and the callback at 2.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int HeroUpgrade(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			HeroId arg0 = (HeroId)ToLua.CheckObject(L, 1, typeof(HeroId));
			Action<SimpleJson.JsonObject> arg1 = (Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<Action<SimpleJson.JsonObject>>(L, 2);
			GONetworkManager.HeroUpgrade(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes three slots: a HeroId, a number truncated to int and a callback. For example, (id,
	/// 3.0, fn) forwards 3.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int HeroLevelUp(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			HeroId arg0 = (HeroId)ToLua.CheckObject(L, 1, typeof(HeroId));
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
			Action<SimpleJson.JsonObject> arg2 = (Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<Action<SimpleJson.JsonObject>>(L, 3);
			GONetworkManager.HeroLevelUp(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a HeroId at 1, a List&lt;int&gt; at 2 and a callback at 3. The list is checked against
	/// typeof(List&lt;int&gt;) before the cast.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int HeroWearEquip(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			HeroId arg0 = (HeroId)ToLua.CheckObject(L, 1, typeof(HeroId));
			List<int> arg1 = (List<int>)ToLua.CheckObject(L, 2, typeof(List<int>));
			Action<SimpleJson.JsonObject> arg2 = (Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<Action<SimpleJson.JsonObject>>(L, 3);
			GONetworkManager.HeroWearEquip(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes an EquipID at 1 and a callback at 2.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int HeroEquipMake(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			EquipID arg0 = (EquipID)ToLua.CheckObject(L, 1, typeof(EquipID));
			Action<SimpleJson.JsonObject> arg1 = (Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<Action<SimpleJson.JsonObject>>(L, 2);
			GONetworkManager.HeroEquipMake(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a HeroId at 1 and a callback at 2.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int HeroEvolve(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			HeroId arg0 = (HeroId)ToLua.CheckObject(L, 1, typeof(HeroId));
			Action<SimpleJson.JsonObject> arg1 = (Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<Action<SimpleJson.JsonObject>>(L, 2);
			GONetworkManager.HeroEvolve(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Uses the same HeroId and callback layout as HeroEvolve but forwards to HeroStar.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int HeroStar(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			HeroId arg0 = (HeroId)ToLua.CheckObject(L, 1, typeof(HeroId));
			Action<SimpleJson.JsonObject> arg1 = (Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<Action<SimpleJson.JsonObject>>(L, 2);
			GONetworkManager.HeroStar(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a single callback at 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CollectTaxes(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Action<SimpleJson.JsonObject> arg0 = (Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<Action<SimpleJson.JsonObject>>(L, 1);
			GONetworkManager.CollectTaxes(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a single callback at 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ShopData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Action<SimpleJson.JsonObject> arg0 = (Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<Action<SimpleJson.JsonObject>>(L, 1);
			GONetworkManager.ShopData(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes four slots: three numbers followed by the callback, and each number is truncated to
	/// int independently. (1, 2.5, 3, fn) forwards 1, 2 and 3.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ShopBuy(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
			int arg2 = (int)LuaDLL.luaL_checknumber(L, 3);
			Action<SimpleJson.JsonObject> arg3 = (Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<Action<SimpleJson.JsonObject>>(L, 4);
			GONetworkManager.ShopBuy(arg0, arg1, arg2, arg3);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a single callback at 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ShopRefresh(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Action<SimpleJson.JsonObject> arg0 = (Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<Action<SimpleJson.JsonObject>>(L, 1);
			GONetworkManager.ShopRefresh(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a single callback at 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int MedalShopData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Action<SimpleJson.JsonObject> arg0 = (Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<Action<SimpleJson.JsonObject>>(L, 1);
			GONetworkManager.MedalShopData(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Uses the same three-numbers-and-callback layout as ShopBuy but forwards to MedalShopBuy.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int MedalShopBuy(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
			int arg2 = (int)LuaDLL.luaL_checknumber(L, 3);
			Action<SimpleJson.JsonObject> arg3 = (Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<Action<SimpleJson.JsonObject>>(L, 4);
			GONetworkManager.MedalShopBuy(arg0, arg1, arg2, arg3);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a single callback at 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int MedalShopRefresh(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Action<SimpleJson.JsonObject> arg0 = (Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<Action<SimpleJson.JsonObject>>(L, 1);
			GONetworkManager.MedalShopRefresh(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a number at 1, truncated to int, and the callback at 2.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetRankingData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			Action<SimpleJson.JsonObject> arg1 = (Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<Action<SimpleJson.JsonObject>>(L, 2);
			GONetworkManager.GetRankingData(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a single callback at 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetVassalData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Action<SimpleJson.JsonObject> arg0 = (Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<Action<SimpleJson.JsonObject>>(L, 1);
			GONetworkManager.GetVassalData(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a single callback at 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int TaxVassals(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Action<SimpleJson.JsonObject> arg0 = (Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<Action<SimpleJson.JsonObject>>(L, 1);
			GONetworkManager.TaxVassals(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a number at 1 and a callback at 2, and forwards to KillVassalRebber under that exact
	/// name.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int KillVassalRebber(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			Action<SimpleJson.JsonObject> arg1 = (Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<Action<SimpleJson.JsonObject>>(L, 2);
			GONetworkManager.KillVassalRebber(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a Dictionary&lt;SoldierId, int&gt; at 1 and a callback at 2. The dictionary is fetched
	/// as a managed object of that exact type.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SoldierDispatch(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Dictionary<SoldierId, int> arg0 = (Dictionary<SoldierId, int>)ToLua.CheckObject(L, 1, typeof(Dictionary<SoldierId, int>));
			Action<SimpleJson.JsonObject> arg1 = (Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<Action<SimpleJson.JsonObject>>(L, 2);
			GONetworkManager.SoldierDispatch(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes three slots: a List&lt;Hero&gt;, a SoldierId and a callback. It is the soldier
	/// counterpart of DispatchHeroToBuilding, with the second slot checked against
	/// typeof(SoldierId).
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int DispatchHeroToSoldier(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			List<Hero> arg0 = (List<Hero>)ToLua.CheckObject(L, 1, typeof(List<Hero>));
			SoldierId arg1 = (SoldierId)ToLua.CheckObject(L, 2, typeof(SoldierId));
			Action<SimpleJson.JsonObject> arg2 = (Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<Action<SimpleJson.JsonObject>>(L, 3);
			GONetworkManager.DispatchHeroToSoldier(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a single callback at 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int InvadeData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Action<SimpleJson.JsonObject> arg0 = (Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<Action<SimpleJson.JsonObject>>(L, 1);
			GONetworkManager.InvadeData(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a single callback at 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int InvadeFind(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Action<SimpleJson.JsonObject> arg0 = (Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<Action<SimpleJson.JsonObject>>(L, 1);
			GONetworkManager.InvadeFind(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes two numbers at 1 and 2, both truncated to int, and a callback at 3.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int InvadeFight(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
			Action<SimpleJson.JsonObject> arg2 = (Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<Action<SimpleJson.JsonObject>>(L, 3);
			GONetworkManager.InvadeFight(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a string at 1 and a callback at 2.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ViewRobberFormation(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			string arg0 = ToLua.CheckString(L, 1);
			Action<SimpleJson.JsonObject> arg1 = (Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<Action<SimpleJson.JsonObject>>(L, 2);
			GONetworkManager.ViewRobberFormation(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a number at 1 and a callback at 2. ViewRobberFormation takes a string in the first
	/// slot, whereas this wrapper takes a number.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ViewFormation(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			Action<SimpleJson.JsonObject> arg1 = (Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<Action<SimpleJson.JsonObject>>(L, 2);
			GONetworkManager.ViewFormation(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes two numbers and a callback. A Lua call that passes only one number fails the count of
	/// 3.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int PVPFight(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
			Action<SimpleJson.JsonObject> arg2 = (Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<Action<SimpleJson.JsonObject>>(L, 3);
			GONetworkManager.PVPFight(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a single callback at 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int TutorialFight(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Action<SimpleJson.JsonObject> arg0 = (Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<Action<SimpleJson.JsonObject>>(L, 1);
			GONetworkManager.TutorialFight(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a single callback at 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetSubCityInfo(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Action<SimpleJson.JsonObject> arg0 = (Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<Action<SimpleJson.JsonObject>>(L, 1);
			GONetworkManager.GetSubCityInfo(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a single callback at 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetInvadeInfo(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Action<SimpleJson.JsonObject> arg0 = (Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<Action<SimpleJson.JsonObject>>(L, 1);
			GONetworkManager.GetInvadeInfo(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a number at 1 and a callback at 2.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetRobberInfo(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			Action<SimpleJson.JsonObject> arg1 = (Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<Action<SimpleJson.JsonObject>>(L, 2);
			GONetworkManager.GetRobberInfo(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a number at 1, cast to long, and a callback at 2.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RobberSweep(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// The id arrives as a double. Integers are exact only up to 2^53, which is
			// 9007199254740992, so a larger value may already differ from the intended id before
			// this cast.
			long arg0 = (long)LuaDLL.luaL_checknumber(L, 1);
			Action<SimpleJson.JsonObject> arg1 = (Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<Action<SimpleJson.JsonObject>>(L, 2);
			GONetworkManager.RobberSweep(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes three slots: a number cast to int at 1, a number cast to long at 2 and a callback at
	/// 3. The long follows the same double precision limit as RobberSweep.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RobberPersuade(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			long arg1 = (long)LuaDLL.luaL_checknumber(L, 2);
			Action<SimpleJson.JsonObject> arg2 = (Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<Action<SimpleJson.JsonObject>>(L, 3);
			GONetworkManager.RobberPersuade(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a string at 1, a number truncated to int at 2 and a callback at 3.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RobberFight(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			string arg0 = ToLua.CheckString(L, 1);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
			Action<SimpleJson.JsonObject> arg2 = (Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<Action<SimpleJson.JsonObject>>(L, 3);
			GONetworkManager.RobberFight(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a string at 1 and a callback at 2, and forwards to UpdateTurtorialData under that
	/// exact name.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UpdateTurtorialData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			string arg0 = ToLua.CheckString(L, 1);
			Action<SimpleJson.JsonObject> arg1 = (Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<Action<SimpleJson.JsonObject>>(L, 2);
			GONetworkManager.UpdateTurtorialData(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a single callback at 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RequestMailList(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Action<SimpleJson.JsonObject> arg0 = (Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<Action<SimpleJson.JsonObject>>(L, 1);
			GONetworkManager.RequestMailList(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a string at 1 and a callback at 2.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ReadMail(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			string arg0 = ToLua.CheckString(L, 1);
			Action<SimpleJson.JsonObject> arg1 = (Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<Action<SimpleJson.JsonObject>>(L, 2);
			GONetworkManager.ReadMail(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a string at 1 and a callback at 2. The string is passed through without any change in
	/// C#.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CDKeyExchange(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			string arg0 = ToLua.CheckString(L, 1);
			Action<SimpleJson.JsonObject> arg1 = (Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<Action<SimpleJson.JsonObject>>(L, 2);
			GONetworkManager.CDKeyExchange(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes three slots: a number at 1, a string at 2 and a callback at 3. The order is number
	/// then string, the reverse of RobberFight.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int PvpReplay(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			string arg1 = ToLua.CheckString(L, 2);
			Action<SimpleJson.JsonObject> arg2 = (Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<Action<SimpleJson.JsonObject>>(L, 3);
			GONetworkManager.PvpReplay(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes two numbers, both truncated to int, and a callback at 3.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetPlayerInfo(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
			Action<SimpleJson.JsonObject> arg2 = (Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<Action<SimpleJson.JsonObject>>(L, 3);
			GONetworkManager.GetPlayerInfo(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a number at 1 and a callback at 2.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetRankingFamilyInfo(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			Action<SimpleJson.JsonObject> arg1 = (Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<Action<SimpleJson.JsonObject>>(L, 2);
			GONetworkManager.GetRankingFamilyInfo(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes two numbers and a callback, the same layout as GetPlayerInfo.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int BootOutSubCity(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
			Action<SimpleJson.JsonObject> arg2 = (Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<Action<SimpleJson.JsonObject>>(L, 3);
			GONetworkManager.BootOutSubCity(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a number at 1 and a callback at 2. An icon value of 12.7 reaches the call as 12.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ChangeMyHeadIcon(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			Action<SimpleJson.JsonObject> arg1 = (Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<Action<SimpleJson.JsonObject>>(L, 2);
			GONetworkManager.ChangeMyHeadIcon(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a single callback at 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetEightHourGift(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Action<SimpleJson.JsonObject> arg0 = (Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<Action<SimpleJson.JsonObject>>(L, 1);
			GONetworkManager.GetEightHourGift(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a number at 1 and a callback at 2.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int PayGiftRecv(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			Action<SimpleJson.JsonObject> arg1 = (Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<Action<SimpleJson.JsonObject>>(L, 2);
			GONetworkManager.PayGiftRecv(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a single callback at 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int MonthCardRecv(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Action<SimpleJson.JsonObject> arg0 = (Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<Action<SimpleJson.JsonObject>>(L, 1);
			GONetworkManager.MonthCardRecv(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a single callback at 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SuperMonthCardRecv(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Action<SimpleJson.JsonObject> arg0 = (Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<Action<SimpleJson.JsonObject>>(L, 1);
			GONetworkManager.SuperMonthCardRecv(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a single callback at 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OpTotalPayData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Action<SimpleJson.JsonObject> arg0 = (Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<Action<SimpleJson.JsonObject>>(L, 1);
			GONetworkManager.OpTotalPayData(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a SoldierId at 1 and a callback at 2.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ArmyStartTraining(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			SoldierId arg0 = (SoldierId)ToLua.CheckObject(L, 1, typeof(SoldierId));
			Action<SimpleJson.JsonObject> arg1 = (Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<Action<SimpleJson.JsonObject>>(L, 2);
			GONetworkManager.ArmyStartTraining(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a SoldierId, a boolean at 2 and a callback at 3.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ArmyFinishTraining(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			SoldierId arg0 = (SoldierId)ToLua.CheckObject(L, 1, typeof(SoldierId));
			bool arg1 = LuaDLL.luaL_checkboolean(L, 2);
			Action<SimpleJson.JsonObject> arg2 = (Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<Action<SimpleJson.JsonObject>>(L, 3);
			GONetworkManager.ArmyFinishTraining(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes four slots: a HeroId, a string at 2, a number truncated to int at 3 and a callback at
	/// 4.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int HeroTrain(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			HeroId arg0 = (HeroId)ToLua.CheckObject(L, 1, typeof(HeroId));
			string arg1 = ToLua.CheckString(L, 2);
			int arg2 = (int)LuaDLL.luaL_checknumber(L, 3);
			Action<SimpleJson.JsonObject> arg3 = (Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<Action<SimpleJson.JsonObject>>(L, 4);
			GONetworkManager.HeroTrain(arg0, arg1, arg2, arg3);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a SoldierId, two numbers and a callback at 4. The callback type is
	/// Action&lt;JsonObject, JsonObject&gt;, so the Lua function is called with two JsonObject
	/// arguments, and Lua silently drops any argument the function does not declare.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ArmyStartResearch(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			SoldierId arg0 = (SoldierId)ToLua.CheckObject(L, 1, typeof(SoldierId));
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
			int arg2 = (int)LuaDLL.luaL_checknumber(L, 3);
			// Here CheckDelegate is asked for the two-argument delegate type, so this slot takes a
			// different delegate type from the single-JsonObject callbacks elsewhere.
			Action<SimpleJson.JsonObject,SimpleJson.JsonObject> arg3 = (Action<SimpleJson.JsonObject,SimpleJson.JsonObject>)ToLua.CheckDelegate<Action<SimpleJson.JsonObject,SimpleJson.JsonObject>>(L, 4);
			GONetworkManager.ArmyStartResearch(arg0, arg1, arg2, arg3);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes five slots: a SoldierId, two numbers, a boolean at 4 and a two-JsonObject callback at
	/// 5.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ArmyFinishResearch(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 5);
			SoldierId arg0 = (SoldierId)ToLua.CheckObject(L, 1, typeof(SoldierId));
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
			int arg2 = (int)LuaDLL.luaL_checknumber(L, 3);
			bool arg3 = LuaDLL.luaL_checkboolean(L, 4);
			Action<SimpleJson.JsonObject,SimpleJson.JsonObject> arg4 = (Action<SimpleJson.JsonObject,SimpleJson.JsonObject>)ToLua.CheckDelegate<Action<SimpleJson.JsonObject,SimpleJson.JsonObject>>(L, 5);
			GONetworkManager.ArmyFinishResearch(arg0, arg1, arg2, arg3, arg4);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a number at 1 and a callback at 2.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int JobReward(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			Action<SimpleJson.JsonObject> arg1 = (Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<Action<SimpleJson.JsonObject>>(L, 2);
			GONetworkManager.JobReward(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a single callback at 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int JobBoxReward(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Action<SimpleJson.JsonObject> arg0 = (Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<Action<SimpleJson.JsonObject>>(L, 1);
			GONetworkManager.JobBoxReward(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a number at 1 and a callback at 2.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ActivityFinish(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			Action<SimpleJson.JsonObject> arg1 = (Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<Action<SimpleJson.JsonObject>>(L, 2);
			GONetworkManager.ActivityFinish(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Has the same number-then-callback shape as ActivityFinish but forwards to ActivityReward.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ActivityReward(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			Action<SimpleJson.JsonObject> arg1 = (Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<Action<SimpleJson.JsonObject>>(L, 2);
			GONetworkManager.ActivityReward(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a single callback at 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int MonthCheckIn(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Action<SimpleJson.JsonObject> arg0 = (Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<Action<SimpleJson.JsonObject>>(L, 1);
			GONetworkManager.MonthCheckIn(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a single callback at 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int EatBaoZi(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Action<SimpleJson.JsonObject> arg0 = (Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<Action<SimpleJson.JsonObject>>(L, 1);
			GONetworkManager.EatBaoZi(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a single callback at 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnlineReward(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Action<SimpleJson.JsonObject> arg0 = (Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<Action<SimpleJson.JsonObject>>(L, 1);
			GONetworkManager.OnlineReward(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a single callback at 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int BuyGrowFund(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Action<SimpleJson.JsonObject> arg0 = (Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<Action<SimpleJson.JsonObject>>(L, 1);
			GONetworkManager.BuyGrowFund(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a single callback at 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetMonthCardGroupPurchaseData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Action<SimpleJson.JsonObject> arg0 = (Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<Action<SimpleJson.JsonObject>>(L, 1);
			GONetworkManager.GetMonthCardGroupPurchaseData(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes four slots: two numbers truncated to int, a third number cast to long, and the
	/// callback. The long at index 3 is exact only while its value stays within 2^53.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int JoinFamilyTeam(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
			long arg2 = (long)LuaDLL.luaL_checknumber(L, 3);
			Action<SimpleJson.JsonObject> arg3 = (Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<Action<SimpleJson.JsonObject>>(L, 4);
			GONetworkManager.JoinFamilyTeam(arg0, arg1, arg2, arg3);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a number at 1 and a callback at 2.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int QuitFamilyTeam(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			Action<SimpleJson.JsonObject> arg1 = (Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<Action<SimpleJson.JsonObject>>(L, 2);
			GONetworkManager.QuitFamilyTeam(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a number at 1 and a callback at 2.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetFamilyTeamData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			Action<SimpleJson.JsonObject> arg1 = (Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<Action<SimpleJson.JsonObject>>(L, 2);
			GONetworkManager.GetFamilyTeamData(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a number at 1 and a callback at 2.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GainFamilyTeamReward(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			Action<SimpleJson.JsonObject> arg1 = (Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<Action<SimpleJson.JsonObject>>(L, 2);
			GONetworkManager.GainFamilyTeamReward(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a single callback at 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetTournamentInfo(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			System.Action<SimpleJson.JsonObject> arg0 = (System.Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<System.Action<SimpleJson.JsonObject>>(L, 1);
			GONetworkManager.GetTournamentInfo(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a single callback at 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ResetTournament(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			System.Action<SimpleJson.JsonObject> arg0 = (System.Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<System.Action<SimpleJson.JsonObject>>(L, 1);
			GONetworkManager.ResetTournament(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a number at 1 and a callback at 2.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetTournamentReward(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			System.Action<SimpleJson.JsonObject> arg1 = (System.Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<System.Action<SimpleJson.JsonObject>>(L, 2);
			GONetworkManager.GetTournamentReward(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes three slots: a number at 1, a Dictionary&lt;SoldierId, int&gt; at 2 and a callback at
	/// 3. The dictionary must already be a managed object of that exact type.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int TournamentFight(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			Dictionary<SoldierId, int> arg1 = (Dictionary<SoldierId, int>)ToLua.CheckObject(L, 2, typeof(Dictionary<SoldierId, int>));
			Action<SimpleJson.JsonObject> arg2 = (Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<Action<SimpleJson.JsonObject>>(L, 3);
			GONetworkManager.TournamentFight(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a number at 1 and a callback at 2.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GainVipGift(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			System.Action<SimpleJson.JsonObject> arg1 = (System.Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<System.Action<SimpleJson.JsonObject>>(L, 2);
			GONetworkManager.GainVipGift(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a number cast to long at 1 and a callback at 2.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetWorldChatData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			long arg0 = (long)LuaDLL.luaL_checknumber(L, 1);
			System.Action<SimpleJson.JsonObject> arg1 = (System.Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<System.Action<SimpleJson.JsonObject>>(L, 2);
			GONetworkManager.GetWorldChatData(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a string at 1 and a callback at 2.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SendWorldChatData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			string arg0 = ToLua.CheckString(L, 1);
			System.Action<SimpleJson.JsonObject> arg1 = (System.Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<System.Action<SimpleJson.JsonObject>>(L, 2);
			GONetworkManager.SendWorldChatData(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Has the same long-and-callback layout as GetWorldChatData but forwards to GetRealmChatData.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetRealmChatData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			long arg0 = (long)LuaDLL.luaL_checknumber(L, 1);
			System.Action<SimpleJson.JsonObject> arg1 = (System.Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<System.Action<SimpleJson.JsonObject>>(L, 2);
			GONetworkManager.GetRealmChatData(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes six slots: four numbers, each truncated to int, a FactionBattleType at 5 and a
	/// callback at 6. The order must match exactly, and a FactionBattleType placed earlier would
	/// fail luaL_checknumber in that slot.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int FactionBattleSiteDonateResData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 6);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
			int arg2 = (int)LuaDLL.luaL_checknumber(L, 3);
			int arg3 = (int)LuaDLL.luaL_checknumber(L, 4);
			// The enum is fetched with CheckObject against typeof(FactionBattleType) and unboxed
			// by the cast.
			FactionBattleType arg4 = (FactionBattleType)ToLua.CheckObject(L, 5, typeof(FactionBattleType));
			System.Action<SimpleJson.JsonObject> arg5 = (System.Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<System.Action<SimpleJson.JsonObject>>(L, 6);
			GONetworkManager.FactionBattleSiteDonateResData(arg0, arg1, arg2, arg3, arg4, arg5);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes three slots: a number at 1, a FactionBattleType at 2 and a callback at 3.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int FactionBattleGetSiteDonateLogData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			FactionBattleType arg1 = (FactionBattleType)ToLua.CheckObject(L, 2, typeof(FactionBattleType));
			System.Action<SimpleJson.JsonObject> arg2 = (System.Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<System.Action<SimpleJson.JsonObject>>(L, 3);
			GONetworkManager.FactionBattleGetSiteDonateLogData(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a single callback at 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int FactionBattleGetVictualerData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			System.Action<SimpleJson.JsonObject> arg0 = (System.Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<System.Action<SimpleJson.JsonObject>>(L, 1);
			GONetworkManager.FactionBattleGetVictualerData(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a number at 1 and a callback at 2.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetStoryNpcList(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			System.Action<SimpleJson.JsonObject> arg1 = (System.Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<System.Action<SimpleJson.JsonObject>>(L, 2);
			GONetworkManager.GetStoryNpcList(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes three slots: a number at 1, a boolean at 2 and a callback at 3.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int StoryNPCEventChoose(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			bool arg1 = LuaDLL.luaL_checkboolean(L, 2);
			System.Action<SimpleJson.JsonObject> arg2 = (System.Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<System.Action<SimpleJson.JsonObject>>(L, 3);
			GONetworkManager.StoryNPCEventChoose(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Has the same number, boolean, callback layout as StoryNPCEventChoose but forwards to
	/// StoryNPCEventFight.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int StoryNPCEventFight(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			bool arg1 = LuaDLL.luaL_checkboolean(L, 2);
			System.Action<SimpleJson.JsonObject> arg2 = (System.Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<System.Action<SimpleJson.JsonObject>>(L, 3);
			GONetworkManager.StoryNPCEventFight(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a number at 1 and a callback at 2.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SpinPanelData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			System.Action<SimpleJson.JsonObject> arg1 = (System.Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<System.Action<SimpleJson.JsonObject>>(L, 2);
			GONetworkManager.SpinPanelData(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a single callback at 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SpinPanelGO(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			System.Action<SimpleJson.JsonObject> arg0 = (System.Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<System.Action<SimpleJson.JsonObject>>(L, 1);
			GONetworkManager.SpinPanelGO(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes two numbers and a two-JsonObject callback at 3, so the Lua function receives two
	/// arguments when it is called.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int LevelEventFight(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
			System.Action<SimpleJson.JsonObject,SimpleJson.JsonObject> arg2 = (System.Action<SimpleJson.JsonObject,SimpleJson.JsonObject>)ToLua.CheckDelegate<System.Action<SimpleJson.JsonObject,SimpleJson.JsonObject>>(L, 3);
			GONetworkManager.LevelEventFight(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a single callback at 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int LevelSpecialEvents(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			System.Action<SimpleJson.JsonObject> arg0 = (System.Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<System.Action<SimpleJson.JsonObject>>(L, 1);
			GONetworkManager.LevelSpecialEvents(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a number at 1 and a two-JsonObject callback at 2.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int LevelReset(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			System.Action<SimpleJson.JsonObject, SimpleJson.JsonObject> arg1 = (System.Action<SimpleJson.JsonObject, SimpleJson.JsonObject>)ToLua.CheckDelegate<System.Action<SimpleJson.JsonObject, SimpleJson.JsonObject>>(L, 2);
			GONetworkManager.LevelReset(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes two numbers and a two-JsonObject callback at 3.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int LevelShopBuy(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
			System.Action<SimpleJson.JsonObject, SimpleJson.JsonObject> arg2 = (System.Action<SimpleJson.JsonObject, SimpleJson.JsonObject>)ToLua.CheckDelegate<System.Action<SimpleJson.JsonObject, SimpleJson.JsonObject>>(L, 3);
			GONetworkManager.LevelShopBuy(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Constructs a GONetworkManager for Lua. It requires exactly zero arguments, so a call with
	/// any argument fails the count check. It returns 1 because one value, the new object, is
	/// pushed.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateGONetworkManager(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			// The object is built with new and is not assigned to the instance field by this
			// wrapper.
			GONetworkManager obj = new GONetworkManager();
			ToLua.PushObject(L, obj);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes the current value of the static instance field as one result. No argument count is
	/// checked, so extra stack values are ignored.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_instance(IntPtr L)
	{
		try
		{
			ToLua.PushObject(L, GONetworkManager.instance);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Assigns the static instance field. Only index 2 is read as the value, and index 1 is not
	/// examined here. The new value is seen by every later reader of GONetworkManager.instance.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_instance(IntPtr L)
	{
		try
		{
			// The value is checked against typeof(GONetworkManager) before the cast, so a value of
			// another type raises a Lua error.
			GONetworkManager arg0 = (GONetworkManager)ToLua.CheckObject(L, 2, typeof(GONetworkManager));
			GONetworkManager.instance = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes the static int as a Lua number. Each CODE_ getter below works the same way and
	/// returns one value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CODE_FA_USERNAME_INVALID(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, GONetworkManager.CODE_FA_USERNAME_INVALID);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Overwrites the shared static field. The value comes from index 2 and is truncated to int, so
	/// assigning 1001.9 from Lua stores 1001.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_CODE_FA_USERNAME_INVALID(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			GONetworkManager.CODE_FA_USERNAME_INVALID = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes the current value of CODE_FA_PASSWORD_INVALID.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CODE_FA_PASSWORD_INVALID(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, GONetworkManager.CODE_FA_PASSWORD_INVALID);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Writes the truncated number at index 2 into the field, and every C# reader then sees the new
	/// code.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_CODE_FA_PASSWORD_INVALID(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			GONetworkManager.CODE_FA_PASSWORD_INVALID = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes the current value of CODE_FA_USERNAME_DUPLICATED.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CODE_FA_USERNAME_DUPLICATED(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, GONetworkManager.CODE_FA_USERNAME_DUPLICATED);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Only index 2 is read, and a non-numeric value there raises a Lua error before the field
	/// changes.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_CODE_FA_USERNAME_DUPLICATED(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			GONetworkManager.CODE_FA_USERNAME_DUPLICATED = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes the current value of CODE_FA_USER_NOT_REGISTER.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CODE_FA_USER_NOT_REGISTER(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, GONetworkManager.CODE_FA_USER_NOT_REGISTER);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Stores the truncated number from index 2.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_CODE_FA_USER_NOT_REGISTER(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			GONetworkManager.CODE_FA_USER_NOT_REGISTER = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes the current value of CODE_FA_REPEAT_MSG.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CODE_FA_REPEAT_MSG(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, GONetworkManager.CODE_FA_REPEAT_MSG);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Stores the truncated number from index 2. A negative value such as -3.5 is stored as -3.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_CODE_FA_REPEAT_MSG(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			GONetworkManager.CODE_FA_REPEAT_MSG = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes the current value of CODE_FA_NO_PLAYER_DATA.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CODE_FA_NO_PLAYER_DATA(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, GONetworkManager.CODE_FA_NO_PLAYER_DATA);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Stores the truncated number from index 2.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_CODE_FA_NO_PLAYER_DATA(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			GONetworkManager.CODE_FA_NO_PLAYER_DATA = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes the current value of CODE_FA_NO_CARD_DATA.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CODE_FA_NO_CARD_DATA(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, GONetworkManager.CODE_FA_NO_CARD_DATA);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Stores the truncated number from index 2.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_CODE_FA_NO_CARD_DATA(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			GONetworkManager.CODE_FA_NO_CARD_DATA = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes the current value of CODE_FA_VIP_LIMIT.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CODE_FA_VIP_LIMIT(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, GONetworkManager.CODE_FA_VIP_LIMIT);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Stores the truncated number from index 2.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_CODE_FA_VIP_LIMIT(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			GONetworkManager.CODE_FA_VIP_LIMIT = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes the current value of CODE_FA_USER_EXISTED.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CODE_FA_USER_EXISTED(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, GONetworkManager.CODE_FA_USER_EXISTED);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Stores the truncated number from index 2.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_CODE_FA_USER_EXISTED(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			GONetworkManager.CODE_FA_USER_EXISTED = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes the current value of CODE_AP_NOT_ENOUGH.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CODE_AP_NOT_ENOUGH(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, GONetworkManager.CODE_AP_NOT_ENOUGH);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Stores the truncated number from index 2.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_CODE_AP_NOT_ENOUGH(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			GONetworkManager.CODE_AP_NOT_ENOUGH = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes the current value of CODE_FA_INVALID_LEVEL_ID.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CODE_FA_INVALID_LEVEL_ID(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, GONetworkManager.CODE_FA_INVALID_LEVEL_ID);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Stores the truncated number from index 2.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_CODE_FA_INVALID_LEVEL_ID(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			GONetworkManager.CODE_FA_INVALID_LEVEL_ID = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes the current value of CODE_FA_NOT_BOSS_LEVEL_OPEN_DURATION.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CODE_FA_NOT_BOSS_LEVEL_OPEN_DURATION(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, GONetworkManager.CODE_FA_NOT_BOSS_LEVEL_OPEN_DURATION);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Stores the truncated number from index 2.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_CODE_FA_NOT_BOSS_LEVEL_OPEN_DURATION(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			GONetworkManager.CODE_FA_NOT_BOSS_LEVEL_OPEN_DURATION = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes the current value of CODE_FA_LEVEL_IN_CD.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CODE_FA_LEVEL_IN_CD(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, GONetworkManager.CODE_FA_LEVEL_IN_CD);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Stores the truncated number from index 2.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_CODE_FA_LEVEL_IN_CD(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			GONetworkManager.CODE_FA_LEVEL_IN_CD = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes the current value of CODE_FA_LEVEL_HAS_FINISHED.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CODE_FA_LEVEL_HAS_FINISHED(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, GONetworkManager.CODE_FA_LEVEL_HAS_FINISHED);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Stores the truncated number from index 2.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_CODE_FA_LEVEL_HAS_FINISHED(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			GONetworkManager.CODE_FA_LEVEL_HAS_FINISHED = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes the current value of CODE_FA_FREE_RECRUIT_IN_CD.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CODE_FA_FREE_RECRUIT_IN_CD(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, GONetworkManager.CODE_FA_FREE_RECRUIT_IN_CD);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Stores the truncated number from index 2.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_CODE_FA_FREE_RECRUIT_IN_CD(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			GONetworkManager.CODE_FA_FREE_RECRUIT_IN_CD = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes the current value of CODE_FA_INVALID_ITEM_ID.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CODE_FA_INVALID_ITEM_ID(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, GONetworkManager.CODE_FA_INVALID_ITEM_ID);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Stores the truncated number from index 2.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_CODE_FA_INVALID_ITEM_ID(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			GONetworkManager.CODE_FA_INVALID_ITEM_ID = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes the current value of CODE_FA_NO_ENOUGH_DIAMOND.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CODE_FA_NO_ENOUGH_DIAMOND(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, GONetworkManager.CODE_FA_NO_ENOUGH_DIAMOND);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Stores the truncated number from index 2.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_CODE_FA_NO_ENOUGH_DIAMOND(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			GONetworkManager.CODE_FA_NO_ENOUGH_DIAMOND = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes the current value of CODE_FA_INVALID_NUMBER.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CODE_FA_INVALID_NUMBER(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, GONetworkManager.CODE_FA_INVALID_NUMBER);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Stores the truncated number from index 2.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_CODE_FA_INVALID_NUMBER(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			GONetworkManager.CODE_FA_INVALID_NUMBER = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes the current value of CODE_FA_BARRACK_LIMIT_IS_MAX.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CODE_FA_BARRACK_LIMIT_IS_MAX(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, GONetworkManager.CODE_FA_BARRACK_LIMIT_IS_MAX);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Stores the truncated number from index 2.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_CODE_FA_BARRACK_LIMIT_IS_MAX(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			GONetworkManager.CODE_FA_BARRACK_LIMIT_IS_MAX = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes the current value of CODE_FA_BARRACK_IS_FULL.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CODE_FA_BARRACK_IS_FULL(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, GONetworkManager.CODE_FA_BARRACK_IS_FULL);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Stores the truncated number from index 2.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_CODE_FA_BARRACK_IS_FULL(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			GONetworkManager.CODE_FA_BARRACK_IS_FULL = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes the current value of CODE_FA_ITEM_NOT_ENOUGH.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CODE_FA_ITEM_NOT_ENOUGH(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, GONetworkManager.CODE_FA_ITEM_NOT_ENOUGH);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Stores the truncated number from index 2.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_CODE_FA_ITEM_NOT_ENOUGH(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			GONetworkManager.CODE_FA_ITEM_NOT_ENOUGH = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes the current value of CODE_FA_INVALID_PACKAGE_LEVEL.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CODE_FA_INVALID_PACKAGE_LEVEL(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, GONetworkManager.CODE_FA_INVALID_PACKAGE_LEVEL);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Stores the truncated number from index 2.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_CODE_FA_INVALID_PACKAGE_LEVEL(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			GONetworkManager.CODE_FA_INVALID_PACKAGE_LEVEL = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes the current value of CODE_FA_GOLD_NOT_ENOUGH.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CODE_FA_GOLD_NOT_ENOUGH(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, GONetworkManager.CODE_FA_GOLD_NOT_ENOUGH);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Stores the truncated number from index 2.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_CODE_FA_GOLD_NOT_ENOUGH(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			GONetworkManager.CODE_FA_GOLD_NOT_ENOUGH = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes the current value of CODE_FA_AIRSHIP_CRYSTAL_NOT_ENOUGH.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CODE_FA_AIRSHIP_CRYSTAL_NOT_ENOUGH(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, GONetworkManager.CODE_FA_AIRSHIP_CRYSTAL_NOT_ENOUGH);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Stores the truncated number from index 2.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_CODE_FA_AIRSHIP_CRYSTAL_NOT_ENOUGH(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			GONetworkManager.CODE_FA_AIRSHIP_CRYSTAL_NOT_ENOUGH = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes the current value of CODE_FA_AIRSHIP_LEVEL_REACHED_MAX.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CODE_FA_AIRSHIP_LEVEL_REACHED_MAX(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, GONetworkManager.CODE_FA_AIRSHIP_LEVEL_REACHED_MAX);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Stores the truncated number from index 2.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_CODE_FA_AIRSHIP_LEVEL_REACHED_MAX(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			GONetworkManager.CODE_FA_AIRSHIP_LEVEL_REACHED_MAX = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes the current value of CODE_FA_EVOLVE_CARD_NOT_MATCH.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CODE_FA_EVOLVE_CARD_NOT_MATCH(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, GONetworkManager.CODE_FA_EVOLVE_CARD_NOT_MATCH);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Stores the truncated number from index 2.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_CODE_FA_EVOLVE_CARD_NOT_MATCH(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			GONetworkManager.CODE_FA_EVOLVE_CARD_NOT_MATCH = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes the current value of CODE_FA_EVOLVE_PROP_COUNT_NOT_MATCH_STAR.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CODE_FA_EVOLVE_PROP_COUNT_NOT_MATCH_STAR(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, GONetworkManager.CODE_FA_EVOLVE_PROP_COUNT_NOT_MATCH_STAR);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Stores the truncated number from index 2.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_CODE_FA_EVOLVE_PROP_COUNT_NOT_MATCH_STAR(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			GONetworkManager.CODE_FA_EVOLVE_PROP_COUNT_NOT_MATCH_STAR = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes the current value of CODE_FA_MAIN_AND_VICE_CARD_STAR_DIFFERENT.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CODE_FA_MAIN_AND_VICE_CARD_STAR_DIFFERENT(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, GONetworkManager.CODE_FA_MAIN_AND_VICE_CARD_STAR_DIFFERENT);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Stores the truncated number from index 2.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_CODE_FA_MAIN_AND_VICE_CARD_STAR_DIFFERENT(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			GONetworkManager.CODE_FA_MAIN_AND_VICE_CARD_STAR_DIFFERENT = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes the current value of CODE_FA_MAIN_AND_VICE_CARD_ID_DIFFERENT.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CODE_FA_MAIN_AND_VICE_CARD_ID_DIFFERENT(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, GONetworkManager.CODE_FA_MAIN_AND_VICE_CARD_ID_DIFFERENT);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Stores the truncated number from index 2.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_CODE_FA_MAIN_AND_VICE_CARD_ID_DIFFERENT(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			GONetworkManager.CODE_FA_MAIN_AND_VICE_CARD_ID_DIFFERENT = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes the current value of CODE_FA_LESS_THAN_2_CARDS.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CODE_FA_LESS_THAN_2_CARDS(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, GONetworkManager.CODE_FA_LESS_THAN_2_CARDS);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Stores the truncated number from index 2.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_CODE_FA_LESS_THAN_2_CARDS(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			GONetworkManager.CODE_FA_LESS_THAN_2_CARDS = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes the current value of CODE_FA_SERVER_OVERLOAD.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CODE_FA_SERVER_OVERLOAD(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, GONetworkManager.CODE_FA_SERVER_OVERLOAD);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Stores the truncated number from index 2.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_CODE_FA_SERVER_OVERLOAD(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			GONetworkManager.CODE_FA_SERVER_OVERLOAD = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes the current value of CODE_DATA_BASE_ERROR.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CODE_DATA_BASE_ERROR(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, GONetworkManager.CODE_DATA_BASE_ERROR);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Stores the truncated number from index 2.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_CODE_DATA_BASE_ERROR(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			GONetworkManager.CODE_DATA_BASE_ERROR = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes the current value of CODE_REDIS_ERROR.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CODE_REDIS_ERROR(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, GONetworkManager.CODE_REDIS_ERROR);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Stores the truncated number from index 2.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_CODE_REDIS_ERROR(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			GONetworkManager.CODE_REDIS_ERROR = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes the current value of CODE_FA_SELF_IN_PK.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CODE_FA_SELF_IN_PK(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, GONetworkManager.CODE_FA_SELF_IN_PK);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Stores the truncated number from index 2.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_CODE_FA_SELF_IN_PK(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			GONetworkManager.CODE_FA_SELF_IN_PK = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes the current value of CODE_FA_ENEMY_IN_PK.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CODE_FA_ENEMY_IN_PK(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, GONetworkManager.CODE_FA_ENEMY_IN_PK);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Stores the truncated number from index 2.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_CODE_FA_ENEMY_IN_PK(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			GONetworkManager.CODE_FA_ENEMY_IN_PK = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes the current value of CODE_FA_NOT_ENOUGH_PK_TIMES.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CODE_FA_NOT_ENOUGH_PK_TIMES(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, GONetworkManager.CODE_FA_NOT_ENOUGH_PK_TIMES);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Stores the truncated number from index 2.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_CODE_FA_NOT_ENOUGH_PK_TIMES(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			GONetworkManager.CODE_FA_NOT_ENOUGH_PK_TIMES = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes the current value of CODE_FA_ENEMY_RANK_CHANGED.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CODE_FA_ENEMY_RANK_CHANGED(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, GONetworkManager.CODE_FA_ENEMY_RANK_CHANGED);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Stores the truncated number from index 2.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_CODE_FA_ENEMY_RANK_CHANGED(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			GONetworkManager.CODE_FA_ENEMY_RANK_CHANGED = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes the current value of CODE_FA_NAME_EXIST.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CODE_FA_NAME_EXIST(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, GONetworkManager.CODE_FA_NAME_EXIST);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Stores the truncated number from index 2.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_CODE_FA_NAME_EXIST(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			GONetworkManager.CODE_FA_NAME_EXIST = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes the current value of CODE_FA_NO_NEW_RECHARGE_INFO.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CODE_FA_NO_NEW_RECHARGE_INFO(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, GONetworkManager.CODE_FA_NO_NEW_RECHARGE_INFO);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Stores the truncated number from index 2. This is the last CODE_ setter.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_CODE_FA_NO_NEW_RECHARGE_INFO(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			GONetworkManager.CODE_FA_NO_NEW_RECHARGE_INFO = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes the static string enterGameReqKey with lua_pushstring instead of the integer push
	/// that the CODE_ getters use.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_enterGameReqKey(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, GONetworkManager.enterGameReqKey);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Replaces the shared string with the value at index 2, read by CheckString. Index 1 is not
	/// examined.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_enterGameReqKey(IntPtr L)
	{
		try
		{
			string arg0 = ToLua.CheckString(L, 2);
			GONetworkManager.enterGameReqKey = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes the static string reEnterGameReqKey as one result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_reEnterGameReqKey(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, GONetworkManager.reEnterGameReqKey);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Replaces reEnterGameReqKey with the string at index 2.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_reEnterGameReqKey(IntPtr L)
	{
		try
		{
			string arg0 = ToLua.CheckString(L, 2);
			GONetworkManager.reEnterGameReqKey = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Reads GONetworkManager.Instance, a member whose name differs only by case from the instance
	/// field handled by get_instance and set_instance. One value is pushed.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Instance(IntPtr L)
	{
		try
		{
			ToLua.PushObject(L, GONetworkManager.Instance);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
