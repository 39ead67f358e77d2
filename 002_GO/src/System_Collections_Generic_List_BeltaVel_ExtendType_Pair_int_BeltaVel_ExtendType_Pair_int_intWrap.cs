/// <summary>
/// Exposes a System.Collections.Generic.List of Pair&lt;int, Pair&lt;int, int&gt;&gt; items to Lua.
/// Register declares the Lua class and maps each Lua-visible name to one static handler. Every
/// handler is a native-callable function that reads its arguments from the Lua stack, calls the
/// matching List member and pushes any result back. The list itself is always argument 1, so
/// fixed-arity checks count it, and Lua colon-call syntax is what supplies it. Overloaded members
/// pick a branch by total argument count, and by a runtime type test where two overloads share a
/// count. No state is kept between calls; each handler returns how many values it pushed, and
/// indices pass straight through, so they are zero-based C# indices.
/// </summary>
public class System_Collections_Generic_List_BeltaVel_ExtendType_Pair_int_BeltaVel_ExtendType_Pair_int_intWrap
{
	/// <summary>
	/// Must run against a LuaState before scripts touch the class. Every RegFunction and RegVar
	/// between BeginClass and EndClass lands on this one class, so any new entry belongs inside
	/// that pair.
	/// </summary>
	public static  void Register(LuaInterface.LuaState L)
	{
		// The class is registered with System.Object as its Lua base, under the flattened name in
		// the third argument, which is the name scripts use to reach New.
		L.BeginClass(typeof(System.Collections.Generic.List<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>>), typeof(System.Object),"List_BeltaVel_ExtendType_Pair_int_BeltaVel_ExtendType_Pair_int_int");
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
		// .geti and .seti are the names ToLua uses for integer-key reads and writes, so list[i]
		// and list:get_Item(i) reach the same handler; both take a zero-based index, so list[0] is
		// the first item, unlike a Lua table.
		L.RegFunction(".geti", get_Item);
		L.RegFunction("get_Item", get_Item);
		L.RegFunction(".seti", set_Item);
		L.RegFunction("set_Item", set_Item);
		// New is the only constructor entry and is a plain function, so scripts call it with a
		// dot; every argument it sees is a constructor argument, with no list at position 1.
		L.RegFunction("New", _CreateSystem_Collections_Generic_List_BeltaVel_ExtendType_Pair_int_BeltaVel_ExtendType_Pair_int_int);
		// this has a getter only: reading it returns the indexer value built by _this, and there
		// is no setter for assigning this itself.
		L.RegVar("this", _this, null);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// Capacity is readable and writable, while Count is registered with a null setter, so a
		// script can read the item count but cannot assign it.
		L.RegVar("Capacity", get_Capacity, set_Capacity);
		L.RegVar("Count", get_Count, null);
		L.EndClass();
	}	


