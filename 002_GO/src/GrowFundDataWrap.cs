/*
 * Exposes the C# GrowFundData type to Lua through the ToLua binding layer. Register declares the
 * Lua-side class and ties each Lua name to one of the static callbacks below: a zero-argument
 * constructor, an Arrange method, a tostring hook, and a getter/setter pair for each of thirteen
 * integer fields and three integer lists. Every callback follows the Lua C-function contract: it
 * reads its arguments from the Lua stack by position, pushes any results and returns how many it
 * pushed. Each callback catches any exception and passes it to toluaL_exception, so the failure
 * surfaces as a Lua error instead of escaping into native code.
 */
using System;
using LuaInterface;

/// <summary>
/// Holds no state, since all of its members are static. Register must run against a LuaState before
/// Lua code can refer to GrowFundData.
/// </summary>
public class GrowFundDataWrap
{
	/// <summary>
	/// Registrations between BeginClass and EndClass attach to the class that BeginClass opened, so
	/// every RegFunction and RegVar call for GrowFundData has to sit between those two calls.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Opens the Lua class for GrowFundData under the global name "GrowFundData", with
		// System.Object as its base type.
		L.BeginClass(typeof(GrowFundData), typeof(System.Object), "GrowFundData");
		// Arrange is registered as a method, so Lua calls it as obj:Arrange(), which places obj at
		// stack index 1.
		L.RegFunction("Arrange", Arrange);
		// Lua reaches this constructor callback by calling GrowFundData.New().
		L.RegFunction("New", _CreateGrowFundData);
		// The __tostring metamethod lets Lua's tostring(obj) and print(obj) build a string through
		// ToLua.op_ToString.
		L.RegFunction("__tostring", ToLua.op_ToString);		
        // Each RegVar pairs a getter with a setter. A field read such as obj.Level calls
        // get_Level, and an assignment such as obj.Level = 3 calls set_Level.
        L.RegVar("Level", get_Level, set_Level);
        L.RegVar("Reward1Type", get_Reward1Type, set_Reward1Type);
        L.RegVar("Reward1", get_Reward1, set_Reward1);
        L.RegVar("Reward1Count", get_Reward1Count, set_Reward1Count);
        L.RegVar("Reward2Type", get_Reward2Type, set_Reward2Type);
        L.RegVar("Reward2", get_Reward2, set_Reward2);
        L.RegVar("Reward2Count", get_Reward2Count, set_Reward2Count);
        L.RegVar("Reward3Type", get_Reward3Type, set_Reward3Type);
        L.RegVar("Reward3", get_Reward3, set_Reward3);
        L.RegVar("Reward3Count", get_Reward3Count, set_Reward3Count);
        L.RegVar("Reward4Type", get_Reward4Type, set_Reward4Type);
        L.RegVar("Reward4", get_Reward4, set_Reward4);
        L.RegVar("Reward4Count", get_Reward4Count, set_Reward4Count);
        // The three list fields are pushed and read back as C# List<int> objects, unlike the
        // integer fields, which travel as plain Lua numbers.
        L.RegVar("RewardIdList", get_RewardIdList, set_RewardIdList);
        L.RegVar("RewardTypeList", get_RewardTypeList, set_RewardTypeList);
        L.RegVar("RewardCountList", get_RewardCountList, set_RewardCountList);
		// Closes the class opened at BeginClass, so any further registration for GrowFundData has
		// to come before this call.
		L.EndClass();
	}

	/// <summary>
	/// The MonoPInvokeCallback attribute lets this static method be handed to native Lua as a
	/// function pointer on ahead-of-time platforms such as IL2CPP. Every callback in this class
	/// carries it for the same reason.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateGrowFundData(IntPtr L)
	{
		try
		{
			// lua_gettop returns the number of values on the stack, which here equals the number
			// of arguments passed to New.
			int count = LuaDLL.lua_gettop(L);

			// Only the parameterless form is supported. GrowFundData.New() gives a count of 0,
			// builds the object, pushes it and returns 1 result.
			if (count == 0)
			{
				GrowFundData obj = new GrowFundData();
				ToLua.PushObject(L, obj);
				return 1;
			}		
		
			// Any other arity falls through to a Lua error that names the constructor. For
			// example, GrowFundData.New(5) gives a count of 1 and ends here.
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: GrowFundData.New");
		}
		catch(Exception e)
		{
			// Exceptions thrown by the GrowFundData constructor are turned into a Lua error here
			// rather than being allowed to unwind through the native Lua call.
			return LuaDLL.toluaL_exception(L, e);
		}
	}
 
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Arrange(IntPtr L)
	{
		try
		{			
			// Exactly one stack value is allowed, and that value is the receiver. A call such as
			// obj:Arrange(x) passes two values and raises an error before Arrange runs.
			ToLua.CheckArgsCount(L, 1);
			// CheckObject raises a Lua error unless the value at index 1 is a GrowFundData.
			GrowFundData obj = (GrowFundData)ToLua.CheckObject<GrowFundData>(L, 1);
			obj.Arrange();			
			// Returns 0 because nothing is pushed, so a Lua caller that reads a result gets nil.
			return 0;
		}	
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}

	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Level(IntPtr L)
	{
		// o is declared outside the try so the catch can hand whatever was read from index 1 to
		// toluaL_exception, along with the message that names the field.
		object o = null;		
		try
		{
			// Index 1 holds the object being indexed; for obj.Level, Lua supplies obj there.
			o = ToLua.ToObject(L, 1);
			// If index 1 is nil, o is null and the cast still succeeds. The property read on the
			// next line then throws NullReferenceException, which lands in the catch.
			GrowFundData obj = (GrowFundData)o;
			int ret = obj.Level;			
			// Pushes the int as a Lua integer and returns 1, so obj.Level evaluates to exactly
			// that value in Lua.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			// The message names Level, so an error caused by a nil receiver points at the field
			// that was indexed.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Level on a nil value");
		}
	}

	/// <summary>
	/// Works the same way as get_Level. Each integer getter from here through get_Reward4Count
	/// differs only in the field it reads and in the name inside its error message.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Reward1Type(IntPtr L)
	{
		object o = null;		
		try
		{
			o = ToLua.ToObject(L, 1);
			GrowFundData obj = (GrowFundData)o;
			int ret = obj.Reward1Type;			
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Reward1Type on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Reward1(IntPtr L)
	{
		object o = null;		
		try
		{
			o = ToLua.ToObject(L, 1);
			GrowFundData obj = (GrowFundData)o;
			int ret = obj.Reward1;			
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Reward1 on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Reward1Count(IntPtr L)
	{
		object o = null;		
		try
		{
			o = ToLua.ToObject(L, 1);
			GrowFundData obj = (GrowFundData)o;
			int ret = obj.Reward1Count;			
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Reward1Count on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Reward2Type(IntPtr L)
	{
		object o = null;		
		try
		{
			o = ToLua.ToObject(L, 1);
			GrowFundData obj = (GrowFundData)o;
			int ret = obj.Reward2Type;			
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Reward2Type on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Reward2(IntPtr L)
	{
		object o = null;		
		try
		{
			o = ToLua.ToObject(L, 1);
			GrowFundData obj = (GrowFundData)o;
			int ret = obj.Reward2;			
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Reward2 on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Reward2Count(IntPtr L)
	{
		object o = null;		
		try
		{
			o = ToLua.ToObject(L, 1);
			GrowFundData obj = (GrowFundData)o;
			int ret = obj.Reward2Count;			
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Reward2Count on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Reward3Type(IntPtr L)
	{
		object o = null;		
		try
		{
			o = ToLua.ToObject(L, 1);
			GrowFundData obj = (GrowFundData)o;
			int ret = obj.Reward3Type;			
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Reward3Type on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Reward3(IntPtr L)
	{
		object o = null;		
		try
		{
			o = ToLua.ToObject(L, 1);
			GrowFundData obj = (GrowFundData)o;
			int ret = obj.Reward3;			
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Reward3 on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Reward3Count(IntPtr L)
	{
		object o = null;		
		try
		{
			o = ToLua.ToObject(L, 1);
			GrowFundData obj = (GrowFundData)o;
			int ret = obj.Reward3Count;			
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Reward3Count on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Reward4Type(IntPtr L)
	{
		object o = null;		
		try
		{
			o = ToLua.ToObject(L, 1);
			GrowFundData obj = (GrowFundData)o;
			int ret = obj.Reward4Type;			
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Reward4Type on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Reward4(IntPtr L)
	{
		object o = null;		
		try
		{
			o = ToLua.ToObject(L, 1);
			GrowFundData obj = (GrowFundData)o;
			int ret = obj.Reward4;			
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Reward4 on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Reward4Count(IntPtr L)
	{
		object o = null;		
		try
		{
			o = ToLua.ToObject(L, 1);
			GrowFundData obj = (GrowFundData)o;
			int ret = obj.Reward4Count;			
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Reward4Count on a nil value");
		}
	}

	/// <summary>
	/// The list getters push the List&lt;int&gt; held in the field through PushSealed, where the
	/// integer getters push a number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RewardIdList(IntPtr L)
	{
		object o = null;		
		try
		{
			o = ToLua.ToObject(L, 1);
			GrowFundData obj = (GrowFundData)o;
			System.Collections.Generic.List<System.Int32> ret = obj.RewardIdList;			
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index RewardIdList on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RewardTypeList(IntPtr L)
	{
		object o = null;		
		try
		{
			o = ToLua.ToObject(L, 1);
			GrowFundData obj = (GrowFundData)o;
			System.Collections.Generic.List<System.Int32> ret = obj.RewardTypeList;			
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index RewardTypeList on a nil value");
		}
	}

	/// <summary>
	/// Follows the same path as get_RewardIdList. Each list is read on its own, so nothing in these
	/// getters relates the lengths or contents of the three lists.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RewardCountList(IntPtr L)
	{
		object o = null;		
		try
		{
			o = ToLua.ToObject(L, 1);
			GrowFundData obj = (GrowFundData)o;
			System.Collections.Generic.List<System.Int32> ret = obj.RewardCountList;			
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index RewardCountList on a nil value");
		}
	}

	/// <summary>
	/// Setters read the object from index 1 and the new value from index 2, the order Lua uses for
	/// obj.Level = v. They return 0 because an assignment yields no value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Level(IntPtr L)
	{
		object o = null;		
		try
		{
			o = ToLua.ToObject(L, 1);
			GrowFundData obj = (GrowFundData)o;
			// luaL_checknumber raises a Lua error unless index 2 holds a number or a string
			// convertible to one. The cast to int truncates toward zero, so obj.Level = 3.7 stores
			// 3 and obj.Level = -2.9 stores -2.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			// The number check runs before this assignment, so a non-numeric value is rejected
			// before the receiver is used. If the receiver was nil, this line throws
			// NullReferenceException instead.
			obj.Level = arg0;			
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Level on a nil value");
		}
	}

	/// <summary>
	/// Works the same way as set_Level. Each integer setter from here through set_Reward4Count
	/// differs only in the field it writes and in the name inside its error message.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Reward1Type(IntPtr L)
	{
		object o = null;		
		try
		{
			o = ToLua.ToObject(L, 1);
			GrowFundData obj = (GrowFundData)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.Reward1Type = arg0;			
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Reward1Type on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Reward1(IntPtr L)
	{
		object o = null;		
		try
		{
			o = ToLua.ToObject(L, 1);
			GrowFundData obj = (GrowFundData)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.Reward1 = arg0;			
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Reward1 on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Reward1Count(IntPtr L)
	{
		object o = null;		
		try
		{
			o = ToLua.ToObject(L, 1);
			GrowFundData obj = (GrowFundData)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.Reward1Count = arg0;			
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Reward1Count on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Reward2Type(IntPtr L)
	{
		object o = null;		
		try
		{
			o = ToLua.ToObject(L, 1);
			GrowFundData obj = (GrowFundData)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.Reward2Type = arg0;			
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Reward2Type on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Reward2(IntPtr L)
	{
		object o = null;		
		try
		{
			o = ToLua.ToObject(L, 1);
			GrowFundData obj = (GrowFundData)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.Reward2 = arg0;			
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Reward2 on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Reward2Count(IntPtr L)
	{
		object o = null;		
		try
		{
			o = ToLua.ToObject(L, 1);
			GrowFundData obj = (GrowFundData)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.Reward2Count = arg0;			
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Reward2Count on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Reward3Type(IntPtr L)
	{
		object o = null;		
		try
		{
			o = ToLua.ToObject(L, 1);
			GrowFundData obj = (GrowFundData)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.Reward3Type = arg0;			
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Reward3Type on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Reward3(IntPtr L)
	{
		object o = null;		
		try
		{
			o = ToLua.ToObject(L, 1);
			GrowFundData obj = (GrowFundData)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.Reward3 = arg0;			
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Reward3 on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Reward3Count(IntPtr L)
	{
		object o = null;		
		try
		{
			o = ToLua.ToObject(L, 1);
			GrowFundData obj = (GrowFundData)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.Reward3Count = arg0;			
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Reward3Count on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Reward4Type(IntPtr L)
	{
		object o = null;		
		try
		{
			o = ToLua.ToObject(L, 1);
			GrowFundData obj = (GrowFundData)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.Reward4Type = arg0;			
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Reward4Type on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Reward4(IntPtr L)
	{
		object o = null;		
		try
		{
			o = ToLua.ToObject(L, 1);
			GrowFundData obj = (GrowFundData)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.Reward4 = arg0;			
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Reward4 on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Reward4Count(IntPtr L)
	{
		object o = null;		
		try
		{
			o = ToLua.ToObject(L, 1);
			GrowFundData obj = (GrowFundData)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.Reward4Count = arg0;			
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Reward4Count on a nil value");
		}
	}

	/// <summary>
	/// The list setters replace the whole list field with the List&lt;int&gt; found at index 2,
	/// rather than changing the elements of the old list.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_RewardIdList(IntPtr L)
	{
		object o = null;		
		try
		{
			o = ToLua.ToObject(L, 1);
			GrowFundData obj = (GrowFundData)o;
			// CheckObject raises a Lua error when the value at index 2 is not a List<int>, so the
			// cast that follows receives only a value of that type.
			System.Collections.Generic.List<System.Int32> arg0 = (System.Collections.Generic.List<System.Int32>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<System.Int32>));
			// Only RewardIdList is replaced here. RewardTypeList and RewardCountList keep their
			// current values, so any agreement among the three lists is left to the Lua caller.
			obj.RewardIdList = arg0;			
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index RewardIdList on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_RewardTypeList(IntPtr L)
	{
		object o = null;		
		try
		{
			o = ToLua.ToObject(L, 1);
			GrowFundData obj = (GrowFundData)o;
			System.Collections.Generic.List<System.Int32> arg0 = (System.Collections.Generic.List<System.Int32>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<System.Int32>));
			obj.RewardTypeList = arg0;			
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index RewardTypeList on a nil value");
		}
	}

	/// <summary>
	/// Follows the same steps as set_RewardIdList for RewardCountList. Index 1 is the receiver and
	/// index 2 is the replacement list.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_RewardCountList(IntPtr L)
	{
		object o = null;		
		try
		{
			o = ToLua.ToObject(L, 1);
			GrowFundData obj = (GrowFundData)o;
			// A value at index 2 that is not a List<int> raises a Lua error here, before the
			// receiver is used.
			System.Collections.Generic.List<System.Int32> arg0 = (System.Collections.Generic.List<System.Int32>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<System.Int32>));
			obj.RewardCountList = arg0;			
			return 0;
		}
		catch(Exception e)
		{
			// A nil receiver at index 1 ends here through the NullReferenceException raised by the
			// assignment, with a message that names RewardCountList.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index RewardCountList on a nil value");
		}
	}
}
