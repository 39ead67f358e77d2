/// <summary>
/// Exposes a single SoldierTrainingResourceData record to Lua: scripts can construct one with New,
/// call Arrange, and treat ID, Transfer, Name, ConsumeResource1 to 3 and ConsumeResourceList as
/// ordinary fields. Register ties each field name to a getter and setter pair. A Lua read calls
/// get_X, which pushes the value and returns 1. A Lua assignment calls set_X with the receiver at
/// stack index 1 and the new value at index 2, and returns 0. Integers and the string go onto the
/// stack as Lua values, while the list is pushed as a C# object. Every callback converts a caught
/// C# exception into a Lua error.
/// </summary>
public class SoldierTrainingResourceDataWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// Each RegVar below pairs a getter with a setter, so the field can be both read and
		// assigned from scripts.
		L.BeginClass(typeof(SoldierTrainingResourceData), typeof(object), "SoldierTrainingResourceData");
		L.RegFunction("Arrange", (LuaInterface.LuaCSFunction)Arrange);
		L.RegFunction("New", (LuaInterface.LuaCSFunction)_CreateSoldierTrainingResourceData);
		// Maps Lua's tostring on an instance to op_ToString.
		L.RegFunction("__tostring", (LuaInterface.LuaCSFunction)LuaInterface.ToLua.op_ToString);
		L.RegVar("ID", (LuaInterface.LuaCSFunction)get_ID, (LuaInterface.LuaCSFunction)set_ID);
		L.RegVar("Transfer", (LuaInterface.LuaCSFunction)get_Transfer, (LuaInterface.LuaCSFunction)set_Transfer);
		L.RegVar("Name", (LuaInterface.LuaCSFunction)get_Name, (LuaInterface.LuaCSFunction)set_Name);
		L.RegVar("ConsumeResource1", (LuaInterface.LuaCSFunction)get_ConsumeResource1, (LuaInterface.LuaCSFunction)set_ConsumeResource1);
		L.RegVar("ConsumeResource2", (LuaInterface.LuaCSFunction)get_ConsumeResource2, (LuaInterface.LuaCSFunction)set_ConsumeResource2);
		L.RegVar("ConsumeResource3", (LuaInterface.LuaCSFunction)get_ConsumeResource3, (LuaInterface.LuaCSFunction)set_ConsumeResource3);
		L.RegVar("ConsumeResourceList", (LuaInterface.LuaCSFunction)get_ConsumeResourceList, (LuaInterface.LuaCSFunction)set_ConsumeResourceList);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreateSoldierTrainingResourceData(System.IntPtr L)
	{
		try
		{
			int luaTop = LuaInterface.LuaDLL.lua_gettop(L);

			// Only a zero-argument call builds a record. Fields start at whatever the
			// parameterless constructor sets, and scripts fill them through the setters
			// afterwards.
			if (luaTop == 0)
			{
				SoldierTrainingResourceData obj = new SoldierTrainingResourceData();
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: SoldierTrainingResourceData.New");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int Arrange(System.IntPtr L)
	{
		try
		{
			// Arrange must be called as a method with only the receiver, e.g. rec:Arrange().
			// CheckArgsCount rejects any extra argument, and CheckObject rejects a receiver of
			// another type.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			SoldierTrainingResourceData obj = (SoldierTrainingResourceData)LuaInterface.ToLua.CheckObject<SoldierTrainingResourceData>(L, 1);
			obj.Arrange();
			// Returning 0 tells Lua that Arrange yields no values, whatever it changed on the
			// record.
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_ID(System.IntPtr L)
	{
		object obj = null;

		try
		{
			// Getters take the receiver with ToObject, which does not check the type. A nil
			// receiver throws at the member access and a foreign object throws at the cast; both
			// reach the catch below.
			obj = LuaInterface.ToLua.ToObject(L, 1);
			SoldierTrainingResourceData arg0 = (SoldierTrainingResourceData)obj;
			int o = arg0.ID;
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			// obj and a message naming ID are handed over so the Lua error can say which field was
			// indexed on a nil receiver.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index ID on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Transfer(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			SoldierTrainingResourceData arg0 = (SoldierTrainingResourceData)obj;
			// Transfer is an int on the C# side, so Lua receives an integer here, never a
			// fraction.
			int o = arg0.Transfer;
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index Transfer on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Name(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			SoldierTrainingResourceData arg0 = (SoldierTrainingResourceData)obj;
			string o = arg0.Name;
			LuaInterface.LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index Name on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_ConsumeResource1(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			SoldierTrainingResourceData arg0 = (SoldierTrainingResourceData)obj;
			int o = arg0.ConsumeResource1;
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index ConsumeResource1 on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_ConsumeResource2(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			SoldierTrainingResourceData arg0 = (SoldierTrainingResourceData)obj;
			int o = arg0.ConsumeResource2;
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index ConsumeResource2 on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_ConsumeResource3(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			SoldierTrainingResourceData arg0 = (SoldierTrainingResourceData)obj;
			int o = arg0.ConsumeResource3;
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index ConsumeResource3 on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_ConsumeResourceList(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			SoldierTrainingResourceData arg0 = (SoldierTrainingResourceData)obj;
			System.Collections.Generic.List<int> o = arg0.ConsumeResourceList;
			// PushSealed pushes the List<int> as a C# object, not as a Lua table, so scripts work
			// with it through its C# members.
			LuaInterface.ToLua.PushSealed(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index ConsumeResourceList on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_ID(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			SoldierTrainingResourceData arg0 = (SoldierTrainingResourceData)obj;
			// luaL_checknumber raises a Lua error for a non-number, and the cast to int drops any
			// fraction toward zero. So rec.ID = 12.8 stores 12, and rec.ID = -3.5 stores -3.
			int arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			arg0.ID = arg1;
			// Setters return 0 because an assignment in Lua produces no value.
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index ID on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_Transfer(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			SoldierTrainingResourceData arg0 = (SoldierTrainingResourceData)obj;
			int arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			arg0.Transfer = arg1;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index Transfer on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_Name(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			SoldierTrainingResourceData arg0 = (SoldierTrainingResourceData)obj;
			// CheckString reads the new name from stack index 2. Unlike the integer setters, there
			// is no numeric conversion or truncation.
			string arg1 = LuaInterface.ToLua.CheckString(L, 2);
			arg0.Name = arg1;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index Name on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_ConsumeResource1(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			SoldierTrainingResourceData arg0 = (SoldierTrainingResourceData)obj;
			int arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			arg0.ConsumeResource1 = arg1;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index ConsumeResource1 on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_ConsumeResource2(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			SoldierTrainingResourceData arg0 = (SoldierTrainingResourceData)obj;
			int arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			arg0.ConsumeResource2 = arg1;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index ConsumeResource2 on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_ConsumeResource3(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			SoldierTrainingResourceData arg0 = (SoldierTrainingResourceData)obj;
			// Same truncation as set_ID: 250.99 becomes 250 before it is stored in
			// ConsumeResource3.
			int arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			arg0.ConsumeResource3 = arg1;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index ConsumeResource3 on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_ConsumeResourceList(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			SoldierTrainingResourceData arg0 = (SoldierTrainingResourceData)obj;
			// The value is checked against List<int>. The assignment replaces the record's list
			// reference as a whole rather than editing its items.
			System.Collections.Generic.List<int> arg1 = (System.Collections.Generic.List<int>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<int>));
			arg0.ConsumeResourceList = arg1;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index ConsumeResourceList on a nil value");
		}
	}
}
