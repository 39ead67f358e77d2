/// <summary>
/// Binds SkillEffectEx to Lua with a five-argument constructor, a __tostring hook and five readable
/// and writable fields: hId, state and target as ints, sId as an IdWithPos object and value as a
/// float. The constructor and the numeric setters pull numbers with luaL_checknumber and narrow
/// them to int or float. The getters push ints with lua_pushinteger, the float with lua_pushnumber
/// and sId with PushObject. For field access, stack slot 1 holds the owner and slot 2 the new
/// value, and each callback returns the number of values it pushed. Exceptions are caught and
/// passed to toluaL_exception, and accessors add the field name to the message.
/// </summary>
public class SkillEffectExWrap
{
    public SkillEffectExWrap()
    {
    }

    public static void Register(LuaInterface.LuaState L)
    {
        // The five RegVar entries must be registered before EndClass closes the SkillEffectEx
        // table.
        L.BeginClass(typeof(SkillEffectEx), typeof(object), "SkillEffectEx");
        L.RegFunction("New", new LuaInterface.LuaCSFunction(SkillEffectExWrap._CreateSkillEffectEx));
        L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
        L.RegVar("hId", new LuaInterface.LuaCSFunction(SkillEffectExWrap.get_hId), new LuaInterface.LuaCSFunction(SkillEffectExWrap.set_hId));
        L.RegVar("sId", new LuaInterface.LuaCSFunction(SkillEffectExWrap.get_sId), new LuaInterface.LuaCSFunction(SkillEffectExWrap.set_sId));
        L.RegVar("state", new LuaInterface.LuaCSFunction(SkillEffectExWrap.get_state), new LuaInterface.LuaCSFunction(SkillEffectExWrap.set_state));
        L.RegVar("target", new LuaInterface.LuaCSFunction(SkillEffectExWrap.get_target), new LuaInterface.LuaCSFunction(SkillEffectExWrap.set_target));
        L.RegVar("value", new LuaInterface.LuaCSFunction(SkillEffectExWrap.get_value), new LuaInterface.LuaCSFunction(SkillEffectExWrap.set_value));
        L.EndClass();
    }

    /// <summary>
    /// New requires exactly five arguments. Any other count, including none, raises the ctor error,
    /// because this wrapper builds SkillEffectEx only through its five-parameter constructor.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int _CreateSkillEffectEx(System.IntPtr L)
    {
        try
        {
            int count;
            count = LuaInterface.LuaDLL.lua_gettop(L);
            if (count == 5)
            {
                int arg1;
                // The first four arguments are truncated to int and the fifth is narrowed to
                // float, so New(1, 2.9, 3, 4, 0.5) passes 1, 2, 3, 4 and 0.5f. A non-number in any
                // slot raises an error before the object is constructed.
                arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
                int arg2;
                arg2 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
                int arg3;
                arg3 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
                int arg4;
                arg4 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
                float arg5;
                arg5 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 5);
                SkillEffectEx obj;
                // Arguments are passed in stack order; the SkillEffectEx constructor decides which
                // field each one fills.
                obj = new SkillEffectEx(arg1, arg2, arg3, arg4, arg5);
                LuaInterface.ToLua.PushObject(L, obj);
                return 1;
            }
            else
            {
                return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: SkillEffectEx.New");
            }
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// hId getter: the owner comes from slot 1 and the int is pushed as a Lua integer. A null owner
    /// fails on the field read and goes to the catch.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_hId(System.IntPtr L)
    {
        object owner;
        owner = null;
        try
        {
            owner = LuaInterface.ToLua.ToObject(L, 1);
            SkillEffectEx self;
            self = (SkillEffectEx)owner;
            int value;
            value = self.hId;
            LuaInterface.LuaDLL.lua_pushinteger(L, value);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, owner, "attempt to index hId on a nil value");
        }
    }

