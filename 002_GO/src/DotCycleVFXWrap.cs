/*
 * Makes the DotCycleVFX component scriptable from Lua once Register has run on the LuaState. Each
 * static function reads the component from stack slot 1 and checks its arguments. It then calls a
 * method or reads or writes a member, pushes any result, and returns how many values it pushed.
 * Start, Update, OnEnable and the DoAnimation enumerator become callable from Lua, and seven
 * members get getter and setter pairs. No constructor is registered, so Lua only works with
 * instances it is handed. Exceptions are caught and raised as Lua errors.
 */
using System;
using LuaInterface;

public class DotCycleVFXWrap
{
	public static void Register(LuaState L)
	{
		// MonoBehaviour is named as the base type, linking this Lua class to that parent's
		// registration, and all registrations must sit between BeginClass and EndClass.
		L.BeginClass(typeof(DotCycleVFX), typeof(UnityEngine.MonoBehaviour), "DotCycleVFX");
		L.RegFunction("Start", Start);
		L.RegFunction("Update", Update);
		L.RegFunction("OnEnable", OnEnable);
		L.RegFunction("DoAnimation", DoAnimation);
		// __eq routes Lua's == on two of these values through op_Equality below.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("dotCount", get_dotCount, set_dotCount);
		L.RegVar("mLabel", get_mLabel, set_mLabel);
		L.RegVar("mOriginalText", get_mOriginalText, set_mOriginalText);
		L.RegVar("mResultText", get_mResultText, set_mResultText);
		L.RegVar("mDotText", get_mDotText, set_mDotText);
		L.RegVar("currentDotCount", get_currentDotCount, set_currentDotCount);
		L.RegVar("OriginalText", get_OriginalText, set_OriginalText);
		L.EndClass();
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Start(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			DotCycleVFX obj = (DotCycleVFX)ToLua.CheckObject<DotCycleVFX>(L, 1);
			// A Lua call goes straight to the method, and this binding does nothing to Unity's own
			// calls of Start, Update or OnEnable.
			obj.Start();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Update(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			DotCycleVFX obj = (DotCycleVFX)ToLua.CheckObject<DotCycleVFX>(L, 1);
			obj.Update();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnEnable(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			DotCycleVFX obj = (DotCycleVFX)ToLua.CheckObject<DotCycleVFX>(L, 1);
			obj.OnEnable();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DoAnimation(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			DotCycleVFX obj = (DotCycleVFX)ToLua.CheckObject<DotCycleVFX>(L, 1);
			// The IEnumerator returned by DoAnimation is handed to Lua as a single value.
			System.Collections.IEnumerator o = obj.DoAnimation();
			ToLua.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// Both operands are read without a type check and cast to UnityEngine.Object, so a
			// non-Unity value throws InvalidCastException, which is reported as a Lua error.
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			
			// Unity's overloaded == is used, so a destroyed component compares equal to null as
			// well as to a missing one.
			bool o = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, o);			
			
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_dotCount(IntPtr L)
	{
		// o lives outside the try so the catch can see whether slot 1 held nil. A null target
		// makes the field read throw, and the nil-value message is then used.
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			DotCycleVFX obj = (DotCycleVFX)o;
			int ret = obj.dotCount;
			// dotCount goes to Lua as an integer, and currentDotCount is pushed the same way.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index dotCount on a nil value");
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mLabel(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			DotCycleVFX obj = (DotCycleVFX)o;
			UILabel ret = obj.mLabel;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mLabel on a nil value");
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mOriginalText(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			DotCycleVFX obj = (DotCycleVFX)o;
			string ret = obj.mOriginalText;
			// The string members are pushed as Lua strings, unlike mDotText.
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mOriginalText on a nil value");
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mResultText(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			DotCycleVFX obj = (DotCycleVFX)o;
			string ret = obj.mResultText;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mResultText on a nil value");
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mDotText(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			DotCycleVFX obj = (DotCycleVFX)o;
			System.Text.StringBuilder ret = obj.mDotText;
			// mDotText goes out as a StringBuilder object rather than as text, so Lua must call
			// its methods to read what it holds.
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mDotText on a nil value");
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_currentDotCount(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			DotCycleVFX obj = (DotCycleVFX)o;
			int ret = obj.currentDotCount;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index currentDotCount on a nil value");
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_OriginalText(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			DotCycleVFX obj = (DotCycleVFX)o;
			string ret = obj.OriginalText;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OriginalText on a nil value");
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_dotCount(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			DotCycleVFX obj = (DotCycleVFX)o;
			// luaL_checknumber rejects non-numbers, and the cast then truncates toward zero: 2.9
			// stores 2 and -1.5 stores -1.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.dotCount = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index dotCount on a nil value");
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mLabel(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			DotCycleVFX obj = (DotCycleVFX)o;
			// The UILabel check runs before the assignment, so a wrongly typed value throws and
			// mLabel keeps its old reference.
			UILabel arg0 = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
			obj.mLabel = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mLabel on a nil value");
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mOriginalText(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			DotCycleVFX obj = (DotCycleVFX)o;
			// The text in slot 2 is read through CheckString and stored only if that succeeds.
			// mResultText and OriginalText follow the same order.
			string arg0 = ToLua.CheckString(L, 2);
			obj.mOriginalText = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mOriginalText on a nil value");
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mResultText(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			DotCycleVFX obj = (DotCycleVFX)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.mResultText = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mResultText on a nil value");
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mDotText(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			DotCycleVFX obj = (DotCycleVFX)o;
			// The value must be a StringBuilder object, the same kind get_mDotText pushes, and a
			// failed check leaves mDotText as it was.
			System.Text.StringBuilder arg0 = (System.Text.StringBuilder)ToLua.CheckObject(L, 2, typeof(System.Text.StringBuilder));
			obj.mDotText = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mDotText on a nil value");
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_currentDotCount(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			DotCycleVFX obj = (DotCycleVFX)o;
			// The conversion is the same truncating one as dotCount, so 3.7 sets currentDotCount
			// to 3.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.currentDotCount = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index currentDotCount on a nil value");
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_OriginalText(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			DotCycleVFX obj = (DotCycleVFX)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.OriginalText = arg0;
			// A setter pushes nothing back, so it returns 0 results to Lua.
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OriginalText on a nil value");
		}
	}
}