	/// <summary>
	/// Picks a List constructor by argument count. No arguments gives an empty list, one number
	/// gives an empty list with that starting capacity, and one sequence gives a list filled from
	/// it. The number test runs before the sequence test, so a single numeric argument is always
	/// read as a capacity. Any other shape, such as two arguments, ends in luaL_throw with the
	/// fixed message.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateSystem_Collections_Generic_List_BeltaVel_ExtendType_Pair_int_BeltaVel_ExtendType_Pair_int_int(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				System.Collections.Generic.List<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>> obj = new System.Collections.Generic.List<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>>();
				// PushSealed hands the new list back as the one result, matching the return of 1;
				// FindAll and GetRange push their new lists the same way.
				LuaInterface.ToLua.PushSealed(L, obj);
				return 1;
			}
			else if (count == 1 && LuaInterface.TypeChecker.CheckTypes<System.Int32>(L, 1))
			{
				// The Lua number is cast to Int32, which truncates toward zero, so New(10.7)
				// reserves room for 10 items; a negative value makes the List constructor throw,
				// and the catch reports it to Lua.
				System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.lua_tonumber(L, 1);
				System.Collections.Generic.List<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>> obj = new System.Collections.Generic.List<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>>(arg0);
				LuaInterface.ToLua.PushSealed(L, obj);
				return 1;
			}
			else if (count == 1 && LuaInterface.TypeChecker.CheckTypes<System.Collections.Generic.IEnumerable<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>>>(L, 1))
			{
				// ToObject with a plain cast is enough because CheckTypes has just accepted
				// argument 1 as a sequence of the item type; the new list takes each item the
				// sequence yields, in order.
				System.Collections.Generic.IEnumerable<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>> arg0 = (System.Collections.Generic.IEnumerable<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>>)LuaInterface.ToLua.ToObject(L, 1);
				System.Collections.Generic.List<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>> obj = new System.Collections.Generic.List<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>>(arg0);
				LuaInterface.ToLua.PushSealed(L, obj);
				return 1;
			}
			else
			{
				// luaL_throw raises a Lua error carrying this message, and its return value is
				// returned so the callback ends there.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: System.Collections.Generic.List<BeltaVel.ExtendType.Pair<int,BeltaVel.ExtendType.Pair<int,int>>>.New");
			}
		}
		catch(System.Exception e)
		{
			// Any exception from the argument checks or the constructor is turned into a Lua error
			// here, so no .NET exception leaves the native callback; every handler below ends the
			// same way.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Getter half of the this indexer, which reads the item at a zero-based index. An index below
	/// 0 or at or past Count makes the List indexer throw ArgumentOutOfRangeException, which
	/// reaches Lua as an error; on a 3-item list, index 2 returns the last item and index 3 fails.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _get_this(System.IntPtr L)
	{
		try
		{
			// CheckArgsCount(L, 2) demands exactly the list and the index; a third argument is an
			// error rather than being ignored.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.List<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>> obj = (System.Collections.Generic.List<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>>));
			// luaL_checknumber rejects a non-number index, and the cast drops any fraction, so an
			// index of 1.9 reads item 1.
			System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>> o = obj[arg0];
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Setter half of the this indexer, which takes the list, an index and a new item. It can only
	/// overwrite an existing slot; an index equal to Count throws rather than appending, so growing
	/// the list needs Add or Insert.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _set_this(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			System.Collections.Generic.List<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>> obj = (System.Collections.Generic.List<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>>));
			System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			// The new item is checked against the Pair item type before it is stored, so a plain
			// Lua number or table cannot be written into the list.
			BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>> arg1 = (BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>)LuaInterface.ToLua.CheckObject<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>>(L, 3);
			obj[arg0] = arg1;
			// Returns 0 because an assignment gives Lua no result.
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Builds the value scripts get when they read list.this. It passes the list and the two
	/// handlers _get_this and _set_this to tolua_bindthis, and the one value left on the stack is
	/// returned. Reads and writes through that value run those handlers, which both expect the list
	/// at argument 1.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _this(System.IntPtr L)
	{
		try
		{
			// Pushing a copy of argument 1 puts the list on top of the stack before tolua_bindthis
			// runs.
			LuaInterface.LuaDLL.lua_pushvalue(L,1);
			LuaInterface.LuaDLL.tolua_bindthis(L, _get_this, _set_this);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Appends one item at the end. CheckArgsCount(L, 2) counts the list itself, so a script must
	/// write list:Add(p); list.Add(p) passes only one argument and fails the count check. When
	/// Count equals Capacity, the List grows its storage before appending, so Capacity read
	/// afterwards can exceed Count.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Add(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.List<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>> obj = (System.Collections.Generic.List<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>>));
			// CheckObject<T> tests argument 2 against the item type before the cast, so a value of
			// another type is rejected instead of being added.
			BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>> arg0 = (BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>)LuaInterface.ToLua.CheckObject<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>>(L, 2);
			obj.Add(arg0);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Appends every item the sequence in argument 2 yields, in order, after the current last item;
	/// an empty sequence leaves the list unchanged. The argument must check as a .NET sequence of
	/// the item type, such as another list of this class.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int AddRange(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.List<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>> obj = (System.Collections.Generic.List<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>>));
			System.Collections.Generic.IEnumerable<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>> arg0 = (System.Collections.Generic.IEnumerable<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>>)LuaInterface.ToLua.CheckObject<System.Collections.Generic.IEnumerable<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>>>(L, 2);
			obj.AddRange(arg0);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Returns a read-only wrapper over this same list rather than a copy. Items added or removed
	/// later through the list show through the wrapper, while the wrapper itself refuses changes.
	/// PushObject gives Lua the wrapper as a .NET object.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int AsReadOnly(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			System.Collections.Generic.List<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>> obj = (System.Collections.Generic.List<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>>));
			System.Collections.ObjectModel.ReadOnlyCollection<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>> o = obj.AsReadOnly();
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Chooses among three List.BinarySearch overloads by total argument count. Two arguments mean
	/// the item alone with the default comparer, three add a comparer, and five give index, count,
	/// item and comparer over a sub-range. There is no 4-argument form, so a range search without a
	/// comparer ends in luaL_throw. The list, or the searched range, must already be sorted by the
	/// same ordering for the result to mean anything.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int BinarySearch(System.IntPtr L)
	{
		try
		{
			// count includes the list at argument 1, so list:BinarySearch(p) arrives here as 2.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				// Each branch reads the list with CheckObject after the count has picked an
				// overload, so a wrong receiver is reported only once the argument count matched.
				System.Collections.Generic.List<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>> obj = (System.Collections.Generic.List<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>>));
				BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>> arg0 = (BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>)LuaInterface.ToLua.CheckObject<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>>(L, 2);
				System.Int32 o = obj.BinarySearch(arg0);
				// The pushed integer is the zero-based index of a match; with no match it is the
				// bitwise complement of the index where the item would be inserted, which is
				// always negative. If the target falls between items 1 and 2 of a sorted list, the
				// result is ~2, which is -3, and a script recovers the insert point as -result -
				// 1, which is 2.
				LuaInterface.LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 3)
			{
				System.Collections.Generic.List<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>> obj = (System.Collections.Generic.List<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>>));
				BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>> arg0 = (BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>)LuaInterface.ToLua.CheckObject<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>>(L, 2);
				System.Collections.Generic.IComparer<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>> arg1 = (System.Collections.Generic.IComparer<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>>)LuaInterface.ToLua.CheckObject<System.Collections.Generic.IComparer<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>>>(L, 3);
				System.Int32 o = obj.BinarySearch(arg0, arg1);
				LuaInterface.LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 5)
			{
				System.Collections.Generic.List<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>> obj = (System.Collections.Generic.List<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>>));
				// In the ranged form only count items from index are compared; for index 4 and
				// count 3 that is items 4, 5 and 6, and a returned index still counts from the
				// start of the whole list.
				System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				System.Int32 arg1 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>> arg2 = (BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>)LuaInterface.ToLua.CheckObject<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>>(L, 4);
				System.Collections.Generic.IComparer<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>> arg3 = (System.Collections.Generic.IComparer<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>>)LuaInterface.ToLua.CheckObject<System.Collections.Generic.IComparer<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>>>(L, 5);
				System.Int32 o = obj.BinarySearch(arg0, arg1, arg2, arg3);
				LuaInterface.LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else
			{
				// Reached for one argument (a bare list with no item), for four, and for more than
				// five.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: System.Collections.Generic.List<BeltaVel.ExtendType.Pair<int,BeltaVel.ExtendType.Pair<int,int>>>.BinarySearch");
			}
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Removes every item and sets Count to 0. Capacity is left as it was, so a cleared list keeps
	/// its storage until TrimExcess or a Capacity assignment shrinks it.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Clear(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			System.Collections.Generic.List<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>> obj = (System.Collections.Generic.List<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>>));
			obj.Clear();
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes true if any item equals argument 2 under the item type's default equality, checking
	/// from the first item on; an empty list always gives false.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Contains(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.List<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>> obj = (System.Collections.Generic.List<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>>));
			BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>> arg0 = (BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>)LuaInterface.ToLua.CheckObject<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>>(L, 2);
			System.Boolean o = obj.Contains(arg0);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Copies items into a .NET array, with the overload chosen by total argument count. Two
	/// arguments copy the whole list to the start of the array, and three copy the whole list
	/// starting at the given array index. Five arguments copy count items from a list index into
	/// the array at an array index. The array must have room: copying 5 items to array index 3
	/// needs a length of at least 8, or List.CopyTo throws and the error goes back to Lua.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int CopyTo(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				System.Collections.Generic.List<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>> obj = (System.Collections.Generic.List<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>>));
				BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>[] arg0 = LuaInterface.ToLua.CheckObjectArray<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>>(L,2);
				obj.CopyTo(arg0);
				return 0;
			}
			else if (count == 3)
			{
				System.Collections.Generic.List<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>> obj = (System.Collections.Generic.List<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>>));
				BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>[] arg0 = LuaInterface.ToLua.CheckObjectArray<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>>(L,2);
				// The array start index is truncated to an Int32 like every other numeric
				// argument, and the whole list is copied from there.
				System.Int32 arg1 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				obj.CopyTo(arg0, arg1);
				return 0;
			}
			else if (count == 5)
			{
				System.Collections.Generic.List<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>> obj = (System.Collections.Generic.List<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>>));
				// The 5-argument form follows List.CopyTo order: list start index, array, array
				// start index, then count. The array is argument 3 here but argument 2 in the
				// shorter forms.
				System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>[] arg1 = LuaInterface.ToLua.CheckObjectArray<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>>(L,3);
				System.Int32 arg2 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
				System.Int32 arg3 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 5);
				obj.CopyTo(arg0, arg1, arg2, arg3);
				return 0;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: System.Collections.Generic.List<BeltaVel.ExtendType.Pair<int,BeltaVel.ExtendType.Pair<int,int>>>.CopyTo");
			}
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Calls the predicate on items from first to last and pushes true at the first item it
	/// accepts, so later items are not visited. An empty list gives false without calling it.
	/// Argument 2 is converted by CheckDelegate into the Predicate that is called.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Exists(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.List<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>> obj = (System.Collections.Generic.List<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>>));
			System.Predicate<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>> arg0 = (System.Predicate<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>>)LuaInterface.ToLua.CheckDelegate<System.Predicate<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>>>(L, 2);
			System.Boolean o = obj.Exists(arg0);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes the first item the predicate accepts, scanning from index 0. When none matches, it
	/// pushes the default value of the item type, so a script cannot tell a missing match from a
	/// stored default item; FindIndex answers that with -1.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Find(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.List<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>> obj = (System.Collections.Generic.List<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>>));
			System.Predicate<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>> arg0 = (System.Predicate<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>>)LuaInterface.ToLua.CheckDelegate<System.Predicate<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>>>(L, 2);
			BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>> o = obj.Find(arg0);
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Collects every accepted item, in list order, into a new list of the same type. No match
	/// gives an empty list, not nil, and the source list is not changed.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int FindAll(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.List<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>> obj = (System.Collections.Generic.List<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>>));
			System.Predicate<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>> arg0 = (System.Predicate<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>>)LuaInterface.ToLua.CheckDelegate<System.Predicate<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>>>(L, 2);
			System.Collections.Generic.List<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>> o = obj.FindAll(arg0);
			LuaInterface.ToLua.PushSealed(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes the zero-based index of the first item the predicate accepts, or -1 if none does. The
	/// argument count picks the range: 2 searches the whole list, 3 starts at the given index and
	/// runs to the end, and 4 checks count items from the start index. On a 10-item list,
	/// FindIndex(4, 3, pred) tests only items 4, 5 and 6; a start greater than Count, or a count
	/// running past the end, throws.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int FindIndex(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				System.Collections.Generic.List<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>> obj = (System.Collections.Generic.List<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>>));
				System.Predicate<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>> arg0 = (System.Predicate<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>>)LuaInterface.ToLua.CheckDelegate<System.Predicate<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>>>(L, 2);
				System.Int32 o = obj.FindIndex(arg0);
				LuaInterface.LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 3)
			{
				System.Collections.Generic.List<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>> obj = (System.Collections.Generic.List<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>>));
				// The start index comes before the predicate in both ranged forms, matching the
				// List.FindIndex parameter order.
				System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				System.Predicate<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>> arg1 = (System.Predicate<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>>)LuaInterface.ToLua.CheckDelegate<System.Predicate<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>>>(L, 3);
				System.Int32 o = obj.FindIndex(arg0, arg1);
				LuaInterface.LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 4)
			{
				System.Collections.Generic.List<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>> obj = (System.Collections.Generic.List<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>>));
				System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				System.Int32 arg1 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				System.Predicate<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>> arg2 = (System.Predicate<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>>)LuaInterface.ToLua.CheckDelegate<System.Predicate<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>>>(L, 4);
				System.Int32 o = obj.FindIndex(arg0, arg1, arg2);
				LuaInterface.LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: System.Collections.Generic.List<BeltaVel.ExtendType.Pair<int,BeltaVel.ExtendType.Pair<int,int>>>.FindIndex");
			}
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Like Find, but scans from the last item backward, so with several matches it returns the one
	/// nearest the end; no match again yields the default item value.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int FindLast(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.List<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>> obj = (System.Collections.Generic.List<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>>));
			System.Predicate<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>> arg0 = (System.Predicate<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>>)LuaInterface.ToLua.CheckDelegate<System.Predicate<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>>>(L, 2);
			BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>> o = obj.FindLast(arg0);
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Backward counterpart of FindIndex, pushing -1 when nothing matches. The 2-argument form
	/// starts at the last item, and the 3-argument form searches from the given index down to 0.
	/// The 4-argument form checks count items ending at the start index, so on a 10-item list
	/// FindLastIndex(7, 3, pred) tests items 7, 6 and 5.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int FindLastIndex(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				System.Collections.Generic.List<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>> obj = (System.Collections.Generic.List<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>>));
				System.Predicate<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>> arg0 = (System.Predicate<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>>)LuaInterface.ToLua.CheckDelegate<System.Predicate<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>>>(L, 2);
				System.Int32 o = obj.FindLastIndex(arg0);
				LuaInterface.LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 3)
			{
				System.Collections.Generic.List<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>> obj = (System.Collections.Generic.List<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>>));
				System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				System.Predicate<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>> arg1 = (System.Predicate<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>>)LuaInterface.ToLua.CheckDelegate<System.Predicate<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>>>(L, 3);
				System.Int32 o = obj.FindLastIndex(arg0, arg1);
				LuaInterface.LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 4)
			{
				System.Collections.Generic.List<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>> obj = (System.Collections.Generic.List<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>>));
				System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				System.Int32 arg1 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				System.Predicate<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>> arg2 = (System.Predicate<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>>)LuaInterface.ToLua.CheckDelegate<System.Predicate<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>>>(L, 4);
				System.Int32 o = obj.FindLastIndex(arg0, arg1, arg2);
				LuaInterface.LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: System.Collections.Generic.List<BeltaVel.ExtendType.Pair<int,BeltaVel.ExtendType.Pair<int,int>>>.FindLastIndex");
			}
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Runs the action once per item from first to last and returns nothing to Lua; argument 2 goes
	/// through CheckDelegate to become the Action. The action should not add or remove items,
	/// because List.ForEach may stop with an InvalidOperationException when the list changes during
	/// the walk.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ForEach(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.List<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>> obj = (System.Collections.Generic.List<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>>));
			System.Action<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>> arg0 = (System.Action<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>>)LuaInterface.ToLua.CheckDelegate<System.Action<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>>>(L, 2);
			obj.ForEach(arg0);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// List.GetEnumerator returns a struct, and assigning it to the non-generic IEnumerator boxes
	/// it, so Lua receives one boxed enumerator whose MoveNext and Current advance that box. It
	/// starts before the first item, so MoveNext must be called before Current. After the list is
	/// changed, that enumerator's MoveNext throws.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetEnumerator(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			System.Collections.Generic.List<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>> obj = (System.Collections.Generic.List<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>>));
			System.Collections.IEnumerator o = obj.GetEnumerator();
			LuaInterface.ToLua.Push(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes a new list holding count items starting at index; for index 2 and count 3 on a
	/// 10-item list it holds items 2, 3 and 4. Adding to or removing from the new list does not
	/// change the source list. An index or count that runs past Count throws.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetRange(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			System.Collections.Generic.List<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>> obj = (System.Collections.Generic.List<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>>));
			System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			System.Int32 arg1 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			System.Collections.Generic.List<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>> o = obj.GetRange(arg0, arg1);
			LuaInterface.ToLua.PushSealed(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes the zero-based index of the first item equal to argument 2 under the item type's
	/// default equality, or -1. With a third argument the search starts at that index and runs to
	/// the end. A fourth argument limits how many items are checked, so IndexOf(p, 2, 3) looks at
	/// items 2, 3 and 4.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int IndexOf(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				System.Collections.Generic.List<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>> obj = (System.Collections.Generic.List<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>>));
				BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>> arg0 = (BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>)LuaInterface.ToLua.CheckObject<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>>(L, 2);
				System.Int32 o = obj.IndexOf(arg0);
				LuaInterface.LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 3)
			{
				System.Collections.Generic.List<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>> obj = (System.Collections.Generic.List<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>>));
				BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>> arg0 = (BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>)LuaInterface.ToLua.CheckObject<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>>(L, 2);
				System.Int32 arg1 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				System.Int32 o = obj.IndexOf(arg0, arg1);
				LuaInterface.LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 4)
			{
				System.Collections.Generic.List<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>> obj = (System.Collections.Generic.List<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>>));
				BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>> arg0 = (BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>)LuaInterface.ToLua.CheckObject<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>>(L, 2);
				System.Int32 arg1 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				System.Int32 arg2 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
				System.Int32 o = obj.IndexOf(arg0, arg1, arg2);
				LuaInterface.LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: System.Collections.Generic.List<BeltaVel.ExtendType.Pair<int,BeltaVel.ExtendType.Pair<int,int>>>.IndexOf");
			}
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Inserts the item before the given zero-based index and moves later items up by one. The
	/// index may equal Count, which appends, but anything below 0 or above Count throws; on a
	/// 3-item list, Insert(3, p) appends and Insert(4, p) fails.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Insert(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			System.Collections.Generic.List<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>> obj = (System.Collections.Generic.List<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>>));
			System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>> arg1 = (BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>)LuaInterface.ToLua.CheckObject<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>>(L, 3);
			obj.Insert(arg0, arg1);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Inserts every item of the sequence, in order, starting at the given index. The first
	/// inserted item ends up at that index, and the old item there moves past the whole block. The
	/// same index range of 0 to Count as Insert applies.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int InsertRange(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			System.Collections.Generic.List<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>> obj = (System.Collections.Generic.List<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>>));
			System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			System.Collections.Generic.IEnumerable<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>> arg1 = (System.Collections.Generic.IEnumerable<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>>)LuaInterface.ToLua.CheckObject<System.Collections.Generic.IEnumerable<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>>>(L, 3);
			obj.InsertRange(arg0, arg1);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Backward counterpart of IndexOf, pushing the index of the last equal item or -1. The
	/// 3-argument form searches from the given index down to 0. The 4-argument form checks count
	/// items ending at that index, so LastIndexOf(p, 6, 3) looks at items 6, 5 and 4.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int LastIndexOf(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				System.Collections.Generic.List<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>> obj = (System.Collections.Generic.List<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>>));
				BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>> arg0 = (BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>)LuaInterface.ToLua.CheckObject<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>>(L, 2);
				System.Int32 o = obj.LastIndexOf(arg0);
				LuaInterface.LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 3)
			{
				System.Collections.Generic.List<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>> obj = (System.Collections.Generic.List<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>>));
				BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>> arg0 = (BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>)LuaInterface.ToLua.CheckObject<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>>(L, 2);
				System.Int32 arg1 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				System.Int32 o = obj.LastIndexOf(arg0, arg1);
				LuaInterface.LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 4)
			{
				System.Collections.Generic.List<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>> obj = (System.Collections.Generic.List<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>>));
				BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>> arg0 = (BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>)LuaInterface.ToLua.CheckObject<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>>(L, 2);
				System.Int32 arg1 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				System.Int32 arg2 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
				System.Int32 o = obj.LastIndexOf(arg0, arg1, arg2);
				LuaInterface.LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: System.Collections.Generic.List<BeltaVel.ExtendType.Pair<int,BeltaVel.ExtendType.Pair<int,int>>>.LastIndexOf");
			}
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Removes only the first item equal to argument 2 and shifts later items down. It pushes true
	/// if one was removed and false if none matched, so removing duplicates takes repeated calls or
	/// RemoveAll.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Remove(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.List<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>> obj = (System.Collections.Generic.List<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>>));
			BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>> arg0 = (BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>)LuaInterface.ToLua.CheckObject<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>>(L, 2);
			System.Boolean o = obj.Remove(arg0);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Removes every item the predicate accepts and pushes how many were removed; the items left
	/// keep their order, and 0 means nothing matched.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int RemoveAll(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.List<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>> obj = (System.Collections.Generic.List<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>>));
			System.Predicate<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>> arg0 = (System.Predicate<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>>)LuaInterface.ToLua.CheckDelegate<System.Predicate<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>>>(L, 2);
			System.Int32 o = obj.RemoveAll(arg0);
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Removes the item at the zero-based index and shifts later items down by one, so Count drops
	/// by one; an index below 0 or from Count upward throws.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int RemoveAt(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.List<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>> obj = (System.Collections.Generic.List<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>>));
			System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.RemoveAt(arg0);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Removes count items starting at index, and index plus count must not exceed Count. On a
	/// 5-item list, RemoveRange(3, 2) removes the last two items and RemoveRange(3, 3) throws; a
	/// count of 0 removes nothing.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int RemoveRange(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			System.Collections.Generic.List<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>> obj = (System.Collections.Generic.List<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>>));
			System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			System.Int32 arg1 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			obj.RemoveRange(arg0, arg1);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// With one argument, reverses the whole list in place. With three, reverses count items
	/// starting at index and leaves the rest where they were, so on items A B C D E, Reverse(1, 3)
	/// gives A D C B E. Two arguments match no overload and end in luaL_throw.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Reverse(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				System.Collections.Generic.List<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>> obj = (System.Collections.Generic.List<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>>));
				obj.Reverse();
				return 0;
			}
			else if (count == 3)
			{
				System.Collections.Generic.List<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>> obj = (System.Collections.Generic.List<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>>));
				System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				System.Int32 arg1 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				obj.Reverse(arg0, arg1);
				return 0;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: System.Collections.Generic.List<BeltaVel.ExtendType.Pair<int,BeltaVel.ExtendType.Pair<int,int>>>.Reverse");
			}
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Sorts in place, choosing the overload by argument count and, for two arguments, by the type
	/// of argument 2. With four arguments, only count items from index are sorted, using the given
	/// comparer. List.Sort is not stable, so items that compare equal can change their relative
	/// order.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Sort(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				// The default ordering needs the item type to be comparable; if it is not,
				// List.Sort throws and the error reaches Lua.
				System.Collections.Generic.List<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>> obj = (System.Collections.Generic.List<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>>));
				obj.Sort();
				return 0;
			}
			else if (count == 2 && LuaInterface.TypeChecker.CheckTypes<System.Comparison<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>>>(L, 2))
			{
				System.Collections.Generic.List<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>> obj = (System.Collections.Generic.List<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>>));
				// ToObject with a plain cast is enough because CheckTypes has just accepted
				// argument 2. A Comparison returns a value below 0, 0 or above 0 for less, equal
				// or greater.
				System.Comparison<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>> arg0 = (System.Comparison<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>>)LuaInterface.ToLua.ToObject(L, 2);
				obj.Sort(arg0);
				return 0;
			}
			else if (count == 2 && LuaInterface.TypeChecker.CheckTypes<System.Collections.Generic.IComparer<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>>>(L, 2))
			{
				System.Collections.Generic.List<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>> obj = (System.Collections.Generic.List<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>>));
				// An IComparer reaches this branch only after argument 2 has failed the Comparison
				// test.
				System.Collections.Generic.IComparer<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>> arg0 = (System.Collections.Generic.IComparer<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>>)LuaInterface.ToLua.ToObject(L, 2);
				obj.Sort(arg0);
				return 0;
			}
			else if (count == 4)
			{
				System.Collections.Generic.List<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>> obj = (System.Collections.Generic.List<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>>));
				System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				System.Int32 arg1 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				// Argument 4 is checked with CheckObject rather than a type test, since no other
				// 4-argument overload competes for it.
				System.Collections.Generic.IComparer<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>> arg2 = (System.Collections.Generic.IComparer<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>>)LuaInterface.ToLua.CheckObject<System.Collections.Generic.IComparer<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>>>(L, 4);
				obj.Sort(arg0, arg1, arg2);
				return 0;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: System.Collections.Generic.List<BeltaVel.ExtendType.Pair<int,BeltaVel.ExtendType.Pair<int,int>>>.Sort");
			}
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Copies the items into a new array whose length equals Count, in list order, and pushes it.
	/// Later changes to the list do not show in the array, and an empty list gives an empty array.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ToArray(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			System.Collections.Generic.List<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>> obj = (System.Collections.Generic.List<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>>));
			BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>[] o = obj.ToArray();
			LuaInterface.ToLua.Push(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Asks the list to drop unused storage. List.TrimExcess lowers Capacity to Count only when
	/// less than about 90 percent of it is in use, so a nearly full list keeps its Capacity.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int TrimExcess(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			System.Collections.Generic.List<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>> obj = (System.Collections.Generic.List<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>>));
			obj.TrimExcess();
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes true when the predicate accepts every item, stopping at the first item it rejects; an
	/// empty list gives true without calling the predicate.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int TrueForAll(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.List<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>> obj = (System.Collections.Generic.List<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>>));
			System.Predicate<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>> arg0 = (System.Predicate<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>>)LuaInterface.ToLua.CheckDelegate<System.Predicate<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>>>(L, 2);
			System.Boolean o = obj.TrueForAll(arg0);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same read as _get_this, reached through list[i] or list:get_Item(i). The index is zero-based
	/// and must be at least 0 and below Count.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Item(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.List<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>> obj = (System.Collections.Generic.List<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>>));
			System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>> o = obj[arg0];
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same write as _set_this: it replaces an existing item at the index and cannot append, so
	/// assigning to index Count throws.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_Item(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			System.Collections.Generic.List<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>> obj = (System.Collections.Generic.List<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>>));
			System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>> arg1 = (BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>)LuaInterface.ToLua.CheckObject<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>>(L, 3);
			obj[arg0] = arg1;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Property getter that uses ToObject and a plain cast instead of CheckObject, so a bad
	/// receiver is not rejected up front; the cast or the Capacity read throws instead. The
	/// receiver is kept in o so the catch can pass it, with the nil-index message, to
	/// toluaL_exception. Capacity is how many items fit before the list must grow, and it is never
	/// below Count.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Capacity(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			System.Collections.Generic.List<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>> obj = (System.Collections.Generic.List<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>>)o;
			System.Int32 ret = obj.Capacity;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Capacity on a nil value");
		}
	}

	/// <summary>
	/// Reads the number of items, which sets the index limit: valid indices run from 0 to Count -
	/// 1. A missing or wrong-typed receiver fails in the cast or the read and takes the same error
	/// path as Capacity.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Count(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			System.Collections.Generic.List<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>> obj = (System.Collections.Generic.List<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>>)o;
			System.Int32 ret = obj.Count;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Count on a nil value");
		}
	}

	/// <summary>
	/// Sets how many items the list can hold before it grows. A value below Count throws
	/// ArgumentOutOfRangeException, so with 5 items, Capacity = 3 fails while Capacity = 5 trims
	/// the storage to fit the items exactly. The number is truncated to an Int32 first, like other
	/// numeric arguments.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_Capacity(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			System.Collections.Generic.List<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>> obj = (System.Collections.Generic.List<BeltaVel.ExtendType.Pair<System.Int32,BeltaVel.ExtendType.Pair<System.Int32,System.Int32>>>)o;
			System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.Capacity = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Capacity on a nil value");
		}
	}
}
