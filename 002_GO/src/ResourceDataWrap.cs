/// <summary>
/// Exposes ResourceData to Lua scripts through the ToLua binding layer. Register installs a class
/// table named "ResourceData" whose New, Arrange and field entries route to the static callbacks
/// below. Each callback follows the Lua C-function convention: it reads its arguments from the Lua
/// stack behind the pointer L and returns how many values it pushed back. Getters read the instance
/// from slot 1 and push one value, while setters read the instance from slot 1 and the new value
/// from slot 2 and push nothing. Every callback catches managed exceptions and hands them to
/// toluaL_exception, so a failure surfaces as a Lua error instead of crossing into native code.
/// </summary>
public class ResourceDataWrap
{
	/// <summary>
	/// Must run on a LuaState before Lua code uses ResourceData; every entry is registered between
	/// the BeginClass and EndClass calls, so new members belong inside that pair.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		// The second argument names the base type this registration builds on; the third is the
		// name Lua code uses for the class table.
		L.BeginClass(typeof(ResourceData), typeof(System.Object), "ResourceData");
		// RegFunction entries become callable members; "New" is the Lua-side constructor and maps
		// to _CreateResourceData.
		L.RegFunction("Arrange", Arrange);
		L.RegFunction("New", _CreateResourceData);
		// Calling tostring on an instance in Lua goes through ToLua's shared op_ToString instead
		// of a ResourceData-specific callback.
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// Each RegVar pairs a getter and a setter, so both a read such as data.ID and a write such
		// as data.ID = 5 reach managed code; there are sixteen such pairs.
		L.RegVar("ID", get_ID, set_ID);
		L.RegVar("Name", get_Name, set_Name);
		L.RegVar("ResourceType", get_ResourceType, set_ResourceType);
		L.RegVar("ResourceRank", get_ResourceRank, set_ResourceRank);
		L.RegVar("Quality", get_Quality, set_Quality);
		L.RegVar("Cycle", get_Cycle, set_Cycle);
		L.RegVar("ConsumeResource1", get_ConsumeResource1, set_ConsumeResource1);
		L.RegVar("ConsumeResourceCount1", get_ConsumeResourceCount1, set_ConsumeResourceCount1);
		L.RegVar("ConsumeResource2", get_ConsumeResource2, set_ConsumeResource2);
		L.RegVar("ConsumeResourceCount2", get_ConsumeResourceCount2, set_ConsumeResourceCount2);
		L.RegVar("CityLevel", get_CityLevel, set_CityLevel);
		L.RegVar("PickupNum", get_PickupNum, set_PickupNum);
		L.RegVar("PickupWeight", get_PickupWeight, set_PickupWeight);
		L.RegVar("Index", get_Index, set_Index);
		L.RegVar("Image", get_Image, set_Image);
		// The only field whose value is an object rather than a number or string, so its getter
		// and setter pass the List across instead of a primitive.
		L.RegVar("ConsumeResourceList", get_ConsumeResourceList, set_ConsumeResourceList);
		// Pairs with BeginClass and ends the ResourceData registration block.
		L.EndClass();
	}

	/// <summary>
	/// Marks the method as a native Lua callback so ahead-of-time compiled builds keep an entry
	/// point Lua can call; every callback in this class carries the same attribute.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateResourceData(System.IntPtr L)
	{
		try
		{
			// lua_gettop gives the number of arguments Lua passed, which decides the branch below.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// The parameterless constructor is the only form accepted; ResourceData.New() gives
			// count 0 and succeeds, while ResourceData.New(3) gives count 1 and raises the ctor
			// error instead of ignoring the extra value.
			if (count == 0)
			{
				ResourceData obj = new ResourceData();
				// The new instance is left on the stack, and returning 1 tells Lua it is the
				// single result.
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				// A wrong argument count becomes a Lua error carrying this message rather than a
				// managed exception.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ResourceData.New");
			}
		}
		catch (System.Exception e)
		{
			// An exception thrown by the ResourceData constructor is turned into a Lua error here.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Arrange(System.IntPtr L)
	{
		try
		{
			// Requires exactly one stack argument, the instance itself, so Lua must use method
			// syntax such as data:Arrange(); data.Arrange() passes nothing and fails this check.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// Unlike the field accessors, which cast the result of ToObject, CheckObject checks
			// that slot 1 holds a ResourceData before the cast.
			ResourceData obj = (ResourceData)LuaInterface.ToLua.CheckObject<ResourceData>(L, 1);
			obj.Arrange();
			// Nothing is pushed, so the Lua call to Arrange returns no values.
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_ID(System.IntPtr L)
	{
		// Declared outside the try so the catch block can pass whatever was read from slot 1 to
		// toluaL_exception, including null when slot 1 was nil.
		object obj = null;

		try
		{
			// No type check happens here: a nil receiver yields null and the field read below
			// throws, while a value of another type makes the cast throw.
			obj = LuaInterface.ToLua.ToObject(L, 1);
			ResourceData o = (ResourceData)obj;
			int ret = o.ID;
			// The int field is pushed as a Lua integer, so Lua receives a whole number.
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			// The message and the object read from slot 1 go to toluaL_exception together, so the
			// error can describe a nil receiver when obj is null; every getter and setter below
			// repeats this pattern with its own field name.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index ID on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Name(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			ResourceData o = (ResourceData)obj;
			string ret = o.Name;
			// Name is a string field, so it is pushed with lua_pushstring rather than as an
			// integer.
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index Name on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_ResourceType(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			ResourceData o = (ResourceData)obj;
			int ret = o.ResourceType;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index ResourceType on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_ResourceRank(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			ResourceData o = (ResourceData)obj;
			int ret = o.ResourceRank;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index ResourceRank on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Quality(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			ResourceData o = (ResourceData)obj;
			int ret = o.Quality;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index Quality on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Cycle(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			ResourceData o = (ResourceData)obj;
			int ret = o.Cycle;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index Cycle on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_ConsumeResource1(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			ResourceData o = (ResourceData)obj;
			int ret = o.ConsumeResource1;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index ConsumeResource1 on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_ConsumeResourceCount1(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			ResourceData o = (ResourceData)obj;
			int ret = o.ConsumeResourceCount1;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index ConsumeResourceCount1 on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_ConsumeResource2(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			ResourceData o = (ResourceData)obj;
			int ret = o.ConsumeResource2;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index ConsumeResource2 on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_ConsumeResourceCount2(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			ResourceData o = (ResourceData)obj;
			int ret = o.ConsumeResourceCount2;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index ConsumeResourceCount2 on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_CityLevel(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			ResourceData o = (ResourceData)obj;
			int ret = o.CityLevel;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index CityLevel on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_PickupNum(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			ResourceData o = (ResourceData)obj;
			// PickupNum is declared as a string in ResourceData, so Lua receives a string here,
			// not a number.
			string ret = o.PickupNum;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index PickupNum on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_PickupWeight(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			ResourceData o = (ResourceData)obj;
			int ret = o.PickupWeight;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index PickupWeight on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Index(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			ResourceData o = (ResourceData)obj;
			int ret = o.Index;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index Index on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Image(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			ResourceData o = (ResourceData)obj;
			// Image is also string-valued and pushed the same way as Name.
			string ret = o.Image;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index Image on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_ConsumeResourceList(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			ResourceData o = (ResourceData)obj;
			System.Collections.Generic.List<BeltaVel.ExtendType.Pair<int, int>> ret = o.ConsumeResourceList;
			// The List is pushed as an object through PushSealed instead of being converted
			// element by element in this method.
			LuaInterface.ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index ConsumeResourceList on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_ID(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			ResourceData o = (ResourceData)obj;
			// luaL_checknumber raises a Lua error when slot 2 is not a number, and the cast to int
			// truncates toward zero, so data.ID = 7.9 stores 7 and data.ID = -2.5 stores -2.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			o.ID = arg0;
			// Setters push nothing, so returning 0 gives the Lua assignment no results.
			return 0;
		}
		catch (System.Exception e)
		{
			// Setters reuse the getter's nil-receiver message, so a failed write to a nil value
			// reports the same text as a failed read.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index ID on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_Name(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			ResourceData o = (ResourceData)obj;
			// CheckString validates slot 2 before the assignment, so a value it rejects throws
			// first and leaves Name unchanged.
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			o.Name = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index Name on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_ResourceType(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			ResourceData o = (ResourceData)obj;
			// The same truncating conversion applies here: ResourceType = 2.9 stores 2.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			o.ResourceType = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index ResourceType on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_ResourceRank(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			ResourceData o = (ResourceData)obj;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			o.ResourceRank = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index ResourceRank on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_Quality(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			ResourceData o = (ResourceData)obj;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			o.Quality = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index Quality on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_Cycle(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			ResourceData o = (ResourceData)obj;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			o.Cycle = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index Cycle on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_ConsumeResource1(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			ResourceData o = (ResourceData)obj;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			o.ConsumeResource1 = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index ConsumeResource1 on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_ConsumeResourceCount1(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			ResourceData o = (ResourceData)obj;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			o.ConsumeResourceCount1 = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index ConsumeResourceCount1 on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_ConsumeResource2(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			ResourceData o = (ResourceData)obj;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			o.ConsumeResource2 = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index ConsumeResource2 on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_ConsumeResourceCount2(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			ResourceData o = (ResourceData)obj;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			o.ConsumeResourceCount2 = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index ConsumeResourceCount2 on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_CityLevel(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			ResourceData o = (ResourceData)obj;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			o.CityLevel = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index CityLevel on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_PickupNum(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			ResourceData o = (ResourceData)obj;
			// Matching its getter, PickupNum takes a string from Lua and is read with CheckString,
			// not luaL_checknumber.
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			o.PickupNum = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index PickupNum on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_PickupWeight(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			ResourceData o = (ResourceData)obj;
			// PickupWeight = 10.5 stores 10 under the same truncating cast.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			o.PickupWeight = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index PickupWeight on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_Index(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			ResourceData o = (ResourceData)obj;
			// Truncation toward zero means Index = -0.5 stores 0, not -1.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			o.Index = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index Index on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_Image(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			ResourceData o = (ResourceData)obj;
			// As with Name, a rejected slot 2 throws before Image is assigned.
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			o.Image = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index Image on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_ConsumeResourceList(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			ResourceData o = (ResourceData)obj;
			// CheckObject is given the full generic type, so slot 2 is checked against
			// List<Pair<int,int>> before the cast, and a value of another type raises an error
			// instead of being stored.
			System.Collections.Generic.List<BeltaVel.ExtendType.Pair<int, int>> arg0 = (System.Collections.Generic.List<BeltaVel.ExtendType.Pair<int, int>>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<BeltaVel.ExtendType.Pair<int, int>>));
			o.ConsumeResourceList = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			// This catch handles the same failures as the other accessors: a nil receiver, or a
			// value that failed the list type check.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index ConsumeResourceList on a nil value");
		}
	}
}
