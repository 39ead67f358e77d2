/// <summary>
/// Exposes SoldierAttributeData to Lua through tolua. Register declares the Lua class, a
/// no-argument constructor, string conversion and nine read-write fields, and binds each field to a
/// getter and setter callback below. Every callback reads its receiver from Lua stack slot 1,
/// converts between the Lua value and the C# field type, and returns the number of values it
/// pushed. Any exception, including the one raised when the receiver is nil, is caught and returned
/// through toluaL_exception, so no exception leaves a callback.
/// </summary>
public class SoldierAttributeDataWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// BeginClass opens the registration scope that the RegFunction and RegVar calls below
		// fill, and EndClass closes it, so both must enclose the registrations.
		L.BeginClass(typeof(SoldierAttributeData), typeof(System.Object), "SoldierAttributeData");
		L.RegFunction("New", new LuaInterface.LuaCSFunction(_CreateSoldierAttributeData));
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		// Each RegVar pairs a getter with a setter, so a Lua read such as d.ID calls get_ID and an
		// assignment d.ID = 5 calls set_ID; all nine fields are writable.
		L.RegVar("ID", new LuaInterface.LuaCSFunction(get_ID), new LuaInterface.LuaCSFunction(set_ID));
		L.RegVar("Transfer", new LuaInterface.LuaCSFunction(get_Transfer), new LuaInterface.LuaCSFunction(set_Transfer));
		L.RegVar("Name", new LuaInterface.LuaCSFunction(get_Name), new LuaInterface.LuaCSFunction(set_Name));
		L.RegVar("Attack", new LuaInterface.LuaCSFunction(get_Attack), new LuaInterface.LuaCSFunction(set_Attack));
		L.RegVar("Defense", new LuaInterface.LuaCSFunction(get_Defense), new LuaInterface.LuaCSFunction(set_Defense));
		L.RegVar("HP", new LuaInterface.LuaCSFunction(get_HP), new LuaInterface.LuaCSFunction(set_HP));
		L.RegVar("Attack_Growth", new LuaInterface.LuaCSFunction(get_Attack_Growth), new LuaInterface.LuaCSFunction(set_Attack_Growth));
		L.RegVar("Defense_Growth", new LuaInterface.LuaCSFunction(get_Defense_Growth), new LuaInterface.LuaCSFunction(set_Defense_Growth));
		L.RegVar("HP_Growth", new LuaInterface.LuaCSFunction(get_HP_Growth), new LuaInterface.LuaCSFunction(set_HP_Growth));
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the static method as a native callback, which AOT platforms need to call
	/// it from Lua.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateSoldierAttributeData(System.IntPtr L)
	{
		try
		{
			// lua_gettop gives the number of arguments on the stack. Only a call with none builds
			// an object, so SoldierAttributeData.New() works, while SoldierAttributeData:New()
			// passes the class table as an argument, makes count 1 and takes the error branch.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				SoldierAttributeData obj = new SoldierAttributeData();
				// The new instance is pushed onto the stack, and returning 1 tells Lua that one
				// result is there.
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				// Any argument count other than zero raises a Lua error naming the constructor,
				// and no object is built.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: SoldierAttributeData.New");
			}
		}
		catch(System.Exception e)
		{
			// There is no receiver here, so the exception is reported without a nil-index message.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_ID(System.IntPtr L)
	{
		// o is declared before the try so that the catch block can pass whatever was read from
		// slot 1, possibly null, to toluaL_exception along with the nil-index message.
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			// If slot 1 held nil, obj is null and the field read throws NullReferenceException,
			// which the catch reports with the message naming ID; a receiver of another type
			// throws InvalidCastException at this cast.
			SoldierAttributeData obj = (SoldierAttributeData)o;
			int ret = obj.ID;
			// The int field goes back to Lua as an integer, so an ID of 42 reads back as 42.
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index ID on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Transfer(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SoldierAttributeData obj = (SoldierAttributeData)o;
			int ret = obj.Transfer;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Transfer on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Name(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SoldierAttributeData obj = (SoldierAttributeData)o;
			string ret = obj.Name;
			// Name is the only string field, so it is pushed with lua_pushstring instead of as an
			// integer.
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Name on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Attack(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SoldierAttributeData obj = (SoldierAttributeData)o;
			int ret = obj.Attack;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Attack on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Defense(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SoldierAttributeData obj = (SoldierAttributeData)o;
			int ret = obj.Defense;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Defense on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_HP(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SoldierAttributeData obj = (SoldierAttributeData)o;
			int ret = obj.HP;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index HP on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Attack_Growth(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SoldierAttributeData obj = (SoldierAttributeData)o;
			// The growth fields are plain ints, read in the same way as the base stats, with no
			// scaling applied in this wrapper.
			int ret = obj.Attack_Growth;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Attack_Growth on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Defense_Growth(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SoldierAttributeData obj = (SoldierAttributeData)o;
			int ret = obj.Defense_Growth;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Defense_Growth on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_HP_Growth(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SoldierAttributeData obj = (SoldierAttributeData)o;
			int ret = obj.HP_Growth;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index HP_Growth on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_ID(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SoldierAttributeData obj = (SoldierAttributeData)o;
			// luaL_checknumber raises a Lua error when slot 2 is not a number. Otherwise the
			// double is cast to int and truncated toward zero, so d.ID = 3.9 stores 3 and -2.7
			// stores -2.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.ID = arg0;
			// Returning 0 means the assignment pushes no results.
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index ID on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_Transfer(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SoldierAttributeData obj = (SoldierAttributeData)o;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.Transfer = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Transfer on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_Name(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SoldierAttributeData obj = (SoldierAttributeData)o;
			// CheckString checks that slot 2 is a string before the field is assigned.
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.Name = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Name on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_Attack(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SoldierAttributeData obj = (SoldierAttributeData)o;
			// This uses the same number-to-int conversion as set_ID, so 12.5 is stored as 12.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.Attack = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Attack on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_Defense(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SoldierAttributeData obj = (SoldierAttributeData)o;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.Defense = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Defense on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_HP(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SoldierAttributeData obj = (SoldierAttributeData)o;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.HP = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index HP on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_Attack_Growth(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SoldierAttributeData obj = (SoldierAttributeData)o;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.Attack_Growth = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Attack_Growth on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_Defense_Growth(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SoldierAttributeData obj = (SoldierAttributeData)o;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.Defense_Growth = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Defense_Growth on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_HP_Growth(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SoldierAttributeData obj = (SoldierAttributeData)o;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			// As in every setter, the value is checked before obj is touched, so a rejected
			// argument leaves the field unchanged.
			obj.HP_Growth = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index HP_Growth on a nil value");
		}
	}
}
