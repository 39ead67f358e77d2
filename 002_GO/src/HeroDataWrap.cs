/*
 * Exposes HeroData to Lua scripts through tolua. Register declares a Lua class named HeroData,
 * binds a zero-argument constructor and tostring, and maps each field to a getter and setter pair.
 * A Lua read or write of one of those fields calls the matching static callback below. Each
 * callback fetches the target object from stack slot 1, reads or assigns the field, and turns any
 * C# exception into a Lua error.
 */
using System;
using UnityEngine;
using LuaInterface;

public class HeroDataWrap
{
	/// <summary>
	/// The calls must stay between BeginClass and EndClass. The string names given here are the
	/// keys Lua code uses, so renaming one changes the script-facing API even though the C# side
	/// still compiles unchanged.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(HeroData), typeof(System.Object), "HeroData");
		L.RegFunction("New", _CreateHeroData);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Each RegVar pairs a getter with a setter, so `hero.ID` in Lua calls get_ID and `hero.ID
		// = 5` calls set_ID.
		L.RegVar("ID", get_ID, set_ID);
		L.RegVar("Name", get_Name, set_Name);
		L.RegVar("Type", get_Type, set_Type);
		L.RegVar("Homeplace", get_Homeplace, set_Homeplace);
		L.RegVar("Realm", get_Realm, set_Realm);
		L.RegVar("EncounterWeight", get_EncounterWeight, set_EncounterWeight);
		L.RegVar("Quality", get_Quality, set_Quality);
		L.RegVar("Sex", get_Sex, set_Sex);
		L.RegVar("Image", get_Image, set_Image);
		L.RegVar("Direction", get_Direction, set_Direction);
		L.RegVar("Value", get_Value, set_Value);
		L.RegVar("PKWeaponType", get_PKWeaponType, set_PKWeaponType);
		L.RegVar("WenWu", get_WenWu, set_WenWu);
		L.RegVar("ForLoading", get_ForLoading, set_ForLoading);
		L.EndClass();
	}

	/// <summary>
	/// The attribute lets native Lua call this static method on AOT platforms such as IL2CPP; every
	/// callback in the class carries it for the same reason.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateHeroData(System.IntPtr L)
	{
		try
		{
			// lua_gettop counts the arguments Lua passed. HeroData.New() gives 0, so any argument,
			// for example HeroData.New(1), takes the error branch.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				HeroData obj = new HeroData();
				// Returning 1 tells Lua that one result, the new object, is on the stack.
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: HeroData.New");
			}
		}
		catch(Exception e)
		{
			// Any exception from the constructor becomes a Lua error instead of unwinding through
			// native code.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ID(System.IntPtr L)
	{
		// o is declared outside the try so the catch can pass it on. If slot 1 held nil, o stays
		// null and the handler gets the "index ... on a nil value" message for that case.
		object o = null;

		try
		{
			// Slot 1 holds the object being indexed, that is, the HeroData on the left of
			// `hero.ID`.
			o = ToLua.ToObject(L, 1);
			// A nil slot gives a null obj, and the field access on the next line then throws
			// NullReferenceException into the catch. A value of another type makes this cast throw
			// InvalidCastException instead.
			HeroData obj = (HeroData)o;
			int ret = obj.ID;
			// int fields are returned to Lua as integers; the two string getters, Name and Image,
			// use lua_pushstring instead.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ID on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Name(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroData obj = (HeroData)o;
			// Name is the first string field; its value reaches Lua as a Lua string rather than as
			// userdata.
			string ret = obj.Name;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Name on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Type(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroData obj = (HeroData)o;
			int ret = obj.Type;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Type on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Homeplace(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroData obj = (HeroData)o;
			int ret = obj.Homeplace;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Homeplace on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Realm(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroData obj = (HeroData)o;
			int ret = obj.Realm;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Realm on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_EncounterWeight(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroData obj = (HeroData)o;
			// This follows the same pattern as get_ID; only the field that is read and the error
			// text differ.
			int ret = obj.EncounterWeight;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index EncounterWeight on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Quality(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroData obj = (HeroData)o;
			int ret = obj.Quality;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Quality on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Sex(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroData obj = (HeroData)o;
			int ret = obj.Sex;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Sex on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Image(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroData obj = (HeroData)o;
			// Image, like Name, is a string and goes through lua_pushstring.
			string ret = obj.Image;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Image on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Direction(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroData obj = (HeroData)o;
			int ret = obj.Direction;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Direction on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Value(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroData obj = (HeroData)o;
			int ret = obj.Value;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Value on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PKWeaponType(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroData obj = (HeroData)o;
			int ret = obj.PKWeaponType;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index PKWeaponType on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_WenWu(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroData obj = (HeroData)o;
			int ret = obj.WenWu;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index WenWu on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ForLoading(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroData obj = (HeroData)o;
			// This is the last getter; the setters that follow mirror these fourteen fields one
			// for one.
			int ret = obj.ForLoading;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ForLoading on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ID(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroData obj = (HeroData)o;
			// Slot 2 holds the value being assigned. luaL_checknumber raises a Lua error for a
			// non-number, and the cast to int drops any fraction, so `hero.ID = 3.7` stores 3 and
			// -2.5 stores -2.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			// The assignment runs only after slot 2 has converted, so a bad value leaves the old
			// ID in place.
			obj.ID = arg0;
			// Returning 0 because an assignment produces no Lua result.
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ID on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Name(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroData obj = (HeroData)o;
			// Name reads slot 2 through CheckString, the string counterpart of the number check
			// used by the int setters.
			string arg0 = ToLua.CheckString(L, 2);
			obj.Name = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Name on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Type(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroData obj = (HeroData)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.Type = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Type on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Homeplace(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroData obj = (HeroData)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.Homeplace = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Homeplace on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Realm(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroData obj = (HeroData)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.Realm = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Realm on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_EncounterWeight(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroData obj = (HeroData)o;
			// A fractional weight such as 2.9 is stored as 2, the same truncation every int setter
			// here applies.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.EncounterWeight = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index EncounterWeight on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Quality(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroData obj = (HeroData)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.Quality = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Quality on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Sex(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroData obj = (HeroData)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.Sex = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Sex on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Image(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroData obj = (HeroData)o;
			// This uses the same string conversion as set_Name.
			string arg0 = ToLua.CheckString(L, 2);
			obj.Image = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Image on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Direction(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroData obj = (HeroData)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.Direction = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Direction on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Value(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroData obj = (HeroData)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.Value = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Value on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_PKWeaponType(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroData obj = (HeroData)o;
			// An int field like the others: the value is checked as a number, then truncated
			// toward zero.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.PKWeaponType = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index PKWeaponType on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_WenWu(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroData obj = (HeroData)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.WenWu = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index WenWu on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ForLoading(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroData obj = (HeroData)o;
			// This is the last setter; ForLoading is stored the same way as the other int fields.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.ForLoading = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ForLoading on a nil value");
		}
	}
}
