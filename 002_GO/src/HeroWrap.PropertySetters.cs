/*
 * Publishes game types to Lua through tolua callbacks. Each callback reads its arguments from the
 * Lua stack at L, converts them to C# values, and returns how many results it pushed: 0 for
 * setters and void calls, 1 for getters. Hero setters read the hero at stack index 1 and the new
 * value at index 2. Each Register method must run on a LuaState before scripts can see that type's
 * names. Exceptions are caught and passed to toluaL_exception, which turns them into Lua errors.
 */
using System;
using LuaInterface;

public partial class HeroWrap {
	/// <summary>
	/// Number values are read with luaL_checknumber, which raises a Lua error for a non-number. The
	/// cast to int truncates toward zero, so 3.7 becomes 3 and -2.9 becomes -2. The other integer
	/// setters below work the same way.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_FinalPolitice(IntPtr L)
	{
		// Declared outside the try so the catch can pass whatever was read from index 1 to
		// toluaL_exception together with the nil-index message; it is still null if reading
		// failed.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			// A nil or non-Hero value at index 1 makes the cast or the assignment throw, and the
			// catch reports it.
			Hero obj = (Hero)o;
			int arg0=(int)LuaDLL.luaL_checknumber(L, 2);
			obj.FinalPolitice=arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index FinalPolitice on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_FinalConstitution(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Hero obj = (Hero)o;
			int arg0=(int)LuaDLL.luaL_checknumber(L, 2);
			obj.FinalConstitution=arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index FinalConstitution on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_IHeroStorage(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Hero obj = (Hero)o;
			// CheckObject<IHeroStorage> checks that argument 2 is an IHeroStorage before the
			// property is set.
			IHeroStorage arg0=(IHeroStorage)ToLua.CheckObject<IHeroStorage>(L, 2);
			obj.IHeroStorage=arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IHeroStorage on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Owner(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Hero obj = (Hero)o;
			// CheckString accepts only a string at index 2.
			string arg0=ToLua.CheckString(L, 2);
			obj.Owner=arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Owner on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_SlotIndex(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Hero obj = (Hero)o;
			int arg0=(int)LuaDLL.luaL_checknumber(L, 2);
			obj.SlotIndex=arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index SlotIndex on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_TempSlotIndex(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Hero obj = (Hero)o;
			int arg0=(int)LuaDLL.luaL_checknumber(L, 2);
			obj.TempSlotIndex=arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index TempSlotIndex on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_TempSlotIndexValid(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Hero obj = (Hero)o;
			// luaL_checkboolean accepts only a boolean at index 2.
			bool arg0=LuaDLL.luaL_checkboolean(L, 2);
			obj.TempSlotIndexValid=arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index TempSlotIndexValid on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_OfficeLevel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Hero obj = (Hero)o;
			int arg0=(int)LuaDLL.luaL_checknumber(L, 2);
			obj.OfficeLevel=arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OfficeLevel on a nil value");
		}
	}
}
