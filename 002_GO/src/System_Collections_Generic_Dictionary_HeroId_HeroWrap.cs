/// <summary>
/// Binds Dictionary&lt;HeroId, Hero&gt; into a ToLua state so Lua scripts can build, query and
/// change hero tables. Register runs against a LuaState and maps each static callback to a
/// script-visible name. Every callback then reads its arguments from the Lua stack, with the
/// dictionary at index 1. It calls the matching Dictionary member, pushes any result back, and
/// returns how many values it pushed. Any exception is caught and handed to toluaL_exception
/// instead of leaving the callback. The class keeps no state of its own; all data lives in the
/// dictionaries that scripts hold.
/// </summary>
public class System_Collections_Generic_Dictionary_HeroId_HeroWrap
{
    /// <summary>
    /// 注册必要的函数
    /// </summary>
    public static void Register(LuaInterface.LuaState L)
    {
        // BeginClass has to come before every RegFunction and RegVar below, and EndClass closes
        // the block, so new entries must go between the two calls; System.Object is passed as the
        // base type.
        L.BeginClass(typeof(System.Collections.Generic.Dictionary<HeroId, Hero>), typeof(System.Object), "Dictionary_HeroId_Hero");
        L.RegFunction("get_Item", get_Item);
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
        // Scripts construct tables through New, which picks a Dictionary constructor overload from
        // the number and types of the arguments it is given.
        L.RegFunction("New", _CreateSystem_Collections_Generic_Dictionary_HeroId_Hero);
        // The "this" entry has only a getter here; _this then attaches _get_this and _set_this so
        // a script can read and write entries by HeroId through it.
        L.RegVar("this", _this, null);
        L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
        // The properties are registered with a null setter, so Count, Comparer, Keys and Values
        // are read-only from Lua.
        L.RegVar("Count", get_Count, null);
        L.RegVar("Comparer", get_Comparer, null);
        L.RegVar("Keys", get_Keys, null);
        L.RegVar("Values", get_Values, null);
        L.EndClass();
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int _CreateSystem_Collections_Generic_Dictionary_HeroId_Hero(System.IntPtr L)
    {
        try
        {
            // The number of values on the stack is the only thing that separates the zero-, one-
            // and two-argument overloads below.
            int count = LuaInterface.LuaDLL.lua_gettop(L);

            if (count == 0)
            {
                System.Collections.Generic.Dictionary<HeroId, Hero> obj = new System.Collections.Generic.Dictionary<HeroId, Hero>();
                LuaInterface.ToLua.PushSealed(L, obj);

                return 1;
            }
            else if (count == 1 && LuaInterface.TypeChecker.CheckTypes<int>(L, 1))
            {
                // lua_tonumber returns a double and the cast drops the fraction, so 10.7 becomes a
                // capacity of 10; a negative value makes the Dictionary constructor throw, and the
                // catch below reports it.
                int arg0 = (int)LuaInterface.LuaDLL.lua_tonumber(L, 1);
                System.Collections.Generic.Dictionary<HeroId, Hero> obj = new System.Collections.Generic.Dictionary<HeroId, Hero>(arg0);
                LuaInterface.ToLua.PushSealed(L, obj);
                return 1;
            }
            else if (count == 1 && LuaInterface.TypeChecker.CheckTypes<System.Collections.Generic.IDictionary<HeroId, Hero>>(L, 1))
            {
                // This copies the entries of the given dictionary into a new one; a key that
                // appears twice in the source makes the constructor throw.
                System.Collections.Generic.IDictionary<HeroId, Hero> arg0 = (System.Collections.Generic.IDictionary<HeroId, Hero>)LuaInterface.ToLua.ToObject(L, 1);
                System.Collections.Generic.Dictionary<HeroId, Hero> obj = new System.Collections.Generic.Dictionary<HeroId, Hero>(arg0);
                LuaInterface.ToLua.PushSealed(L, obj);
                return 1;
            }
            else if (count == 1 && LuaInterface.TypeChecker.CheckTypes<System.Collections.Generic.IEqualityComparer<HeroId>>(L, 1))
            {
                // A null comparer makes Dictionary fall back to the default equality comparer for
                // HeroId.
                System.Collections.Generic.IEqualityComparer<HeroId> arg0 = (System.Collections.Generic.IEqualityComparer<HeroId>)LuaInterface.ToLua.ToObject(L, 1);
                System.Collections.Generic.Dictionary<HeroId, Hero> obj = new System.Collections.Generic.Dictionary<HeroId, Hero>(arg0);
                LuaInterface.ToLua.PushSealed(L, obj);
                return 1;
            }
            else if (count == 2 && LuaInterface.TypeChecker.CheckTypes<int, System.Collections.Generic.IEqualityComparer<HeroId>>(L, 1))
            {
                int arg0 = (int)LuaInterface.LuaDLL.lua_tonumber(L, 1);
                System.Collections.Generic.IEqualityComparer<HeroId> arg1 = (System.Collections.Generic.IEqualityComparer<HeroId>)LuaInterface.ToLua.ToObject(L, 2);
                System.Collections.Generic.Dictionary<HeroId, Hero> obj = new System.Collections.Generic.Dictionary<HeroId, Hero>(arg0, arg1);
                LuaInterface.ToLua.PushSealed(L, obj);
                return 1;
            }
            else if (count == 2 && LuaInterface.TypeChecker.CheckTypes<System.Collections.Generic.IDictionary<HeroId, Hero>, System.Collections.Generic.IEqualityComparer<HeroId>>(L, 1))
            {
                System.Collections.Generic.IDictionary<HeroId, Hero> arg0 = (System.Collections.Generic.IDictionary<HeroId, Hero>)LuaInterface.ToLua.ToObject(L, 1);
                System.Collections.Generic.IEqualityComparer<HeroId> arg1 = (System.Collections.Generic.IEqualityComparer<HeroId>)LuaInterface.ToLua.ToObject(L, 2);
                System.Collections.Generic.Dictionary<HeroId, Hero> obj = new System.Collections.Generic.Dictionary<HeroId, Hero>(arg0, arg1);
                LuaInterface.ToLua.PushSealed(L, obj);
                return 1;
            }

            // Reached when the arguments match none of the overloads, for example one string
            // argument or three arguments of any type.
            return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: System.Collections.Generic.Dictionary<HeroId,Hero>.New");
        }
        catch (System.Exception e)
        {
            // Every callback ends this way, so a failing Dictionary call reaches the script
            // through toluaL_exception instead of leaving the native callback as a .NET exception.
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int _get_this(System.IntPtr L)
    {
        try
        {
            // Two values are needed: the dictionary and the key.
            LuaInterface.ToLua.CheckArgsCount(L, 2);
            System.Collections.Generic.Dictionary<HeroId, Hero> obj = (System.Collections.Generic.Dictionary<HeroId, Hero>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.Dictionary<HeroId, Hero>));
            HeroId arg0 = (HeroId)LuaInterface.ToLua.CheckObject(L, 2, typeof(HeroId));
            // The indexer throws KeyNotFoundException when the key is absent, so scripts that
            // cannot be sure a key exists should use TryGetValue.
            Hero o = obj[arg0];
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
            // Three values are needed: the dictionary, the key and the hero to store.
            LuaInterface.ToLua.CheckArgsCount(L, 3);
            System.Collections.Generic.Dictionary<HeroId, Hero> obj = (System.Collections.Generic.Dictionary<HeroId, Hero>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.Dictionary<HeroId, Hero>));
            HeroId arg0 = (HeroId)LuaInterface.ToLua.CheckObject(L, 2, typeof(HeroId));
            Hero arg1 = (Hero)LuaInterface.ToLua.CheckObject<Hero>(L, 3);
            // Assigning through the indexer adds the key if it is missing and replaces the old
            // hero if it is present.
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
            // The dictionary at index 1 is pushed again so that tolua_bindthis has it on top of
            // the stack; the callback then returns that one value to the script.
            LuaInterface.LuaDLL.lua_pushvalue(L, 1);
            LuaInterface.LuaDLL.tolua_bindthis(L, _get_this, _set_this);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Same body as _get_this; get_Item is the callback a script reaches by calling the getter
    /// function by name.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_Item(System.IntPtr L)
    {
        try
        {
            // With the colon call syntax in Lua the dictionary itself is the first argument, so
            // table:get_Item(id) counts as two.
            LuaInterface.ToLua.CheckArgsCount(L, 2);
            System.Collections.Generic.Dictionary<HeroId, Hero> obj = (System.Collections.Generic.Dictionary<HeroId, Hero>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.Dictionary<HeroId, Hero>));
            HeroId arg0 = (HeroId)LuaInterface.ToLua.CheckObject(L, 2, typeof(HeroId));
            Hero o = obj[arg0];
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
            System.Collections.Generic.Dictionary<HeroId, Hero> obj = (System.Collections.Generic.Dictionary<HeroId, Hero>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.Dictionary<HeroId, Hero>));
            HeroId arg0 = (HeroId)LuaInterface.ToLua.CheckObject(L, 2, typeof(HeroId));
            Hero arg1 = (Hero)LuaInterface.ToLua.CheckObject<Hero>(L, 3);
            // Like _set_this, this overwrites an existing entry, whereas Add below refuses one.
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
            System.Collections.Generic.Dictionary<HeroId, Hero> obj = (System.Collections.Generic.Dictionary<HeroId, Hero>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.Dictionary<HeroId, Hero>));
            HeroId arg0 = (HeroId)LuaInterface.ToLua.CheckObject(L, 2, typeof(HeroId));
            Hero arg1 = (Hero)LuaInterface.ToLua.CheckObject<Hero>(L, 3);
            // Dictionary.Add throws ArgumentException when the key already exists, so adding the
            // same HeroId twice becomes a script error.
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
            System.Collections.Generic.Dictionary<HeroId, Hero> obj = (System.Collections.Generic.Dictionary<HeroId, Hero>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.Dictionary<HeroId, Hero>));
            // Clear removes every entry but leaves the same dictionary object in place, so other
            // holders of it see it empty.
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
            System.Collections.Generic.Dictionary<HeroId, Hero> obj = (System.Collections.Generic.Dictionary<HeroId, Hero>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.Dictionary<HeroId, Hero>));
            HeroId arg0 = (HeroId)LuaInterface.ToLua.CheckObject(L, 2, typeof(HeroId));
            // The result is pushed as a Lua boolean, not a boxed object, so scripts can test it
            // directly.
            bool o = obj.ContainsKey(arg0);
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
            System.Collections.Generic.Dictionary<HeroId, Hero> obj = (System.Collections.Generic.Dictionary<HeroId, Hero>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.Dictionary<HeroId, Hero>));
            Hero arg0 = (Hero)LuaInterface.ToLua.CheckObject<Hero>(L, 2);
            // ContainsValue scans every entry with the default equality for Hero, so its cost
            // grows with the number of heroes, unlike ContainsKey.
            bool o = obj.ContainsValue(arg0);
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
            System.Collections.Generic.Dictionary<HeroId, Hero> obj = (System.Collections.Generic.Dictionary<HeroId, Hero>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.Dictionary<HeroId, Hero>));
            System.Runtime.Serialization.SerializationInfo arg0 = (System.Runtime.Serialization.SerializationInfo)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Runtime.Serialization.SerializationInfo));
            // StackTraits<StreamingContext>.Check reads the third value as a StreamingContext,
            // because this argument is a struct and not a class reference.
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
            LuaInterface.ToLua.CheckArgsCount(L, 2);
            System.Collections.Generic.Dictionary<HeroId, Hero> obj = (System.Collections.Generic.Dictionary<HeroId, Hero>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.Dictionary<HeroId, Hero>));
            // ToVarObject accepts any Lua value here, so this argument is not type-checked before
            // it is passed on.
            object arg0 = LuaInterface.ToLua.ToVarObject(L, 2);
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
            System.Collections.Generic.Dictionary<HeroId, Hero> obj = (System.Collections.Generic.Dictionary<HeroId, Hero>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.Dictionary<HeroId, Hero>));
            HeroId arg0 = (HeroId)LuaInterface.ToLua.CheckObject(L, 2, typeof(HeroId));
            // Remove pushes false when the key was not present and does not raise an error.
            bool o = obj.Remove(arg0);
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
            // The third argument only fills the out parameter's position; its value is never read,
            // because arg1 is set to null and then overwritten.
            LuaInterface.ToLua.CheckArgsCount(L, 3);
            System.Collections.Generic.Dictionary<HeroId, Hero> obj = (System.Collections.Generic.Dictionary<HeroId, Hero>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.Dictionary<HeroId, Hero>));
            HeroId arg0 = (HeroId)LuaInterface.ToLua.CheckObject(L, 2, typeof(HeroId));
            Hero arg1 = null;
            // When the key is missing, TryGetValue leaves arg1 at its default, so the script gets
            // false and nil.
            bool o = obj.TryGetValue(arg0, out arg1);
            LuaInterface.LuaDLL.lua_pushboolean(L, o);
            LuaInterface.ToLua.PushObject(L, arg1);
            // Two results are returned in the order pushed: the found flag, then the hero.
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
            System.Collections.Generic.Dictionary<HeroId, Hero> obj = (System.Collections.Generic.Dictionary<HeroId, Hero>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.Dictionary<HeroId, Hero>));
            // Casting the struct enumerator to IEnumerator boxes it, so the script holds one boxed
            // copy whose position advances as it iterates. Changing the dictionary during that
            // loop makes the next MoveNext throw InvalidOperationException.
            System.Collections.IEnumerator o = (System.Collections.IEnumerator)obj.GetEnumerator();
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
        // o is declared outside the try so the catch can pass it, together with the nil message,
        // to toluaL_exception; the other property getters below work the same way.
        object o = null;
        try
        {
            // ToObject performs no type check, unlike CheckObject in the methods above; if a
            // script reads Count on nil, obj is null, the next line throws, and the catch reports
            // it.
            o = LuaInterface.ToLua.ToObject(L, 1);
            System.Collections.Generic.Dictionary<HeroId, Hero> obj = (System.Collections.Generic.Dictionary<HeroId, Hero>)o;
            int ret = obj.Count;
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
            System.Collections.Generic.Dictionary<HeroId, Hero> obj = (System.Collections.Generic.Dictionary<HeroId, Hero>)o;
            // This is the comparer chosen at construction; it is the default comparer when none or
            // null was given to New.
            System.Collections.Generic.IEqualityComparer<HeroId> ret = obj.Comparer;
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
            System.Collections.Generic.Dictionary<HeroId, Hero> obj = (System.Collections.Generic.Dictionary<HeroId, Hero>)o;
            // Keys is a live view over the dictionary, not a copy, so it reflects later adds and
            // removes made through any of the callbacks above.
            System.Collections.Generic.Dictionary<HeroId, Hero>.KeyCollection ret = obj.Keys;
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
            System.Collections.Generic.Dictionary<HeroId, Hero> obj = (System.Collections.Generic.Dictionary<HeroId, Hero>)o;
            // Values is likewise a live view; iterating it while the dictionary changes fails just
            // as the enumerator does.
            System.Collections.Generic.Dictionary<HeroId, Hero>.ValueCollection ret = obj.Values;
            LuaInterface.ToLua.PushSealed(L, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Values on a nil value");
        }
    }
}
