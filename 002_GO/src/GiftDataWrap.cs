/*
 * Exposes GiftData to Lua scripts through ToLua. Register declares a Lua class named GiftData and
 * binds a constructor, an Arrange method, a string conversion and eighteen fields, each field with
 * its own getter and setter callback. Every callback receives the raw Lua state and reads its
 * arguments by stack index: the GiftData instance is at index 1 and any new value is at index 2.
 * It returns how many values it pushed back. Exceptions thrown inside a callback are caught and
 * turned into Lua errors, and Register must run on a state before scripts there can use GiftData.
 */
using System;
using LuaInterface;
using BeltaVel.ExtendType;

public class GiftDataWrap
{
	/// <summary>
	/// Binds every callback below into the Lua state; a callback that is not registered here cannot
	/// be reached from scripts at all.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Opens the Lua class GiftData with System.Object as its base, and the registrations that
		// follow attach to it only while it stays open.
		L.BeginClass(typeof(GiftData), typeof(System.Object), "GiftData");
		L.RegFunction("Arrange", Arrange);
		// Scripts build instances with GiftData.New(), which runs _CreateGiftData.
		L.RegFunction("New", _CreateGiftData);
		// Lets Lua's tostring print a GiftData through ToLua's generic conversion.
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Each RegVar pairs a getter with a setter, so reading obj.ID in Lua calls get_ID and
		// assigning obj.ID calls set_ID.
		L.RegVar("ID", get_ID, set_ID);
		L.RegVar("Name", get_Name, set_Name);
		// The rewards are five numbered groups, and each group exposes a Type, an ID and a Num
		// field as plain integers.
		L.RegVar("Reward1Type", get_Reward1Type, set_Reward1Type);
		L.RegVar("Reward1ID", get_Reward1ID, set_Reward1ID);
		L.RegVar("Reward1Num", get_Reward1Num, set_Reward1Num);
		L.RegVar("Reward2Type", get_Reward2Type, set_Reward2Type);
		L.RegVar("Reward2ID", get_Reward2ID, set_Reward2ID);
		L.RegVar("Reward2Num", get_Reward2Num, set_Reward2Num);
		L.RegVar("Reward3Type", get_Reward3Type, set_Reward3Type);
		L.RegVar("Reward3ID", get_Reward3ID, set_Reward3ID);
		L.RegVar("Reward3Num", get_Reward3Num, set_Reward3Num);
		L.RegVar("Reward4Type", get_Reward4Type, set_Reward4Type);
		L.RegVar("Reward4ID", get_Reward4ID, set_Reward4ID);
		L.RegVar("Reward4Num", get_Reward4Num, set_Reward4Num);
		L.RegVar("Reward5Type", get_Reward5Type, set_Reward5Type);
		L.RegVar("Reward5ID", get_Reward5ID, set_Reward5ID);
		L.RegVar("Reward5Num", get_Reward5Num, set_Reward5Num);
		// RewardList is exposed as one list object rather than as separate fields.
		L.RegVar("RewardList", get_RewardList, set_RewardList);
		// Closes the class, so registrations after this call would not belong to GiftData.
		L.EndClass();
	}

	/// <summary>
	/// Marks the method as a callback that native Lua invokes through a function pointer, which
	/// ahead-of-time compiled runtimes need in order to build that entry point.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateGiftData(IntPtr L)
	{
		try
		{
			// lua_gettop gives the number of arguments passed; only the empty form is accepted, so
			// GiftData.New(5) reaches the error branch.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				GiftData obj = new GiftData();
				// PushObject wraps the new instance for Lua, and returning 1 tells Lua that one
				// result is on the stack.
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				// Raises a Lua error carrying this message instead of producing an object.
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: GiftData.New");
			}
		}
		catch (Exception e)
		{
			// Turns any C# exception from construction into a Lua error instead of letting it
			// unwind through native Lua frames.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Arrange(IntPtr L)
	{
		try
		{
			// Exactly one argument is required: the instance itself, as supplied by the
			// obj:Arrange() call form. Calling obj.Arrange() without the colon passes zero
			// arguments and fails here.
			ToLua.CheckArgsCount(L, 1);
			// CheckObject raises a Lua error when index 1 does not hold a GiftData.
			GiftData obj = (GiftData)ToLua.CheckObject<GiftData>(L, 1);
			obj.Arrange();
			// Arrange pushes nothing, so the callback reports zero results.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ID(IntPtr L)
	{
		// o is declared outside the try so that the handler receives whatever index 1 resolved to.
		// While o is still null, the handler has the nil-value message to report.
		object o = null;

		try
		{
			// ToObject does no type check of its own. A wrong type fails at the cast below, and a
			// nil receiver leaves obj null, so the property read throws.
			o = ToLua.ToObject(L, 1);
			GiftData obj = (GiftData)o;
			int ret = obj.ID;
			// ID is returned to Lua as an integer.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Name(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GiftData obj = (GiftData)o;
			string ret = obj.Name;
			// Name is pushed as a Lua string.
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Name on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Reward1Type(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GiftData obj = (GiftData)o;
			// Reward1Type is read the same way as ID, as are all the integer getters that follow.
			int ret = obj.Reward1Type;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Reward1Type on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Reward1ID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GiftData obj = (GiftData)o;
			// The getter returns one value, the current Reward1ID.
			int ret = obj.Reward1ID;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Reward1ID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Reward1Num(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GiftData obj = (GiftData)o;
			// Reward1Num goes back as a Lua integer.
			int ret = obj.Reward1Num;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Reward1Num on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Reward2Type(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GiftData obj = (GiftData)o;
			// The second reward group starts here, with its type.
			int ret = obj.Reward2Type;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Reward2Type on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Reward2ID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GiftData obj = (GiftData)o;
			// Reward2ID is pushed as an integer result.
			int ret = obj.Reward2ID;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Reward2ID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Reward2Num(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GiftData obj = (GiftData)o;
			// Reward2Num is read from the same receiver at index 1.
			int ret = obj.Reward2Num;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Reward2Num on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Reward3Type(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GiftData obj = (GiftData)o;
			// The third reward group starts here, with its type.
			int ret = obj.Reward3Type;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Reward3Type on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Reward3ID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GiftData obj = (GiftData)o;
			// Reward3ID is pushed as an integer result.
			int ret = obj.Reward3ID;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Reward3ID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Reward3Num(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GiftData obj = (GiftData)o;
			// Reward3Num is pushed as an integer result.
			int ret = obj.Reward3Num;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Reward3Num on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Reward4Type(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GiftData obj = (GiftData)o;
			// The fourth reward group starts here, with its type.
			int ret = obj.Reward4Type;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Reward4Type on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Reward4ID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GiftData obj = (GiftData)o;
			// Reward4ID is pushed as an integer result.
			int ret = obj.Reward4ID;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Reward4ID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Reward4Num(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GiftData obj = (GiftData)o;
			// Reward4Num is pushed as an integer result.
			int ret = obj.Reward4Num;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Reward4Num on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Reward5Type(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GiftData obj = (GiftData)o;
			// The fifth and last reward group starts here, with its type.
			int ret = obj.Reward5Type;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Reward5Type on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Reward5ID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GiftData obj = (GiftData)o;
			// Reward5ID is pushed as an integer result.
			int ret = obj.Reward5ID;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Reward5ID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Reward5Num(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GiftData obj = (GiftData)o;
			// Reward5Num closes the set of fifteen integer reward getters.
			int ret = obj.Reward5Num;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Reward5Num on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_RewardList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GiftData obj = (GiftData)o;
			// Each element pairs an int with a nested pair of two ints.
			System.Collections.Generic.List<Pair<System.Int32,Pair<System.Int32,System.Int32>>> ret = obj.RewardList;
			// PushSealed hands the list to Lua as an object of its declared List type, not as a
			// Lua table.
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index RewardList on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GiftData obj = (GiftData)o;
			// luaL_checknumber raises a Lua error when index 2 is not a number. The resulting
			// double is cast to int, which truncates toward zero, so obj.ID = 12.9 stores 12 and
			// obj.ID = -2.5 stores -2.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.ID = arg0;
			// Setters push nothing and return 0.
			return 0;
		}
		catch (Exception e)
		{
			// A failed assignment reports through the same nil-value path as the matching getter.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Name(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GiftData obj = (GiftData)o;
			// CheckString reads the new Name from index 2.
			string arg0 = ToLua.CheckString(L, 2);
			obj.Name = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Name on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Reward1Type(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GiftData obj = (GiftData)o;
			// The same number check and truncation as set_ID apply to every integer reward setter
			// below.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.Reward1Type = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Reward1Type on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Reward1ID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GiftData obj = (GiftData)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			// Assigning 7.0 from Lua stores 7 in Reward1ID.
			obj.Reward1ID = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Reward1ID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Reward1Num(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GiftData obj = (GiftData)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			// Reward1Num takes the truncated value, so 4.99 becomes 4.
			obj.Reward1Num = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Reward1Num on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Reward2Type(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GiftData obj = (GiftData)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			// The setter for the second group's type is checked and truncated like the first
			// group's.
			obj.Reward2Type = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Reward2Type on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Reward2ID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GiftData obj = (GiftData)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			// Reward2ID is assigned from the number at index 2.
			obj.Reward2ID = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Reward2ID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Reward2Num(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GiftData obj = (GiftData)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			// Reward2Num is assigned from the number at index 2.
			obj.Reward2Num = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Reward2Num on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Reward3Type(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GiftData obj = (GiftData)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			// Reward3Type is assigned from the number at index 2.
			obj.Reward3Type = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Reward3Type on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Reward3ID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GiftData obj = (GiftData)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			// Reward3ID is assigned from the number at index 2.
			obj.Reward3ID = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Reward3ID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Reward3Num(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GiftData obj = (GiftData)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			// Reward3Num is assigned from the number at index 2.
			obj.Reward3Num = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Reward3Num on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Reward4Type(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GiftData obj = (GiftData)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			// Reward4Type is assigned from the number at index 2.
			obj.Reward4Type = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Reward4Type on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Reward4ID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GiftData obj = (GiftData)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			// Reward4ID is assigned from the number at index 2.
			obj.Reward4ID = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Reward4ID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Reward4Num(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GiftData obj = (GiftData)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			// Reward4Num is assigned from the number at index 2.
			obj.Reward4Num = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Reward4Num on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Reward5Type(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GiftData obj = (GiftData)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			// Reward5Type is assigned from the number at index 2.
			obj.Reward5Type = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Reward5Type on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Reward5ID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GiftData obj = (GiftData)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			// Reward5ID is assigned from the number at index 2.
			obj.Reward5ID = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Reward5ID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Reward5Num(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GiftData obj = (GiftData)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			// Reward5Num is the last of the fifteen integer setters.
			obj.Reward5Num = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Reward5Num on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_RewardList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GiftData obj = (GiftData)o;
			// CheckObject compares index 2 against the exact List<Pair<int, Pair<int, int>>> type
			// and raises a Lua error when it holds a value of another type.
			System.Collections.Generic.List<Pair<System.Int32,Pair<System.Int32,System.Int32>>> arg0 = (System.Collections.Generic.List<Pair<System.Int32,Pair<System.Int32,System.Int32>>>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<Pair<System.Int32,Pair<System.Int32,System.Int32>>>));
			// The checked list replaces RewardList wholesale; no element is merged into the
			// existing one.
			obj.RewardList = arg0;
			return 0;
		}
		catch (Exception e)
		{
			// Any failure while reading the receiver or the list surfaces in Lua with this message
			// or the exception's own.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index RewardList on a nil value");
		}
	}
}
