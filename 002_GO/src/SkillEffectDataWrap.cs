/// <summary>
/// Binds SkillEffectData to Lua as a class with a no-argument constructor, a __tostring hook and
/// nine readable and writable fields, each backed by a get_ and set_ callback pair. Getters take
/// the owning object from stack slot 1, read the field and push it, using lua_pushinteger for the
/// four int fields and PushSealed for the four SkillEffectEx lists and the SkillEffectValueData
/// list. Setters read the new value from slot 2, convert numbers to int by truncation and check
/// list arguments against their exact generic type, then assign the value and return 0. Any
/// exception is caught and reported through toluaL_exception along with a message naming the field.
/// </summary>
public class SkillEffectDataWrap
{
    public SkillEffectDataWrap()
    {
    }

    public static void Register(LuaInterface.LuaState L)
    {
        // Registrations between BeginClass and EndClass attach to the SkillEffectData table. Each
        // RegVar pairs a getter with a setter, so a read like obj.range goes to the first callback
        // and a write like obj.range = 3 goes to the second.
        L.BeginClass(typeof(SkillEffectData), typeof(object), "SkillEffectData");
        L.RegFunction("New", new LuaInterface.LuaCSFunction(SkillEffectDataWrap._CreateSkillEffectData));
        L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
        L.RegVar("eId", new LuaInterface.LuaCSFunction(SkillEffectDataWrap.get_eId), new LuaInterface.LuaCSFunction(SkillEffectDataWrap.set_eId));
        L.RegVar("state", new LuaInterface.LuaCSFunction(SkillEffectDataWrap.get_state), new LuaInterface.LuaCSFunction(SkillEffectDataWrap.set_state));
        L.RegVar("asStates", new LuaInterface.LuaCSFunction(SkillEffectDataWrap.get_asStates), new LuaInterface.LuaCSFunction(SkillEffectDataWrap.set_asStates));
        L.RegVar("dsStates", new LuaInterface.LuaCSFunction(SkillEffectDataWrap.get_dsStates), new LuaInterface.LuaCSFunction(SkillEffectDataWrap.set_dsStates));
        L.RegVar("ahStates", new LuaInterface.LuaCSFunction(SkillEffectDataWrap.get_ahStates), new LuaInterface.LuaCSFunction(SkillEffectDataWrap.set_ahStates));
        L.RegVar("dhStates", new LuaInterface.LuaCSFunction(SkillEffectDataWrap.get_dhStates), new LuaInterface.LuaCSFunction(SkillEffectDataWrap.set_dhStates));
        L.RegVar("range", new LuaInterface.LuaCSFunction(SkillEffectDataWrap.get_range), new LuaInterface.LuaCSFunction(SkillEffectDataWrap.set_range));
        L.RegVar("ValueType", new LuaInterface.LuaCSFunction(SkillEffectDataWrap.get_ValueType), new LuaInterface.LuaCSFunction(SkillEffectDataWrap.set_ValueType));
        L.RegVar("effectValues", new LuaInterface.LuaCSFunction(SkillEffectDataWrap.get_effectValues), new LuaInterface.LuaCSFunction(SkillEffectDataWrap.set_effectValues));
        L.EndClass();
    }

    /// <summary>
    /// Only a bare SkillEffectData.New() succeeds. Any argument raises the ctor error through
    /// luaL_throw, and on success the new object is pushed as the single result.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int _CreateSkillEffectData(System.IntPtr L)
    {
        try
        {
            int count;
            count = LuaInterface.LuaDLL.lua_gettop(L);
            if (count == 0)
            {
                SkillEffectData obj;
                obj = new SkillEffectData();
                LuaInterface.ToLua.PushObject(L, obj);
                return 1;
            }
            else
            {
                return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: SkillEffectData.New");
            }
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Getter for eId. The owner comes from slot 1 through ToObject rather than a checked read, so
    /// an owner of the wrong type fails at the cast and a null owner fails at the field read; both
    /// land in the catch.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_eId(System.IntPtr L)
    {
        object owner;
        owner = null;
        try
        {
            owner = LuaInterface.ToLua.ToObject(L, 1);
            SkillEffectData self;
            self = (SkillEffectData)owner;
            int value;
            value = self.eId;
            // The int field is pushed with lua_pushinteger, so Lua receives an integer rather than
            // a float value.
            LuaInterface.LuaDLL.lua_pushinteger(L, value);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, owner, "attempt to index eId on a nil value");
        }
    }

    /// <summary>
    /// Same pattern as get_eId for the int state field; returning 1 tells Lua that one value was
    /// pushed.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_state(System.IntPtr L)
    {
        object owner;
        owner = null;
        try
        {
            owner = LuaInterface.ToLua.ToObject(L, 1);
            SkillEffectData self;
            self = (SkillEffectData)owner;
            int value;
            value = self.state;
            LuaInterface.LuaDLL.lua_pushinteger(L, value);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, owner, "attempt to index state on a nil value");
        }
    }

