/// <summary>
/// Lets Lua scripts create and use SkillDatas objects. Register installs a constructor, the
/// GetDatas and GetData methods, a __tostring hook and a readable and writable dict field on a Lua
/// class named SkillDatas. Each callback takes the raw Lua state pointer, reads its arguments from
/// stack slots starting at 1, calls the matching SkillDatas member and pushes any result back. The
/// int each callback returns is the number of values it pushed, and every callback routes a caught
/// C# exception through toluaL_exception so the failure surfaces on the Lua side.
/// </summary>
public class SkillDatasWrap
{
    public SkillDatasWrap()
    {
    }

    public static void Register(LuaInterface.LuaState L)
    {
        // Every RegFunction and RegVar call must come between BeginClass and EndClass so it lands
        // on this class table; object is given as the base type.
        L.BeginClass(typeof(SkillDatas), typeof(object), "SkillDatas");
        L.RegFunction("GetDatas", new LuaInterface.LuaCSFunction(SkillDatasWrap.GetDatas));
        L.RegFunction("GetData", new LuaInterface.LuaCSFunction(SkillDatasWrap.GetData));
        L.RegFunction("New", new LuaInterface.LuaCSFunction(SkillDatasWrap._CreateSkillDatas));
        L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
        L.RegVar("dict", new LuaInterface.LuaCSFunction(SkillDatasWrap.get_dict), new LuaInterface.LuaCSFunction(SkillDatasWrap.set_dict));
        L.EndClass();
    }

    /// <summary>
    /// New takes no arguments. lua_gettop reports how many values Lua passed, so SkillDatas.New()
    /// builds one instance, while SkillDatas.New(1) sees a count of 1 and raises the ctor error.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int _CreateSkillDatas(System.IntPtr L)
    {
        try
        {
            int count;
            count = LuaInterface.LuaDLL.lua_gettop(L);
            if (count == 0)
            {
                SkillDatas obj;
                obj = new SkillDatas();
                LuaInterface.ToLua.PushObject(L, obj);
                return 1;
            }
            else
            {
                return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: SkillDatas.New");
            }
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Called with the instance as its only argument. CheckArgsCount rejects any other count, and
    /// CheckObject raises an error when slot 1 is not a SkillDatas.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int GetDatas(System.IntPtr L)
    {
        try
        {
            LuaInterface.ToLua.CheckArgsCount(L, 1);
            SkillDatas self;
            self = (SkillDatas)LuaInterface.ToLua.CheckObject<SkillDatas>(L, 1);
            SkillDatas result;
            result = self.GetDatas();
            LuaInterface.ToLua.PushObject(L, result);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int GetData(System.IntPtr L)
    {
        try
        {
            LuaInterface.ToLua.CheckArgsCount(L, 2);
            SkillDatas self;
            self = (SkillDatas)LuaInterface.ToLua.CheckObject<SkillDatas>(L, 1);
            int id;
            // luaL_checknumber raises an error for a non-number, and the cast truncates toward
            // zero, so GetData(4.8) looks up id 4.
            id = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            SkillData data;
            data = self.GetData(id);
            LuaInterface.ToLua.PushObject(L, data);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_dict(System.IntPtr L)
    {
        // owner lives outside the try so the catch can pass it, still null if slot 1 gave no
        // object, together with the nil-value message.
        object owner;
        owner = null;
        try
        {
            owner = LuaInterface.ToLua.ToObject(L, 1);
            SkillDatas self;
            self = (SkillDatas)owner;
            System.Collections.Generic.Dictionary<int, SkillData> value;
            value = self.dict;
            LuaInterface.ToLua.PushSealed<System.Collections.Generic.Dictionary<int, SkillData>>(L, value);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, owner, "attempt to index dict on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int set_dict(System.IntPtr L)
    {
        object owner;
        owner = null;
        try
        {
            owner = LuaInterface.ToLua.ToObject(L, 1);
            SkillDatas self;
            self = (SkillDatas)owner;
            System.Collections.Generic.Dictionary<int, SkillData> value;
            // Argument 2 must pass the check for exactly this dictionary type before it replaces
            // the field; the setter returns 0 because an assignment gives Lua no result.
            value = (System.Collections.Generic.Dictionary<int, SkillData>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<int, SkillData>));
            self.dict = value;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, owner, "attempt to index dict on a nil value");
        }
    }
}
