/// <summary>
/// Exposes VassalData to Lua through ToLua. Register builds a Lua class table named VassalData that
/// has a zero-argument New constructor, an Arrange method, a tostring hook and eleven get/set
/// property pairs. Each callback receives the raw Lua state and reads its operands from the stack:
/// the instance at index 1 and, for setters, the new value at index 2. It then forwards to the C#
/// object and returns how many values it pushed back. Every callback catches C# exceptions and
/// hands them to toluaL_exception, so a failure is reported as a Lua error.
/// </summary>
public class VassalDataWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// VassalData is registered with System.Object as its base, so the Lua class inherits only
		// the object root; the RegFunction and RegVar calls that follow, up to EndClass, attach to
		// this class table.
		L.BeginClass(typeof(VassalData), typeof(System.Object), "VassalData");
		L.RegFunction("Arrange", Arrange);
		L.RegFunction("New", _CreateVassalData);
		// Mapping __tostring to op_ToString lets tostring(v) in Lua return the C# ToString text of
		// the wrapped instance.
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// Each RegVar pairs a getter with a setter, so v.Level reads through get_Level and v.Level
		// = n writes through set_Level.
		L.RegVar("Level", get_Level, set_Level);
		L.RegVar("Name", get_Name, set_Name);
		L.RegVar("Resource1", get_Resource1, set_Resource1);
		L.RegVar("Resource1Count", get_Resource1Count, set_Resource1Count);
		L.RegVar("Resource2", get_Resource2, set_Resource2);
		L.RegVar("Resource2Count", get_Resource2Count, set_Resource2Count);
		L.RegVar("Resource3", get_Resource3, set_Resource3);
		L.RegVar("Resource3Count", get_Resource3Count, set_Resource3Count);
		L.RegVar("MaxResource", get_MaxResource, set_MaxResource);
		L.RegVar("ResourceList", get_ResourceList, set_ResourceList);
		L.RegVar("ResourceIdToCount", get_ResourceIdToCount, set_ResourceIdToCount);
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks this static callback as one that native Lua code may invoke, which
	/// ahead-of-time compiled Mono builds need for methods handed to the native side.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateVassalData(System.IntPtr L)
	{
		try
		{
			// lua_gettop counts the values on the stack, and for a function call that equals the
			// number of arguments passed to New.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// Only the parameterless form is accepted: VassalData.New() yields one instance, while
			// VassalData.New(5) takes the else branch and raises a Lua error with the ctor
			// message.
			if (count == 0)
			{
				VassalData obj = new VassalData();
				LuaInterface.ToLua.PushObject(L, obj);
				// Returning 1 tells Lua that one result, the pushed instance, is on the stack.
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: VassalData.New");
			}
		}
		catch (System.Exception e)
		{
			// The catch covers failures in the constructor or the push. Unlike the property
			// accessors, no nil-index message is supplied, because there is no self object here.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Arrange(System.IntPtr L)
	{
		try
		{
			// Arrange is called with colon syntax, as in v:Arrange(), so exactly one stack value
			// is expected: the instance itself. v:Arrange(1) fails this count check.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// CheckObject<VassalData> checks the type of the value at index 1 before Arrange runs,
			// unlike the property accessors, which rely on a plain cast.
			VassalData obj = (VassalData)LuaInterface.ToLua.CheckObject<VassalData>(L, 1);
			obj.Arrange();
			// Returning 0 means the Lua call yields no values.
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
		// o is declared outside the try so the catch can pass it to toluaL_exception together with
		// the nil-index message. If index 1 holds nil, o stays null, the cast yields null, and
		// reading obj.Level throws NullReferenceException, which lands in that catch.
		object o = null;

		try
		{
			// The type check here is the C# cast on the next line: if index 1 holds a value of
			// another type, the cast throws InvalidCastException, and the same catch turns it into
			// a Lua error.
			o = LuaInterface.ToLua.ToObject(L, 1);
			VassalData obj = (VassalData)o;
			int ret = obj.Level;
			// Level is an int and goes to Lua as an integer; the single pushed value is why the
			// getter returns 1.
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Level on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Name(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			VassalData obj = (VassalData)o;
			// Name is the only scalar property pushed as a Lua string instead of an integer.
			string ret = obj.Name;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Name on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Resource1(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			VassalData obj = (VassalData)o;
			// The Resource1, Resource2 and Resource3 getters and their Count getters follow the
			// Level pattern, each pushing one int.
			int ret = obj.Resource1;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Resource1 on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Resource1Count(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			VassalData obj = (VassalData)o;
			int ret = obj.Resource1Count;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Resource1Count on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Resource2(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			VassalData obj = (VassalData)o;
			int ret = obj.Resource2;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Resource2 on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Resource2Count(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			VassalData obj = (VassalData)o;
			int ret = obj.Resource2Count;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Resource2Count on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Resource3(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			VassalData obj = (VassalData)o;
			int ret = obj.Resource3;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Resource3 on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Resource3Count(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			VassalData obj = (VassalData)o;
			int ret = obj.Resource3Count;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Resource3Count on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_MaxResource(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			VassalData obj = (VassalData)o;
			// MaxResource is read as stored; nothing in this wrapper relates it to the Resource
			// counts.
			int ret = obj.MaxResource;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index MaxResource on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_ResourceList(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			VassalData obj = (VassalData)o;
			// ResourceList holds Pair<int, int> entries. It is pushed with PushSealed as a C#
			// object, not converted to a number or string like the scalar properties.
			System.Collections.Generic.List<BeltaVel.ExtendType.Pair<int, int>> ret = obj.ResourceList;
			LuaInterface.ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index ResourceList on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_ResourceIdToCount(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			VassalData obj = (VassalData)o;
			// ResourceIdToCount maps an int key to an int value and is pushed the same way as
			// ResourceList.
			System.Collections.Generic.Dictionary<int, int> ret = obj.ResourceIdToCount;
			LuaInterface.ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index ResourceIdToCount on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_Level(System.IntPtr L)
	{
		object o = null;

		try
		{
			// Setters find the instance at index 1 and the new value at index 2, which is the
			// order Lua supplies for an assignment such as v.Level = n.
			o = LuaInterface.ToLua.ToObject(L, 1);
			VassalData obj = (VassalData)o;
			// luaL_checknumber rejects a non-number and returns a double. The (int) cast truncates
			// toward zero, so assigning 3.7 stores 3 and assigning -2.5 stores -2.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.Level = arg0;
			// Setters push nothing and return 0.
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Level on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_Name(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			VassalData obj = (VassalData)o;
			// Name is the only setter that reads its value with CheckString rather than as a
			// number.
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.Name = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Name on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_Resource1(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			VassalData obj = (VassalData)o;
			// The Resource setters use the same truncating conversion as Level: assigning 10.9
			// stores 10.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.Resource1 = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Resource1 on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_Resource1Count(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			VassalData obj = (VassalData)o;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.Resource1Count = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Resource1Count on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_Resource2(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			VassalData obj = (VassalData)o;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.Resource2 = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Resource2 on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_Resource2Count(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			VassalData obj = (VassalData)o;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.Resource2Count = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Resource2Count on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_Resource3(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			VassalData obj = (VassalData)o;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.Resource3 = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Resource3 on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_Resource3Count(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			VassalData obj = (VassalData)o;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.Resource3Count = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Resource3Count on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_MaxResource(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			VassalData obj = (VassalData)o;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			// MaxResource is stored as given; this wrapper does not compare it with the Resource
			// counts.
			obj.MaxResource = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index MaxResource on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_ResourceList(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			VassalData obj = (VassalData)o;
			// CheckObject with an explicit type checks that index 2 holds this list type before
			// the cast. The value then goes to the ResourceList setter as a whole; this wrapper
			// copies no elements.
			System.Collections.Generic.List<BeltaVel.ExtendType.Pair<int, int>> arg0 = (System.Collections.Generic.List<BeltaVel.ExtendType.Pair<int, int>>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<BeltaVel.ExtendType.Pair<int, int>>));
			obj.ResourceList = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index ResourceList on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_ResourceIdToCount(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			VassalData obj = (VassalData)o;
			// This uses the same check-then-cast pattern as ResourceList, here for a
			// Dictionary<int, int>.
			System.Collections.Generic.Dictionary<int, int> arg0 = (System.Collections.Generic.Dictionary<int, int>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<int, int>));
			obj.ResourceIdToCount = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index ResourceIdToCount on a nil value");
		}
	}
}
