/// <summary>
/// Exposes CityLevelUpRewardData to Lua through the ToLua binding layer. Register must run once
/// against a LuaState to build the Lua class table. That table maps New, Arrange, __tostring and
/// every property name to the static callbacks below. Each callback receives the raw Lua state
/// pointer, reads the target object from stack slot 1 and any new value from slot 2, and returns
/// how many values it left on the Lua stack for the caller. Exceptions raised on the C# side are
/// caught inside each callback and turned into Lua errors, so none escapes across the native call
/// boundary.
/// </summary>
public class CityLevelUpRewardDataWrap
{
	/// <summary>
	/// Builds the Lua-side class table. Every RegFunction and RegVar call must sit between
	/// BeginClass and EndClass, because they add entries to the class that BeginClass opened. The
	/// string names given here are the exact identifiers Lua scripts use, so renaming one breaks
	/// existing scripts even if the C# member keeps its name.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		// The second argument registers object as the base type, and the third is the global name
		// Lua code uses to reach this class.
		L.BeginClass(typeof(CityLevelUpRewardData), typeof(object), "CityLevelUpRewardData");
		L.RegFunction("Arrange", (LuaInterface.LuaCSFunction)Arrange);
		// Lua calls CityLevelUpRewardData.New(), which is routed to the constructor callback
		// rather than a method on an instance.
		L.RegFunction("New", (LuaInterface.LuaCSFunction)_CreateCityLevelUpRewardData);
		// Reuses the library's generic converter, so tostring(obj) in Lua yields whatever the C#
		// ToString of the instance returns.
		L.RegFunction("__tostring", (LuaInterface.LuaCSFunction)LuaInterface.ToLua.op_ToString);
		// RegVar pairs a getter and a setter under one name. In Lua, reading obj.Level runs
		// get_Level, and obj.Level = 3 runs set_Level with 3 in stack slot 2.
		L.RegVar("Level", (LuaInterface.LuaCSFunction)get_Level, (LuaInterface.LuaCSFunction)set_Level);
		L.RegVar("Reward1Type", (LuaInterface.LuaCSFunction)get_Reward1Type, (LuaInterface.LuaCSFunction)set_Reward1Type);
		L.RegVar("Reward1", (LuaInterface.LuaCSFunction)get_Reward1, (LuaInterface.LuaCSFunction)set_Reward1);
		L.RegVar("Reward1Count", (LuaInterface.LuaCSFunction)get_Reward1Count, (LuaInterface.LuaCSFunction)set_Reward1Count);
		L.RegVar("Reward2Type", (LuaInterface.LuaCSFunction)get_Reward2Type, (LuaInterface.LuaCSFunction)set_Reward2Type);
		L.RegVar("Reward2", (LuaInterface.LuaCSFunction)get_Reward2, (LuaInterface.LuaCSFunction)set_Reward2);
		L.RegVar("Reward2Count", (LuaInterface.LuaCSFunction)get_Reward2Count, (LuaInterface.LuaCSFunction)set_Reward2Count);
		L.RegVar("Reward3Type", (LuaInterface.LuaCSFunction)get_Reward3Type, (LuaInterface.LuaCSFunction)set_Reward3Type);
		L.RegVar("Reward3", (LuaInterface.LuaCSFunction)get_Reward3, (LuaInterface.LuaCSFunction)set_Reward3);
		L.RegVar("Reward3Count", (LuaInterface.LuaCSFunction)get_Reward3Count, (LuaInterface.LuaCSFunction)set_Reward3Count);
		L.RegVar("Reward4Type", (LuaInterface.LuaCSFunction)get_Reward4Type, (LuaInterface.LuaCSFunction)set_Reward4Type);
		L.RegVar("Reward4", (LuaInterface.LuaCSFunction)get_Reward4, (LuaInterface.LuaCSFunction)set_Reward4);
		L.RegVar("Reward4Count", (LuaInterface.LuaCSFunction)get_Reward4Count, (LuaInterface.LuaCSFunction)set_Reward4Count);
		// The three list properties carry List<int> objects instead of numbers, so their getters
		// and setters use object push and check calls rather than the integer ones.
		L.RegVar("RewardIdList", (LuaInterface.LuaCSFunction)get_RewardIdList, (LuaInterface.LuaCSFunction)set_RewardIdList);
		L.RegVar("RewardTypeList", (LuaInterface.LuaCSFunction)get_RewardTypeList, (LuaInterface.LuaCSFunction)set_RewardTypeList);
		L.RegVar("RewardCountList", (LuaInterface.LuaCSFunction)get_RewardCountList, (LuaInterface.LuaCSFunction)set_RewardCountList);
		L.EndClass();
	}

	/// <summary>
	/// Lets these static methods be handed to native Lua as callbacks on ahead-of-time compiled
	/// platforms. Every callback in this class carries it, and a new one needs it too.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateCityLevelUpRewardData(System.IntPtr L)
	{
		try
		{
			// lua_gettop returns how many arguments Lua passed. Only the zero-argument form is
			// accepted: New() builds an object, while New(5) sees 1 and falls through to the
			// error.
			int _g = LuaInterface.LuaDLL.lua_gettop(L);

			if (_g == 0)
			{
				CityLevelUpRewardData obj = new CityLevelUpRewardData();
				// The new instance is pushed as a userdata, and returning 1 tells Lua that one
				// result is on the stack.
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}

			// Any argument count other than zero ends here as a Lua error carrying this message.
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: CityLevelUpRewardData.New");
		}
		catch (System.Exception e)
		{
			// Exceptions from the constructor become Lua errors instead of unwinding into native
			// code.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Arrange(System.IntPtr L)
	{
		try
		{
			// Exactly one argument is allowed, namely the instance itself. Lua must therefore call
			// obj:Arrange() with colon syntax; obj.Arrange() passes nothing and fails this check.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// CheckObject verifies that slot 1 really holds a CityLevelUpRewardData before the
			// method runs, and raises a Lua error if it does not.
			CityLevelUpRewardData obj = (CityLevelUpRewardData)LuaInterface.ToLua.CheckObject<CityLevelUpRewardData>(L, 1);
			obj.Arrange();
			// Returning 0 tells Lua the call produced no results, so any return value Arrange
			// might have is not passed back.
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Level(System.IntPtr L)
	{
		// o is declared outside the try so the catch can hand it to toluaL_exception along with
		// the nil-index message. A nil self is then reported with that text rather than only as a
		// bare exception.
		object o = null;

		try
		{
			// ToObject does no type check of its own. The cast below throws InvalidCastException
			// for a wrong type. A null o casts without error, and the property read then throws
			// NullReferenceException, which the catch reports.
			o = LuaInterface.ToLua.ToObject(L, 1);
			CityLevelUpRewardData obj = (CityLevelUpRewardData)o;
			int ret = obj.Level;
			// The C# int is pushed as a Lua integer, and returning 1 makes it the value of the
			// expression obj.Level.
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Level on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Reward1Type(System.IntPtr L)
	{
		object o = null;

		try
		{
			// Follows the same read, cast and push steps as get_Level; only the property read and
			// the nil message change.
			o = LuaInterface.ToLua.ToObject(L, 1);
			CityLevelUpRewardData obj = (CityLevelUpRewardData)o;
			int ret = obj.Reward1Type;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Reward1Type on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Reward1(System.IntPtr L)
	{
		object o = null;

		try
		{
			// Slot 1 is the instance because Lua passes the indexed object first when a registered
			// property is read.
			o = LuaInterface.ToLua.ToObject(L, 1);
			CityLevelUpRewardData obj = (CityLevelUpRewardData)o;
			int ret = obj.Reward1;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Reward1 on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Reward1Count(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			CityLevelUpRewardData obj = (CityLevelUpRewardData)o;
			int ret = obj.Reward1Count;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Reward1Count on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Reward2Type(System.IntPtr L)
	{
		object o = null;

		try
		{
			// Reward2Type is read through the same path. A wrong-typed self fails at the cast; a
			// nil self fails at the property read.
			o = LuaInterface.ToLua.ToObject(L, 1);
			CityLevelUpRewardData obj = (CityLevelUpRewardData)o;
			int ret = obj.Reward2Type;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Reward2Type on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Reward2(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			CityLevelUpRewardData obj = (CityLevelUpRewardData)o;
			int ret = obj.Reward2;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Reward2 on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Reward2Count(System.IntPtr L)
	{
		object o = null;

		try
		{
			// Counts are pushed as integers exactly as stored; no range or sign check happens on
			// the way to Lua.
			o = LuaInterface.ToLua.ToObject(L, 1);
			CityLevelUpRewardData obj = (CityLevelUpRewardData)o;
			int ret = obj.Reward2Count;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Reward2Count on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Reward3Type(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			CityLevelUpRewardData obj = (CityLevelUpRewardData)o;
			int ret = obj.Reward3Type;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Reward3Type on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Reward3(System.IntPtr L)
	{
		object o = null;

		try
		{
			// Reward3 and the remaining reward getters repeat the pattern, each returning one
			// integer result.
			o = LuaInterface.ToLua.ToObject(L, 1);
			CityLevelUpRewardData obj = (CityLevelUpRewardData)o;
			int ret = obj.Reward3;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Reward3 on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Reward3Count(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			CityLevelUpRewardData obj = (CityLevelUpRewardData)o;
			int ret = obj.Reward3Count;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Reward3Count on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Reward4Type(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			CityLevelUpRewardData obj = (CityLevelUpRewardData)o;
			int ret = obj.Reward4Type;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Reward4Type on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Reward4(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			CityLevelUpRewardData obj = (CityLevelUpRewardData)o;
			int ret = obj.Reward4;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Reward4 on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Reward4Count(System.IntPtr L)
	{
		object o = null;

		try
		{
			// This is the last integer getter; the list getters that follow differ only in how
			// they push the value.
			o = LuaInterface.ToLua.ToObject(L, 1);
			CityLevelUpRewardData obj = (CityLevelUpRewardData)o;
			int ret = obj.Reward4Count;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Reward4Count on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_RewardIdList(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			CityLevelUpRewardData obj = (CityLevelUpRewardData)o;
			// The property value is taken as a List<int>, which is a reference type, so it is
			// pushed as an object through PushSealed instead of lua_pushinteger.
			System.Collections.Generic.List<int> ret = obj.RewardIdList;
			LuaInterface.ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index RewardIdList on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_RewardTypeList(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			CityLevelUpRewardData obj = (CityLevelUpRewardData)o;
			// Follows the same object push as RewardIdList; Lua receives the List<int> as
			// userdata, not as a Lua table.
			System.Collections.Generic.List<int> ret = obj.RewardTypeList;
			LuaInterface.ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index RewardTypeList on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_RewardCountList(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			CityLevelUpRewardData obj = (CityLevelUpRewardData)o;
			// RewardCountList uses the identical path, returning one result to Lua.
			System.Collections.Generic.List<int> ret = obj.RewardCountList;
			LuaInterface.ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index RewardCountList on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_Level(System.IntPtr L)
	{
		// As in the getters, o stays visible to the catch so a nil instance gets the
		// property-specific error message.
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			CityLevelUpRewardData obj = (CityLevelUpRewardData)o;
			// luaL_checknumber raises a Lua error if slot 2 is not a number. The cast to int then
			// truncates toward zero, so 2.9 becomes 2 and -2.9 becomes -2.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.Level = arg0;
			// Setters return 0 because an assignment in Lua expects no results.
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Level on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_Reward1Type(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			CityLevelUpRewardData obj = (CityLevelUpRewardData)o;
			// Reward1Type accepts any number that survives the int cast; no allowed-values check
			// is made here.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.Reward1Type = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Reward1Type on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_Reward1(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			CityLevelUpRewardData obj = (CityLevelUpRewardData)o;
			// Follows the same number check and truncation as set_Level, so a fractional value
			// such as 1.5 is stored as 1.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.Reward1 = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Reward1 on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_Reward1Count(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			CityLevelUpRewardData obj = (CityLevelUpRewardData)o;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.Reward1Count = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Reward1Count on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_Reward2Type(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			CityLevelUpRewardData obj = (CityLevelUpRewardData)o;
			// The value in slot 2 is required. If it is missing or non-numeric, luaL_checknumber
			// raises an error before the property is touched.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.Reward2Type = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Reward2Type on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_Reward2(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			CityLevelUpRewardData obj = (CityLevelUpRewardData)o;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.Reward2 = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Reward2 on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_Reward2Count(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			CityLevelUpRewardData obj = (CityLevelUpRewardData)o;
			// Nothing here rejects zero or negative values; they are stored as given.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.Reward2Count = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Reward2Count on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_Reward3Type(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			CityLevelUpRewardData obj = (CityLevelUpRewardData)o;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.Reward3Type = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Reward3Type on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_Reward3(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			CityLevelUpRewardData obj = (CityLevelUpRewardData)o;
			// The property is assigned only after both the instance and the number have been read,
			// so a bad argument leaves the object unchanged.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.Reward3 = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Reward3 on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_Reward3Count(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			CityLevelUpRewardData obj = (CityLevelUpRewardData)o;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.Reward3Count = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Reward3Count on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_Reward4Type(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			CityLevelUpRewardData obj = (CityLevelUpRewardData)o;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.Reward4Type = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Reward4Type on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_Reward4(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			CityLevelUpRewardData obj = (CityLevelUpRewardData)o;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.Reward4 = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Reward4 on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_Reward4Count(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			CityLevelUpRewardData obj = (CityLevelUpRewardData)o;
			// This is the last integer setter; the list setters below replace the number check
			// with an object type check.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.Reward4Count = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Reward4Count on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_RewardIdList(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			CityLevelUpRewardData obj = (CityLevelUpRewardData)o;
			// CheckObject with typeof(List<int>) tests that slot 2 holds that type and raises an
			// error otherwise. A value that passes is assigned directly to the property.
			System.Collections.Generic.List<int> arg0 = (System.Collections.Generic.List<int>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<int>));
			obj.RewardIdList = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index RewardIdList on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_RewardTypeList(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			CityLevelUpRewardData obj = (CityLevelUpRewardData)o;
			// RewardTypeList is replaced through the same type check; the assignment swaps in the
			// object received from Lua.
			System.Collections.Generic.List<int> arg0 = (System.Collections.Generic.List<int>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<int>));
			obj.RewardTypeList = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index RewardTypeList on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_RewardCountList(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			CityLevelUpRewardData obj = (CityLevelUpRewardData)o;
			// RewardCountList is set the same way. Nothing here compares its length with the other
			// two lists.
			System.Collections.Generic.List<int> arg0 = (System.Collections.Generic.List<int>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<int>));
			obj.RewardCountList = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index RewardCountList on a nil value");
		}
	}
}
