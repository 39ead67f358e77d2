/// <summary>
/// Exposes Dictionary&lt;int, HeroGroup&gt; to Lua through ToLua. Register builds a Lua class table
/// whose entries point at the static callbacks below. Each callback reads its arguments from the
/// Lua stack, calls the matching dictionary member, pushes any results and returns how many values
/// it pushed. Every callback catches managed exceptions and hands them to toluaL_exception, so
/// failures surface in Lua as errors rather than leaving the callback. Register must run on a
/// LuaState before scripts can reach the type. The callbacks keep no state of their own beyond the
/// Lua stack.
/// </summary>
public class System_Collections_Generic_Dictionary_int_HeroGroupWrap
{
	/// <summary>
	/// All Reg calls must stay between BeginClass and EndClass, because they fill the class table
	/// that BeginClass opens under the Lua name Dictionary_int_HeroGroup, with System.Object as its
	/// base.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(System.Collections.Generic.Dictionary<int, HeroGroup>), typeof(System.Object), "Dictionary_int_HeroGroup");
		// ".geti" and "get_Item" point at the same callback, as do ".seti" and "set_Item", so both
		// spellings behave identically.
		L.RegFunction(".geti", get_Item);
		L.RegFunction("get_Item", get_Item);
		L.RegFunction(".seti", set_Item);
		L.RegFunction("set_Item", set_Item);
		L.RegFunction("Add", Add);
		L.RegFunction("Clear", Clear);
		L.RegFunction("ContainsKey", ContainsKey);
		L.RegFunction("ContainsValue", ContainsValue);
		L.RegFunction("GetObjectData", GetObjectData);
		L.RegFunction("OnDeserialization", OnDeserialization);
		L.RegFunction("Remove", Remove);
		L.RegFunction("TryGetValue", TryGetValue);
		L.RegFunction("GetEnumerator", GetEnumerator);
		L.RegFunction("New", _CreateSystem_Collections_Generic_Dictionary_int_HeroGroup);
		// "this" has a getter only; the getter hands back a proxy that forwards reads and writes
		// to _get_this and _set_this.
		L.RegVar("this", _this, null);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// The properties are registered with a null setter, so scripts can read Count, Comparer,
		// Keys and Values but cannot assign them.
		L.RegVar("Count", get_Count, null);
		L.RegVar("Comparer", get_Comparer, null);
		L.RegVar("Keys", get_Keys, null);
		L.RegVar("Values", get_Values, null);
		L.EndClass();
	}

	/// <summary>
	/// Chooses a constructor overload from the number and Lua types of the arguments, testing the
	/// branches in order and taking the first that matches. New() makes an empty table, New(16)
	/// sets capacity 16, New(other) copies another dictionary, and a comparer may be added as a
	/// last argument.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateSystem_Collections_Generic_Dictionary_int_HeroGroup(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// With no arguments the dictionary starts empty and uses the default int comparer.
			if (count == 0)
			{
				System.Collections.Generic.Dictionary<int, HeroGroup> obj = new System.Collections.Generic.Dictionary<int, HeroGroup>();
				// The new dictionary is pushed to Lua, and the single result is reported by
				// returning 1.
				LuaInterface.ToLua.PushSealed(L, obj);
				return 1;
			}
			else if (count == 1 && LuaInterface.TypeChecker.CheckTypes<System.Int32>(L, 1))
			{
				// lua_tonumber yields a double, and the cast truncates toward zero, so New(3.7)
				// asks for capacity 3. A negative capacity makes the constructor throw, and the
				// catch turns that into a Lua error.
				System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.lua_tonumber(L, 1);
				System.Collections.Generic.Dictionary<int, HeroGroup> obj = new System.Collections.Generic.Dictionary<int, HeroGroup>(arg0);
				LuaInterface.ToLua.PushSealed(L, obj);
				return 1;
			}
			else if (count == 1 && LuaInterface.TypeChecker.CheckTypes<System.Collections.Generic.IDictionary<System.Int32, HeroGroup>>(L, 1))
			{
				// The new dictionary gets its own entries copied from the source, but the
				// HeroGroup references are shared. Later changes to either dictionary do not
				// affect the other, while changes made inside a HeroGroup show in both.
				System.Collections.Generic.IDictionary<int, HeroGroup> arg0 = (System.Collections.Generic.IDictionary<int, HeroGroup>)LuaInterface.ToLua.ToObject(L, 1);
				System.Collections.Generic.Dictionary<int, HeroGroup> obj = new System.Collections.Generic.Dictionary<int, HeroGroup>(arg0);
				LuaInterface.ToLua.PushSealed(L, obj);
				return 1;
			}
			else if (count == 1 && LuaInterface.TypeChecker.CheckTypes<System.Collections.Generic.IEqualityComparer<System.Int32>>(L, 1))
			{
				System.Collections.Generic.IEqualityComparer<int> arg0 = (System.Collections.Generic.IEqualityComparer<int>)LuaInterface.ToLua.ToObject(L, 1);
				System.Collections.Generic.Dictionary<int, HeroGroup> obj = new System.Collections.Generic.Dictionary<int, HeroGroup>(arg0);
				LuaInterface.ToLua.PushSealed(L, obj);
				return 1;
			}
			else if (count == 2 && LuaInterface.TypeChecker.CheckTypes<System.Int32, System.Collections.Generic.IEqualityComparer<System.Int32>>(L, 1))
			{
				System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.lua_tonumber(L, 1);
				System.Collections.Generic.IEqualityComparer<int> arg1 = (System.Collections.Generic.IEqualityComparer<int>)LuaInterface.ToLua.ToObject(L, 2);
				System.Collections.Generic.Dictionary<int, HeroGroup> obj = new System.Collections.Generic.Dictionary<int, HeroGroup>(arg0, arg1);
				LuaInterface.ToLua.PushSealed(L, obj);
				return 1;
			}
			else if (count == 2 && LuaInterface.TypeChecker.CheckTypes<System.Collections.Generic.IDictionary<System.Int32, HeroGroup>, System.Collections.Generic.IEqualityComparer<System.Int32>>(L, 1))
			{
				System.Collections.Generic.IDictionary<int, HeroGroup> arg0 = (System.Collections.Generic.IDictionary<int, HeroGroup>)LuaInterface.ToLua.ToObject(L, 1);
				System.Collections.Generic.IEqualityComparer<int> arg1 = (System.Collections.Generic.IEqualityComparer<int>)LuaInterface.ToLua.ToObject(L, 2);
				System.Collections.Generic.Dictionary<int, HeroGroup> obj = new System.Collections.Generic.Dictionary<int, HeroGroup>(arg0, arg1);
				LuaInterface.ToLua.PushSealed(L, obj);
				return 1;
			}
			else
			{
				// Reached for any other argument count, or for types that match no overload, such
				// as a string or three arguments.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: System.Collections.Generic.Dictionary<int,HeroGroup>.New");
			}
		}
		catch (System.Exception e)
		{
			// Turns the managed exception into a Lua error so that it does not propagate out of
			// the callback.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _get_this(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.Dictionary<int, HeroGroup> obj = (System.Collections.Generic.Dictionary<int, HeroGroup>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.Dictionary<int, HeroGroup>));
			// luaL_checknumber raises a Lua error for a non-number key, and the cast truncates, so
			// key 2.5 reads entry 2.
			System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			HeroGroup o = obj[arg0];
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _set_this(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			System.Collections.Generic.Dictionary<int, HeroGroup> obj = (System.Collections.Generic.Dictionary<int, HeroGroup>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.Dictionary<int, HeroGroup>));
			System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			HeroGroup arg1 = (HeroGroup)LuaInterface.ToLua.CheckObject<HeroGroup>(L, 3);
			obj[arg0] = arg1;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _this(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushvalue(L, 1);
			LuaInterface.LuaDLL.tolua_bindthis(L, _get_this, _set_this);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Item(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.Dictionary<int, HeroGroup> obj = (System.Collections.Generic.Dictionary<int, HeroGroup>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.Dictionary<int, HeroGroup>));
			System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			HeroGroup o = obj[arg0];
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_Item(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			System.Collections.Generic.Dictionary<int, HeroGroup> obj = (System.Collections.Generic.Dictionary<int, HeroGroup>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.Dictionary<int, HeroGroup>));
			System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			HeroGroup arg1 = (HeroGroup)LuaInterface.ToLua.CheckObject<HeroGroup>(L, 3);
			obj[arg0] = arg1;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Add(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			System.Collections.Generic.Dictionary<int, HeroGroup> obj = (System.Collections.Generic.Dictionary<int, HeroGroup>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.Dictionary<int, HeroGroup>));
			System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			HeroGroup arg1 = (HeroGroup)LuaInterface.ToLua.CheckObject<HeroGroup>(L, 3);
			obj.Add(arg0, arg1);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Clear(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			System.Collections.Generic.Dictionary<int, HeroGroup> obj = (System.Collections.Generic.Dictionary<int, HeroGroup>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.Dictionary<int, HeroGroup>));
			obj.Clear();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ContainsKey(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.Dictionary<int, HeroGroup> obj = (System.Collections.Generic.Dictionary<int, HeroGroup>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.Dictionary<int, HeroGroup>));
			System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			System.Boolean o = obj.ContainsKey(arg0);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ContainsValue(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.Dictionary<int, HeroGroup> obj = (System.Collections.Generic.Dictionary<int, HeroGroup>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.Dictionary<int, HeroGroup>));
			HeroGroup arg0 = (HeroGroup)LuaInterface.ToLua.CheckObject<HeroGroup>(L, 2);
			System.Boolean o = obj.ContainsValue(arg0);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetObjectData(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			System.Collections.Generic.Dictionary<int, HeroGroup> obj = (System.Collections.Generic.Dictionary<int, HeroGroup>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.Dictionary<int, HeroGroup>));
			System.Runtime.Serialization.SerializationInfo arg0 = (System.Runtime.Serialization.SerializationInfo)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Runtime.Serialization.SerializationInfo));
			System.Runtime.Serialization.StreamingContext arg1 = LuaInterface.StackTraits<System.Runtime.Serialization.StreamingContext>.Check(L, 3);
			obj.GetObjectData(arg0, arg1);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int OnDeserialization(System.IntPtr L)
	{
		try
		{
			// ToVarObject accepts any Lua value here, because the dictionary method takes a plain
			// object.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.Dictionary<int, HeroGroup> obj = (System.Collections.Generic.Dictionary<int, HeroGroup>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.Dictionary<int, HeroGroup>));
			System.Object arg0 = LuaInterface.ToLua.ToVarObject(L, 2);
			obj.OnDeserialization(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Remove(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.Dictionary<int, HeroGroup> obj = (System.Collections.Generic.Dictionary<int, HeroGroup>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.Dictionary<int, HeroGroup>));
			System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			System.Boolean o = obj.Remove(arg0);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int TryGetValue(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			System.Collections.Generic.Dictionary<int, HeroGroup> obj = (System.Collections.Generic.Dictionary<int, HeroGroup>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.Dictionary<int, HeroGroup>));
			System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			// Must be initialised because it is passed as an out argument; TryGetValue overwrites
			// it either way.
			HeroGroup arg1 = null;
			System.Boolean o = obj.TryGetValue(arg0, out arg1);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			LuaInterface.ToLua.PushObject(L, arg1);
			return 2;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetEnumerator(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			System.Collections.Generic.Dictionary<int, HeroGroup> obj = (System.Collections.Generic.Dictionary<int, HeroGroup>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.Dictionary<int, HeroGroup>));
			System.Collections.IEnumerator o = obj.GetEnumerator();
			LuaInterface.ToLua.Push(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Count(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			System.Collections.Generic.Dictionary<int, HeroGroup> obj = (System.Collections.Generic.Dictionary<int, HeroGroup>)o;
			System.Int32 ret = obj.Count;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Count on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Comparer(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			System.Collections.Generic.Dictionary<int, HeroGroup> obj = (System.Collections.Generic.Dictionary<int, HeroGroup>)o;
			System.Collections.Generic.IEqualityComparer<int> ret = obj.Comparer;
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Comparer on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Keys(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			System.Collections.Generic.Dictionary<int, HeroGroup> obj = (System.Collections.Generic.Dictionary<int, HeroGroup>)o;
			System.Collections.Generic.Dictionary<int, HeroGroup>.KeyCollection ret = obj.Keys;
			LuaInterface.ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Keys on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Values(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			System.Collections.Generic.Dictionary<int, HeroGroup> obj = (System.Collections.Generic.Dictionary<int, HeroGroup>)o;
			System.Collections.Generic.Dictionary<int, HeroGroup>.ValueCollection ret = obj.Values;
			LuaInterface.ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Values on a nil value");
		}
	}
}
