/// <summary>
/// Exposes Dictionary&lt;int, ModuleUnlockData&gt; to Lua through ToLua, so scripts can create,
/// query, change and enumerate it. Register must run first: it names the class and maps each
/// Lua-visible name to one of the static callbacks below. Each callback reads its arguments from
/// the Lua stack of the state L, with slot 1 holding the dictionary for instance calls, and calls
/// the matching Dictionary member. It pushes any results and returns how many it pushed. Every
/// callback catches .NET exceptions and turns them into Lua errors, so a C# failure never crosses
/// the native boundary as an exception.
/// </summary>
public class System_Collections_Generic_Dictionary_int_ModuleUnlockDataWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// The base type is object, so the Lua class inherits nothing from other wrapped C# types.
		L.BeginClass(typeof(System.Collections.Generic.Dictionary<int, ModuleUnlockData>), typeof(object), "Dictionary_int_ModuleUnlockData");
		// Each indexer callback is registered twice, under .geti/.seti and under
		// get_Item/set_Item, so both names reach the same C# function and behave identically.
		L.RegFunction(".geti", new LuaInterface.LuaCSFunction(get_Item));
		L.RegFunction("get_Item", new LuaInterface.LuaCSFunction(get_Item));
		L.RegFunction(".seti", new LuaInterface.LuaCSFunction(set_Item));
		L.RegFunction("set_Item", new LuaInterface.LuaCSFunction(set_Item));
		L.RegFunction("Add", new LuaInterface.LuaCSFunction(Add));
		L.RegFunction("Clear", new LuaInterface.LuaCSFunction(Clear));
		L.RegFunction("ContainsKey", new LuaInterface.LuaCSFunction(ContainsKey));
		L.RegFunction("ContainsValue", new LuaInterface.LuaCSFunction(ContainsValue));
		L.RegFunction("GetObjectData", new LuaInterface.LuaCSFunction(GetObjectData));
		L.RegFunction("OnDeserialization", new LuaInterface.LuaCSFunction(OnDeserialization));
		L.RegFunction("Remove", new LuaInterface.LuaCSFunction(Remove));
		L.RegFunction("TryGetValue", new LuaInterface.LuaCSFunction(TryGetValue));
		L.RegFunction("GetEnumerator", new LuaInterface.LuaCSFunction(GetEnumerator));
		// Lua creates instances with New; one callback serves every constructor overload by
		// checking the arguments it is given.
		L.RegFunction("New", new LuaInterface.LuaCSFunction(_CreateSystem_Collections_Generic_Dictionary_int_ModuleUnlockData));
		// A null setter makes this read-only from Lua, and the same applies to Count, Comparer,
		// Keys and Values below.
		L.RegVar("this", new LuaInterface.LuaCSFunction(_this), null);
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		L.RegVar("Count", new LuaInterface.LuaCSFunction(get_Count), null);
		L.RegVar("Comparer", new LuaInterface.LuaCSFunction(get_Comparer), null);
		L.RegVar("Keys", new LuaInterface.LuaCSFunction(get_Keys), null);
		L.RegVar("Values", new LuaInterface.LuaCSFunction(get_Values), null);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateSystem_Collections_Generic_Dictionary_int_ModuleUnlockData(System.IntPtr L)
	{
		try
		{
			// The number of values on the Lua stack selects the constructor overload, and no
			// arguments means an empty dictionary with the default int comparer.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				System.Collections.Generic.Dictionary<int, ModuleUnlockData> obj = new System.Collections.Generic.Dictionary<int, ModuleUnlockData>();
				LuaInterface.ToLua.PushSealed(L, obj);
				return 1;
			}
			else if (count == 1 && LuaInterface.TypeChecker.CheckTypes<int>(L, 1))
			{
				// A single number is taken as the initial capacity, and the cast truncates toward
				// zero, so 3.7 becomes 3. A negative capacity makes the Dictionary constructor
				// throw ArgumentOutOfRangeException, which the catch below turns into a Lua error.
				int arg0 = (int)LuaInterface.LuaDLL.lua_tonumber(L, 1);
				System.Collections.Generic.Dictionary<int, ModuleUnlockData> obj = new System.Collections.Generic.Dictionary<int, ModuleUnlockData>(arg0);
				LuaInterface.ToLua.PushSealed(L, obj);
				return 1;
			}
			else if (count == 1 && LuaInterface.TypeChecker.CheckTypes<System.Collections.Generic.IDictionary<int, ModuleUnlockData>>(L, 1))
			{
				// The entries of the source are copied into a new, independent dictionary. A
				// duplicate key or a null source makes the constructor throw, and that is reported
				// as a Lua error.
				System.Collections.Generic.IDictionary<int, ModuleUnlockData> arg0 = (System.Collections.Generic.IDictionary<int, ModuleUnlockData>)LuaInterface.ToLua.ToObject(L, 1);
				System.Collections.Generic.Dictionary<int, ModuleUnlockData> obj = new System.Collections.Generic.Dictionary<int, ModuleUnlockData>(arg0);
				LuaInterface.ToLua.PushSealed(L, obj);
				return 1;
			}
			else if (count == 1 && LuaInterface.TypeChecker.CheckTypes<System.Collections.Generic.IEqualityComparer<int>>(L, 1))
			{
				// A null comparer here makes Dictionary fall back to
				// EqualityComparer<int>.Default.
				System.Collections.Generic.IEqualityComparer<int> arg0 = (System.Collections.Generic.IEqualityComparer<int>)LuaInterface.ToLua.ToObject(L, 1);
				System.Collections.Generic.Dictionary<int, ModuleUnlockData> obj = new System.Collections.Generic.Dictionary<int, ModuleUnlockData>(arg0);
				LuaInterface.ToLua.PushSealed(L, obj);
				return 1;
			}
			else if (count == 2 && LuaInterface.TypeChecker.CheckTypes<int, System.Collections.Generic.IEqualityComparer<int>>(L, 1))
			{
				// The number is truncated to int in the same way as the single-argument capacity
				// case.
				int arg0 = (int)LuaInterface.LuaDLL.lua_tonumber(L, 1);
				System.Collections.Generic.IEqualityComparer<int> arg1 = (System.Collections.Generic.IEqualityComparer<int>)LuaInterface.ToLua.ToObject(L, 2);
				System.Collections.Generic.Dictionary<int, ModuleUnlockData> obj = new System.Collections.Generic.Dictionary<int, ModuleUnlockData>(arg0, arg1);
				LuaInterface.ToLua.PushSealed(L, obj);
				return 1;
			}
			else if (count == 2 && LuaInterface.TypeChecker.CheckTypes<System.Collections.Generic.IDictionary<int, ModuleUnlockData>, System.Collections.Generic.IEqualityComparer<int>>(L, 1))
			{
				System.Collections.Generic.IDictionary<int, ModuleUnlockData> arg0 = (System.Collections.Generic.IDictionary<int, ModuleUnlockData>)LuaInterface.ToLua.ToObject(L, 1);
				System.Collections.Generic.IEqualityComparer<int> arg1 = (System.Collections.Generic.IEqualityComparer<int>)LuaInterface.ToLua.ToObject(L, 2);
				System.Collections.Generic.Dictionary<int, ModuleUnlockData> obj = new System.Collections.Generic.Dictionary<int, ModuleUnlockData>(arg0, arg1);
				LuaInterface.ToLua.PushSealed(L, obj);
				return 1;
			}
			else
			{
				// This is reached for any other count or type mix, such as three arguments or a
				// string, and raises a Lua error naming the constructor.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: System.Collections.Generic.Dictionary<int,ModuleUnlockData>.New");
			}
		}
		catch(System.Exception e)
		{
			// This converts any .NET exception thrown above into a Lua error instead of letting it
			// escape into native code.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int _get_this(System.IntPtr L)
	{
		try
		{
		    // Exactly two arguments are required: the dictionary and the key.
		    LuaInterface.ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.Dictionary<int, ModuleUnlockData> self = (System.Collections.Generic.Dictionary<int, ModuleUnlockData>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.Dictionary<int, ModuleUnlockData>));
			// luaL_checknumber raises a Lua error for a non-number key, and the cast truncates, so
			// 2.9 looks up key 2.
			System.Int32 i = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			// A missing key throws KeyNotFoundException, which becomes a Lua error, while
			// TryGetValue reports absence without an error.
			ModuleUnlockData o = self[i];
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int _set_this(System.IntPtr L)
	{
		try
		{
		    // Three arguments are required: the dictionary, the key and the value.
		    LuaInterface.ToLua.CheckArgsCount(L, 3);
			System.Collections.Generic.Dictionary<int, ModuleUnlockData> self = (System.Collections.Generic.Dictionary<int, ModuleUnlockData>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.Dictionary<int, ModuleUnlockData>));
			System.Int32 i = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			// CheckObject<ModuleUnlockData> raises a Lua error when slot 3 holds a value of
			// another type.
			ModuleUnlockData v = (ModuleUnlockData)LuaInterface.ToLua.CheckObject<ModuleUnlockData>(L, 3);
			// Assigning through the indexer adds a new key or overwrites an existing one, and it
			// never throws for a duplicate.
			self[i] = v;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int _this(System.IntPtr L)
	{
		try
		{
			// A copy of the dictionary in slot 1 is placed on top of the stack for tolua_bindthis,
			// which pairs it with _get_this and _set_this. The callback returns the one value left
			// on the stack.
			LuaInterface.LuaDLL.lua_pushvalue(L, 1);
			LuaInterface.LuaDLL.tolua_bindthis(L, _get_this, _set_this);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Item(System.IntPtr L)
	{
		try
		{
		    LuaInterface.ToLua.CheckArgsCount(L, 2);
			// CheckObject raises a Lua error when slot 1 is not a Dictionary<int,
			// ModuleUnlockData>.
			System.Collections.Generic.Dictionary<int, ModuleUnlockData> obj = (System.Collections.Generic.Dictionary<int, ModuleUnlockData>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.Dictionary<int, ModuleUnlockData>));
			System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			// If the key is absent this throws KeyNotFoundException, which is reported to Lua as
			// an error.
			ModuleUnlockData o = obj[arg0];
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_Item(System.IntPtr L)
	{
		try
		{
		    LuaInterface.ToLua.CheckArgsCount(L, 3);
			System.Collections.Generic.Dictionary<int, ModuleUnlockData> obj = (System.Collections.Generic.Dictionary<int, ModuleUnlockData>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.Dictionary<int, ModuleUnlockData>));
			// The key is arg1 and the value is arg0, which is the reverse of the naming in Add,
			// but the order on the stack is still key then value.
			System.Int32 arg1 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			ModuleUnlockData arg0 = (ModuleUnlockData)LuaInterface.ToLua.CheckObject<ModuleUnlockData>(L, 3);
			// This either inserts or overwrites, the same as _set_this.
			obj[arg1] = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Add(System.IntPtr L)
	{
		try
		{
		    LuaInterface.ToLua.CheckArgsCount(L, 3);
			System.Collections.Generic.Dictionary<int, ModuleUnlockData> obj = (System.Collections.Generic.Dictionary<int, ModuleUnlockData>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.Dictionary<int, ModuleUnlockData>));
			System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			ModuleUnlockData arg1 = (ModuleUnlockData)LuaInterface.ToLua.CheckObject<ModuleUnlockData>(L, 3);
			// Unlike set_Item, Add throws ArgumentException when the key already exists, so
			// scripts that may repeat a key should use set_Item.
			obj.Add(arg0, arg1);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Clear(System.IntPtr L)
	{
		try
		{
		    LuaInterface.ToLua.CheckArgsCount(L, 1);
			System.Collections.Generic.Dictionary<int, ModuleUnlockData> obj = (System.Collections.Generic.Dictionary<int, ModuleUnlockData>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.Dictionary<int, ModuleUnlockData>));
			// Clear removes every entry but keeps the same dictionary object, so Lua references to
			// it and to its Keys and Values views stay valid and simply become empty.
			obj.Clear();
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int ContainsKey(System.IntPtr L)
	{
		try
		{
		    LuaInterface.ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.Dictionary<int, ModuleUnlockData> obj = (System.Collections.Generic.Dictionary<int, ModuleUnlockData>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.Dictionary<int, ModuleUnlockData>));
			System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			// The result comes back to Lua as a boolean rather than as a wrapped object.
			bool o = obj.ContainsKey(arg0);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int ContainsValue(System.IntPtr L)
	{
		try
		{
		    LuaInterface.ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.Dictionary<int, ModuleUnlockData> obj = (System.Collections.Generic.Dictionary<int, ModuleUnlockData>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.Dictionary<int, ModuleUnlockData>));
			ModuleUnlockData arg0 = (ModuleUnlockData)LuaInterface.ToLua.CheckObject<ModuleUnlockData>(L, 2);
			// ContainsValue scans every entry in turn and compares with
			// EqualityComparer<ModuleUnlockData>.Default, so its cost grows with Count.
			bool o = obj.ContainsValue(arg0);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetObjectData(System.IntPtr L)
	{
		try
		{
		    LuaInterface.ToLua.CheckArgsCount(L, 3);
			System.Collections.Generic.Dictionary<int, ModuleUnlockData> obj = (System.Collections.Generic.Dictionary<int, ModuleUnlockData>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.Dictionary<int, ModuleUnlockData>));
			System.Runtime.Serialization.SerializationInfo arg0 = (System.Runtime.Serialization.SerializationInfo)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Runtime.Serialization.SerializationInfo));
			System.Runtime.Serialization.StreamingContext arg1 = LuaInterface.StackTraits<System.Runtime.Serialization.StreamingContext>.Check(L, 3);
			// This passes straight through to the dictionary's ISerializable implementation,
			// filling arg0 with its contents.
			obj.GetObjectData(arg0, arg1);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int OnDeserialization(System.IntPtr L)
	{
		try
		{
		    LuaInterface.ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.Dictionary<int, ModuleUnlockData> obj = (System.Collections.Generic.Dictionary<int, ModuleUnlockData>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.Dictionary<int, ModuleUnlockData>));
			// ToVarObject accepts any Lua value here without a type check, and it is passed on
			// unchanged.
			System.Object arg0 = LuaInterface.ToLua.ToVarObject(L, 2);
			obj.OnDeserialization(arg0);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Remove(System.IntPtr L)
	{
		try
		{
		    LuaInterface.ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.Dictionary<int, ModuleUnlockData> obj = (System.Collections.Generic.Dictionary<int, ModuleUnlockData>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.Dictionary<int, ModuleUnlockData>));
			System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			// Remove returns false instead of throwing when the key is absent, so removing twice
			// is harmless.
			bool o = obj.Remove(arg0);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int TryGetValue(System.IntPtr L)
	{
		try
		{
		    // Three arguments are required even though slot 3 is never read, so Lua callers must
		    // pass a placeholder for the out parameter.
		    LuaInterface.ToLua.CheckArgsCount(L, 3);
			System.Collections.Generic.Dictionary<int, ModuleUnlockData> obj = (System.Collections.Generic.Dictionary<int, ModuleUnlockData>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.Dictionary<int, ModuleUnlockData>));
			System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			ModuleUnlockData arg1 = null;
			// For a missing key, TryGetValue sets arg1 to null and returns false.
			bool o = obj.TryGetValue(arg0, out arg1);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			LuaInterface.ToLua.PushObject(L, arg1);
			// Two values go back to Lua, the found flag and then the value, so a script writes
			// local ok, v = d:TryGetValue(k, nil).
			return 2;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetEnumerator(System.IntPtr L)
	{
		try
		{
		    LuaInterface.ToLua.CheckArgsCount(L, 1);
			System.Collections.Generic.Dictionary<int, ModuleUnlockData> obj = (System.Collections.Generic.Dictionary<int, ModuleUnlockData>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.Dictionary<int, ModuleUnlockData>));
			// Casting the struct enumerator to the non-generic IEnumerator boxes it, so Lua holds
			// one shared enumerator object whose Current is a KeyValuePair<int, ModuleUnlockData>.
			// Changing the dictionary while iterating makes the next MoveNext throw
			// InvalidOperationException.
			System.Collections.IEnumerator o = (System.Collections.IEnumerator)obj.GetEnumerator();
			LuaInterface.ToLua.Push(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Count(System.IntPtr L)
	{
		// o is declared outside the try so that the catch can pass whatever was read, possibly
		// null, on to toluaL_exception.
		object o = null;

		try
		{
			// ToObject does no type check, so a nil receiver leaves obj null and the next member
			// access throws NullReferenceException into the catch.
			o = LuaInterface.ToLua.ToObject(L, 1);
			System.Collections.Generic.Dictionary<int, ModuleUnlockData> obj = (System.Collections.Generic.Dictionary<int, ModuleUnlockData>)o;
			int ret = obj.Count;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			// The receiver o and the nil-index message are passed along so that the error can
			// describe indexing Count on a nil value.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Count on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Comparer(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			System.Collections.Generic.Dictionary<int, ModuleUnlockData> obj = (System.Collections.Generic.Dictionary<int, ModuleUnlockData>)o;
			// Reading Comparer returns the comparer the dictionary was built with, or the default
			// int comparer when none or null was given.
			System.Collections.Generic.IEqualityComparer<int> ret = obj.Comparer;
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Comparer on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Keys(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			System.Collections.Generic.Dictionary<int, ModuleUnlockData> obj = (System.Collections.Generic.Dictionary<int, ModuleUnlockData>)o;
			// Keys is a live view over the dictionary, so later additions and removals show up in
			// it without calling get_Keys again.
			System.Collections.Generic.Dictionary<int, ModuleUnlockData>.KeyCollection ret = obj.Keys;
			LuaInterface.ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Keys on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Values(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			System.Collections.Generic.Dictionary<int, ModuleUnlockData> obj = (System.Collections.Generic.Dictionary<int, ModuleUnlockData>)o;
			// Values is also a live view, and its order matches the order of Keys for the same
			// unchanged dictionary.
			System.Collections.Generic.Dictionary<int, ModuleUnlockData>.ValueCollection ret = obj.Values;
			LuaInterface.ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			// Like the other property getters, this reports a nil or wrong-typed receiver as a Lua
			// error that names Values.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Values on a nil value");
		}
	}
}
