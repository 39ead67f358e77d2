/*
 * Lets Lua scripts set fields and properties on a HeroChoosingUI instance. Every setter follows
 * one pattern: it reads the target object from Lua stack slot 1 and the new value from slot 2,
 * converts the value to its C# type, assigns it, and returns 0 because nothing is pushed back to
 * Lua. Any exception is caught and turned into a Lua error, so a bad call from script never
 * unwinds through native code.
 */
using System;
using LuaInterface;

public partial class HeroChoosingUIWrap
{
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_hasEmpty(IntPtr L)
	{
		// Declared outside the try block so the catch can still pass whatever object was read
		// (possibly null) to the error handler.
		object o = null;

		try
		{
			// If slot 1 is nil, o is null. The cast still succeeds, but the field write two lines
			// down then throws NullReferenceException. A non-HeroChoosingUI object instead throws
			// InvalidCastException here. Either way, control lands in the catch.
			o = ToLua.ToObject(L, 1);
			HeroChoosingUI obj = (HeroChoosingUI)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.hasEmpty = arg0;
			// Returning 0 tells Lua the call produced no results.
			return 0;
		}
		catch (Exception e)
		{
			// Converts the exception into a raised Lua error. The object and the nil-index message
			// are supplied for the case where o came back null.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index hasEmpty on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_isRandomSelect(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroChoosingUI obj = (HeroChoosingUI)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.isRandomSelect = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isRandomSelect on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_enterParam(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroChoosingUI obj = (HeroChoosingUI)o;
			// CheckString raises a Lua error unless slot 2 holds a value it accepts as a string.
			string arg0 = ToLua.CheckString(L, 2);
			obj.enterParam = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index enterParam on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_slotMark(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroChoosingUI obj = (HeroChoosingUI)o;
			// The Lua table in slot 2 is read into a new int[]. The assignment replaces the
			// reference held in slotMark outright rather than merging into it.
			int[] arg0 = ToLua.CheckNumberArray<int>(L, 2);
			obj.slotMark = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index slotMark on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_legionIndex(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroChoosingUI obj = (HeroChoosingUI)o;
			// luaL_checknumber returns a double, and the cast drops the fraction toward zero: 2.7
			// becomes 2, -1.5 becomes -1.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.legionIndex = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index legionIndex on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tmpWhichmediate(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroChoosingUI obj = (HeroChoosingUI)o;
			HeroChoosingIntermediate arg0 = (HeroChoosingIntermediate)ToLua.CheckObject<HeroChoosingIntermediate>(L, 2);
			obj.tmpWhichmediate = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index tmpWhichmediate on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_IsRandomSelect(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroChoosingUI obj = (HeroChoosingUI)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			// This targets a member distinct from isRandomSelect above. The names differ only in
			// case, and Lua keys are case-sensitive, so scripts must use the exact spelling.
			obj.IsRandomSelect = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsRandomSelect on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_EmptyIndex(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroChoosingUI obj = (HeroChoosingUI)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.EmptyIndex = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index EmptyIndex on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_IHeroStorage(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroChoosingUI obj = (HeroChoosingUI)o;
			IHeroStorage arg0 = (IHeroStorage)ToLua.CheckObject<IHeroStorage>(L, 2);
			obj.IHeroStorage = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IHeroStorage on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_HeroWaitForJoinFamilyTeam(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroChoosingUI obj = (HeroChoosingUI)o;
			Hero arg0 = (Hero)ToLua.CheckObject<Hero>(L, 2);
			obj.HeroWaitForJoinFamilyTeam = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index HeroWaitForJoinFamilyTeam on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_HeroSortType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroChoosingUI obj = (HeroChoosingUI)o;
			// The enum is checked against its runtime type and then unboxed into HeroSortType.
			HeroSortType arg0 = (HeroSortType)ToLua.CheckObject(L, 2, typeof(HeroSortType));
			obj.HeroSortType = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index HeroSortType on a nil value");
		}
	}
}
