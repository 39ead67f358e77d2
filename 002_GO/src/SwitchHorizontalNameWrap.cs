/*
 * Exposes the SwitchHorizontalName component to tolua# scripts. Register declares the component's
 * methods, its equality and string metamethods, and four members that scripts can read and write.
 * Each private static callback below unpacks the Lua stack, calls into the component, and pushes
 * any result back. Argument 1 is always the component itself: the method callbacks validate it
 * with CheckObject, while the getters and setters cast it directly. Every callback returns how
 * many values it left on the stack, and catches exceptions so they reach the script as Lua errors.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

public class SwitchHorizontalNameWrap
{
	public static void Register(LuaState L)
	{
		// Everything registered before EndClass goes onto this class's table, with MonoBehaviour
		// named as its base type.
		L.BeginClass(typeof(SwitchHorizontalName), typeof(UnityEngine.MonoBehaviour), "SwitchHorizontalName");
		L.RegFunction("RefreshNameLabel", new LuaCSFunction(SwitchHorizontalNameWrap.RefreshNameLabel));
		L.RegFunction("Init", new LuaCSFunction(SwitchHorizontalNameWrap.Init));
		L.RegFunction("ButtonLeftSwitchOnClick", new LuaCSFunction(SwitchHorizontalNameWrap.ButtonLeftSwitchOnClick));
		L.RegFunction("ButtonRightSwitchOnClick", new LuaCSFunction(SwitchHorizontalNameWrap.ButtonRightSwitchOnClick));
		L.RegFunction("CalIndex", new LuaCSFunction(SwitchHorizontalNameWrap.CalIndex));
		// The __eq metamethod makes == between two wrapped components in Lua use Unity's object
		// equality instead of comparing raw userdata.
		L.RegFunction("__eq", new LuaCSFunction(SwitchHorizontalNameWrap.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(LuaInterface.ToLua.op_ToString));
		// Each RegVar pairs a getter with a setter, so scripts read and assign the member like a
		// plain field.
		L.RegVar("nameLabel", new LuaCSFunction(SwitchHorizontalNameWrap.get_nameLabel), new LuaCSFunction(SwitchHorizontalNameWrap.set_nameLabel));
		L.RegVar("nameDic", new LuaCSFunction(SwitchHorizontalNameWrap.get_nameDic), new LuaCSFunction(SwitchHorizontalNameWrap.set_nameDic));
		L.RegVar("currentIndex", new LuaCSFunction(SwitchHorizontalNameWrap.get_currentIndex), new LuaCSFunction(SwitchHorizontalNameWrap.set_currentIndex));
		// Lua keys are case-sensitive, so currentIndex and CurrentIndex are separate entries, each
		// with its own accessor pair.
		L.RegVar("CurrentIndex", new LuaCSFunction(SwitchHorizontalNameWrap.get_CurrentIndex), new LuaCSFunction(SwitchHorizontalNameWrap.set_CurrentIndex));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RefreshNameLabel(IntPtr L)
	{
		int result;
		try
		{
			// Exactly one argument, the component, is accepted; any other count raises before the
			// method runs.
			ToLua.CheckArgsCount(L, 1);
			SwitchHorizontalName switchHorizontalName = (SwitchHorizontalName)ToLua.CheckObject<SwitchHorizontalName>(L, 1);
			switchHorizontalName.RefreshNameLabel();
			// The return value tells Lua how many results were pushed, and there are none here.
			result = 0;
		}
		catch (Exception e)
		{
			// toluaL_exception turns the .NET exception into a Lua error, so the script sees an
			// ordinary error instead of a managed exception crossing the native call.
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Init(IntPtr L)
	{
		int result;
		try
		{
			// The overload is picked by argument count, which includes the component at index 1,
			// and by the type of argument 2. The first matching branch wins, so the order of these
			// checks decides which Init runs when a value passes more than one check.
			int num = LuaDLL.lua_gettop(L);
			if (num == 2 && TypeChecker.CheckTypes<List<string>>(L, 2))
			{
				SwitchHorizontalName switchHorizontalName = (SwitchHorizontalName)ToLua.CheckObject<SwitchHorizontalName>(L, 1);
				List<string> list = (List<string>)ToLua.ToObject(L, 2);
				// The two-argument forms always pass 0 as Init's second argument, the same as
				// calling the three-argument form with 0.
				switchHorizontalName.Init(list, 0);
				result = 0;
			}
			else if (num == 2 && TypeChecker.CheckTypes<Dictionary<int, string>>(L, 2))
			{
				SwitchHorizontalName switchHorizontalName2 = (SwitchHorizontalName)ToLua.CheckObject<SwitchHorizontalName>(L, 1);
				Dictionary<int, string> dictionary = (Dictionary<int, string>)ToLua.ToObject(L, 2);
				switchHorizontalName2.Init(dictionary, 0);
				result = 0;
			}
			else if (num == 2 && TypeChecker.CheckTypes<string[]>(L, 2))
			{
				SwitchHorizontalName switchHorizontalName3 = (SwitchHorizontalName)ToLua.CheckObject<SwitchHorizontalName>(L, 1);
				string[] array = ToLua.ToStringArray(L, 2);
				switchHorizontalName3.Init(array, 0);
				result = 0;
			}
			else if (num == 3 && TypeChecker.CheckTypes<string[], int>(L, 2))
			{
				SwitchHorizontalName switchHorizontalName4 = (SwitchHorizontalName)ToLua.CheckObject<SwitchHorizontalName>(L, 1);
				string[] array2 = ToLua.ToStringArray(L, 2);
				// CheckTypes has already confirmed argument 3, and the int cast truncates toward
				// zero, so 2.9 becomes 2 and -0.5 becomes 0.
				int num2 = (int)LuaDLL.lua_tonumber(L, 3);
				switchHorizontalName4.Init(array2, num2);
				result = 0;
			}
			else if (num == 3 && TypeChecker.CheckTypes<Dictionary<int, string>, int>(L, 2))
			{
				SwitchHorizontalName switchHorizontalName5 = (SwitchHorizontalName)ToLua.CheckObject<SwitchHorizontalName>(L, 1);
				Dictionary<int, string> dictionary2 = (Dictionary<int, string>)ToLua.ToObject(L, 2);
				int num3 = (int)LuaDLL.lua_tonumber(L, 3);
				switchHorizontalName5.Init(dictionary2, num3);
				result = 0;
			}
			else if (num == 3 && TypeChecker.CheckTypes<List<string>, int>(L, 2))
			{
				SwitchHorizontalName switchHorizontalName6 = (SwitchHorizontalName)ToLua.CheckObject<SwitchHorizontalName>(L, 1);
				List<string> list2 = (List<string>)ToLua.ToObject(L, 2);
				int num4 = (int)LuaDLL.lua_tonumber(L, 3);
				switchHorizontalName6.Init(list2, num4);
				result = 0;
			}
			else
			{
				// This is reached when no branch matched, for example a call with no list at all,
				// four arguments, or a number as argument 2. The script gets an error that names
				// the method.
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: SwitchHorizontalName.Init");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ButtonLeftSwitchOnClick(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			SwitchHorizontalName switchHorizontalName = (SwitchHorizontalName)ToLua.CheckObject<SwitchHorizontalName>(L, 1);
			switchHorizontalName.ButtonLeftSwitchOnClick();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ButtonRightSwitchOnClick(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			SwitchHorizontalName switchHorizontalName = (SwitchHorizontalName)ToLua.CheckObject<SwitchHorizontalName>(L, 1);
			switchHorizontalName.ButtonRightSwitchOnClick();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CalIndex(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			SwitchHorizontalName switchHorizontalName = (SwitchHorizontalName)ToLua.CheckObject<SwitchHorizontalName>(L, 1);
			switchHorizontalName.CalIndex();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// ToObject gives null for nil, so a component can be compared with nil. Unity's
			// overloaded == also treats a destroyed component as equal to null.
			UnityEngine.Object x = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object y = (UnityEngine.Object)ToLua.ToObject(L, 2);
			bool b = x == y;
			// The boolean is the only result, hence the return of 1.
			LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_nameLabel(IntPtr L)
	{
		// obj is declared outside the try so the catch can pass it to toluaL_exception along with
		// the nil-value message.
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			// This is a plain cast, not CheckObject. A nil receiver leaves obj null and throws at
			// the field read, and the catch then reports it with the message below.
			SwitchHorizontalName switchHorizontalName = (SwitchHorizontalName)obj;
			UILabel nameLabel = switchHorizontalName.nameLabel;
			ToLua.Push(L, nameLabel);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index nameLabel on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_nameDic(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SwitchHorizontalName switchHorizontalName = (SwitchHorizontalName)obj;
			Dictionary<int, string> nameDic = switchHorizontalName.nameDic;
			// The dictionary is pushed through PushSealed with its exact generic type, unlike the
			// UILabel above, which goes through Push.
			ToLua.PushSealed<Dictionary<int, string>>(L, nameDic);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index nameDic on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_currentIndex(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SwitchHorizontalName switchHorizontalName = (SwitchHorizontalName)obj;
			int i = switchHorizontalName.currentIndex;
			// The index is pushed as a Lua integer, giving one result.
			LuaDLL.lua_pushinteger(L, i);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index currentIndex on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_CurrentIndex(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SwitchHorizontalName switchHorizontalName = (SwitchHorizontalName)obj;
			int i = switchHorizontalName.CurrentIndex;
			LuaDLL.lua_pushinteger(L, i);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index CurrentIndex on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_nameLabel(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SwitchHorizontalName switchHorizontalName = (SwitchHorizontalName)obj;
			// Argument 2 must be a UILabel, and CheckObject raises for a value of any other type.
			UILabel nameLabel = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
			switchHorizontalName.nameLabel = nameLabel;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index nameLabel on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_nameDic(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SwitchHorizontalName switchHorizontalName = (SwitchHorizontalName)obj;
			// The CheckObject overload that takes an explicit Type raises unless argument 2 is a
			// Dictionary<int, string>.
			Dictionary<int, string> nameDic = (Dictionary<int, string>)ToLua.CheckObject(L, 2, typeof(Dictionary<int, string>));
			switchHorizontalName.nameDic = nameDic;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index nameDic on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_currentIndex(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SwitchHorizontalName switchHorizontalName = (SwitchHorizontalName)obj;
			// luaL_checknumber raises if argument 2 is not a number, and the cast drops any
			// fraction, so assigning 4.7 stores 4.
			int currentIndex = (int)LuaDLL.luaL_checknumber(L, 2);
			switchHorizontalName.currentIndex = currentIndex;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index currentIndex on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_CurrentIndex(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SwitchHorizontalName switchHorizontalName = (SwitchHorizontalName)obj;
			// The conversion is the same as for currentIndex, but the value is assigned through
			// the separately registered CurrentIndex member.
			int currentIndex = (int)LuaDLL.luaL_checknumber(L, 2);
			switchHorizontalName.CurrentIndex = currentIndex;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index CurrentIndex on a nil value");
		}
		return result;
	}
}
