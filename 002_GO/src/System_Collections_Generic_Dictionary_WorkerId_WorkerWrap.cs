/// <summary>
/// Exposes a generic dictionary of Worker objects keyed by WorkerId to Lua scripts as the class
/// Dictionary_WorkerId_Worker. Register must run on a LuaState before any script uses the class,
/// and it attaches each static callback below under a Lua name. Every callback follows one pattern:
/// read arguments from Lua stack slots (slot 1 is the dictionary itself for instance members), call
/// the matching Dictionary member, push any results, and return how many values it pushed. The
/// dictionary lives only as a Lua-side object, so the callbacks share no state. Any .NET exception
/// is caught and handed to toluaL_exception.
/// </summary>
public class System_Collections_Generic_Dictionary_WorkerId_WorkerWrap
{
	/// <summary>
	/// Instances carry no state, because every callback is static and Register only needs the class
	/// itself.
	/// </summary>
	public System_Collections_Generic_Dictionary_WorkerId_WorkerWrap()
	{
	}

	public static void Register(LuaInterface.LuaState L)
	{
		// Everything registered between BeginClass and EndClass attaches to this class, so
		// EndClass must stay last; object is given as the base type.
		L.BeginClass(typeof(System.Collections.Generic.Dictionary<WorkerId, Worker>), typeof(object), "Dictionary_WorkerId_Worker");
		L.RegFunction("get_Item", new LuaInterface.LuaCSFunction(System_Collections_Generic_Dictionary_WorkerId_WorkerWrap.get_Item));
		L.RegFunction("set_Item", new LuaInterface.LuaCSFunction(System_Collections_Generic_Dictionary_WorkerId_WorkerWrap.set_Item));
		L.RegFunction("Add", new LuaInterface.LuaCSFunction(System_Collections_Generic_Dictionary_WorkerId_WorkerWrap.Add));
		L.RegFunction("Clear", new LuaInterface.LuaCSFunction(System_Collections_Generic_Dictionary_WorkerId_WorkerWrap.Clear));
		L.RegFunction("ContainsKey", new LuaInterface.LuaCSFunction(System_Collections_Generic_Dictionary_WorkerId_WorkerWrap.ContainsKey));
		L.RegFunction("ContainsValue", new LuaInterface.LuaCSFunction(System_Collections_Generic_Dictionary_WorkerId_WorkerWrap.ContainsValue));
		L.RegFunction("GetObjectData", new LuaInterface.LuaCSFunction(System_Collections_Generic_Dictionary_WorkerId_WorkerWrap.GetObjectData));
		L.RegFunction("OnDeserialization", new LuaInterface.LuaCSFunction(System_Collections_Generic_Dictionary_WorkerId_WorkerWrap.OnDeserialization));
		L.RegFunction("Remove", new LuaInterface.LuaCSFunction(System_Collections_Generic_Dictionary_WorkerId_WorkerWrap.Remove));
		L.RegFunction("TryGetValue", new LuaInterface.LuaCSFunction(System_Collections_Generic_Dictionary_WorkerId_WorkerWrap.TryGetValue));
		L.RegFunction("GetEnumerator", new LuaInterface.LuaCSFunction(System_Collections_Generic_Dictionary_WorkerId_WorkerWrap.GetEnumerator));
		// Scripts construct instances through New, which chooses among the Dictionary constructors
		// by argument count and type.
		L.RegFunction("New", new LuaInterface.LuaCSFunction(System_Collections_Generic_Dictionary_WorkerId_WorkerWrap._CreateSystem_Collections_Generic_Dictionary_WorkerId_Worker));
		// The setter is null, so this is read-only from Lua; reading it returns the indexer
		// binding built by _this.
		L.RegVar("this", new LuaInterface.LuaCSFunction(System_Collections_Generic_Dictionary_WorkerId_WorkerWrap._this), null);
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		// These properties also have null setters, so scripts can read Count, Comparer, Keys and
		// Values but not assign them.
		L.RegVar("Count", new LuaInterface.LuaCSFunction(System_Collections_Generic_Dictionary_WorkerId_WorkerWrap.get_Count), null);
		L.RegVar("Comparer", new LuaInterface.LuaCSFunction(System_Collections_Generic_Dictionary_WorkerId_WorkerWrap.get_Comparer), null);
		L.RegVar("Keys", new LuaInterface.LuaCSFunction(System_Collections_Generic_Dictionary_WorkerId_WorkerWrap.get_Keys), null);
		L.RegVar("Values", new LuaInterface.LuaCSFunction(System_Collections_Generic_Dictionary_WorkerId_WorkerWrap.get_Values), null);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreateSystem_Collections_Generic_Dictionary_WorkerId_Worker(System.IntPtr L)
	{
		try
		{
			// The stack height equals the number of arguments passed to New, which selects the
			// overload below.
			int num = LuaInterface.LuaDLL.lua_gettop(L);

			if (num == 0)
			{
				System.Collections.Generic.Dictionary<WorkerId, Worker> dictionary = new System.Collections.Generic.Dictionary<WorkerId, Worker>();
				LuaInterface.ToLua.PushSealed<System.Collections.Generic.Dictionary<WorkerId, Worker>>(L, dictionary);
				return 1;
			}
			else
			{
				// The checks run in a fixed order, so with one argument a number is tried as a
				// capacity before any dictionary or comparer. For example, New(16) reserves room
				// for 16 entries, and the cast drops any fractional part.
				if (num == 1 && LuaInterface.TypeChecker.CheckTypes<int>(L, 1))
				{
					int capacity = (int)LuaInterface.LuaDLL.lua_tonumber(L, 1);
					System.Collections.Generic.Dictionary<WorkerId, Worker> dictionary = new System.Collections.Generic.Dictionary<WorkerId, Worker>(capacity);
					LuaInterface.ToLua.PushSealed<System.Collections.Generic.Dictionary<WorkerId, Worker>>(L, dictionary);
					return 1;
				}
				else if (num == 1 && LuaInterface.TypeChecker.CheckTypes<System.Collections.Generic.IDictionary<WorkerId, Worker>>(L, 1))
				{
					// The new dictionary copies the source's entries, so later changes to either
					// one do not show in the other.
					System.Collections.Generic.IDictionary<WorkerId, Worker> dict = (System.Collections.Generic.IDictionary<WorkerId, Worker>)LuaInterface.ToLua.ToObject(L, 1);
					System.Collections.Generic.Dictionary<WorkerId, Worker> dictionary = new System.Collections.Generic.Dictionary<WorkerId, Worker>(dict);
					LuaInterface.ToLua.PushSealed<System.Collections.Generic.Dictionary<WorkerId, Worker>>(L, dictionary);
					return 1;
				}
				else if (num == 1 && LuaInterface.TypeChecker.CheckTypes<System.Collections.Generic.IEqualityComparer<WorkerId>>(L, 1))
				{
					// With a comparer only, key equality and hashing follow that comparer instead
					// of the default one for WorkerId.
					System.Collections.Generic.IEqualityComparer<WorkerId> comparer = (System.Collections.Generic.IEqualityComparer<WorkerId>)LuaInterface.ToLua.ToObject(L, 1);
					System.Collections.Generic.Dictionary<WorkerId, Worker> dictionary = new System.Collections.Generic.Dictionary<WorkerId, Worker>(comparer);
					LuaInterface.ToLua.PushSealed<System.Collections.Generic.Dictionary<WorkerId, Worker>>(L, dictionary);
					return 1;
				}
				else if (num == 2 && LuaInterface.TypeChecker.CheckTypes<int, System.Collections.Generic.IEqualityComparer<WorkerId>>(L, 1))
				{
					// Slot 1 is the capacity and slot 2 the comparer, matching the order checked
					// by the condition above.
					int capacity = (int)LuaInterface.LuaDLL.lua_tonumber(L, 1);
					System.Collections.Generic.IEqualityComparer<WorkerId> comparer = (System.Collections.Generic.IEqualityComparer<WorkerId>)LuaInterface.ToLua.ToObject(L, 2);
					System.Collections.Generic.Dictionary<WorkerId, Worker> dictionary = new System.Collections.Generic.Dictionary<WorkerId, Worker>(capacity, comparer);
					LuaInterface.ToLua.PushSealed<System.Collections.Generic.Dictionary<WorkerId, Worker>>(L, dictionary);
					return 1;
				}
				else if (num == 2 && LuaInterface.TypeChecker.CheckTypes<System.Collections.Generic.IDictionary<WorkerId, Worker>, System.Collections.Generic.IEqualityComparer<WorkerId>>(L, 1))
				{
					// This copies the entries under the given comparer, so keys that the comparer
					// treats as equal make the Dictionary constructor throw.
					System.Collections.Generic.IDictionary<WorkerId, Worker> dict = (System.Collections.Generic.IDictionary<WorkerId, Worker>)LuaInterface.ToLua.ToObject(L, 1);
					System.Collections.Generic.IEqualityComparer<WorkerId> comparer = (System.Collections.Generic.IEqualityComparer<WorkerId>)LuaInterface.ToLua.ToObject(L, 2);
					System.Collections.Generic.Dictionary<WorkerId, Worker> dictionary = new System.Collections.Generic.Dictionary<WorkerId, Worker>(dict, comparer);
					LuaInterface.ToLua.PushSealed<System.Collections.Generic.Dictionary<WorkerId, Worker>>(L, dictionary);
					return 1;
				}
				else
				{
					// Any other shape, such as three arguments or one argument of an unlisted
					// type, raises a Lua error naming the constructor.
					return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: System.Collections.Generic.Dictionary<WorkerId,Worker>.New");
				}
			}
		}
		catch (System.Exception e)
		{
			// Failures inside a Dictionary constructor, such as a negative capacity, reach the
			// script as Lua errors instead of escaping into native code.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int _get_this(System.IntPtr L)
	{
		try
		{
			// The getter expects exactly the dictionary and the key; the Dictionary indexer throws
			// KeyNotFoundException for an absent key, which becomes a Lua error.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.Dictionary<WorkerId, Worker> obj = (System.Collections.Generic.Dictionary<WorkerId, Worker>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.Dictionary<WorkerId, Worker>));
			WorkerId arg0 = (WorkerId)LuaInterface.ToLua.CheckObject(L, 2, typeof(WorkerId));
			Worker o = obj[arg0];
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int _set_this(System.IntPtr L)
	{
		try
		{
			// Slot 3 holds the value; unlike Add, assigning through the indexer replaces an
			// existing entry instead of failing.
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			System.Collections.Generic.Dictionary<WorkerId, Worker> obj = (System.Collections.Generic.Dictionary<WorkerId, Worker>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.Dictionary<WorkerId, Worker>));
			WorkerId arg0 = (WorkerId)LuaInterface.ToLua.CheckObject(L, 2, typeof(WorkerId));
			Worker arg1 = (Worker)LuaInterface.ToLua.CheckObject<Worker>(L, 3);
			obj[arg0] = arg1;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int _this(System.IntPtr L)
	{
		try
		{
			// The dictionary in slot 1 is copied to the top of the stack and handed to
			// tolua_bindthis together with the indexer getter and setter; the single value left on
			// the stack is returned.
			LuaInterface.LuaDLL.lua_pushvalue(L, 1);
			LuaInterface.LuaDLL.tolua_bindthis(L, System_Collections_Generic_Dictionary_WorkerId_WorkerWrap._get_this, System_Collections_Generic_Dictionary_WorkerId_WorkerWrap._set_this);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Item(System.IntPtr L)
	{
		try
		{
			// This is the same lookup as _get_this under a method name, so an absent key raises an
			// error here too; TryGetValue avoids that.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.Dictionary<WorkerId, Worker> obj = (System.Collections.Generic.Dictionary<WorkerId, Worker>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.Dictionary<WorkerId, Worker>));
			WorkerId arg0 = (WorkerId)LuaInterface.ToLua.CheckObject(L, 2, typeof(WorkerId));
			Worker o = obj[arg0];
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_Item(System.IntPtr L)
	{
		try
		{
			// Assigning to an existing key overwrites its Worker, and a new key is added, so this
			// never fails on a duplicate.
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			System.Collections.Generic.Dictionary<WorkerId, Worker> obj = (System.Collections.Generic.Dictionary<WorkerId, Worker>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.Dictionary<WorkerId, Worker>));
			WorkerId arg0 = (WorkerId)LuaInterface.ToLua.CheckObject(L, 2, typeof(WorkerId));
			Worker arg1 = (Worker)LuaInterface.ToLua.CheckObject<Worker>(L, 3);
			obj[arg0] = arg1;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Add(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			System.Collections.Generic.Dictionary<WorkerId, Worker> obj = (System.Collections.Generic.Dictionary<WorkerId, Worker>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.Dictionary<WorkerId, Worker>));
			WorkerId arg0 = (WorkerId)LuaInterface.ToLua.CheckObject(L, 2, typeof(WorkerId));
			Worker arg1 = (Worker)LuaInterface.ToLua.CheckObject<Worker>(L, 3);
			// Dictionary.Add throws ArgumentException when the key already exists; the entry is
			// left unchanged and the script gets an error.
			obj.Add(arg0, arg1);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Clear(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			System.Collections.Generic.Dictionary<WorkerId, Worker> obj = (System.Collections.Generic.Dictionary<WorkerId, Worker>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.Dictionary<WorkerId, Worker>));
			// All entries are removed, so Count reads 0 afterwards, while the comparer stays the
			// same.
			obj.Clear();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int ContainsKey(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.Dictionary<WorkerId, Worker> obj = (System.Collections.Generic.Dictionary<WorkerId, Worker>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.Dictionary<WorkerId, Worker>));
			WorkerId arg0 = (WorkerId)LuaInterface.ToLua.CheckObject(L, 2, typeof(WorkerId));
			// The key is matched with the dictionary's own comparer and the boolean is pushed as a
			// Lua boolean.
			bool o = obj.ContainsKey(arg0);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int ContainsValue(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.Dictionary<WorkerId, Worker> obj = (System.Collections.Generic.Dictionary<WorkerId, Worker>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.Dictionary<WorkerId, Worker>));
			Worker arg0 = (Worker)LuaInterface.ToLua.CheckObject<Worker>(L, 2);
			// ContainsValue scans every value with default equality for Worker, so its cost grows
			// with the number of entries.
			bool o = obj.ContainsValue(arg0);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetObjectData(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			System.Collections.Generic.Dictionary<WorkerId, Worker> obj = (System.Collections.Generic.Dictionary<WorkerId, Worker>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.Dictionary<WorkerId, Worker>));
			System.Runtime.Serialization.SerializationInfo arg0 = (System.Runtime.Serialization.SerializationInfo)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Runtime.Serialization.SerializationInfo));
			// StreamingContext is a struct, so it is read through StackTraits instead of the
			// object check used for the other arguments.
			System.Runtime.Serialization.StreamingContext arg1 = LuaInterface.StackTraits<System.Runtime.Serialization.StreamingContext>.Check(L, 3);
			obj.GetObjectData(arg0, arg1);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int OnDeserialization(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.Dictionary<WorkerId, Worker> obj = (System.Collections.Generic.Dictionary<WorkerId, Worker>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.Dictionary<WorkerId, Worker>));
			// ToVarObject accepts any Lua value in slot 2 as the sender object.
			object arg0 = LuaInterface.ToLua.ToVarObject(L, 2);
			obj.OnDeserialization(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Remove(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.Dictionary<WorkerId, Worker> obj = (System.Collections.Generic.Dictionary<WorkerId, Worker>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.Dictionary<WorkerId, Worker>));
			WorkerId arg0 = (WorkerId)LuaInterface.ToLua.CheckObject(L, 2, typeof(WorkerId));
			// An absent key gives false rather than an error, so scripts can remove without
			// checking ContainsKey first.
			bool o = obj.Remove(arg0);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int TryGetValue(System.IntPtr L)
	{
		try
		{
			// Three arguments are required, but slot 3 is never read; it only fills the place of
			// the out parameter.
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			System.Collections.Generic.Dictionary<WorkerId, Worker> obj = (System.Collections.Generic.Dictionary<WorkerId, Worker>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.Dictionary<WorkerId, Worker>));
			WorkerId arg0 = (WorkerId)LuaInterface.ToLua.CheckObject(L, 2, typeof(WorkerId));
			Worker arg1 = null;
			// The out value starts as null and stays at the default when the key is missing.
			bool o = obj.TryGetValue(arg0, out arg1);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			LuaInterface.ToLua.PushObject(L, arg1);
			// Two values are returned: whether the key was found, then the Worker (or the
			// default). For example, local ok, w = d:TryGetValue(id, nil) gives false and the
			// default for an unknown id.
			return 2;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetEnumerator(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			System.Collections.Generic.Dictionary<WorkerId, Worker> obj = (System.Collections.Generic.Dictionary<WorkerId, Worker>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.Dictionary<WorkerId, Worker>));
			// The struct enumerator is boxed as a non-generic IEnumerator, so MoveNext advances
			// the one boxed copy that Lua holds; changing the dictionary during iteration makes
			// MoveNext throw InvalidOperationException.
			System.Collections.IEnumerator o = (System.Collections.IEnumerator)obj.GetEnumerator();
			LuaInterface.ToLua.Push(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Count(System.IntPtr L)
	{
		// obj is declared outside the try so that the catch can pass it on; when slot 1 is nil,
		// the error reads as indexing Count on a nil value.
		object obj = null;

		try
		{
			// Property getters read slot 1 without a type check, so a wrong type fails at the cast
			// and is reported through the catch below.
			obj = LuaInterface.ToLua.ToObject(L, 1);
			System.Collections.Generic.Dictionary<WorkerId, Worker> owner = (System.Collections.Generic.Dictionary<WorkerId, Worker>)obj;
			int ret = owner.Count;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index Count on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Comparer(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			System.Collections.Generic.Dictionary<WorkerId, Worker> owner = (System.Collections.Generic.Dictionary<WorkerId, Worker>)obj;
			// This returns the comparer given at construction, or the default comparer for
			// WorkerId when none was given.
			System.Collections.Generic.IEqualityComparer<WorkerId> ret = owner.Comparer;
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index Comparer on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Keys(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			System.Collections.Generic.Dictionary<WorkerId, Worker> owner = (System.Collections.Generic.Dictionary<WorkerId, Worker>)obj;
			// The key collection is a live view of the dictionary, so it reflects entries added or
			// removed after it was read.
			System.Collections.Generic.Dictionary<WorkerId, Worker>.KeyCollection ret = owner.Keys;
			LuaInterface.ToLua.PushSealed<System.Collections.Generic.Dictionary<WorkerId, Worker>.KeyCollection>(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index Keys on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Values(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			System.Collections.Generic.Dictionary<WorkerId, Worker> owner = (System.Collections.Generic.Dictionary<WorkerId, Worker>)obj;
			// Like Keys, the value collection is a live view; changing the dictionary while
			// iterating over it makes the iteration throw.
			System.Collections.Generic.Dictionary<WorkerId, Worker>.ValueCollection ret = owner.Values;
			LuaInterface.ToLua.PushSealed<System.Collections.Generic.Dictionary<WorkerId, Worker>.ValueCollection>(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index Values on a nil value");
		}
	}
}