    /// <summary>
    /// asStates is pushed through PushSealed typed as List&lt;SkillEffectEx&gt;. The value read is
    /// whatever list the field holds at call time, so after set_asStates Lua reads the newly
    /// assigned list.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_asStates(System.IntPtr L)
    {
        object owner;
        owner = null;
        try
        {
            owner = LuaInterface.ToLua.ToObject(L, 1);
            SkillEffectData self;
            self = (SkillEffectData)owner;
            System.Collections.Generic.List<SkillEffectEx> value;
            value = self.asStates;
            LuaInterface.ToLua.PushSealed<System.Collections.Generic.List<SkillEffectEx>>(L, value);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, owner, "attempt to index asStates on a nil value");
        }
    }

    /// <summary>
    /// dsStates follows the asStates getter exactly; only the field read and the field name in the
    /// error message differ.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_dsStates(System.IntPtr L)
    {
        object owner;
        owner = null;
        try
        {
            owner = LuaInterface.ToLua.ToObject(L, 1);
            SkillEffectData self;
            self = (SkillEffectData)owner;
            System.Collections.Generic.List<SkillEffectEx> value;
            value = self.dsStates;
            LuaInterface.ToLua.PushSealed<System.Collections.Generic.List<SkillEffectEx>>(L, value);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, owner, "attempt to index dsStates on a nil value");
        }
    }

    /// <summary>
    /// ahStates getter, identical in shape to the other SkillEffectEx list getters.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_ahStates(System.IntPtr L)
    {
        object owner;
        owner = null;
        try
        {
            owner = LuaInterface.ToLua.ToObject(L, 1);
            SkillEffectData self;
            self = (SkillEffectData)owner;
            System.Collections.Generic.List<SkillEffectEx> value;
            value = self.ahStates;
            LuaInterface.ToLua.PushSealed<System.Collections.Generic.List<SkillEffectEx>>(L, value);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, owner, "attempt to index ahStates on a nil value");
        }
    }

    /// <summary>
    /// dhStates getter; the field name in the catch message is the only text that shows which field
    /// failed.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_dhStates(System.IntPtr L)
    {
        object owner;
        owner = null;
        try
        {
            owner = LuaInterface.ToLua.ToObject(L, 1);
            SkillEffectData self;
            self = (SkillEffectData)owner;
            System.Collections.Generic.List<SkillEffectEx> value;
            value = self.dhStates;
            LuaInterface.ToLua.PushSealed<System.Collections.Generic.List<SkillEffectEx>>(L, value);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, owner, "attempt to index dhStates on a nil value");
        }
    }

    /// <summary>
    /// range is read as an int and returned as a Lua integer.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_range(System.IntPtr L)
    {
        object owner;
        owner = null;
        try
        {
            owner = LuaInterface.ToLua.ToObject(L, 1);
            SkillEffectData self;
            self = (SkillEffectData)owner;
            int value;
            value = self.range;
            LuaInterface.LuaDLL.lua_pushinteger(L, value);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, owner, "attempt to index range on a nil value");
        }
    }

    /// <summary>
    /// ValueType is read as an int and pushed as a Lua integer, like eId and range.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_ValueType(System.IntPtr L)
    {
        object owner;
        owner = null;
        try
        {
            owner = LuaInterface.ToLua.ToObject(L, 1);
            SkillEffectData self;
            self = (SkillEffectData)owner;
            int value;
            value = self.ValueType;
            LuaInterface.LuaDLL.lua_pushinteger(L, value);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, owner, "attempt to index ValueType on a nil value");
        }
    }

    /// <summary>
    /// effectValues holds SkillEffectValueData elements, so it is pushed with its own
    /// List&lt;SkillEffectValueData&gt; type argument rather than the SkillEffectEx list type.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_effectValues(System.IntPtr L)
    {
        object owner;
        owner = null;
        try
        {
            owner = LuaInterface.ToLua.ToObject(L, 1);
            SkillEffectData self;
            self = (SkillEffectData)owner;
            System.Collections.Generic.List<SkillEffectValueData> value;
            value = self.effectValues;
            LuaInterface.ToLua.PushSealed<System.Collections.Generic.List<SkillEffectValueData>>(L, value);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, owner, "attempt to index effectValues on a nil value");
        }
    }

    /// <summary>
    /// Setters read the new value from slot 2 because slot 1 is the owner; returning 0 means the
    /// assignment pushes nothing back.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int set_eId(System.IntPtr L)
    {
        object owner;
        owner = null;
        try
        {
            owner = LuaInterface.ToLua.ToObject(L, 1);
            SkillEffectData self;
            self = (SkillEffectData)owner;
            int value;
            // luaL_checknumber raises an error on a non-number, and the double-to-int cast
            // truncates toward zero, so obj.eId = 7.9 stores 7 and obj.eId = -2.5 stores -2.
            value = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            self.eId = value;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, owner, "attempt to index eId on a nil value");
        }
    }

    /// <summary>
    /// state uses the same numeric conversion as set_eId, so a value of 3.0 from Lua is stored as
    /// 3.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int set_state(System.IntPtr L)
    {
        object owner;
        owner = null;
        try
        {
            owner = LuaInterface.ToLua.ToObject(L, 1);
            SkillEffectData self;
            self = (SkillEffectData)owner;
            int value;
            value = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            self.state = value;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, owner, "attempt to index state on a nil value");
        }
    }

    /// <summary>
    /// Slot 2 must pass CheckObject against exactly List&lt;SkillEffectEx&gt; before the field is
    /// touched. An argument of another type ends in the catch with the owner and the asStates
    /// message, and the field keeps its old list.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int set_asStates(System.IntPtr L)
    {
        object owner;
        owner = null;
        try
        {
            owner = LuaInterface.ToLua.ToObject(L, 1);
            SkillEffectData self;
            self = (SkillEffectData)owner;
            System.Collections.Generic.List<SkillEffectEx> value;
            value = (System.Collections.Generic.List<SkillEffectEx>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<SkillEffectEx>));
            self.asStates = value;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, owner, "attempt to index asStates on a nil value");
        }
    }

    /// <summary>
    /// dsStates is replaced only after the type check on slot 2 succeeds; a failed check leaves the
    /// old list in place.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int set_dsStates(System.IntPtr L)
    {
        object owner;
        owner = null;
        try
        {
            owner = LuaInterface.ToLua.ToObject(L, 1);
            SkillEffectData self;
            self = (SkillEffectData)owner;
            System.Collections.Generic.List<SkillEffectEx> value;
            value = (System.Collections.Generic.List<SkillEffectEx>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<SkillEffectEx>));
            self.dsStates = value;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, owner, "attempt to index dsStates on a nil value");
        }
    }

    /// <summary>
    /// ahStates setter, with the same check-then-assign order as the other list setters.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int set_ahStates(System.IntPtr L)
    {
        object owner;
        owner = null;
        try
        {
            owner = LuaInterface.ToLua.ToObject(L, 1);
            SkillEffectData self;
            self = (SkillEffectData)owner;
            System.Collections.Generic.List<SkillEffectEx> value;
            value = (System.Collections.Generic.List<SkillEffectEx>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<SkillEffectEx>));
            self.ahStates = value;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, owner, "attempt to index ahStates on a nil value");
        }
    }

    /// <summary>
    /// dhStates setter. As with the other lists, the assignment replaces the whole list held by the
    /// field rather than adding to it.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int set_dhStates(System.IntPtr L)
    {
        object owner;
        owner = null;
        try
        {
            owner = LuaInterface.ToLua.ToObject(L, 1);
            SkillEffectData self;
            self = (SkillEffectData)owner;
            System.Collections.Generic.List<SkillEffectEx> value;
            value = (System.Collections.Generic.List<SkillEffectEx>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<SkillEffectEx>));
            self.dhStates = value;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, owner, "attempt to index dhStates on a nil value");
        }
    }

    /// <summary>
    /// range is stored after truncation, so obj.range = 2.5 sets 2.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int set_range(System.IntPtr L)
    {
        object owner;
        owner = null;
        try
        {
            owner = LuaInterface.ToLua.ToObject(L, 1);
            SkillEffectData self;
            self = (SkillEffectData)owner;
            int value;
            value = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            self.range = value;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, owner, "attempt to index range on a nil value");
        }
    }

    /// <summary>
    /// ValueType goes through the same number check and truncation as the other int setters.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int set_ValueType(System.IntPtr L)
    {
        object owner;
        owner = null;
        try
        {
            owner = LuaInterface.ToLua.ToObject(L, 1);
            SkillEffectData self;
            self = (SkillEffectData)owner;
            int value;
            value = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            self.ValueType = value;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, owner, "attempt to index ValueType on a nil value");
        }
    }

    /// <summary>
    /// effectValues is checked against List&lt;SkillEffectValueData&gt;, so a
    /// List&lt;SkillEffectEx&gt; fails here even though the other list setters accept it.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int set_effectValues(System.IntPtr L)
    {
        object owner;
        owner = null;
        try
        {
            owner = LuaInterface.ToLua.ToObject(L, 1);
            SkillEffectData self;
            self = (SkillEffectData)owner;
            System.Collections.Generic.List<SkillEffectValueData> value;
            value = (System.Collections.Generic.List<SkillEffectValueData>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<SkillEffectValueData>));
            self.effectValues = value;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, owner, "attempt to index effectValues on a nil value");
        }
    }
}
