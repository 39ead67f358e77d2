/// <summary>
/// Exposes a List of Dictionary&lt;int, HeroGroup&gt; to Lua through ToLua. Register attaches every
/// static callback below to one Lua class. Each callback reads its arguments from the Lua stack,
/// calls the matching List member and pushes any result. The list is always argument 1; later
/// arguments are indexes, counts, entries, comparers, or Lua functions turned into delegates.
/// Members with several overloads pick one by how many arguments are on the stack, and a few also
/// by argument type. Every callback catches C# exceptions and reports them as Lua errors, and the
/// int it returns is the number of values it left on the stack.
/// </summary>
public class System_Collections_Generic_List_System_Collections_Generic_Dictionary_int_HeroGroupWrap {
    /// <summary>
    /// Holds no state; every binding is static and is reached through the delegates that Register
    /// hands to the Lua state.
    /// </summary>
    public System_Collections_Generic_List_System_Collections_Generic_Dictionary_int_HeroGroupWrap() {
    }
    /// <summary>
    /// BeginClass must come first and EndClass last, because every RegFunction and RegVar in
    /// between is attached to the class opened here; the second argument makes object its base
    /// type. Scripts call each member by the string given here, so changing a string changes what
    /// Lua code must call while the C# callback stays the same.
    /// </summary>
    public static void Register(LuaInterface.LuaState L) {
        L.BeginClass(typeof(System.Collections.Generic.List<System.Collections.Generic.Dictionary<int, HeroGroup>>), typeof(object), "List_System_Collections_Generic_Dictionary_int_HeroGroup");
        L.RegFunction("Add", (LuaInterface.LuaCSFunction)Add);
        L.RegFunction("AddRange", (LuaInterface.LuaCSFunction)AddRange);
        L.RegFunction("AsReadOnly", (LuaInterface.LuaCSFunction)AsReadOnly);
        L.RegFunction("BinarySearch", (LuaInterface.LuaCSFunction)BinarySearch);
        L.RegFunction("Clear", (LuaInterface.LuaCSFunction)Clear);
        L.RegFunction("Contains", (LuaInterface.LuaCSFunction)Contains);
        L.RegFunction("CopyTo", (LuaInterface.LuaCSFunction)CopyTo);
        L.RegFunction("Exists", (LuaInterface.LuaCSFunction)Exists);
        L.RegFunction("Find", (LuaInterface.LuaCSFunction)Find);
        L.RegFunction("FindAll", (LuaInterface.LuaCSFunction)FindAll);
        L.RegFunction("FindIndex", (LuaInterface.LuaCSFunction)FindIndex);
        L.RegFunction("FindLast", (LuaInterface.LuaCSFunction)FindLast);
        L.RegFunction("FindLastIndex", (LuaInterface.LuaCSFunction)FindLastIndex);
        L.RegFunction("ForEach", (LuaInterface.LuaCSFunction)ForEach);
        L.RegFunction("GetEnumerator", (LuaInterface.LuaCSFunction)GetEnumerator);
        L.RegFunction("GetRange", (LuaInterface.LuaCSFunction)GetRange);
        L.RegFunction("IndexOf", (LuaInterface.LuaCSFunction)IndexOf);
        L.RegFunction("Insert", (LuaInterface.LuaCSFunction)Insert);
        L.RegFunction("InsertRange", (LuaInterface.LuaCSFunction)InsertRange);
        L.RegFunction("LastIndexOf", (LuaInterface.LuaCSFunction)LastIndexOf);
        L.RegFunction("Remove", (LuaInterface.LuaCSFunction)Remove);
        L.RegFunction("RemoveAll", (LuaInterface.LuaCSFunction)RemoveAll);
        L.RegFunction("RemoveAt", (LuaInterface.LuaCSFunction)RemoveAt);
        L.RegFunction("RemoveRange", (LuaInterface.LuaCSFunction)RemoveRange);
        L.RegFunction("Reverse", (LuaInterface.LuaCSFunction)Reverse);
        L.RegFunction("Sort", (LuaInterface.LuaCSFunction)Sort);
        L.RegFunction("ToArray", (LuaInterface.LuaCSFunction)ToArray);
        L.RegFunction("TrimExcess", (LuaInterface.LuaCSFunction)TrimExcess);
        L.RegFunction("TrueForAll", (LuaInterface.LuaCSFunction)TrueForAll);
        // Integer indexing from Lua (.geti and .seti) and the explicit get_Item and set_Item calls
        // are bound to the same two callbacks, so both routes share one bounds rule: indexes start
        // at 0 and must be below Count, and anything else raises a Lua error through the catch.
        L.RegFunction(".geti", (LuaInterface.LuaCSFunction)get_Item);
        L.RegFunction("get_Item", (LuaInterface.LuaCSFunction)get_Item);
        L.RegFunction(".seti", (LuaInterface.LuaCSFunction)set_Item);
        L.RegFunction("set_Item", (LuaInterface.LuaCSFunction)set_Item);
        // New is the constructor as Lua sees it; which List constructor runs depends on the
        // arguments, as decided in the callback it points to.
        L.RegFunction("New", (LuaInterface.LuaCSFunction)_CreateSystem_Collections_Generic_List_System_Collections_Generic_Dictionary_int_HeroGroup);
        // The this property has a getter and a null setter; reading it returns the helper built by
        // _this rather than a plain value.
        L.RegVar("this", (LuaInterface.LuaCSFunction)_this, null);
        // __tostring is served by ToLua's shared op_ToString, not by a callback in this class.
        L.RegFunction("__tostring", (LuaInterface.LuaCSFunction)LuaInterface.ToLua.op_ToString);
        // Capacity gets both a getter and a setter; Count gets a null setter, so scripts can only
        // read it.
        L.RegVar("Capacity", (LuaInterface.LuaCSFunction)get_Capacity, (LuaInterface.LuaCSFunction)set_Capacity);
        L.RegVar("Count", (LuaInterface.LuaCSFunction)get_Count, null);
        L.EndClass();
    }
    /// <summary>
    /// The attribute lets the native Lua runtime call this static method directly, which
    /// ahead-of-time compiled Mono builds need; every callback below carries it. The constructor
    /// chooses from the argument count and, for one argument, from its type: no argument gives an
    /// empty list, a number gives an empty list with that capacity, and an enumerable of the same
    /// element type gives a list holding its entries in order.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int _CreateSystem_Collections_Generic_List_System_Collections_Generic_Dictionary_int_HeroGroup(System.IntPtr L) {
        try {
            // lua_gettop gives the number of arguments Lua passed; a constructor call has no list
            // in slot 1, so every value counted here is a constructor argument.
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            if (count == 0) {
                System.Collections.Generic.List<System.Collections.Generic.Dictionary<int, HeroGroup>> obj = new System.Collections.Generic.List<System.Collections.Generic.Dictionary<int, HeroGroup>>();
                LuaInterface.ToLua.PushSealed<System.Collections.Generic.List<System.Collections.Generic.Dictionary<int, HeroGroup>>>(L, obj);
                return 1;
            } else if (count == 1 && LuaInterface.TypeChecker.CheckTypes<int>(L, 1)) {
                // The Lua number is cast to int, so a fraction is truncated toward zero: 7.9
                // becomes capacity 7. A negative capacity makes the List constructor throw
                // ArgumentOutOfRangeException, which the catch reports to Lua.
                int arg0 = (int)LuaInterface.LuaDLL.lua_tonumber(L, 1);
                System.Collections.Generic.List<System.Collections.Generic.Dictionary<int, HeroGroup>> obj = new System.Collections.Generic.List<System.Collections.Generic.Dictionary<int, HeroGroup>>(arg0);
                LuaInterface.ToLua.PushSealed<System.Collections.Generic.List<System.Collections.Generic.Dictionary<int, HeroGroup>>>(L, obj);
                return 1;
            } else if (count == 1 && LuaInterface.TypeChecker.CheckTypes<System.Collections.Generic.IEnumerable<System.Collections.Generic.Dictionary<int, HeroGroup>>>(L, 1)) {
                // The value already passed CheckTypes, and ToObject reads it without a second
                // check. The new list gets its own storage, but the dictionaries in it are the
                // same objects as in the source, so a change inside one dictionary is visible
                // through both.
                System.Collections.Generic.IEnumerable<System.Collections.Generic.Dictionary<int, HeroGroup>> arg0 = (System.Collections.Generic.IEnumerable<System.Collections.Generic.Dictionary<int, HeroGroup>>)LuaInterface.ToLua.ToObject(L, 1);
                System.Collections.Generic.List<System.Collections.Generic.Dictionary<int, HeroGroup>> obj = new System.Collections.Generic.List<System.Collections.Generic.Dictionary<int, HeroGroup>>(arg0);
                LuaInterface.ToLua.PushSealed<System.Collections.Generic.List<System.Collections.Generic.Dictionary<int, HeroGroup>>>(L, obj);
                return 1;
            } else {
                // Any other shape, such as two arguments or one argument of another type, raises a
                // Lua error with this message and creates no list.
                return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: System.Collections.Generic.List<System.Collections.Generic.Dictionary<int,HeroGroup>>.New");
            }
        } catch (System.Exception e) {
            // An exception thrown anywhere above, whether by an argument check or by the List
            // constructor, is handed to toluaL_exception, which reports it to Lua as an error, and
            // its return value becomes this callback's result.
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }
    /// <summary>
    /// Getter used by the helper that _this builds. Argument 1 is the list and argument 2 is the
    /// index, and exactly two arguments are required; it reads the same zero-based indexer as
    /// get_Item.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int _get_this(System.IntPtr L) {
        try {
            LuaInterface.ToLua.CheckArgsCount(L, 2);
            System.Collections.Generic.List<System.Collections.Generic.Dictionary<int, HeroGroup>> obj = (System.Collections.Generic.List<System.Collections.Generic.Dictionary<int, HeroGroup>>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<System.Collections.Generic.Dictionary<int, HeroGroup>>));
            int index = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            // An index below zero or at Count or above throws ArgumentOutOfRangeException; with
            // three entries the valid indexes are 0, 1 and 2.
            System.Collections.Generic.Dictionary<int, HeroGroup> o = obj[index];
            LuaInterface.ToLua.PushSealed<System.Collections.Generic.Dictionary<int, HeroGroup>>(L, o);
            return 1;
        } catch (System.Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }
    /// <summary>
    /// Setter partner of _get_this: argument 3 is the dictionary stored at the index named by
    /// argument 2. Assigning through the indexer only replaces an existing slot and cannot grow the
    /// list, so index Count fails and Add or Insert is needed to append.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int _set_this(System.IntPtr L) {
        try {
            LuaInterface.ToLua.CheckArgsCount(L, 3);
            System.Collections.Generic.List<System.Collections.Generic.Dictionary<int, HeroGroup>> obj = (System.Collections.Generic.List<System.Collections.Generic.Dictionary<int, HeroGroup>>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<System.Collections.Generic.Dictionary<int, HeroGroup>>));
            int index = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            System.Collections.Generic.Dictionary<int, HeroGroup> val = (System.Collections.Generic.Dictionary<int, HeroGroup>)LuaInterface.ToLua.CheckObject(L, 3, typeof(System.Collections.Generic.Dictionary<int, HeroGroup>));
            obj[index] = val;
            return 0;
        } catch (System.Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }
    /// <summary>
    /// Getter of the this property. It pushes argument 1, the list, once more and lets
    /// tolua_bindthis combine it with _get_this and _set_this into the value handed back to Lua;
    /// the single result returned counts that value.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int _this(System.IntPtr L) {
        try {
            LuaInterface.LuaDLL.lua_pushvalue(L, 1);
            LuaInterface.LuaDLL.tolua_bindthis(L, _get_this, _set_this);
            return 1;
        } catch (System.Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }
    /// <summary>
    /// Appends one dictionary after the current last entry. The list enlarges its capacity on its
    /// own when it is full, and the same dictionary may be added more than once, with each
    /// occurrence counted in Count.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int Add(System.IntPtr L) {
        try {
            // CheckArgsCount requires exactly two values, the list and the entry, so a call with
            // extra trailing arguments is rejected rather than quietly ignoring them.
            LuaInterface.ToLua.CheckArgsCount(L, 2);
            System.Collections.Generic.List<System.Collections.Generic.Dictionary<int, HeroGroup>> obj = (System.Collections.Generic.List<System.Collections.Generic.Dictionary<int, HeroGroup>>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<System.Collections.Generic.Dictionary<int, HeroGroup>>));
            // Both arguments are read and checked before obj.Add runs, so a failing check leaves
            // the list unchanged.
            System.Collections.Generic.Dictionary<int, HeroGroup> arg0 = (System.Collections.Generic.Dictionary<int, HeroGroup>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<int, HeroGroup>));
            obj.Add(arg0);
            return 0;
        } catch (System.Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }
    /// <summary>
    /// Appends every entry of argument 2 in enumeration order after the current last entry.
    /// Argument 2 must be a value that CheckObject accepts as an IEnumerable of Dictionary&lt;int,
    /// HeroGroup&gt;, and an empty sequence leaves the list as it was.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int AddRange(System.IntPtr L) {
        try {
            LuaInterface.ToLua.CheckArgsCount(L, 2);
            System.Collections.Generic.List<System.Collections.Generic.Dictionary<int, HeroGroup>> obj = (System.Collections.Generic.List<System.Collections.Generic.Dictionary<int, HeroGroup>>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<System.Collections.Generic.Dictionary<int, HeroGroup>>));
            System.Collections.Generic.IEnumerable<System.Collections.Generic.Dictionary<int, HeroGroup>> arg0 = (System.Collections.Generic.IEnumerable<System.Collections.Generic.Dictionary<int, HeroGroup>>)LuaInterface.ToLua.CheckObject<System.Collections.Generic.IEnumerable<System.Collections.Generic.Dictionary<int, HeroGroup>>>(L, 2);
            obj.AddRange(arg0);
            return 0;
        } catch (System.Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }
    /// <summary>
    /// Returns a read-only wrapper over this list, not a copy: later Add or Remove calls on the
    /// list show through the wrapper, while the wrapper itself refuses changes. The result is
    /// pushed with PushObject, unlike the list and dictionary results elsewhere, which use
    /// PushSealed.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int AsReadOnly(System.IntPtr L) {
        try {
            LuaInterface.ToLua.CheckArgsCount(L, 1);
            System.Collections.Generic.List<System.Collections.Generic.Dictionary<int, HeroGroup>> obj = (System.Collections.Generic.List<System.Collections.Generic.Dictionary<int, HeroGroup>>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<System.Collections.Generic.Dictionary<int, HeroGroup>>));
            System.Collections.ObjectModel.ReadOnlyCollection<System.Collections.Generic.Dictionary<int, HeroGroup>> o = obj.AsReadOnly();
            LuaInterface.ToLua.PushObject(L, o);
            return 1;
        } catch (System.Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }
    /// <summary>
    /// Three overloads are chosen by argument count: item only, item with comparer, and index,
    /// count, item, comparer; other counts raise a Lua error. The list must already be sorted by
    /// the same ordering for the result to mean anything. A found item gives its index; a missing
    /// one gives the bitwise complement of its insertion point, so an item belonging between
    /// entries 1 and 2 yields ~2, which is -3, and the insertion point is recovered as -(-3)-1 = 2.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int BinarySearch(System.IntPtr L) {
        try {
            // The branch is chosen by count alone, so the later arguments are only checked after
            // it is chosen; a wrong type there raises an error instead of trying another overload.
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            if (count == 2) {
                System.Collections.Generic.List<System.Collections.Generic.Dictionary<int, HeroGroup>> obj = (System.Collections.Generic.List<System.Collections.Generic.Dictionary<int, HeroGroup>>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<System.Collections.Generic.Dictionary<int, HeroGroup>>));
                System.Collections.Generic.Dictionary<int, HeroGroup> arg0 = (System.Collections.Generic.Dictionary<int, HeroGroup>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<int, HeroGroup>));
                // With no comparer, List uses the default comparer for the element type; if
                // comparing two dictionaries throws, the exception reaches the catch and becomes a
                // Lua error.
                int o = obj.BinarySearch(arg0);
                // The raw List index is pushed unchanged, so 0 means the first entry, and Lua code
                // that counts from 1 must add one.
                LuaInterface.LuaDLL.lua_pushinteger(L, o);
                return 1;
            }
            else if (count == 3) {
                System.Collections.Generic.List<System.Collections.Generic.Dictionary<int, HeroGroup>> obj = (System.Collections.Generic.List<System.Collections.Generic.Dictionary<int, HeroGroup>>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<System.Collections.Generic.Dictionary<int, HeroGroup>>));
                System.Collections.Generic.Dictionary<int, HeroGroup> arg0 = (System.Collections.Generic.Dictionary<int, HeroGroup>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<int, HeroGroup>));
                System.Collections.Generic.IComparer<System.Collections.Generic.Dictionary<int, HeroGroup>> arg1 = (System.Collections.Generic.IComparer<System.Collections.Generic.Dictionary<int, HeroGroup>>)LuaInterface.ToLua.CheckObject<System.Collections.Generic.IComparer<System.Collections.Generic.Dictionary<int, HeroGroup>>>(L, 3);
                int o = obj.BinarySearch(arg0, arg1);
                LuaInterface.LuaDLL.lua_pushinteger(L, o);
                return 1;
            }
            else if (count == 5) {
                System.Collections.Generic.List<System.Collections.Generic.Dictionary<int, HeroGroup>> obj = (System.Collections.Generic.List<System.Collections.Generic.Dictionary<int, HeroGroup>>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<System.Collections.Generic.Dictionary<int, HeroGroup>>));
                // luaL_checknumber raises a Lua error when the argument is not a number, and the
                // cast then truncates any fraction.
                int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
                int arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
                System.Collections.Generic.Dictionary<int, HeroGroup> arg2 = (System.Collections.Generic.Dictionary<int, HeroGroup>)LuaInterface.ToLua.CheckObject(L, 4, typeof(System.Collections.Generic.Dictionary<int, HeroGroup>));
                System.Collections.Generic.IComparer<System.Collections.Generic.Dictionary<int, HeroGroup>> arg3 = (System.Collections.Generic.IComparer<System.Collections.Generic.Dictionary<int, HeroGroup>>)LuaInterface.ToLua.CheckObject<System.Collections.Generic.IComparer<System.Collections.Generic.Dictionary<int, HeroGroup>>>(L, 5);
                int o = obj.BinarySearch(arg0, arg1, arg2, arg3);
                LuaInterface.LuaDLL.lua_pushinteger(L, o);
                return 1;
            }
            return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: System.Collections.Generic.List<System.Collections.Generic.Dictionary<int,HeroGroup>>.BinarySearch");
        } catch (System.Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }
    /// <summary>
    /// Removes every entry. Count becomes 0 but Capacity stays as it was, so the storage is only
    /// released by TrimExcess or by setting Capacity.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int Clear(System.IntPtr L) {
        try {
            LuaInterface.ToLua.CheckArgsCount(L, 1);
            System.Collections.Generic.List<System.Collections.Generic.Dictionary<int, HeroGroup>> obj = (System.Collections.Generic.List<System.Collections.Generic.Dictionary<int, HeroGroup>>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<System.Collections.Generic.Dictionary<int, HeroGroup>>));
            obj.Clear();
            return 0;
        } catch (System.Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }
    /// <summary>
    /// Pushes true when argument 2 is present. Dictionary does not override Equals, so presence
    /// means the very same object; a different dictionary holding the same keys and groups does not
    /// count. IndexOf, LastIndexOf and Remove below match entries by the same rule.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int Contains(System.IntPtr L) {
        try {
            LuaInterface.ToLua.CheckArgsCount(L, 2);
            System.Collections.Generic.List<System.Collections.Generic.Dictionary<int, HeroGroup>> obj = (System.Collections.Generic.List<System.Collections.Generic.Dictionary<int, HeroGroup>>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<System.Collections.Generic.Dictionary<int, HeroGroup>>));
            System.Collections.Generic.Dictionary<int, HeroGroup> arg0 = (System.Collections.Generic.Dictionary<int, HeroGroup>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<int, HeroGroup>));
            bool o = obj.Contains(arg0);
            LuaInterface.LuaDLL.lua_pushboolean(L, o);
            return 1;
        } catch (System.Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }
    /// <summary>
    /// Copies entries into a C# array that CheckObjectArray reads from the arguments. Two arguments
    /// copy the whole list to the array's start, three add the array position to begin writing at,
    /// and five copy count entries from a list index to an array position. The array must have
    /// room: with 4 entries and an array of length 5, start position 2 throws ArgumentException
    /// because 2 + 4 exceeds 5.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int CopyTo(System.IntPtr L) {
        try {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            if (count == 2) {
                System.Collections.Generic.List<System.Collections.Generic.Dictionary<int, HeroGroup>> obj = (System.Collections.Generic.List<System.Collections.Generic.Dictionary<int, HeroGroup>>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<System.Collections.Generic.Dictionary<int, HeroGroup>>));
                System.Collections.Generic.Dictionary<int, HeroGroup>[] arg0 = LuaInterface.ToLua.CheckObjectArray<System.Collections.Generic.Dictionary<int, HeroGroup>>(L, 2);
                obj.CopyTo(arg0);
                return 0;
            }
            else if (count == 3) {
                System.Collections.Generic.List<System.Collections.Generic.Dictionary<int, HeroGroup>> obj = (System.Collections.Generic.List<System.Collections.Generic.Dictionary<int, HeroGroup>>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<System.Collections.Generic.Dictionary<int, HeroGroup>>));
                System.Collections.Generic.Dictionary<int, HeroGroup>[] arg0 = LuaInterface.ToLua.CheckObjectArray<System.Collections.Generic.Dictionary<int, HeroGroup>>(L, 2);
                int arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
                obj.CopyTo(arg0, arg1);
                return 0;
            }
            else if (count == 5) {
                // In the five-argument form the list index comes first and the array second,
                // unlike the shorter forms where the array is argument 2; index 1, array, position
                // 0 and count 2 copy entries 1 and 2 into array slots 0 and 1.
                System.Collections.Generic.List<System.Collections.Generic.Dictionary<int, HeroGroup>> obj = (System.Collections.Generic.List<System.Collections.Generic.Dictionary<int, HeroGroup>>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<System.Collections.Generic.Dictionary<int, HeroGroup>>));
                int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
                System.Collections.Generic.Dictionary<int, HeroGroup>[] arg1 = LuaInterface.ToLua.CheckObjectArray<System.Collections.Generic.Dictionary<int, HeroGroup>>(L, 3);
                int arg2 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
                int arg3 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 5);
                obj.CopyTo(arg0, arg1, arg2, arg3);
                return 0;
            }
            return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: System.Collections.Generic.List<System.Collections.Generic.Dictionary<int,HeroGroup>>.CopyTo");
        } catch (System.Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }
    /// <summary>
    /// Pushes true when the predicate holds for at least one entry, stopping at the first match; on
    /// an empty list the predicate is not called and the result is false.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int Exists(System.IntPtr L) {
        try {
            LuaInterface.ToLua.CheckArgsCount(L, 2);
            System.Collections.Generic.List<System.Collections.Generic.Dictionary<int, HeroGroup>> obj = (System.Collections.Generic.List<System.Collections.Generic.Dictionary<int, HeroGroup>>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<System.Collections.Generic.Dictionary<int, HeroGroup>>));
            // CheckDelegate turns the Lua function in argument 2 into a C# Predicate, so every
            // test is a call back into Lua for one entry.
            System.Predicate<System.Collections.Generic.Dictionary<int, HeroGroup>> arg0 = (System.Predicate<System.Collections.Generic.Dictionary<int, HeroGroup>>)LuaInterface.ToLua.CheckDelegate<System.Predicate<System.Collections.Generic.Dictionary<int, HeroGroup>>>(L, 2);
            bool o = obj.Exists(arg0);
            LuaInterface.LuaDLL.lua_pushboolean(L, o);
            return 1;
        } catch (System.Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }
    /// <summary>
    /// Scans from index 0 and returns the first entry the predicate accepts; when none does, Find
    /// yields null and that null is what gets pushed.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int Find(System.IntPtr L) {
        try {
            LuaInterface.ToLua.CheckArgsCount(L, 2);
            System.Collections.Generic.List<System.Collections.Generic.Dictionary<int, HeroGroup>> obj = (System.Collections.Generic.List<System.Collections.Generic.Dictionary<int, HeroGroup>>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<System.Collections.Generic.Dictionary<int, HeroGroup>>));
            System.Predicate<System.Collections.Generic.Dictionary<int, HeroGroup>> arg0 = (System.Predicate<System.Collections.Generic.Dictionary<int, HeroGroup>>)LuaInterface.ToLua.CheckDelegate<System.Predicate<System.Collections.Generic.Dictionary<int, HeroGroup>>>(L, 2);
            System.Collections.Generic.Dictionary<int, HeroGroup> o = obj.Find(arg0);
            LuaInterface.ToLua.PushSealed<System.Collections.Generic.Dictionary<int, HeroGroup>>(L, o);
            return 1;
        } catch (System.Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }
    /// <summary>
    /// Collects every matching entry, in its original order, into a new list of this same type, so
    /// the result supports every call registered here. The dictionaries are shared with the source
    /// rather than duplicated, and when nothing matches the result is an empty list.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int FindAll(System.IntPtr L) {
        try {
            LuaInterface.ToLua.CheckArgsCount(L, 2);
            System.Collections.Generic.List<System.Collections.Generic.Dictionary<int, HeroGroup>> obj = (System.Collections.Generic.List<System.Collections.Generic.Dictionary<int, HeroGroup>>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<System.Collections.Generic.Dictionary<int, HeroGroup>>));
            System.Predicate<System.Collections.Generic.Dictionary<int, HeroGroup>> arg0 = (System.Predicate<System.Collections.Generic.Dictionary<int, HeroGroup>>)LuaInterface.ToLua.CheckDelegate<System.Predicate<System.Collections.Generic.Dictionary<int, HeroGroup>>>(L, 2);
            System.Collections.Generic.List<System.Collections.Generic.Dictionary<int, HeroGroup>> o = obj.FindAll(arg0);
            LuaInterface.ToLua.PushSealed<System.Collections.Generic.List<System.Collections.Generic.Dictionary<int, HeroGroup>>>(L, o);
            return 1;
        } catch (System.Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }
    /// <summary>
    /// Pushes the index of the first matching entry, or -1 when there is none. Two arguments scan
    /// the whole list, three start at the given index and run to the end, and four test count
    /// entries from that index, so index 3 and count 2 test only entries 3 and 4.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int FindIndex(System.IntPtr L) {
        try {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            if (count == 2) {
                System.Collections.Generic.List<System.Collections.Generic.Dictionary<int, HeroGroup>> obj = (System.Collections.Generic.List<System.Collections.Generic.Dictionary<int, HeroGroup>>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<System.Collections.Generic.Dictionary<int, HeroGroup>>));
                System.Predicate<System.Collections.Generic.Dictionary<int, HeroGroup>> arg0 = (System.Predicate<System.Collections.Generic.Dictionary<int, HeroGroup>>)LuaInterface.ToLua.CheckDelegate<System.Predicate<System.Collections.Generic.Dictionary<int, HeroGroup>>>(L, 2);
                int o = obj.FindIndex(arg0);
                LuaInterface.LuaDLL.lua_pushinteger(L, o);
                return 1;
            }
            else if (count == 3) {
                System.Collections.Generic.List<System.Collections.Generic.Dictionary<int, HeroGroup>> obj = (System.Collections.Generic.List<System.Collections.Generic.Dictionary<int, HeroGroup>>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<System.Collections.Generic.Dictionary<int, HeroGroup>>));
                // A start index equal to Count is accepted and simply finds nothing, giving -1; a
                // negative or larger index throws ArgumentOutOfRangeException.
                int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
                System.Predicate<System.Collections.Generic.Dictionary<int, HeroGroup>> arg1 = (System.Predicate<System.Collections.Generic.Dictionary<int, HeroGroup>>)LuaInterface.ToLua.CheckDelegate<System.Predicate<System.Collections.Generic.Dictionary<int, HeroGroup>>>(L, 3);
                int o = obj.FindIndex(arg0, arg1);
                LuaInterface.LuaDLL.lua_pushinteger(L, o);
                return 1;
            }
            else if (count == 4) {
                System.Collections.Generic.List<System.Collections.Generic.Dictionary<int, HeroGroup>> obj = (System.Collections.Generic.List<System.Collections.Generic.Dictionary<int, HeroGroup>>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<System.Collections.Generic.Dictionary<int, HeroGroup>>));
                int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
                int arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
                System.Predicate<System.Collections.Generic.Dictionary<int, HeroGroup>> arg2 = (System.Predicate<System.Collections.Generic.Dictionary<int, HeroGroup>>)LuaInterface.ToLua.CheckDelegate<System.Predicate<System.Collections.Generic.Dictionary<int, HeroGroup>>>(L, 4);
                int o = obj.FindIndex(arg0, arg1, arg2);
                LuaInterface.LuaDLL.lua_pushinteger(L, o);
                return 1;
            }
            return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: System.Collections.Generic.List<System.Collections.Generic.Dictionary<int,HeroGroup>>.FindIndex");
        } catch (System.Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }
    /// <summary>
    /// Works like Find but scans from the last entry backward, so when two entries match, the later
    /// one is returned; null is pushed when nothing matches.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int FindLast(System.IntPtr L) {
        try {
            LuaInterface.ToLua.CheckArgsCount(L, 2);
            System.Collections.Generic.List<System.Collections.Generic.Dictionary<int, HeroGroup>> obj = (System.Collections.Generic.List<System.Collections.Generic.Dictionary<int, HeroGroup>>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<System.Collections.Generic.Dictionary<int, HeroGroup>>));
            System.Predicate<System.Collections.Generic.Dictionary<int, HeroGroup>> arg0 = (System.Predicate<System.Collections.Generic.Dictionary<int, HeroGroup>>)LuaInterface.ToLua.CheckDelegate<System.Predicate<System.Collections.Generic.Dictionary<int, HeroGroup>>>(L, 2);
            System.Collections.Generic.Dictionary<int, HeroGroup> o = obj.FindLast(arg0);
            LuaInterface.ToLua.PushSealed<System.Collections.Generic.Dictionary<int, HeroGroup>>(L, o);
            return 1;
        } catch (System.Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }
    /// <summary>
    /// Pushes the index of the last matching entry, or -1. The start index is where a backward scan
    /// begins, so the three-argument form tests that entry and every one before it. The
    /// four-argument form tests the count entries that end at the start index: start 5 and count 3
    /// test entries 5, 4 and 3 in that order.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int FindLastIndex(System.IntPtr L) {
        try {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            if (count == 2) {
                System.Collections.Generic.List<System.Collections.Generic.Dictionary<int, HeroGroup>> obj = (System.Collections.Generic.List<System.Collections.Generic.Dictionary<int, HeroGroup>>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<System.Collections.Generic.Dictionary<int, HeroGroup>>));
                System.Predicate<System.Collections.Generic.Dictionary<int, HeroGroup>> arg0 = (System.Predicate<System.Collections.Generic.Dictionary<int, HeroGroup>>)LuaInterface.ToLua.CheckDelegate<System.Predicate<System.Collections.Generic.Dictionary<int, HeroGroup>>>(L, 2);
                int o = obj.FindLastIndex(arg0);
                LuaInterface.LuaDLL.lua_pushinteger(L, o);
                return 1;
            }
            else if (count == 3) {
                System.Collections.Generic.List<System.Collections.Generic.Dictionary<int, HeroGroup>> obj = (System.Collections.Generic.List<System.Collections.Generic.Dictionary<int, HeroGroup>>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<System.Collections.Generic.Dictionary<int, HeroGroup>>));
                int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
                System.Predicate<System.Collections.Generic.Dictionary<int, HeroGroup>> arg1 = (System.Predicate<System.Collections.Generic.Dictionary<int, HeroGroup>>)LuaInterface.ToLua.CheckDelegate<System.Predicate<System.Collections.Generic.Dictionary<int, HeroGroup>>>(L, 3);
                int o = obj.FindLastIndex(arg0, arg1);
                LuaInterface.LuaDLL.lua_pushinteger(L, o);
                return 1;
            }
            else if (count == 4) {
                System.Collections.Generic.List<System.Collections.Generic.Dictionary<int, HeroGroup>> obj = (System.Collections.Generic.List<System.Collections.Generic.Dictionary<int, HeroGroup>>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<System.Collections.Generic.Dictionary<int, HeroGroup>>));
                int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
                int arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
                System.Predicate<System.Collections.Generic.Dictionary<int, HeroGroup>> arg2 = (System.Predicate<System.Collections.Generic.Dictionary<int, HeroGroup>>)LuaInterface.ToLua.CheckDelegate<System.Predicate<System.Collections.Generic.Dictionary<int, HeroGroup>>>(L, 4);
                int o = obj.FindLastIndex(arg0, arg1, arg2);
                LuaInterface.LuaDLL.lua_pushinteger(L, o);
                return 1;
            }
            return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: System.Collections.Generic.List<System.Collections.Generic.Dictionary<int,HeroGroup>>.FindLastIndex");
        } catch (System.Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }
    /// <summary>
    /// Calls the Lua function once for each entry, from index 0 upward. Nothing is returned to Lua,
    /// so any result has to be gathered by the function itself.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int ForEach(System.IntPtr L) {
        try {
            LuaInterface.ToLua.CheckArgsCount(L, 2);
            System.Collections.Generic.List<System.Collections.Generic.Dictionary<int, HeroGroup>> obj = (System.Collections.Generic.List<System.Collections.Generic.Dictionary<int, HeroGroup>>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<System.Collections.Generic.Dictionary<int, HeroGroup>>));
            System.Action<System.Collections.Generic.Dictionary<int, HeroGroup>> arg0 = (System.Action<System.Collections.Generic.Dictionary<int, HeroGroup>>)LuaInterface.ToLua.CheckDelegate<System.Action<System.Collections.Generic.Dictionary<int, HeroGroup>>>(L, 2);
            obj.ForEach(arg0);
            return 0;
        } catch (System.Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }
    /// <summary>
    /// The List enumerator is a struct; casting it to the non-generic IEnumerator boxes it, so the
    /// pushed object keeps its own position between calls. Changing the list while the enumerator
    /// is in use makes its next MoveNext throw InvalidOperationException.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int GetEnumerator(System.IntPtr L) {
        try {
            LuaInterface.ToLua.CheckArgsCount(L, 1);
            System.Collections.Generic.List<System.Collections.Generic.Dictionary<int, HeroGroup>> obj = (System.Collections.Generic.List<System.Collections.Generic.Dictionary<int, HeroGroup>>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<System.Collections.Generic.Dictionary<int, HeroGroup>>));
            System.Collections.IEnumerator o = (System.Collections.IEnumerator)obj.GetEnumerator();
            LuaInterface.ToLua.Push(L, o);
            return 1;
        } catch (System.Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }
    /// <summary>
    /// Pushes a new list of count entries starting at index: with five entries, index 1 and count 3
    /// give entries 1, 2 and 3. The copy is shallow, so its dictionaries are shared with the
    /// source, and an index plus count beyond Count throws ArgumentException.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int GetRange(System.IntPtr L) {
        try {
            LuaInterface.ToLua.CheckArgsCount(L, 3);
            System.Collections.Generic.List<System.Collections.Generic.Dictionary<int, HeroGroup>> obj = (System.Collections.Generic.List<System.Collections.Generic.Dictionary<int, HeroGroup>>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<System.Collections.Generic.Dictionary<int, HeroGroup>>));
            int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            int arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
            System.Collections.Generic.List<System.Collections.Generic.Dictionary<int, HeroGroup>> o = obj.GetRange(arg0, arg1);
            LuaInterface.ToLua.PushSealed<System.Collections.Generic.List<System.Collections.Generic.Dictionary<int, HeroGroup>>>(L, o);
            return 1;
        } catch (System.Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }
    /// <summary>
    /// Pushes the first index holding this exact dictionary, or -1. Three arguments search from the
    /// given index to the end; four search count entries from that index, so index 2 and count 2
    /// look only at entries 2 and 3.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int IndexOf(System.IntPtr L) {
        try {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            if (count == 2) {
                System.Collections.Generic.List<System.Collections.Generic.Dictionary<int, HeroGroup>> obj = (System.Collections.Generic.List<System.Collections.Generic.Dictionary<int, HeroGroup>>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<System.Collections.Generic.Dictionary<int, HeroGroup>>));
                System.Collections.Generic.Dictionary<int, HeroGroup> arg0 = (System.Collections.Generic.Dictionary<int, HeroGroup>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<int, HeroGroup>));
                int o = obj.IndexOf(arg0);
                LuaInterface.LuaDLL.lua_pushinteger(L, o);
                return 1;
            }
            else if (count == 3) {
                System.Collections.Generic.List<System.Collections.Generic.Dictionary<int, HeroGroup>> obj = (System.Collections.Generic.List<System.Collections.Generic.Dictionary<int, HeroGroup>>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<System.Collections.Generic.Dictionary<int, HeroGroup>>));
                System.Collections.Generic.Dictionary<int, HeroGroup> arg0 = (System.Collections.Generic.Dictionary<int, HeroGroup>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<int, HeroGroup>));
                int arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
                int o = obj.IndexOf(arg0, arg1);
                LuaInterface.LuaDLL.lua_pushinteger(L, o);
                return 1;
            }
            else if (count == 4) {
                System.Collections.Generic.List<System.Collections.Generic.Dictionary<int, HeroGroup>> obj = (System.Collections.Generic.List<System.Collections.Generic.Dictionary<int, HeroGroup>>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<System.Collections.Generic.Dictionary<int, HeroGroup>>));
                System.Collections.Generic.Dictionary<int, HeroGroup> arg0 = (System.Collections.Generic.Dictionary<int, HeroGroup>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<int, HeroGroup>));
                int arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
                int arg2 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
                int o = obj.IndexOf(arg0, arg1, arg2);
                LuaInterface.LuaDLL.lua_pushinteger(L, o);
                return 1;
            }
            return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: System.Collections.Generic.List<System.Collections.Generic.Dictionary<int,HeroGroup>>.IndexOf");
        } catch (System.Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }
    /// <summary>
    /// Inserts at the index and moves that entry and every later one up by one. Index Count is
    /// allowed and appends: with three entries, inserting at 3 adds a fourth entry, while 4 throws
    /// ArgumentOutOfRangeException.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int Insert(System.IntPtr L) {
        try {
            LuaInterface.ToLua.CheckArgsCount(L, 3);
            System.Collections.Generic.List<System.Collections.Generic.Dictionary<int, HeroGroup>> obj = (System.Collections.Generic.List<System.Collections.Generic.Dictionary<int, HeroGroup>>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<System.Collections.Generic.Dictionary<int, HeroGroup>>));
            int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            System.Collections.Generic.Dictionary<int, HeroGroup> arg1 = (System.Collections.Generic.Dictionary<int, HeroGroup>)LuaInterface.ToLua.CheckObject(L, 3, typeof(System.Collections.Generic.Dictionary<int, HeroGroup>));
            obj.Insert(arg0, arg1);
            return 0;
        } catch (System.Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }
    /// <summary>
    /// Inserts every entry of argument 3 at the index, keeping their order, and moves the existing
    /// entries from that index onward to follow them; an index equal to Count appends, as Insert
    /// does.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int InsertRange(System.IntPtr L) {
        try {
            LuaInterface.ToLua.CheckArgsCount(L, 3);
            System.Collections.Generic.List<System.Collections.Generic.Dictionary<int, HeroGroup>> obj = (System.Collections.Generic.List<System.Collections.Generic.Dictionary<int, HeroGroup>>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<System.Collections.Generic.Dictionary<int, HeroGroup>>));
            int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            System.Collections.Generic.IEnumerable<System.Collections.Generic.Dictionary<int, HeroGroup>> arg1 = (System.Collections.Generic.IEnumerable<System.Collections.Generic.Dictionary<int, HeroGroup>>)LuaInterface.ToLua.CheckObject<System.Collections.Generic.IEnumerable<System.Collections.Generic.Dictionary<int, HeroGroup>>>(L, 3);
            obj.InsertRange(arg0, arg1);
            return 0;
        } catch (System.Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }
    /// <summary>
    /// Pushes the last index holding this exact dictionary, or -1, scanning backward. The index
    /// argument is where the scan starts, not where it ends: index 4 checks entries 4 down to 0,
    /// and index 4 with count 2 checks only entries 4 and 3.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int LastIndexOf(System.IntPtr L) {
        try {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            if (count == 2) {
                System.Collections.Generic.List<System.Collections.Generic.Dictionary<int, HeroGroup>> obj = (System.Collections.Generic.List<System.Collections.Generic.Dictionary<int, HeroGroup>>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<System.Collections.Generic.Dictionary<int, HeroGroup>>));
                System.Collections.Generic.Dictionary<int, HeroGroup> arg0 = (System.Collections.Generic.Dictionary<int, HeroGroup>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<int, HeroGroup>));
                int o = obj.LastIndexOf(arg0);
                LuaInterface.LuaDLL.lua_pushinteger(L, o);
                return 1;
            }
            else if (count == 3) {
                System.Collections.Generic.List<System.Collections.Generic.Dictionary<int, HeroGroup>> obj = (System.Collections.Generic.List<System.Collections.Generic.Dictionary<int, HeroGroup>>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<System.Collections.Generic.Dictionary<int, HeroGroup>>));
                System.Collections.Generic.Dictionary<int, HeroGroup> arg0 = (System.Collections.Generic.Dictionary<int, HeroGroup>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<int, HeroGroup>));
                int arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
                int o = obj.LastIndexOf(arg0, arg1);
                LuaInterface.LuaDLL.lua_pushinteger(L, o);
                return 1;
            }
            else if (count == 4) {
                System.Collections.Generic.List<System.Collections.Generic.Dictionary<int, HeroGroup>> obj = (System.Collections.Generic.List<System.Collections.Generic.Dictionary<int, HeroGroup>>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<System.Collections.Generic.Dictionary<int, HeroGroup>>));
                System.Collections.Generic.Dictionary<int, HeroGroup> arg0 = (System.Collections.Generic.Dictionary<int, HeroGroup>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<int, HeroGroup>));
                int arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
                int arg2 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
                int o = obj.LastIndexOf(arg0, arg1, arg2);
                LuaInterface.LuaDLL.lua_pushinteger(L, o);
                return 1;
            }
            return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: System.Collections.Generic.List<System.Collections.Generic.Dictionary<int,HeroGroup>>.LastIndexOf");
        } catch (System.Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }
    /// <summary>
    /// Removes only the first entry that is this exact dictionary and pushes whether one was found;
    /// any later occurrence of the same dictionary stays in place.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int Remove(System.IntPtr L) {
        try {
            LuaInterface.ToLua.CheckArgsCount(L, 2);
            System.Collections.Generic.List<System.Collections.Generic.Dictionary<int, HeroGroup>> obj = (System.Collections.Generic.List<System.Collections.Generic.Dictionary<int, HeroGroup>>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<System.Collections.Generic.Dictionary<int, HeroGroup>>));
            System.Collections.Generic.Dictionary<int, HeroGroup> arg0 = (System.Collections.Generic.Dictionary<int, HeroGroup>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<int, HeroGroup>));
            bool o = obj.Remove(arg0);
            LuaInterface.LuaDLL.lua_pushboolean(L, o);
            return 1;
        } catch (System.Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }
    /// <summary>
    /// Removes every entry the predicate accepts and pushes how many were removed; the remaining
    /// entries keep their relative order.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int RemoveAll(System.IntPtr L) {
        try {
            LuaInterface.ToLua.CheckArgsCount(L, 2);
            System.Collections.Generic.List<System.Collections.Generic.Dictionary<int, HeroGroup>> obj = (System.Collections.Generic.List<System.Collections.Generic.Dictionary<int, HeroGroup>>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<System.Collections.Generic.Dictionary<int, HeroGroup>>));
            System.Predicate<System.Collections.Generic.Dictionary<int, HeroGroup>> arg0 = (System.Predicate<System.Collections.Generic.Dictionary<int, HeroGroup>>)LuaInterface.ToLua.CheckDelegate<System.Predicate<System.Collections.Generic.Dictionary<int, HeroGroup>>>(L, 2);
            int o = obj.RemoveAll(arg0);
            LuaInterface.LuaDLL.lua_pushinteger(L, o);
            return 1;
        } catch (System.Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }
    /// <summary>
    /// Removes the entry at the index and moves later entries down by one; with three entries,
    /// index 2 removes the last and index 3 throws ArgumentOutOfRangeException.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int RemoveAt(System.IntPtr L) {
        try {
            LuaInterface.ToLua.CheckArgsCount(L, 2);
            System.Collections.Generic.List<System.Collections.Generic.Dictionary<int, HeroGroup>> obj = (System.Collections.Generic.List<System.Collections.Generic.Dictionary<int, HeroGroup>>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<System.Collections.Generic.Dictionary<int, HeroGroup>>));
            int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            obj.RemoveAt(arg0);
            return 0;
        } catch (System.Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }
    /// <summary>
    /// Removes count entries starting at index: five entries with index 2 and count 2 keep entries
    /// 0 and 1 and the former entry 4, which moves to index 2. Count 0 changes nothing, and an
    /// index plus count beyond Count throws ArgumentException.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int RemoveRange(System.IntPtr L) {
        try {
            LuaInterface.ToLua.CheckArgsCount(L, 3);
            System.Collections.Generic.List<System.Collections.Generic.Dictionary<int, HeroGroup>> obj = (System.Collections.Generic.List<System.Collections.Generic.Dictionary<int, HeroGroup>>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<System.Collections.Generic.Dictionary<int, HeroGroup>>));
            int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            int arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
            obj.RemoveRange(arg0, arg1);
            return 0;
        } catch (System.Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }
    /// <summary>
    /// One argument reverses the whole list. Three reverse only count entries from index, so index
    /// 1 and count 3 turn A B C D E into A D C B E. Two arguments match neither form and raise a
    /// Lua error.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int Reverse(System.IntPtr L) {
        try {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            if (count == 1) {
                System.Collections.Generic.List<System.Collections.Generic.Dictionary<int, HeroGroup>> obj = (System.Collections.Generic.List<System.Collections.Generic.Dictionary<int, HeroGroup>>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<System.Collections.Generic.Dictionary<int, HeroGroup>>));
                obj.Reverse();
                return 0;
            }
            else if (count == 3) {
                System.Collections.Generic.List<System.Collections.Generic.Dictionary<int, HeroGroup>> obj = (System.Collections.Generic.List<System.Collections.Generic.Dictionary<int, HeroGroup>>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<System.Collections.Generic.Dictionary<int, HeroGroup>>));
                int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
                int arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
                obj.Reverse(arg0, arg1);
                return 0;
            }
            return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: System.Collections.Generic.List<System.Collections.Generic.Dictionary<int,HeroGroup>>.Reverse");
        } catch (System.Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }
    /// <summary>
    /// Sorts in place. One argument uses the default comparer for the element type, two take a
    /// Comparison or an IComparer, and four sort count entries from index with an IComparer. The
    /// sort is not stable, so entries that compare equal may change places.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int Sort(System.IntPtr L) {
        try {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            if (count == 1) {
                System.Collections.Generic.List<System.Collections.Generic.Dictionary<int, HeroGroup>> obj = (System.Collections.Generic.List<System.Collections.Generic.Dictionary<int, HeroGroup>>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<System.Collections.Generic.Dictionary<int, HeroGroup>>));
                obj.Sort();
                return 0;
            }
            else if (count == 2 && LuaInterface.TypeChecker.CheckTypes<System.Comparison<System.Collections.Generic.Dictionary<int, HeroGroup>>>(L, 2)) {
                System.Collections.Generic.List<System.Collections.Generic.Dictionary<int, HeroGroup>> obj = (System.Collections.Generic.List<System.Collections.Generic.Dictionary<int, HeroGroup>>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<System.Collections.Generic.Dictionary<int, HeroGroup>>));
                // The value passed CheckTypes above, and ToObject reads it without a further
                // check. The comparison must return a negative number, zero or a positive number
                // for less than, equal and greater than.
                System.Comparison<System.Collections.Generic.Dictionary<int, HeroGroup>> arg0 = (System.Comparison<System.Collections.Generic.Dictionary<int, HeroGroup>>)LuaInterface.ToLua.ToObject(L, 2);
                obj.Sort(arg0);
                return 0;
            }
            else if (count == 2 && LuaInterface.TypeChecker.CheckTypes<System.Collections.Generic.IComparer<System.Collections.Generic.Dictionary<int, HeroGroup>>>(L, 2)) {
                System.Collections.Generic.List<System.Collections.Generic.Dictionary<int, HeroGroup>> obj = (System.Collections.Generic.List<System.Collections.Generic.Dictionary<int, HeroGroup>>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<System.Collections.Generic.Dictionary<int, HeroGroup>>));
                System.Collections.Generic.IComparer<System.Collections.Generic.Dictionary<int, HeroGroup>> arg0 = (System.Collections.Generic.IComparer<System.Collections.Generic.Dictionary<int, HeroGroup>>)LuaInterface.ToLua.ToObject(L, 2);
                obj.Sort(arg0);
                return 0;
            }
            else if (count == 4) {
                System.Collections.Generic.List<System.Collections.Generic.Dictionary<int, HeroGroup>> obj = (System.Collections.Generic.List<System.Collections.Generic.Dictionary<int, HeroGroup>>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<System.Collections.Generic.Dictionary<int, HeroGroup>>));
                int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
                int arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
                System.Collections.Generic.IComparer<System.Collections.Generic.Dictionary<int, HeroGroup>> arg2 = (System.Collections.Generic.IComparer<System.Collections.Generic.Dictionary<int, HeroGroup>>)LuaInterface.ToLua.CheckObject<System.Collections.Generic.IComparer<System.Collections.Generic.Dictionary<int, HeroGroup>>>(L, 4);
                obj.Sort(arg0, arg1, arg2);
                return 0;
            }
            return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: System.Collections.Generic.List<System.Collections.Generic.Dictionary<int,HeroGroup>>.Sort");
        } catch (System.Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }
    /// <summary>
    /// Copies the entries into a new array whose length equals Count. Later changes to the list do
    /// not alter the array, but the dictionaries are shared, so a change inside one is visible
    /// through both.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int ToArray(System.IntPtr L) {
        try {
            LuaInterface.ToLua.CheckArgsCount(L, 1);
            System.Collections.Generic.List<System.Collections.Generic.Dictionary<int, HeroGroup>> obj = (System.Collections.Generic.List<System.Collections.Generic.Dictionary<int, HeroGroup>>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<System.Collections.Generic.Dictionary<int, HeroGroup>>));
            System.Collections.Generic.Dictionary<int, HeroGroup>[] o = obj.ToArray();
            LuaInterface.ToLua.Push(L, o);
            return 1;
        } catch (System.Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }
    /// <summary>
    /// Shrinks Capacity toward Count to release unused slots; List skips the reallocation when the
    /// list is already nearly full, so Capacity may stay above Count afterward.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int TrimExcess(System.IntPtr L) {
        try {
            LuaInterface.ToLua.CheckArgsCount(L, 1);
            System.Collections.Generic.List<System.Collections.Generic.Dictionary<int, HeroGroup>> obj = (System.Collections.Generic.List<System.Collections.Generic.Dictionary<int, HeroGroup>>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<System.Collections.Generic.Dictionary<int, HeroGroup>>));
            obj.TrimExcess();
            return 0;
        } catch (System.Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }
    /// <summary>
    /// Pushes true when the predicate holds for every entry, stopping at the first failure; an
    /// empty list gives true without calling the predicate.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int TrueForAll(System.IntPtr L) {
        try {
            LuaInterface.ToLua.CheckArgsCount(L, 2);
            System.Collections.Generic.List<System.Collections.Generic.Dictionary<int, HeroGroup>> obj = (System.Collections.Generic.List<System.Collections.Generic.Dictionary<int, HeroGroup>>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<System.Collections.Generic.Dictionary<int, HeroGroup>>));
            System.Predicate<System.Collections.Generic.Dictionary<int, HeroGroup>> arg0 = (System.Predicate<System.Collections.Generic.Dictionary<int, HeroGroup>>)LuaInterface.ToLua.CheckDelegate<System.Predicate<System.Collections.Generic.Dictionary<int, HeroGroup>>>(L, 2);
            bool o = obj.TrueForAll(arg0);
            LuaInterface.LuaDLL.lua_pushboolean(L, o);
            return 1;
        } catch (System.Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }
    /// <summary>
    /// Serves both .geti and get_Item. The index is truncated to int, so 1.5 reads entry 1, and an
    /// index outside 0 to Count-1 throws ArgumentOutOfRangeException, which is reported to Lua.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_Item(System.IntPtr L) {
        try {
            LuaInterface.ToLua.CheckArgsCount(L, 2);
            System.Collections.Generic.List<System.Collections.Generic.Dictionary<int, HeroGroup>> obj = (System.Collections.Generic.List<System.Collections.Generic.Dictionary<int, HeroGroup>>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<System.Collections.Generic.Dictionary<int, HeroGroup>>));
            int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            System.Collections.Generic.Dictionary<int, HeroGroup> o = obj[arg0];
            LuaInterface.ToLua.PushSealed<System.Collections.Generic.Dictionary<int, HeroGroup>>(L, o);
            return 1;
        } catch (System.Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }
    /// <summary>
    /// Serves both .seti and set_Item and replaces the dictionary at an index that already exists.
    /// It cannot append, so with three entries index 3 fails, and Add or Insert has to be used.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int set_Item(System.IntPtr L) {
        try {
            LuaInterface.ToLua.CheckArgsCount(L, 3);
            System.Collections.Generic.List<System.Collections.Generic.Dictionary<int, HeroGroup>> obj = (System.Collections.Generic.List<System.Collections.Generic.Dictionary<int, HeroGroup>>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<System.Collections.Generic.Dictionary<int, HeroGroup>>));
            int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            System.Collections.Generic.Dictionary<int, HeroGroup> arg1 = (System.Collections.Generic.Dictionary<int, HeroGroup>)LuaInterface.ToLua.CheckObject(L, 3, typeof(System.Collections.Generic.Dictionary<int, HeroGroup>));
            obj[arg0] = arg1;
            return 0;
        } catch (System.Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }
    /// <summary>
    /// The property callbacks read argument 1 with ToObject and no type check, and keep it in o
    /// outside the try so the catch can pass it to toluaL_exception. If o ends up null, reading
    /// Capacity throws NullReferenceException and the catch reports it with the nil-index message;
    /// a value of another type fails the cast instead.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_Capacity(System.IntPtr L) {
        object o = null;
        try {
            o = LuaInterface.ToLua.ToObject(L, 1);
            System.Collections.Generic.List<System.Collections.Generic.Dictionary<int, HeroGroup>> obj = (System.Collections.Generic.List<System.Collections.Generic.Dictionary<int, HeroGroup>>)o;
            // Capacity is the size of the backing storage and is never below Count; it grows in
            // steps as entries are added, so it is often larger than Count.
            int ret = obj.Capacity;
            LuaInterface.LuaDLL.lua_pushinteger(L, ret);
            return 1;
        } catch (System.Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Capacity on a nil value");
        }
    }
    /// <summary>
    /// Same shape as get_Capacity. Count is the number of entries, so valid indexes run from 0 to
    /// Count-1, and an empty list gives 0.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_Count(System.IntPtr L) {
        object o = null;
        try {
            o = LuaInterface.ToLua.ToObject(L, 1);
            System.Collections.Generic.List<System.Collections.Generic.Dictionary<int, HeroGroup>> obj = (System.Collections.Generic.List<System.Collections.Generic.Dictionary<int, HeroGroup>>)o;
            int ret = obj.Count;
            LuaInterface.LuaDLL.lua_pushinteger(L, ret);
            return 1;
        } catch (System.Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Count on a nil value");
        }
    }
    /// <summary>
    /// Sets Capacity from argument 2 after truncating it to int. A value below Count throws
    /// ArgumentOutOfRangeException: with five entries, 3 fails while 5 drops every spare slot. A
    /// larger value reserves room, so Add calls do not reallocate until the list reaches that size.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int set_Capacity(System.IntPtr L) {
        object o = null;
        try {
            o = LuaInterface.ToLua.ToObject(L, 1);
            System.Collections.Generic.List<System.Collections.Generic.Dictionary<int, HeroGroup>> obj = (System.Collections.Generic.List<System.Collections.Generic.Dictionary<int, HeroGroup>>)o;
            int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            obj.Capacity = arg0;
            return 0;
        } catch (System.Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Capacity on a nil value");
        }
    }
}
