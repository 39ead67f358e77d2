/// <summary>
/// Lets Lua scripts create and use a .NET Dictionary&lt;int, string&gt; as if it were a native
/// object. Register maps Lua-visible names onto the static callbacks below. Each callback reads its
/// arguments from the Lua stack, where slot 1 holds the dictionary itself, calls the matching
/// Dictionary member, pushes any results and returns how many it pushed. Every callback catches
/// .NET exceptions and hands them to toluaL_exception, so a failure such as a missing key reaches
/// the script as a Lua error instead of crossing the native boundary. The property getters at the
/// end skip the strict receiver check the methods use and rely on the cast and the nil-aware error
/// path instead.
/// </summary>
public class System_Collections_Generic_Dictionary_int_stringWrap {
	/// <summary>
	/// Must run as a whole between the BeginClass and EndClass calls it makes itself. Every
	/// RegFunction and RegVar in between attaches to the class table named Dictionary_int_string,
	/// whose parent is System.Object.
	/// </summary>
	public static void Register(LuaInterface.LuaState L) {
		L.BeginClass(typeof(System.Collections.Generic.Dictionary<int, string>), typeof(System.Object), "Dictionary_int_string");
		// The ".geti"/".seti" entries and the get_Item/set_Item names point at the same callbacks,
		// so integer indexing from Lua such as d[5] behaves exactly like an explicit
		// d:get_Item(5).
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
		L.RegFunction("New", _CreateSystem_Collections_Generic_Dictionary_int_string);
		// The null setter makes "this" read-only for scripts; reading it returns the accessor
		// built by _this.
		L.RegVar("this", _this, null);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// Count, Comparer, Keys and Values all have null setters, so scripts can read them but not
		// assign them.
		L.RegVar("Count", get_Count, null);
		L.RegVar("Comparer", get_Comparer, null);
		L.RegVar("Keys", get_Keys, null);
		L.RegVar("Values", get_Values, null);
		L.EndClass();
	}

