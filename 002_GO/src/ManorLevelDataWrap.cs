/*
 * Exposes ManorLevelData to Lua scripts through the ToLua binding. Register declares a Lua class
 * whose methods and fields each route to one static callback here. Every callback receives the raw
 * Lua state, reads the target object from stack slot 1 and any new value from slot 2, works on the
 * C# object, and returns how many results it pushed. Getters push one value; setters and the three
 * instance methods push none. The constructor accepts only an empty argument list. Exceptions
 * thrown inside a callback are caught and turned into Lua errors instead of escaping into native
 * code.
 */
using System;
using LuaInterface;

public class ManorLevelDataWrap
{
	/// <summary>
	/// BeginClass and EndClass bracket the whole registration, so any new method or field entry
	/// belongs between those two calls.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Registers ManorLevelData as a Lua class based on System.Object under the same name, so
		// Lua code reaches it as ManorLevelData.New() and reads fields such as obj.Level.
		L.BeginClass(typeof(ManorLevelData), typeof(System.Object), "ManorLevelData");
		L.RegFunction("Arrange", new LuaCSFunction(Arrange));
		L.RegFunction("UnlockBuildingList", new LuaCSFunction(UnlockBuildingList));
		L.RegFunction("UnlockResrouceList", new LuaCSFunction(UnlockResrouceList));
		// Lua's New maps to _CreateManorLevelData. The __tostring entry lets Lua's tostring(obj)
		// use ToLua's shared string helper.
		L.RegFunction("New", new LuaCSFunction(_CreateManorLevelData));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// Each RegVar pairs a getter with a setter under one field name, so both reading and
		// assigning obj.Level from Lua pass through this class.
		L.RegVar("Level", new LuaCSFunction(get_Level), new LuaCSFunction(set_Level));
		L.RegVar("Class", new LuaCSFunction(get_Class), new LuaCSFunction(set_Class));
		L.RegVar("NeedRank", new LuaCSFunction(get_NeedRank), new LuaCSFunction(set_NeedRank));
		L.RegVar("Name", new LuaCSFunction(get_Name), new LuaCSFunction(set_Name));
		L.RegVar("NeedBuilding1", new LuaCSFunction(get_NeedBuilding1), new LuaCSFunction(set_NeedBuilding1));
		L.RegVar("NeedBuildingLevel1", new LuaCSFunction(get_NeedBuildingLevel1), new LuaCSFunction(set_NeedBuildingLevel1));
		L.RegVar("NeedBuilding2", new LuaCSFunction(get_NeedBuilding2), new LuaCSFunction(set_NeedBuilding2));
		L.RegVar("NeedBuildingLevel2", new LuaCSFunction(get_NeedBuildingLevel2), new LuaCSFunction(set_NeedBuildingLevel2));
		L.RegVar("UnlockResource", new LuaCSFunction(get_UnlockResource), new LuaCSFunction(set_UnlockResource));
		L.RegVar("UnlockSoldier", new LuaCSFunction(get_UnlockSoldier), new LuaCSFunction(set_UnlockSoldier));
		L.RegVar("UnlockBuilding", new LuaCSFunction(get_UnlockBuilding), new LuaCSFunction(set_UnlockBuilding));
		L.RegVar("DeployLimit", new LuaCSFunction(get_DeployLimit), new LuaCSFunction(set_DeployLimit));
		// The three list fields are exchanged as whole List objects rather than Lua tables; see
		// their getters and setters below.
		L.RegVar("NeedBuildingList", new LuaCSFunction(get_NeedBuildingList), new LuaCSFunction(set_NeedBuildingList));
		L.RegVar("UnlockBuildingsList", new LuaCSFunction(get_UnlockBuildingsList), new LuaCSFunction(set_UnlockBuildingsList));
		L.RegVar("UnlockResourceList", new LuaCSFunction(get_UnlockResourceList), new LuaCSFunction(set_UnlockResourceList));
		L.EndClass();
	}

	/// <summary>
	/// Handles ManorLevelData.New from Lua. lua_gettop gives the argument count. With zero
	/// arguments a default instance is built and pushed as the single result. Any argument at all,
	/// for example New(5), raises a Lua error naming the constructor.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateManorLevelData(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				ManorLevelData obj = new ManorLevelData();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ManorLevelData.New");
			}
		}
		catch(Exception e)
		{
			// Converts any C# exception into a Lua error, so it never unwinds through the native
			// call boundary.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Calls Arrange on the object passed as the only argument. With colon syntax, obj:Arrange(),
	/// that argument is obj itself. obj.Arrange() passes no self, so it fails the count check.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Arrange(IntPtr L)
	{
		try
		{
			// Exactly one stack value is allowed, the instance. Extra arguments raise an error
			// rather than being ignored.
			ToLua.CheckArgsCount(L, 1);
			// CheckObject verifies that slot 1 holds a ManorLevelData and raises an error
			// otherwise, so the call below never runs on a value of the wrong type.
			ManorLevelData obj = (ManorLevelData)ToLua.CheckObject<ManorLevelData>(L, 1);
			obj.Arrange();
			// Returns zero results. Whatever Arrange changes is visible to Lua only through later
			// field reads.
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Follows the same pattern as Arrange: one self argument and no results. The work happens
	/// inside ManorLevelData.UnlockBuildingList.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UnlockBuildingList(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ManorLevelData obj = (ManorLevelData)ToLua.CheckObject<ManorLevelData>(L, 1);
			obj.UnlockBuildingList();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Binds the name UnlockResrouceList, spelled as on ManorLevelData. Lua callers must use this
	/// exact spelling.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UnlockResrouceList(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ManorLevelData obj = (ManorLevelData)ToLua.CheckObject<ManorLevelData>(L, 1);
			obj.UnlockResrouceList();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Reads Level. o is declared outside try so the catch can pass whatever slot 1 held, possibly
	/// null, to the error report. A nil self makes obj.Level throw, which reaches the catch with
	/// the nil-index message.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Level(IntPtr L)
	{
		object o = null;

		try
		{
			// ToObject does not check the type. A value of the wrong type surfaces as an
			// InvalidCastException on the next line, which the catch below also handles.
			o = ToLua.ToObject(L, 1);
			ManorLevelData obj = (ManorLevelData)o;
			int ret = obj.Level;
			// Returns 1 because exactly one value, the integer, was pushed.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Level on a nil value");
		}
	}

	/// <summary>
	/// Same shape as get_Level, for the integer Class field.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Class(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ManorLevelData obj = (ManorLevelData)o;
			int ret = obj.Class;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Class on a nil value");
		}
	}

	/// <summary>
	/// Integer getter for NeedRank, with the same null and type handling as get_Level.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_NeedRank(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ManorLevelData obj = (ManorLevelData)o;
			int ret = obj.NeedRank;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index NeedRank on a nil value");
		}
	}

	/// <summary>
	/// Pushes Name as a Lua string.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Name(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ManorLevelData obj = (ManorLevelData)o;
			string ret = obj.Name;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Name on a nil value");
		}
	}

	/// <summary>
	/// Integer getter for NeedBuilding1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_NeedBuilding1(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ManorLevelData obj = (ManorLevelData)o;
			int ret = obj.NeedBuilding1;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index NeedBuilding1 on a nil value");
		}
	}

	/// <summary>
	/// Integer getter for NeedBuildingLevel1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_NeedBuildingLevel1(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ManorLevelData obj = (ManorLevelData)o;
			int ret = obj.NeedBuildingLevel1;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index NeedBuildingLevel1 on a nil value");
		}
	}

	/// <summary>
	/// Integer getter for NeedBuilding2.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_NeedBuilding2(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ManorLevelData obj = (ManorLevelData)o;
			int ret = obj.NeedBuilding2;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index NeedBuilding2 on a nil value");
		}
	}

	/// <summary>
	/// Integer getter for NeedBuildingLevel2.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_NeedBuildingLevel2(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ManorLevelData obj = (ManorLevelData)o;
			int ret = obj.NeedBuildingLevel2;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index NeedBuildingLevel2 on a nil value");
		}
	}

	/// <summary>
	/// UnlockResource is a single string field pushed with lua_pushstring. It is separate from the
	/// integer list UnlockResourceList further down.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_UnlockResource(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ManorLevelData obj = (ManorLevelData)o;
			string ret = obj.UnlockResource;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index UnlockResource on a nil value");
		}
	}

	/// <summary>
	/// Integer getter for UnlockSoldier.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_UnlockSoldier(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ManorLevelData obj = (ManorLevelData)o;
			int ret = obj.UnlockSoldier;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index UnlockSoldier on a nil value");
		}
	}

	/// <summary>
	/// UnlockBuilding is a string field, separate from the integer list UnlockBuildingsList.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_UnlockBuilding(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ManorLevelData obj = (ManorLevelData)o;
			string ret = obj.UnlockBuilding;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index UnlockBuilding on a nil value");
		}
	}

	/// <summary>
	/// Integer getter for DeployLimit.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_DeployLimit(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ManorLevelData obj = (ManorLevelData)o;
			int ret = obj.DeployLimit;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index DeployLimit on a nil value");
		}
	}

	/// <summary>
	/// Pushes the List of Pair&lt;int, int&gt; through PushSealed as a single object result, not as
	/// a converted Lua table.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_NeedBuildingList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ManorLevelData obj = (ManorLevelData)o;
			System.Collections.Generic.List<BeltaVel.ExtendType.Pair<int, int>> ret = obj.NeedBuildingList;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index NeedBuildingList on a nil value");
		}
	}

	/// <summary>
	/// Pushes the integer list UnlockBuildingsList as one object result through PushSealed.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_UnlockBuildingsList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ManorLevelData obj = (ManorLevelData)o;
			System.Collections.Generic.List<int> ret = obj.UnlockBuildingsList;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index UnlockBuildingsList on a nil value");
		}
	}

	/// <summary>
	/// Pushes the integer list UnlockResourceList as one object result through PushSealed.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_UnlockResourceList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ManorLevelData obj = (ManorLevelData)o;
			System.Collections.Generic.List<int> ret = obj.UnlockResourceList;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index UnlockResourceList on a nil value");
		}
	}

	/// <summary>
	/// Setter: slot 1 is the instance and slot 2 the new value. luaL_checknumber raises a Lua error
	/// if slot 2 is not a number, so a string or nil never reaches the field.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Level(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ManorLevelData obj = (ManorLevelData)o;
			// The cast drops any fractional part toward zero, so assigning 3.7 stores 3 and -2.5
			// stores -2.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.Level = arg0;
			// An assignment returns no results.
			return 0;
		}
		catch(Exception e)
		{
			// This reuses the getter's message, so a nil self in an assignment is reported as an
			// index error too.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Level on a nil value");
		}
	}

	/// <summary>
	/// Numeric setter for Class; it truncates the value the same way as set_Level.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Class(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ManorLevelData obj = (ManorLevelData)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.Class = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Class on a nil value");
		}
	}

	/// <summary>
	/// Numeric setter for NeedRank; it truncates the value the same way as set_Level.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_NeedRank(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ManorLevelData obj = (ManorLevelData)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.NeedRank = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index NeedRank on a nil value");
		}
	}

	/// <summary>
	/// Same pattern as set_Level, but the value in slot 2 goes through ToLua.CheckString instead of
	/// a numeric check.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Name(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ManorLevelData obj = (ManorLevelData)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.Name = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Name on a nil value");
		}
	}

	/// <summary>
	/// Numeric setter for NeedBuilding1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_NeedBuilding1(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ManorLevelData obj = (ManorLevelData)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.NeedBuilding1 = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index NeedBuilding1 on a nil value");
		}
	}

	/// <summary>
	/// Numeric setter for NeedBuildingLevel1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_NeedBuildingLevel1(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ManorLevelData obj = (ManorLevelData)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.NeedBuildingLevel1 = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index NeedBuildingLevel1 on a nil value");
		}
	}

	/// <summary>
	/// Numeric setter for NeedBuilding2.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_NeedBuilding2(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ManorLevelData obj = (ManorLevelData)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.NeedBuilding2 = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index NeedBuilding2 on a nil value");
		}
	}

	/// <summary>
	/// Numeric setter for NeedBuildingLevel2.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_NeedBuildingLevel2(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ManorLevelData obj = (ManorLevelData)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.NeedBuildingLevel2 = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index NeedBuildingLevel2 on a nil value");
		}
	}

	/// <summary>
	/// String setter for UnlockResource, read through ToLua.CheckString.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_UnlockResource(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ManorLevelData obj = (ManorLevelData)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.UnlockResource = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index UnlockResource on a nil value");
		}
	}

	/// <summary>
	/// Numeric setter for UnlockSoldier.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_UnlockSoldier(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ManorLevelData obj = (ManorLevelData)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.UnlockSoldier = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index UnlockSoldier on a nil value");
		}
	}

	/// <summary>
	/// String setter for UnlockBuilding, read through ToLua.CheckString.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_UnlockBuilding(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ManorLevelData obj = (ManorLevelData)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.UnlockBuilding = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index UnlockBuilding on a nil value");
		}
	}

	/// <summary>
	/// Numeric setter for DeployLimit; a value such as 10.9 is stored as 10.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_DeployLimit(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ManorLevelData obj = (ManorLevelData)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.DeployLimit = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index DeployLimit on a nil value");
		}
	}

	/// <summary>
	/// Replaces the whole NeedBuildingList. ToLua.CheckObject requires slot 2 to hold an object of
	/// this List type and raises a Lua error for anything else.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_NeedBuildingList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ManorLevelData obj = (ManorLevelData)o;
			// The explicit cast matches the Type passed to CheckObject, so the check and the
			// assignment agree on the element type Pair<int, int>.
			System.Collections.Generic.List<BeltaVel.ExtendType.Pair<int, int>> arg0 = (System.Collections.Generic.List<BeltaVel.ExtendType.Pair<int, int>>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<BeltaVel.ExtendType.Pair<int, int>>));
			obj.NeedBuildingList = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index NeedBuildingList on a nil value");
		}
	}

	/// <summary>
	/// Replaces UnlockBuildingsList with a List&lt;int&gt; taken from slot 2, type-checked by
	/// ToLua.CheckObject.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_UnlockBuildingsList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ManorLevelData obj = (ManorLevelData)o;
			System.Collections.Generic.List<int> arg0 = (System.Collections.Generic.List<int>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<int>));
			obj.UnlockBuildingsList = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index UnlockBuildingsList on a nil value");
		}
	}

	/// <summary>
	/// Replaces UnlockResourceList with a List&lt;int&gt; taken from slot 2, checked the same way
	/// as set_UnlockBuildingsList.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_UnlockResourceList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ManorLevelData obj = (ManorLevelData)o;
			System.Collections.Generic.List<int> arg0 = (System.Collections.Generic.List<int>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<int>));
			obj.UnlockResourceList = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index UnlockResourceList on a nil value");
		}
	}
}
