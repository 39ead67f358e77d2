/*
 * Exposes one list type of integer pairs to Lua scripts, so scripts can build such lists and call
 * the usual list operations on them. Register runs once against a LuaState and binds each
 * Lua-visible name to a static callback. Every callback reads its arguments from the Lua stack,
 * checks and converts them, calls the matching List<T> member, pushes any result, and returns how
 * many values it pushed. Methods with several overloads pick one by argument count, and sometimes
 * by argument type. Every exception is caught and turned into a Lua error, so a .NET failure never
 * escapes into native code.
 */
using System;
using LuaInterface;

/// <summary>
/// Holds no state of its own: Register and every callback are static, and each call works only on
/// the list object passed in from Lua as the first stack argument.
/// </summary>
public class System_Collections_Generic_List_BeltaVel_ExtendType_Pair_int_intWrap
{
	/// <summary>
	/// Must run while the LuaState is being set up, before any script touches the type, because the
	/// class table only exists once EndClass has run.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Opens the class table under the Lua name shown, with System.Object as its base, so
		// everything registered until EndClass is attached to this type.
		L.BeginClass(typeof(System.Collections.Generic.List<BeltaVel.ExtendType.Pair<int, int>>), typeof(System.Object), "List_BeltaVel_ExtendType_Pair_int_int");
		L.RegFunction("Add", Add);
		L.RegFunction("AddRange", AddRange);
		L.RegFunction("AsReadOnly", AsReadOnly);
		L.RegFunction("BinarySearch", BinarySearch);
		L.RegFunction("Clear", Clear);
		L.RegFunction("Contains", Contains);
		L.RegFunction("CopyTo", CopyTo);
		L.RegFunction("Exists", Exists);
		L.RegFunction("Find", Find);
		L.RegFunction("FindAll", FindAll);
		L.RegFunction("FindIndex", FindIndex);
		L.RegFunction("FindLast", FindLast);
		L.RegFunction("FindLastIndex", FindLastIndex);
		L.RegFunction("ForEach", ForEach);
		L.RegFunction("GetEnumerator", GetEnumerator);
		L.RegFunction("GetRange", GetRange);
		L.RegFunction("IndexOf", IndexOf);
		L.RegFunction("Insert", Insert);
		L.RegFunction("InsertRange", InsertRange);
		L.RegFunction("LastIndexOf", LastIndexOf);
		L.RegFunction("Remove", Remove);
		L.RegFunction("RemoveAll", RemoveAll);
		L.RegFunction("RemoveAt", RemoveAt);
		L.RegFunction("RemoveRange", RemoveRange);
		L.RegFunction("Reverse", Reverse);
		L.RegFunction("Sort", Sort);
		L.RegFunction("ToArray", ToArray);
		L.RegFunction("TrimExcess", TrimExcess);
		L.RegFunction("TrueForAll", TrueForAll);
		// Indexing is registered under two names each: the dotted names serve integer-key indexing
		// from Lua, and the plain names allow an explicit call. Both names point at the same
		// callback.
		L.RegFunction(".geti", get_Item);
		L.RegFunction("get_Item", get_Item);
		L.RegFunction(".seti", set_Item);
		L.RegFunction("set_Item", set_Item);
		// Scripts create lists through New; the callback picks one of three List constructors from
		// the arguments it is given.
		L.RegFunction("New", _CreateSystem_Collections_Generic_List_BeltaVel_ExtendType_Pair_int_int);
		// Only a getter is registered for this, so scripts can read the bound indexer object but
		// cannot assign to the this field.
		L.RegVar("this", _this, null);
		// tostring on a list goes through tolua's shared helper instead of a method of this
		// wrapper.
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Capacity is read-write and Count is read-only, because Count gets a getter and a null
		// setter.
		L.RegVar("Capacity", get_Capacity, set_Capacity);
		L.RegVar("Count", get_Count, null);
		// Closes the class table; nothing can be registered for this type after this call.
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the static method as a callback that native Lua code may call, which
	/// ahead-of-time compiled Mono builds need. Every callback below carries it for the same
	/// reason.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateSystem_Collections_Generic_List_BeltaVel_ExtendType_Pair_int_int(System.IntPtr L)
	{
		try
		{
			// lua_gettop returns the number of arguments the script passed; the overload is chosen
			// from this count.
			int count = LuaDLL.lua_gettop(L);

			// With no arguments, the list is created with the default, empty capacity.
			if (count == 0)
			{
				System.Collections.Generic.List<BeltaVel.ExtendType.Pair<int, int>> obj = new System.Collections.Generic.List<BeltaVel.ExtendType.Pair<int, int>>();
				ToLua.PushSealed(L, obj);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<System.Int32>(L, 1))
			{
				// The Lua number is cast to Int32, so any fractional part is dropped: 10.9 becomes
				// 10. The integer test runs before the enumerable test, so a number argument
				// always reaches this branch.
				System.Int32 arg0 = (System.Int32)LuaDLL.lua_tonumber(L, 1);
				// The argument only sets the starting capacity, so the new list still has Count 0.
				// A negative value makes List throw ArgumentOutOfRangeException, which the catch
				// below turns into a Lua error.
				System.Collections.Generic.List<BeltaVel.ExtendType.Pair<int, int>> obj = new System.Collections.Generic.List<BeltaVel.ExtendType.Pair<int, int>>(arg0);
				ToLua.PushSealed(L, obj);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<System.Collections.Generic.IEnumerable<BeltaVel.ExtendType.Pair<int, int>>>(L, 1))
			{
				// The elements of the given sequence are copied into the new list, so later
				// changes to the source do not show up in it.
				System.Collections.Generic.IEnumerable<BeltaVel.ExtendType.Pair<int, int>> arg0 = (System.Collections.Generic.IEnumerable<BeltaVel.ExtendType.Pair<int, int>>)ToLua.ToObject(L, 1);
				System.Collections.Generic.List<BeltaVel.ExtendType.Pair<int, int>> obj = new System.Collections.Generic.List<BeltaVel.ExtendType.Pair<int, int>>(arg0);
				ToLua.PushSealed(L, obj);
				return 1;
			}
			else
			{
				// Reached for two or more arguments, or for one argument that is neither an
				// integer nor a sequence of pairs; the script gets a Lua error naming the
				// constructor.
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: System.Collections.Generic.List<BeltaVel.ExtendType.Pair<int,int>>.New");
			}
		}
		catch (Exception e)
		{
			// Errors raised by the List constructor, such as a negative capacity, are handed to
			// Lua as errors here rather than escaping into native code.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Getter bound through _this. It does the same work as get_Item: it checks for exactly two
	/// arguments, the list and an index, and pushes one element.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _get_this(System.IntPtr L)
	{
		try
		{
			// Fails with a Lua error unless exactly two arguments are present.
			ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.List<BeltaVel.ExtendType.Pair<int, int>> obj = (System.Collections.Generic.List<BeltaVel.ExtendType.Pair<int, int>>)ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<BeltaVel.ExtendType.Pair<int, int>>));
			// luaL_checknumber raises a Lua error for a non-number. The value goes to the indexer
			// unchanged, so positions are zero-based: 0 is the first entry, not 1.
			System.Int32 arg0 = (System.Int32)LuaDLL.luaL_checknumber(L, 2);
			// An index below 0 or at or above Count makes List throw ArgumentOutOfRangeException;
			// with three entries, only 0, 1 and 2 are valid.
			BeltaVel.ExtendType.Pair<int, int> o = obj[arg0];
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Setter bound through _this. Like set_Item, it expects the list, an index and a pair, and
	/// returns nothing to Lua.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _set_this(System.IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			System.Collections.Generic.List<BeltaVel.ExtendType.Pair<int, int>> obj = (System.Collections.Generic.List<BeltaVel.ExtendType.Pair<int, int>>)ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<BeltaVel.ExtendType.Pair<int, int>>));
			System.Int32 arg0 = (System.Int32)LuaDLL.luaL_checknumber(L, 2);
			// The third argument must be a pair object; CheckObject raises a Lua error for any
			// other type.
			BeltaVel.ExtendType.Pair<int, int> arg1 = (BeltaVel.ExtendType.Pair<int, int>)ToLua.CheckObject<BeltaVel.ExtendType.Pair<int, int>>(L, 3);
			obj[arg0] = arg1;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Getter for the this field. It returns the list itself with _get_this and _set_this bound to
	/// it, so element access through this reaches those two callbacks.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _this(System.IntPtr L)
	{
		try
		{
			// Copies argument 1, the list, to the top of the stack so that tolua_bindthis works on
			// it.
			LuaDLL.lua_pushvalue(L, 1);
			// The value left on the stack is the single result that the return below reports.
			LuaDLL.tolua_bindthis(L, _get_this, _set_this);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Appends one pair at the end, so Count grows by one and the list grows its capacity when it
	/// is full.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Add(System.IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.List<BeltaVel.ExtendType.Pair<int, int>> obj = (System.Collections.Generic.List<BeltaVel.ExtendType.Pair<int, int>>)ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<BeltaVel.ExtendType.Pair<int, int>>));
			// Only a pair object is accepted; any other type raises a Lua error before the list is
			// changed.
			BeltaVel.ExtendType.Pair<int, int> arg0 = (BeltaVel.ExtendType.Pair<int, int>)ToLua.CheckObject<BeltaVel.ExtendType.Pair<int, int>>(L, 2);
			obj.Add(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Appends every element of a sequence to the end of the list, in the order the sequence yields
	/// them.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddRange(System.IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.List<BeltaVel.ExtendType.Pair<int, int>> obj = (System.Collections.Generic.List<BeltaVel.ExtendType.Pair<int, int>>)ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<BeltaVel.ExtendType.Pair<int, int>>));
			// Any object that implements the generic sequence interface for pairs is accepted,
			// including another list of this type.
			System.Collections.Generic.IEnumerable<BeltaVel.ExtendType.Pair<int, int>> arg0 = (System.Collections.Generic.IEnumerable<BeltaVel.ExtendType.Pair<int, int>>)ToLua.CheckObject<System.Collections.Generic.IEnumerable<BeltaVel.ExtendType.Pair<int, int>>>(L, 2);
			obj.AddRange(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Returns a read-only wrapper over this list, not a copy, so later changes to the list are
	/// visible through the wrapper.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AsReadOnly(System.IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			System.Collections.Generic.List<BeltaVel.ExtendType.Pair<int, int>> obj = (System.Collections.Generic.List<BeltaVel.ExtendType.Pair<int, int>>)ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<BeltaVel.ExtendType.Pair<int, int>>));
			System.Collections.ObjectModel.ReadOnlyCollection<BeltaVel.ExtendType.Pair<int, int>> o = obj.AsReadOnly();
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Dispatches on argument count: 2 means value only, 3 means value and comparer, and 5 means
	/// index, count, value and comparer. A count of 4 is rejected.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int BinarySearch(System.IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				System.Collections.Generic.List<BeltaVel.ExtendType.Pair<int, int>> obj = (System.Collections.Generic.List<BeltaVel.ExtendType.Pair<int, int>>)ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<BeltaVel.ExtendType.Pair<int, int>>));
				BeltaVel.ExtendType.Pair<int, int> arg0 = (BeltaVel.ExtendType.Pair<int, int>)ToLua.CheckObject<BeltaVel.ExtendType.Pair<int, int>>(L, 2);
				// The list must already be sorted by the same ordering, or the result is
				// meaningless. If the value is missing, the result is the bitwise complement of
				// the insertion point. Searching [1,3,5] for 4 gives ~2, which is -3.
				System.Int32 o = obj.BinarySearch(arg0);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 3)
			{
				System.Collections.Generic.List<BeltaVel.ExtendType.Pair<int, int>> obj = (System.Collections.Generic.List<BeltaVel.ExtendType.Pair<int, int>>)ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<BeltaVel.ExtendType.Pair<int, int>>));
				BeltaVel.ExtendType.Pair<int, int> arg0 = (BeltaVel.ExtendType.Pair<int, int>)ToLua.CheckObject<BeltaVel.ExtendType.Pair<int, int>>(L, 2);
				System.Collections.Generic.IComparer<BeltaVel.ExtendType.Pair<int, int>> arg1 = (System.Collections.Generic.IComparer<BeltaVel.ExtendType.Pair<int, int>>)ToLua.CheckObject<System.Collections.Generic.IComparer<BeltaVel.ExtendType.Pair<int, int>>>(L, 3);
				// The comparer passed here must be the one the list was sorted with. The result
				// follows the same negative-complement rule as the two-argument form.
				System.Int32 o = obj.BinarySearch(arg0, arg1);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 5)
			{
				System.Collections.Generic.List<BeltaVel.ExtendType.Pair<int, int>> obj = (System.Collections.Generic.List<BeltaVel.ExtendType.Pair<int, int>>)ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<BeltaVel.ExtendType.Pair<int, int>>));
				// Arguments 2 and 3 give the start index and the number of elements to search, so
				// only that slice has to be sorted.
				System.Int32 arg0 = (System.Int32)LuaDLL.luaL_checknumber(L, 2);
				System.Int32 arg1 = (System.Int32)LuaDLL.luaL_checknumber(L, 3);
				BeltaVel.ExtendType.Pair<int, int> arg2 = (BeltaVel.ExtendType.Pair<int, int>)ToLua.CheckObject<BeltaVel.ExtendType.Pair<int, int>>(L, 4);
				System.Collections.Generic.IComparer<BeltaVel.ExtendType.Pair<int, int>> arg3 = (System.Collections.Generic.IComparer<BeltaVel.ExtendType.Pair<int, int>>)ToLua.CheckObject<System.Collections.Generic.IComparer<BeltaVel.ExtendType.Pair<int, int>>>(L, 5);
				// Any negative result is still the complement of an absolute index in the whole
				// list, not of an offset within the slice.
				System.Int32 o = obj.BinarySearch(arg0, arg1, arg2, arg3);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else
			{
				// Reached for 0, 1, 4 or more than 5 arguments.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: System.Collections.Generic.List<BeltaVel.ExtendType.Pair<int,int>>.BinarySearch");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Clear(System.IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			System.Collections.Generic.List<BeltaVel.ExtendType.Pair<int, int>> obj = (System.Collections.Generic.List<BeltaVel.ExtendType.Pair<int, int>>)ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<BeltaVel.ExtendType.Pair<int, int>>));
			// Sets Count to 0 but leaves Capacity as it was; call TrimExcess afterwards to release
			// the storage.
			obj.Clear();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Contains(System.IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.List<BeltaVel.ExtendType.Pair<int, int>> obj = (System.Collections.Generic.List<BeltaVel.ExtendType.Pair<int, int>>)ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<BeltaVel.ExtendType.Pair<int, int>>));
			BeltaVel.ExtendType.Pair<int, int> arg0 = (BeltaVel.ExtendType.Pair<int, int>)ToLua.CheckObject<BeltaVel.ExtendType.Pair<int, int>>(L, 2);
			// Scans from the start using the element type's default equality, so this is a linear
			// search, and it works on unsorted lists too.
			System.Boolean o = obj.Contains(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Copies list elements into an existing array of pairs. The argument count selects the form: 2
	/// means whole list to index 0, 3 means whole list to a given array index, and 5 means a slice.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CopyTo(System.IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				System.Collections.Generic.List<BeltaVel.ExtendType.Pair<int, int>> obj = (System.Collections.Generic.List<BeltaVel.ExtendType.Pair<int, int>>)ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<BeltaVel.ExtendType.Pair<int, int>>));
				// The Lua argument is converted to a .NET array of pairs; an argument that cannot
				// be converted raises a Lua error.
				BeltaVel.ExtendType.Pair<int, int>[] arg0 = ToLua.CheckObjectArray<BeltaVel.ExtendType.Pair<int, int>>(L, 2);
				// The array must have room for Count elements from index 0, or List throws
				// ArgumentException. Because the copy lands in the converted array, the script
				// only sees the result if that array is the same object it passed.
				obj.CopyTo(arg0);
				return 0;
			}
			else if (count == 3)
			{
				System.Collections.Generic.List<BeltaVel.ExtendType.Pair<int, int>> obj = (System.Collections.Generic.List<BeltaVel.ExtendType.Pair<int, int>>)ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<BeltaVel.ExtendType.Pair<int, int>>));
				BeltaVel.ExtendType.Pair<int, int>[] arg0 = ToLua.CheckObjectArray<BeltaVel.ExtendType.Pair<int, int>>(L, 2);
				System.Int32 arg1 = (System.Int32)LuaDLL.luaL_checknumber(L, 3);
				// Argument 3 is the start position in the destination array. A list of 4 copied at
				// index 2 needs an array of length 6 or more.
				obj.CopyTo(arg0, arg1);
				return 0;
			}
			else if (count == 5)
			{
				System.Collections.Generic.List<BeltaVel.ExtendType.Pair<int, int>> obj = (System.Collections.Generic.List<BeltaVel.ExtendType.Pair<int, int>>)ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<BeltaVel.ExtendType.Pair<int, int>>));
				System.Int32 arg0 = (System.Int32)LuaDLL.luaL_checknumber(L, 2);
				BeltaVel.ExtendType.Pair<int, int>[] arg1 = ToLua.CheckObjectArray<BeltaVel.ExtendType.Pair<int, int>>(L, 3);
				System.Int32 arg2 = (System.Int32)LuaDLL.luaL_checknumber(L, 4);
				System.Int32 arg3 = (System.Int32)LuaDLL.luaL_checknumber(L, 5);
				// The arguments are the source index in the list, the destination array, the start
				// index in the array, and the number of elements to copy.
				obj.CopyTo(arg0, arg1, arg2, arg3);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: System.Collections.Generic.List<BeltaVel.ExtendType.Pair<int,int>>.CopyTo");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Calls a script function as a predicate and reports whether any element satisfies it; an
	/// empty list gives false.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Exists(System.IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.List<BeltaVel.ExtendType.Pair<int, int>> obj = (System.Collections.Generic.List<BeltaVel.ExtendType.Pair<int, int>>)ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<BeltaVel.ExtendType.Pair<int, int>>));
			// CheckDelegate wraps the Lua function as a .NET Predicate, so each test crosses from
			// .NET back into Lua.
			System.Predicate<BeltaVel.ExtendType.Pair<int, int>> arg0 = (System.Predicate<BeltaVel.ExtendType.Pair<int, int>>)ToLua.CheckDelegate<System.Predicate<BeltaVel.ExtendType.Pair<int, int>>>(L, 2);
			System.Boolean o = obj.Exists(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Returns the first element the predicate accepts.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Find(System.IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.List<BeltaVel.ExtendType.Pair<int, int>> obj = (System.Collections.Generic.List<BeltaVel.ExtendType.Pair<int, int>>)ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<BeltaVel.ExtendType.Pair<int, int>>));
			System.Predicate<BeltaVel.ExtendType.Pair<int, int>> arg0 = (System.Predicate<BeltaVel.ExtendType.Pair<int, int>>)ToLua.CheckDelegate<System.Predicate<BeltaVel.ExtendType.Pair<int, int>>>(L, 2);
			// When no element matches, the default value of the pair type is pushed; check the
			// result before using it.
			BeltaVel.ExtendType.Pair<int, int> o = obj.Find(arg0);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Collects every element the predicate accepts into a new list.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int FindAll(System.IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.List<BeltaVel.ExtendType.Pair<int, int>> obj = (System.Collections.Generic.List<BeltaVel.ExtendType.Pair<int, int>>)ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<BeltaVel.ExtendType.Pair<int, int>>));
			System.Predicate<BeltaVel.ExtendType.Pair<int, int>> arg0 = (System.Predicate<BeltaVel.ExtendType.Pair<int, int>>)ToLua.CheckDelegate<System.Predicate<BeltaVel.ExtendType.Pair<int, int>>>(L, 2);
			// The result is a separate list holding the same elements in their original order. It
			// is empty, not nil, when nothing matches.
			System.Collections.Generic.List<BeltaVel.ExtendType.Pair<int, int>> o = obj.FindAll(arg0);
			ToLua.PushSealed(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Returns the zero-based position of the first match. The argument count selects the form:
	/// predicate only, start index and predicate, or start index, count and predicate.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int FindIndex(System.IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				System.Collections.Generic.List<BeltaVel.ExtendType.Pair<int, int>> obj = (System.Collections.Generic.List<BeltaVel.ExtendType.Pair<int, int>>)ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<BeltaVel.ExtendType.Pair<int, int>>));
				System.Predicate<BeltaVel.ExtendType.Pair<int, int>> arg0 = (System.Predicate<BeltaVel.ExtendType.Pair<int, int>>)ToLua.CheckDelegate<System.Predicate<BeltaVel.ExtendType.Pair<int, int>>>(L, 2);
				// Returns -1 when no element matches.
				System.Int32 o = obj.FindIndex(arg0);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 3)
			{
				System.Collections.Generic.List<BeltaVel.ExtendType.Pair<int, int>> obj = (System.Collections.Generic.List<BeltaVel.ExtendType.Pair<int, int>>)ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<BeltaVel.ExtendType.Pair<int, int>>));
				System.Int32 arg0 = (System.Int32)LuaDLL.luaL_checknumber(L, 2);
				System.Predicate<BeltaVel.ExtendType.Pair<int, int>> arg1 = (System.Predicate<BeltaVel.ExtendType.Pair<int, int>>)ToLua.CheckDelegate<System.Predicate<BeltaVel.ExtendType.Pair<int, int>>>(L, 3);
				// The search starts at the given index and runs to the end; a start index greater
				// than Count throws ArgumentOutOfRangeException.
				System.Int32 o = obj.FindIndex(arg0, arg1);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 4)
			{
				System.Collections.Generic.List<BeltaVel.ExtendType.Pair<int, int>> obj = (System.Collections.Generic.List<BeltaVel.ExtendType.Pair<int, int>>)ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<BeltaVel.ExtendType.Pair<int, int>>));
				System.Int32 arg0 = (System.Int32)LuaDLL.luaL_checknumber(L, 2);
				System.Int32 arg1 = (System.Int32)LuaDLL.luaL_checknumber(L, 3);
				System.Predicate<BeltaVel.ExtendType.Pair<int, int>> arg2 = (System.Predicate<BeltaVel.ExtendType.Pair<int, int>>)ToLua.CheckDelegate<System.Predicate<BeltaVel.ExtendType.Pair<int, int>>>(L, 4);
				// Searches count elements from the start index. Start 2 with count 3 checks
				// positions 2, 3 and 4, and the list must have at least 5 entries.
				System.Int32 o = obj.FindIndex(arg0, arg1, arg2);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: System.Collections.Generic.List<BeltaVel.ExtendType.Pair<int,int>>.FindIndex");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Scans from the end and returns the last element the predicate accepts.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int FindLast(System.IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.List<BeltaVel.ExtendType.Pair<int, int>> obj = (System.Collections.Generic.List<BeltaVel.ExtendType.Pair<int, int>>)ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<BeltaVel.ExtendType.Pair<int, int>>));
			System.Predicate<BeltaVel.ExtendType.Pair<int, int>> arg0 = (System.Predicate<BeltaVel.ExtendType.Pair<int, int>>)ToLua.CheckDelegate<System.Predicate<BeltaVel.ExtendType.Pair<int, int>>>(L, 2);
			// When nothing matches, the default value of the pair type is pushed, just as in Find.
			BeltaVel.ExtendType.Pair<int, int> o = obj.FindLast(arg0);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Returns the position of the last match, searching backwards. It has the same three argument
	/// forms as FindIndex.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int FindLastIndex(System.IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				System.Collections.Generic.List<BeltaVel.ExtendType.Pair<int, int>> obj = (System.Collections.Generic.List<BeltaVel.ExtendType.Pair<int, int>>)ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<BeltaVel.ExtendType.Pair<int, int>>));
				System.Predicate<BeltaVel.ExtendType.Pair<int, int>> arg0 = (System.Predicate<BeltaVel.ExtendType.Pair<int, int>>)ToLua.CheckDelegate<System.Predicate<BeltaVel.ExtendType.Pair<int, int>>>(L, 2);
				System.Int32 o = obj.FindLastIndex(arg0);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 3)
			{
				System.Collections.Generic.List<BeltaVel.ExtendType.Pair<int, int>> obj = (System.Collections.Generic.List<BeltaVel.ExtendType.Pair<int, int>>)ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<BeltaVel.ExtendType.Pair<int, int>>));
				System.Int32 arg0 = (System.Int32)LuaDLL.luaL_checknumber(L, 2);
				System.Predicate<BeltaVel.ExtendType.Pair<int, int>> arg1 = (System.Predicate<BeltaVel.ExtendType.Pair<int, int>>)ToLua.CheckDelegate<System.Predicate<BeltaVel.ExtendType.Pair<int, int>>>(L, 3);
				// The search starts at the given index and moves toward 0; the result is -1 when
				// nothing matches.
				System.Int32 o = obj.FindLastIndex(arg0, arg1);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 4)
			{
				System.Collections.Generic.List<BeltaVel.ExtendType.Pair<int, int>> obj = (System.Collections.Generic.List<BeltaVel.ExtendType.Pair<int, int>>)ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<BeltaVel.ExtendType.Pair<int, int>>));
				System.Int32 arg0 = (System.Int32)LuaDLL.luaL_checknumber(L, 2);
				System.Int32 arg1 = (System.Int32)LuaDLL.luaL_checknumber(L, 3);
				System.Predicate<BeltaVel.ExtendType.Pair<int, int>> arg2 = (System.Predicate<BeltaVel.ExtendType.Pair<int, int>>)ToLua.CheckDelegate<System.Predicate<BeltaVel.ExtendType.Pair<int, int>>>(L, 4);
				// Checks count elements ending at the start index. Start 5 with count 3 checks
				// positions 5, 4 and 3.
				System.Int32 o = obj.FindLastIndex(arg0, arg1, arg2);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: System.Collections.Generic.List<BeltaVel.ExtendType.Pair<int,int>>.FindLastIndex");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Calls the script function once for each element, in list order, and pushes nothing back.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ForEach(System.IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.List<BeltaVel.ExtendType.Pair<int, int>> obj = (System.Collections.Generic.List<BeltaVel.ExtendType.Pair<int, int>>)ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<BeltaVel.ExtendType.Pair<int, int>>));
			System.Action<BeltaVel.ExtendType.Pair<int, int>> arg0 = (System.Action<BeltaVel.ExtendType.Pair<int, int>>)ToLua.CheckDelegate<System.Action<BeltaVel.ExtendType.Pair<int, int>>>(L, 2);
			// An exception raised by the action stops the loop, and the catch turns it into a Lua
			// error.
			obj.ForEach(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Returns an enumerator so a script can step through the list with MoveNext and Current.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetEnumerator(System.IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			System.Collections.Generic.List<BeltaVel.ExtendType.Pair<int, int>> obj = (System.Collections.Generic.List<BeltaVel.ExtendType.Pair<int, int>>)ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<BeltaVel.ExtendType.Pair<int, int>>));
			// List's enumerator is a struct; assigning it to the non-generic interface boxes it,
			// so the script holds a separate object. Changing the list after this makes later
			// MoveNext calls throw InvalidOperationException.
			System.Collections.IEnumerator o = obj.GetEnumerator();
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Copies a slice of the list into a new list.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetRange(System.IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			System.Collections.Generic.List<BeltaVel.ExtendType.Pair<int, int>> obj = (System.Collections.Generic.List<BeltaVel.ExtendType.Pair<int, int>>)ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<BeltaVel.ExtendType.Pair<int, int>>));
			System.Int32 arg0 = (System.Int32)LuaDLL.luaL_checknumber(L, 2);
			System.Int32 arg1 = (System.Int32)LuaDLL.luaL_checknumber(L, 3);
			// Arguments are the start index and the number of elements. On [a,b,c,d],
			// GetRange(1,2) gives [b,c]. A range that runs past Count throws ArgumentException.
			System.Collections.Generic.List<BeltaVel.ExtendType.Pair<int, int>> o = obj.GetRange(arg0, arg1);
			ToLua.PushSealed(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Returns the first zero-based position of a value, or -1. The argument count selects the
	/// form: value only, value and start index, or value, start index and count.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IndexOf(System.IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				System.Collections.Generic.List<BeltaVel.ExtendType.Pair<int, int>> obj = (System.Collections.Generic.List<BeltaVel.ExtendType.Pair<int, int>>)ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<BeltaVel.ExtendType.Pair<int, int>>));
				BeltaVel.ExtendType.Pair<int, int> arg0 = (BeltaVel.ExtendType.Pair<int, int>)ToLua.CheckObject<BeltaVel.ExtendType.Pair<int, int>>(L, 2);
				System.Int32 o = obj.IndexOf(arg0);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 3)
			{
				System.Collections.Generic.List<BeltaVel.ExtendType.Pair<int, int>> obj = (System.Collections.Generic.List<BeltaVel.ExtendType.Pair<int, int>>)ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<BeltaVel.ExtendType.Pair<int, int>>));
				BeltaVel.ExtendType.Pair<int, int> arg0 = (BeltaVel.ExtendType.Pair<int, int>)ToLua.CheckObject<BeltaVel.ExtendType.Pair<int, int>>(L, 2);
				System.Int32 arg1 = (System.Int32)LuaDLL.luaL_checknumber(L, 3);
				// The search runs from the given start index to the end of the list.
				System.Int32 o = obj.IndexOf(arg0, arg1);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 4)
			{
				System.Collections.Generic.List<BeltaVel.ExtendType.Pair<int, int>> obj = (System.Collections.Generic.List<BeltaVel.ExtendType.Pair<int, int>>)ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<BeltaVel.ExtendType.Pair<int, int>>));
				BeltaVel.ExtendType.Pair<int, int> arg0 = (BeltaVel.ExtendType.Pair<int, int>)ToLua.CheckObject<BeltaVel.ExtendType.Pair<int, int>>(L, 2);
				System.Int32 arg1 = (System.Int32)LuaDLL.luaL_checknumber(L, 3);
				System.Int32 arg2 = (System.Int32)LuaDLL.luaL_checknumber(L, 4);
				// Only count elements from the start index are checked; the returned position is
				// still counted from the start of the whole list.
				System.Int32 o = obj.IndexOf(arg0, arg1, arg2);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: System.Collections.Generic.List<BeltaVel.ExtendType.Pair<int,int>>.IndexOf");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Inserts a pair before the given position, moving later elements up by one.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Insert(System.IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			System.Collections.Generic.List<BeltaVel.ExtendType.Pair<int, int>> obj = (System.Collections.Generic.List<BeltaVel.ExtendType.Pair<int, int>>)ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<BeltaVel.ExtendType.Pair<int, int>>));
			System.Int32 arg0 = (System.Int32)LuaDLL.luaL_checknumber(L, 2);
			BeltaVel.ExtendType.Pair<int, int> arg1 = (BeltaVel.ExtendType.Pair<int, int>)ToLua.CheckObject<BeltaVel.ExtendType.Pair<int, int>>(L, 3);
			// The index may equal Count, which appends. In a list of 3, Insert(3, p) adds p at the
			// end, while Insert(4, p) throws ArgumentOutOfRangeException.
			obj.Insert(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Inserts every element of a sequence at the given position, keeping the sequence's order.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int InsertRange(System.IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			System.Collections.Generic.List<BeltaVel.ExtendType.Pair<int, int>> obj = (System.Collections.Generic.List<BeltaVel.ExtendType.Pair<int, int>>)ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<BeltaVel.ExtendType.Pair<int, int>>));
			System.Int32 arg0 = (System.Int32)LuaDLL.luaL_checknumber(L, 2);
			System.Collections.Generic.IEnumerable<BeltaVel.ExtendType.Pair<int, int>> arg1 = (System.Collections.Generic.IEnumerable<BeltaVel.ExtendType.Pair<int, int>>)ToLua.CheckObject<System.Collections.Generic.IEnumerable<BeltaVel.ExtendType.Pair<int, int>>>(L, 3);
			// As with Insert, an index from 0 to Count is valid; the elements already at and after
			// it move up by the number inserted.
			obj.InsertRange(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Returns the last position of a value, searching backwards. It has the same three argument
	/// forms as IndexOf.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int LastIndexOf(System.IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				System.Collections.Generic.List<BeltaVel.ExtendType.Pair<int, int>> obj = (System.Collections.Generic.List<BeltaVel.ExtendType.Pair<int, int>>)ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<BeltaVel.ExtendType.Pair<int, int>>));
				BeltaVel.ExtendType.Pair<int, int> arg0 = (BeltaVel.ExtendType.Pair<int, int>)ToLua.CheckObject<BeltaVel.ExtendType.Pair<int, int>>(L, 2);
				System.Int32 o = obj.LastIndexOf(arg0);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 3)
			{
				System.Collections.Generic.List<BeltaVel.ExtendType.Pair<int, int>> obj = (System.Collections.Generic.List<BeltaVel.ExtendType.Pair<int, int>>)ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<BeltaVel.ExtendType.Pair<int, int>>));
				BeltaVel.ExtendType.Pair<int, int> arg0 = (BeltaVel.ExtendType.Pair<int, int>)ToLua.CheckObject<BeltaVel.ExtendType.Pair<int, int>>(L, 2);
				System.Int32 arg1 = (System.Int32)LuaDLL.luaL_checknumber(L, 3);
				// The search starts at the given index and moves toward 0, so the result is never
				// greater than that index.
				System.Int32 o = obj.LastIndexOf(arg0, arg1);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 4)
			{
				System.Collections.Generic.List<BeltaVel.ExtendType.Pair<int, int>> obj = (System.Collections.Generic.List<BeltaVel.ExtendType.Pair<int, int>>)ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<BeltaVel.ExtendType.Pair<int, int>>));
				BeltaVel.ExtendType.Pair<int, int> arg0 = (BeltaVel.ExtendType.Pair<int, int>)ToLua.CheckObject<BeltaVel.ExtendType.Pair<int, int>>(L, 2);
				System.Int32 arg1 = (System.Int32)LuaDLL.luaL_checknumber(L, 3);
				System.Int32 arg2 = (System.Int32)LuaDLL.luaL_checknumber(L, 4);
				// Checks count elements ending at the given index. Index 6 with count 3 checks
				// positions 6, 5 and 4.
				System.Int32 o = obj.LastIndexOf(arg0, arg1, arg2);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: System.Collections.Generic.List<BeltaVel.ExtendType.Pair<int,int>>.LastIndexOf");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Removes only the first element equal to the value and pushes true. It pushes false and
	/// leaves the list unchanged when there is no match.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Remove(System.IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.List<BeltaVel.ExtendType.Pair<int, int>> obj = (System.Collections.Generic.List<BeltaVel.ExtendType.Pair<int, int>>)ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<BeltaVel.ExtendType.Pair<int, int>>));
			BeltaVel.ExtendType.Pair<int, int> arg0 = (BeltaVel.ExtendType.Pair<int, int>)ToLua.CheckObject<BeltaVel.ExtendType.Pair<int, int>>(L, 2);
			System.Boolean o = obj.Remove(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Removes every element the predicate accepts and pushes how many were removed; the remaining
	/// elements keep their order.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RemoveAll(System.IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.List<BeltaVel.ExtendType.Pair<int, int>> obj = (System.Collections.Generic.List<BeltaVel.ExtendType.Pair<int, int>>)ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<BeltaVel.ExtendType.Pair<int, int>>));
			System.Predicate<BeltaVel.ExtendType.Pair<int, int>> arg0 = (System.Predicate<BeltaVel.ExtendType.Pair<int, int>>)ToLua.CheckDelegate<System.Predicate<BeltaVel.ExtendType.Pair<int, int>>>(L, 2);
			System.Int32 o = obj.RemoveAll(arg0);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Removes the element at a zero-based index and moves later elements down by one. An index
	/// outside 0 to Count-1 raises an error.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RemoveAt(System.IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.List<BeltaVel.ExtendType.Pair<int, int>> obj = (System.Collections.Generic.List<BeltaVel.ExtendType.Pair<int, int>>)ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<BeltaVel.ExtendType.Pair<int, int>>));
			System.Int32 arg0 = (System.Int32)LuaDLL.luaL_checknumber(L, 2);
			obj.RemoveAt(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Removes a block of elements given by start index and count.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RemoveRange(System.IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			System.Collections.Generic.List<BeltaVel.ExtendType.Pair<int, int>> obj = (System.Collections.Generic.List<BeltaVel.ExtendType.Pair<int, int>>)ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<BeltaVel.ExtendType.Pair<int, int>>));
			System.Int32 arg0 = (System.Int32)LuaDLL.luaL_checknumber(L, 2);
			System.Int32 arg1 = (System.Int32)LuaDLL.luaL_checknumber(L, 3);
			// On [a,b,c,d,e], RemoveRange(1,2) leaves [a,d,e]. A count of 0 changes nothing, and a
			// range past the end throws ArgumentException.
			obj.RemoveRange(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// With one argument the whole list is reversed in place. With three, only count elements from
	/// the start index are reversed. Two arguments are rejected.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Reverse(System.IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				System.Collections.Generic.List<BeltaVel.ExtendType.Pair<int, int>> obj = (System.Collections.Generic.List<BeltaVel.ExtendType.Pair<int, int>>)ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<BeltaVel.ExtendType.Pair<int, int>>));
				obj.Reverse();
				return 0;
			}
			else if (count == 3)
			{
				System.Collections.Generic.List<BeltaVel.ExtendType.Pair<int, int>> obj = (System.Collections.Generic.List<BeltaVel.ExtendType.Pair<int, int>>)ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<BeltaVel.ExtendType.Pair<int, int>>));
				System.Int32 arg0 = (System.Int32)LuaDLL.luaL_checknumber(L, 2);
				System.Int32 arg1 = (System.Int32)LuaDLL.luaL_checknumber(L, 3);
				// On [a,b,c,d], Reverse(1,2) gives [a,c,b,d].
				obj.Reverse(arg0, arg1);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: System.Collections.Generic.List<BeltaVel.ExtendType.Pair<int,int>>.Reverse");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Sorts in place. The form is chosen by argument count, and with two arguments by the
	/// argument's type.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Sort(System.IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				System.Collections.Generic.List<BeltaVel.ExtendType.Pair<int, int>> obj = (System.Collections.Generic.List<BeltaVel.ExtendType.Pair<int, int>>)ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<BeltaVel.ExtendType.Pair<int, int>>));
				// Uses the pair type's default comparer; if pairs cannot be compared that way,
				// Sort throws InvalidOperationException, which comes back as a Lua error.
				obj.Sort();
				return 0;
			}
			else if (count == 2 && TypeChecker.CheckTypes<System.Comparison<BeltaVel.ExtendType.Pair<int, int>>>(L, 2))
			{
				System.Collections.Generic.List<BeltaVel.ExtendType.Pair<int, int>> obj = (System.Collections.Generic.List<BeltaVel.ExtendType.Pair<int, int>>)ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<BeltaVel.ExtendType.Pair<int, int>>));
				// A plain ToObject is enough here because the type check above has already matched
				// a Comparison; that check runs before the comparer check.
				System.Comparison<BeltaVel.ExtendType.Pair<int, int>> arg0 = ToLua.CheckDelegate<System.Comparison<BeltaVel.ExtendType.Pair<int, int>>>(L, 2);
				obj.Sort(arg0);
				return 0;
			}
			else if (count == 2 && TypeChecker.CheckTypes<System.Collections.Generic.IComparer<BeltaVel.ExtendType.Pair<int, int>>>(L, 2))
			{
				System.Collections.Generic.List<BeltaVel.ExtendType.Pair<int, int>> obj = (System.Collections.Generic.List<BeltaVel.ExtendType.Pair<int, int>>)ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<BeltaVel.ExtendType.Pair<int, int>>));
				System.Collections.Generic.IComparer<BeltaVel.ExtendType.Pair<int, int>> arg0 = (System.Collections.Generic.IComparer<BeltaVel.ExtendType.Pair<int, int>>)ToLua.ToObject(L, 2);
				// Reached when the second argument is a comparer object; a two-argument call
				// matching neither type falls through to the error branch.
				obj.Sort(arg0);
				return 0;
			}
			else if (count == 4)
			{
				System.Collections.Generic.List<BeltaVel.ExtendType.Pair<int, int>> obj = (System.Collections.Generic.List<BeltaVel.ExtendType.Pair<int, int>>)ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<BeltaVel.ExtendType.Pair<int, int>>));
				System.Int32 arg0 = (System.Int32)LuaDLL.luaL_checknumber(L, 2);
				System.Int32 arg1 = (System.Int32)LuaDLL.luaL_checknumber(L, 3);
				System.Collections.Generic.IComparer<BeltaVel.ExtendType.Pair<int, int>> arg2 = (System.Collections.Generic.IComparer<BeltaVel.ExtendType.Pair<int, int>>)ToLua.CheckObject<System.Collections.Generic.IComparer<BeltaVel.ExtendType.Pair<int, int>>>(L, 4);
				// Sorts count elements from the start index with the given comparer. On [d,c,b,a],
				// Sort(1,2,cmp) gives [d,b,c,a].
				obj.Sort(arg0, arg1, arg2);
				return 0;
			}
			else
			{
				// Reached for 3 arguments, for more than 4, or for two arguments where the second
				// is neither a Comparison nor a comparer.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: System.Collections.Generic.List<BeltaVel.ExtendType.Pair<int,int>>.Sort");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ToArray(System.IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			System.Collections.Generic.List<BeltaVel.ExtendType.Pair<int, int>> obj = (System.Collections.Generic.List<BeltaVel.ExtendType.Pair<int, int>>)ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<BeltaVel.ExtendType.Pair<int, int>>));
			// Creates a new array of exactly Count elements; later changes to the list do not
			// reach it.
			BeltaVel.ExtendType.Pair<int, int>[] o = obj.ToArray();
			// The cast to System.Array makes the call use the array overload of Push.
			ToLua.Push(L, (System.Array)o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int TrimExcess(System.IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			System.Collections.Generic.List<BeltaVel.ExtendType.Pair<int, int>> obj = (System.Collections.Generic.List<BeltaVel.ExtendType.Pair<int, int>>)ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<BeltaVel.ExtendType.Pair<int, int>>));
			// Reduces Capacity toward Count to release unused storage, and may leave it unchanged
			// when the list is nearly full.
			obj.TrimExcess();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int TrueForAll(System.IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.List<BeltaVel.ExtendType.Pair<int, int>> obj = (System.Collections.Generic.List<BeltaVel.ExtendType.Pair<int, int>>)ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<BeltaVel.ExtendType.Pair<int, int>>));
			System.Predicate<BeltaVel.ExtendType.Pair<int, int>> arg0 = (System.Predicate<BeltaVel.ExtendType.Pair<int, int>>)ToLua.CheckDelegate<System.Predicate<BeltaVel.ExtendType.Pair<int, int>>>(L, 2);
			// An empty list gives true, because no element fails the predicate.
			System.Boolean o = obj.TrueForAll(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Reads one element. This is the target of integer-key indexing and of explicit get_Item
	/// calls.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Item(System.IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.List<BeltaVel.ExtendType.Pair<int, int>> obj = (System.Collections.Generic.List<BeltaVel.ExtendType.Pair<int, int>>)ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<BeltaVel.ExtendType.Pair<int, int>>));
			// The index is passed on without any shift, so scripts use zero-based positions here
			// as well.
			System.Int32 arg0 = (System.Int32)LuaDLL.luaL_checknumber(L, 2);
			// An index outside 0 to Count-1 throws ArgumentOutOfRangeException, which becomes a
			// Lua error.
			BeltaVel.ExtendType.Pair<int, int> o = obj[arg0];
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Replaces the element at an existing position. It cannot append, so an index equal to Count
	/// is rejected.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Item(System.IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			System.Collections.Generic.List<BeltaVel.ExtendType.Pair<int, int>> obj = (System.Collections.Generic.List<BeltaVel.ExtendType.Pair<int, int>>)ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<BeltaVel.ExtendType.Pair<int, int>>));
			System.Int32 arg0 = (System.Int32)LuaDLL.luaL_checknumber(L, 2);
			BeltaVel.ExtendType.Pair<int, int> arg1 = (BeltaVel.ExtendType.Pair<int, int>)ToLua.CheckObject<BeltaVel.ExtendType.Pair<int, int>>(L, 3);
			// Overwrites the value in place; Count and the other elements are unchanged.
			obj[arg0] = arg1;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Property getter: reads the list from argument 1 and pushes its current capacity.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Capacity(System.IntPtr L)
	{
		// Declared before the try so that the catch can still pass the looked-up object to the
		// error helper.
		object o = null;

		try
		{
			// ToObject does no type check: a nil list reaches the property read as null and
			// throws, and a wrong type fails at the cast.
			o = ToLua.ToObject(L, 1);
			System.Collections.Generic.List<BeltaVel.ExtendType.Pair<int, int>> obj = (System.Collections.Generic.List<BeltaVel.ExtendType.Pair<int, int>>)o;
			System.Int32 ret = obj.Capacity;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			// The catch passes the looked-up object together with a nil-index message, so the
			// reported error can reflect a nil list.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Capacity on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Count(System.IntPtr L)
	{
		object o = null;

		try
		{
			// Looks up the list the same way as get_Capacity, with no type check before the cast.
			o = ToLua.ToObject(L, 1);
			System.Collections.Generic.List<BeltaVel.ExtendType.Pair<int, int>> obj = (System.Collections.Generic.List<BeltaVel.ExtendType.Pair<int, int>>)o;
			// Count is the number of stored elements, never more than Capacity.
			System.Int32 ret = obj.Count;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Count on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Capacity(System.IntPtr L)
	{
		object o = null;

		try
		{
			// The list is argument 1, and the new capacity is argument 2.
			o = ToLua.ToObject(L, 1);
			System.Collections.Generic.List<BeltaVel.ExtendType.Pair<int, int>> obj = (System.Collections.Generic.List<BeltaVel.ExtendType.Pair<int, int>>)o;
			System.Int32 arg0 = (System.Int32)LuaDLL.luaL_checknumber(L, 2);
			// A value below Count throws ArgumentOutOfRangeException. With 5 entries, Capacity = 3
			// fails, while Capacity = 5 trims the spare slots.
			obj.Capacity = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Capacity on a nil value");
		}
	}
}