	/// <summary>
	/// Picks a constructor overload from the argument count and the Lua types of the arguments. It
	/// tests the branches from top to bottom and takes the first match. Example: New() gives an
	/// empty dictionary, New(16) one with room for 16 entries before it grows, and New(other) one
	/// filled from another dictionary.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreateSystem_Collections_Generic_Dictionary_int_string(System.IntPtr L) {
		try {
			// No receiver is on the stack for New, so the stack height equals the number of
			// arguments the script passed.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 0) {
				System.Collections.Generic.Dictionary<int, string> obj = new System.Collections.Generic.Dictionary<int, string>();
				LuaInterface.ToLua.PushSealed(L, obj);
				return 1;
			} else if (count == 1 && LuaInterface.TypeChecker.CheckTypes<int>(L, 1)) {
				// The int branch is tested before the IDictionary and comparer branches, so a
				// numeric argument is always taken as a capacity. The double from Lua is truncated
				// toward zero, so 16.9 becomes 16. A negative capacity makes the constructor
				// throw, and the catch turns that into a Lua error.
				int arg0 = (int)LuaInterface.LuaDLL.lua_tonumber(L, 1);
				System.Collections.Generic.Dictionary<int, string> obj = new System.Collections.Generic.Dictionary<int, string>(arg0);
				LuaInterface.ToLua.PushSealed(L, obj);
				return 1;
			} else if (count == 1 && LuaInterface.TypeChecker.CheckTypes<System.Collections.Generic.IDictionary<int, string>>(L, 1)) {
				// Reached only when the single argument is not a number, because the capacity
				// branch above claims numbers first.
				System.Collections.Generic.IDictionary<int, string> arg0 = (System.Collections.Generic.IDictionary<int, string>)LuaInterface.ToLua.ToObject(L, 1);
				System.Collections.Generic.Dictionary<int, string> obj = new System.Collections.Generic.Dictionary<int, string>(arg0);
				LuaInterface.ToLua.PushSealed(L, obj);
				return 1;
			} else if (count == 1 && LuaInterface.TypeChecker.CheckTypes<System.Collections.Generic.IEqualityComparer<int>>(L, 1)) {
				System.Collections.Generic.IEqualityComparer<int> arg0 = (System.Collections.Generic.IEqualityComparer<int>)LuaInterface.ToLua.ToObject(L, 1);
				System.Collections.Generic.Dictionary<int, string> obj = new System.Collections.Generic.Dictionary<int, string>(arg0);
				LuaInterface.ToLua.PushSealed(L, obj);
				return 1;
			} else if (count == 2 && LuaInterface.TypeChecker.CheckTypes<int, System.Collections.Generic.IEqualityComparer<int>>(L, 1)) {
				// Two-argument form with a capacity and a key comparer. Here too the int check
				// runs before the IDictionary-plus-comparer pair is tried.
				int arg0 = (int)LuaInterface.LuaDLL.lua_tonumber(L, 1);
				System.Collections.Generic.IEqualityComparer<int> arg1 = (System.Collections.Generic.IEqualityComparer<int>)LuaInterface.ToLua.ToObject(L, 2);
				System.Collections.Generic.Dictionary<int, string> obj = new System.Collections.Generic.Dictionary<int, string>(arg0, arg1);
				LuaInterface.ToLua.PushSealed(L, obj);
				return 1;
			} else if (count == 2 && LuaInterface.TypeChecker.CheckTypes<System.Collections.Generic.IDictionary<int, string>, System.Collections.Generic.IEqualityComparer<int>>(L, 1)) {
				System.Collections.Generic.IDictionary<int, string> arg0 = (System.Collections.Generic.IDictionary<int, string>)LuaInterface.ToLua.ToObject(L, 1);
				System.Collections.Generic.IEqualityComparer<int> arg1 = (System.Collections.Generic.IEqualityComparer<int>)LuaInterface.ToLua.ToObject(L, 2);
				System.Collections.Generic.Dictionary<int, string> obj = new System.Collections.Generic.Dictionary<int, string>(arg0, arg1);
				LuaInterface.ToLua.PushSealed(L, obj);
				return 1;
			} else {
				// Any other combination ends here with a Lua error that names the constructor, for
				// example three arguments or a single string.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: System.Collections.Generic.Dictionary<int,string>.New");
			}
		} catch(System.Exception e) {
			// Converts exceptions thrown by the Dictionary constructors themselves.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Getter half of the "this" accessor, with the same body as get_Item: slot 1 holds the
	/// dictionary and slot 2 the key.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int _get_this(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.Dictionary<int, string> obj = (System.Collections.Generic.Dictionary<int, string>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.Dictionary<int, string>));
			// luaL_checknumber raises a Lua error for a non-numeric key before any lookup runs.
			// The cast truncates, so key 3.5 looks up entry 3.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			// The indexer throws KeyNotFoundException for an absent key, and that becomes a Lua
			// error rather than nil. TryGetValue is the way to probe a key from Lua without an
			// error.
			System.String o = obj[arg0];
			LuaInterface.LuaDLL.lua_pushstring(L, o);
			return 1;
		} catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Setter half of the "this" accessor; it mirrors set_Item.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int _set_this(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			System.Collections.Generic.Dictionary<int, string> obj = (System.Collections.Generic.Dictionary<int, string>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.Dictionary<int, string>));
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			System.String arg1 = LuaInterface.ToLua.CheckString(L, 3);
			// Indexer assignment inserts a new key or overwrites an existing one and never fails
			// on duplicates, unlike Add.
			obj[arg0] = arg1;
			return 0;
		} catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Builds the "this" accessor. It copies the dictionary in slot 1 to the top of the stack,
	/// binds _get_this and _set_this to it, and returns that one bound value.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int _this(System.IntPtr L) {
		try {
			LuaInterface.LuaDLL.lua_pushvalue(L, 1);
			LuaInterface.LuaDLL.tolua_bindthis(L, _get_this, _set_this);
			return 1;
		} catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Backs both d[key] reads and get_Item calls, and requires exactly two stack slots: the
	/// dictionary and the key.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Item(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.Dictionary<int, string> obj = (System.Collections.Generic.Dictionary<int, string>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.Dictionary<int, string>));
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			System.String o = obj[arg0];
			LuaInterface.LuaDLL.lua_pushstring(L, o);
			return 1;
		} catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Backs d[key] = value writes. It returns 0 because nothing is pushed back to Lua.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_Item(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			System.Collections.Generic.Dictionary<int, string> obj = (System.Collections.Generic.Dictionary<int, string>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.Dictionary<int, string>));
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			System.String arg1 = LuaInterface.ToLua.CheckString(L, 3);
			obj[arg0] = arg1;
			return 0;
		} catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Unlike set_Item, Dictionary.Add throws ArgumentException when the key already exists.
	/// Calling Add(1, "a") twice therefore reports a Lua error on the second call.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int Add(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			System.Collections.Generic.Dictionary<int, string> obj = (System.Collections.Generic.Dictionary<int, string>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.Dictionary<int, string>));
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			System.String arg1 = LuaInterface.ToLua.CheckString(L, 3);
			obj.Add(arg0, arg1);
			return 0;
		} catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Removes every entry; Count drops to 0 but the same dictionary object stays usable.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int Clear(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			System.Collections.Generic.Dictionary<int, string> obj = (System.Collections.Generic.Dictionary<int, string>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.Dictionary<int, string>));
			obj.Clear();
			return 0;
		} catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes a Lua boolean. Key truncation applies here too, so ContainsKey(2.9) tests key 2.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int ContainsKey(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.Dictionary<int, string> obj = (System.Collections.Generic.Dictionary<int, string>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.Dictionary<int, string>));
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			bool o = obj.ContainsKey(arg0);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		} catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The value search checks entries one by one, so its cost grows with Count, unlike the hashed
	/// key lookups.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int ContainsValue(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.Dictionary<int, string> obj = (System.Collections.Generic.Dictionary<int, string>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.Dictionary<int, string>));
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			bool o = obj.ContainsValue(arg0);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		} catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Exposes the serialization hook. Slot 2 must hold a SerializationInfo object and slot 3 a
	/// StreamingContext; being a struct, the StreamingContext is read through StackTraits instead
	/// of CheckObject.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int GetObjectData(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			System.Collections.Generic.Dictionary<int, string> obj = (System.Collections.Generic.Dictionary<int, string>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.Dictionary<int, string>));
			System.Runtime.Serialization.SerializationInfo arg0 = (System.Runtime.Serialization.SerializationInfo)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Runtime.Serialization.SerializationInfo));
			System.Runtime.Serialization.StreamingContext arg1 = LuaInterface.StackTraits<System.Runtime.Serialization.StreamingContext>.Check(L, 3);
			obj.GetObjectData(arg0, arg1);
			return 0;
		} catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes any Lua value as the sender argument through ToVarObject, with no type check.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int OnDeserialization(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.Dictionary<int, string> obj = (System.Collections.Generic.Dictionary<int, string>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.Dictionary<int, string>));
			System.Object arg0 = LuaInterface.ToLua.ToVarObject(L, 2);
			obj.OnDeserialization(arg0);
			return 0;
		} catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes true when the key was present and removed, and false when there was nothing to
	/// remove. An absent key is not an error here.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int Remove(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.Dictionary<int, string> obj = (System.Collections.Generic.Dictionary<int, string>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.Dictionary<int, string>));
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			bool o = obj.Remove(arg0);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		} catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Returns two Lua values, the found flag and then the string. The third stack slot stands in
	/// for the out parameter: the count check requires it, but its value is never read, so Lua
	/// callers pass nil. Example: on a dictionary holding 1="a", TryGetValue(1, nil) gives true,
	/// "a", and TryGetValue(2, nil) gives false and the default null string.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int TryGetValue(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			System.Collections.Generic.Dictionary<int, string> obj = (System.Collections.Generic.Dictionary<int, string>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.Dictionary<int, string>));
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			System.String arg1 = null;
			bool o = obj.TryGetValue(arg0, out arg1);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			LuaInterface.LuaDLL.lua_pushstring(L, arg1);
			return 2;
		} catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The dictionary's struct enumerator is boxed into IEnumerator before it is pushed. As with
	/// any Dictionary enumerator, changing the dictionary during iteration makes the next MoveNext
	/// throw.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int GetEnumerator(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			System.Collections.Generic.Dictionary<int, string> obj = (System.Collections.Generic.Dictionary<int, string>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.Dictionary<int, string>));
			System.Collections.IEnumerator o = obj.GetEnumerator();
			LuaInterface.ToLua.Push(L, o);
			return 1;
		} catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Property getter that takes the receiver with ToObject instead of CheckObject. A receiver of
	/// the wrong type therefore fails at the cast, and a nil receiver fails at obj.Count.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Count(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			System.Collections.Generic.Dictionary<int, string> obj = (System.Collections.Generic.Dictionary<int, string>)o;
			int ret = obj.Count;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		} catch(System.Exception e) {
			// The receiver and a nil-index message go to the handler together. This is why o is
			// declared outside the try: the catch still needs it after a failed cast.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Count on a nil value");
		}
	}

	/// <summary>
	/// Handles the receiver the same way as get_Count. It pushes the key comparer, which is the
	/// default int comparer when none was given at construction.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Comparer(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			System.Collections.Generic.Dictionary<int, string> obj = (System.Collections.Generic.Dictionary<int, string>)o;
			System.Collections.Generic.IEqualityComparer<int> ret = obj.Comparer;
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		} catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Comparer on a nil value");
		}
	}

	/// <summary>
	/// The Keys collection is a live view over the dictionary rather than a snapshot, so it
	/// reflects later Add and Remove calls.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Keys(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			System.Collections.Generic.Dictionary<int, string> obj = (System.Collections.Generic.Dictionary<int, string>)o;
			System.Collections.Generic.Dictionary<int, string>.KeyCollection ret = obj.Keys;
			LuaInterface.ToLua.PushSealed(L, ret);
			return 1;
		} catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Keys on a nil value");
		}
	}

	/// <summary>
	/// Mirrors get_Keys for the values. ValueCollection is a sealed type, so it is pushed with
	/// PushSealed just as the key collection is.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Values(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			System.Collections.Generic.Dictionary<int, string> obj = (System.Collections.Generic.Dictionary<int, string>)o;
			System.Collections.Generic.Dictionary<int, string>.ValueCollection ret = obj.Values;
			LuaInterface.ToLua.PushSealed(L, ret);
			return 1;
		} catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Values on a nil value");
		}
	}
}