    /// <summary>
    /// sId is an IdWithPos, so it goes out through PushObject rather than a number push.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_sId(System.IntPtr L)
    {
        object owner;
        owner = null;
        try
        {
            owner = LuaInterface.ToLua.ToObject(L, 1);
            SkillEffectEx self;
            self = (SkillEffectEx)owner;
            IdWithPos value;
            value = self.sId;
            LuaInterface.ToLua.PushObject(L, value);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, owner, "attempt to index sId on a nil value");
        }
    }

    /// <summary>
    /// state getter, same shape as get_hId.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_state(System.IntPtr L)
    {
        object owner;
        owner = null;
        try
        {
            owner = LuaInterface.ToLua.ToObject(L, 1);
            SkillEffectEx self;
            self = (SkillEffectEx)owner;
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
    /// target is read as an int and pushed as a Lua integer.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_target(System.IntPtr L)
    {
        object owner;
        owner = null;
        try
        {
            owner = LuaInterface.ToLua.ToObject(L, 1);
            SkillEffectEx self;
            self = (SkillEffectEx)owner;
            int value;
            value = self.target;
            LuaInterface.LuaDLL.lua_pushinteger(L, value);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, owner, "attempt to index target on a nil value");
        }
    }

    /// <summary>
    /// value is a float, and Lua receives it widened to double, so a stored 0.1f reads back in Lua
    /// as about 0.10000000149 rather than 0.1.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_value(System.IntPtr L)
    {
        object owner;
        owner = null;
        try
        {
            owner = LuaInterface.ToLua.ToObject(L, 1);
            SkillEffectEx self;
            self = (SkillEffectEx)owner;
            float value;
            value = self.value;
            LuaInterface.LuaDLL.lua_pushnumber(L, value);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, owner, "attempt to index value on a nil value");
        }
    }

    /// <summary>
    /// Setters take the owner from slot 1 and the new value from slot 2, and return 0 because
    /// nothing is pushed.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int set_hId(System.IntPtr L)
    {
        object owner;
        owner = null;
        try
        {
            owner = LuaInterface.ToLua.ToObject(L, 1);
            SkillEffectEx self;
            self = (SkillEffectEx)owner;
            int value;
            // Truncation toward zero means obj.hId = -1.7 stores -1.
            value = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            self.hId = value;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, owner, "attempt to index hId on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int set_sId(System.IntPtr L)
    {
        object owner;
        owner = null;
        try
        {
            owner = LuaInterface.ToLua.ToObject(L, 1);
            SkillEffectEx self;
            self = (SkillEffectEx)owner;
            IdWithPos value;
            // CheckObject<IdWithPos> checks slot 2 against IdWithPos before the field changes, so
            // a value of the wrong type leaves sId untouched.
            value = (IdWithPos)LuaInterface.ToLua.CheckObject<IdWithPos>(L, 2);
            self.sId = value;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, owner, "attempt to index sId on a nil value");
        }
    }

    /// <summary>
    /// state setter, truncating like set_hId.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int set_state(System.IntPtr L)
    {
        object owner;
        owner = null;
        try
        {
            owner = LuaInterface.ToLua.ToObject(L, 1);
            SkillEffectEx self;
            self = (SkillEffectEx)owner;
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

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int set_target(System.IntPtr L)
    {
        object owner;
        owner = null;
        try
        {
            owner = LuaInterface.ToLua.ToObject(L, 1);
            SkillEffectEx self;
            self = (SkillEffectEx)owner;
            int value;
            // Because of truncation, target = 5.99 from Lua is stored as 5.
            value = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            self.target = value;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, owner, "attempt to index target on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int set_value(System.IntPtr L)
    {
        object owner;
        owner = null;
        try
        {
            owner = LuaInterface.ToLua.ToObject(L, 1);
            SkillEffectEx self;
            self = (SkillEffectEx)owner;
            float value;
            // The double from Lua is narrowed to float, so precision beyond about seven
            // significant digits is lost: 1.23456789 is stored as roughly 1.2345679.
            value = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            self.value = value;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, owner, "attempt to index value on a nil value");
        }
    }
}
