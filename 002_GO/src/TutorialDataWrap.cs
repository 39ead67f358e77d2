/*
 * Exposes TutorialData to Lua scripts through the tolua binding layer, so scripts can create
 * instances and read or write its eight fields as properties. Register must be called while the
 * Lua state is being set up. It records the constructor, the string conversion and a getter and
 * setter for each field, and Lua later invokes those static callbacks with their arguments on the
 * Lua stack. Each getter takes the instance from stack slot 1 and pushes one value, while each
 * setter also reads the new value from slot 2 and pushes nothing. Exceptions inside a callback are
 * turned into Lua errors.
 */
using System;
using LuaInterface;

public class TutorialDataWrap
{
	public static void Register(LuaState L)
	{
		// Every RegFunction and RegVar call belongs to the class opened here and must come before
		// EndClass closes it.
		L.BeginClass(typeof(TutorialData), typeof(System.Object), "TutorialData");
		L.RegFunction("New", _CreateTutorialData);
		// Maps Lua's __tostring metamethod to the shared ToLua helper, so tostring on an instance
		// is answered from C#.
		L.RegFunction("__tostring",ToLua.op_ToString);
		// Each RegVar pairs a Lua property name with a getter and a setter, so Lua code can both
		// read and assign the field.
		L.RegVar("ID", get_ID, set_ID);
		L.RegVar("ActionIndex", get_ActionIndex, set_ActionIndex);
		L.RegVar("IndicatorIndex", get_IndicatorIndex, set_IndicatorIndex);
		L.RegVar("DialogOffset", get_DialogOffset, set_DialogOffset);
		L.RegVar("Speaker", get_Speaker, set_Speaker);
		L.RegVar("ScreenMask", get_ScreenMask, set_ScreenMask);
		L.RegVar("ScreenBlock", get_ScreenBlock, set_ScreenBlock);
		L.RegVar("SpeakIndex", get_SpeakIndex, set_SpeakIndex);
		L.EndClass();
	}
	
	/// <summary>
	/// The attribute marks the method as a callback that native Lua code calls into managed code;
	/// ahead-of-time compiled platforms need it, and every callback here carries it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateTutorialData(IntPtr L)
	{
		try
		{
		    // lua_gettop gives the number of arguments Lua passed. Only a call with none, such as
		    // TutorialData.New(), creates an object, while TutorialData.New(5) reaches the throw
		    // below.
		    int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				TutorialData obj = new TutorialData();
				ToLua.PushObject(L, obj);
				// The return value tells Lua how many results were pushed, here the single new
				// object.
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: TutorialData.New");
			}
		}
		catch(Exception e)
		{
			// Any managed exception, including one from the constructor, is reported to the
			// calling script as a Lua error.
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ID(IntPtr L)
	{
		// o is declared outside the try so the catch block can pass whatever was read from slot 1
		// to toluaL_exception, together with the nil-index message.
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			// If slot 1 held nil, the cast yields null and the field read below throws. A value of
			// another type makes the cast itself throw. Both cases land in the catch.
			TutorialData obj = (TutorialData)o;
			int ret = obj.ID;
			// int fields go to Lua as integers. The other getters follow the same read, cast, push
			// and return-1 shape and differ only in the field they read.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ID on a nil value");
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ActionIndex(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			TutorialData obj = (TutorialData)o;
			int ret = obj.ActionIndex;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ActionIndex on a nil value");
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IndicatorIndex(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			TutorialData obj = (TutorialData)o;
			int ret = obj.IndicatorIndex;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IndicatorIndex on a nil value");
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_DialogOffset(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			TutorialData obj = (TutorialData)o;
			int ret = obj.DialogOffset;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index DialogOffset on a nil value");
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Speaker(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			TutorialData obj = (TutorialData)o;
			// Speaker is the only string field, so its getter pushes with lua_pushstring instead
			// of lua_pushinteger.
			string ret = obj.Speaker;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Speaker on a nil value");
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ScreenMask(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			TutorialData obj = (TutorialData)o;
			int ret = obj.ScreenMask;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ScreenMask on a nil value");
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ScreenBlock(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			TutorialData obj = (TutorialData)o;
			int ret = obj.ScreenBlock;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ScreenBlock on a nil value");
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SpeakIndex(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			TutorialData obj = (TutorialData)o;
			int ret = obj.SpeakIndex;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index SpeakIndex on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ID(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			TutorialData obj = (TutorialData)o;
			// luaL_checknumber raises a Lua error if slot 2 is not a number. Otherwise the double
			// is cast to int, which truncates toward zero, so assigning 3.7 from Lua stores 3 and
			// -3.7 stores -3.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.ID = arg0;
		    // Setters return 0 because they push no results back to Lua.
		    return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ID on a nil value");
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ActionIndex(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			TutorialData obj = (TutorialData)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.ActionIndex = arg0;
		    return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ActionIndex on a nil value");
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_IndicatorIndex(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			TutorialData obj = (TutorialData)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.IndicatorIndex = arg0;
		    return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IndicatorIndex on a nil value");
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_DialogOffset(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			TutorialData obj = (TutorialData)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.DialogOffset = arg0;
		    return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index DialogOffset on a nil value");
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Speaker(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			TutorialData obj = (TutorialData)o;
			// Speaker is the one setter that reads its value with ToLua.CheckString instead of
			// luaL_checknumber.
			string arg0 = ToLua.CheckString(L, 2);
			obj.Speaker = arg0;
		    return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Speaker on a nil value");
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ScreenMask(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			TutorialData obj = (TutorialData)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.ScreenMask = arg0;
		    return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ScreenMask on a nil value");
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ScreenBlock(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			TutorialData obj = (TutorialData)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.ScreenBlock = arg0;
		    return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ScreenBlock on a nil value");
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_SpeakIndex(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			TutorialData obj = (TutorialData)o;
			// The same truncation as in set_ID applies here, so assigning a SpeakIndex of 1.5
			// stores 1.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.SpeakIndex = arg0;
		    return 0;
		}
		catch(Exception e)
		{
			// The message names the field, so a script error points at the property being
			// assigned.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index SpeakIndex on a nil value");
		}
	}
}
