/// <summary>
/// Exposes the SoldierId enum to Lua as a read-only table: one constant per member, plus an
/// IntToEnum converter that turns numbers into enum values. Register opens the enum, adds the
/// members and the converter, and closes it. After that it installs a type-check delegate and a
/// push delegate, which ToLua's generic code uses whenever a SoldierId crosses between .NET and
/// Lua. Every member getter ignores its arguments, pushes one fixed boxed enum value and returns 1.
/// Register must run once against the LuaState before scripts read SoldierId.
/// </summary>
public class SoldierIdWrap
{
    /// <summary>
    /// There is one cached delegate for each enum member, plus one for IntToEnum. Each is created
    /// the first time Register runs and reused on any later call, and the field keeps it
    /// referenced.
    /// </summary>
    private static LuaInterface.LuaCSFunction getQiangBingFunction;
    private static LuaInterface.LuaCSFunction getGongBingFunction;
    private static LuaInterface.LuaCSFunction getDunBingFunction;
    private static LuaInterface.LuaCSFunction getQingQingQiFunction;
    private static LuaInterface.LuaCSFunction getFangShiFunction;
    private static LuaInterface.LuaCSFunction getJiBingFunction;
    private static LuaInterface.LuaCSFunction getNuBingFunction;
    private static LuaInterface.LuaCSFunction getGangJiaFunction;
    private static LuaInterface.LuaCSFunction getZhongQiBingFunction;
    private static LuaInterface.LuaCSFunction getMiShuShiFunction;
    private static LuaInterface.LuaCSFunction intToEnumFunction;

    public SoldierIdWrap()
    {

    }

    public static void Register(LuaInterface.LuaState L)
    {
        LuaInterface.LuaState luaState = L;
        System.Type typeOf = typeof(SoldierId);
        // BeginEnum opens a definition named SoldierId. Every RegVar and RegFunction below is
        // attached to it until EndEnum.
        luaState.BeginEnum(typeOf, "SoldierId");
        LuaInterface.LuaState luaState2 = L;
        string name = "QiangBing";
        LuaInterface.LuaCSFunction get;
        if (SoldierIdWrap.getQiangBingFunction != null)
        {
            get = SoldierIdWrap.getQiangBingFunction;
        }
        else
        {
            get = new LuaInterface.LuaCSFunction(SoldierIdWrap.get_QiangBing);
            SoldierIdWrap.getQiangBingFunction = get;
        }
        // Each member is registered with a getter and a null setter, so scripts can read
        // SoldierId.QiangBing and the others but cannot overwrite them.
        luaState2.RegVar(name, get, null);
        LuaInterface.LuaState luaState3 = L;
        string name2 = "GongBing";
        LuaInterface.LuaCSFunction get2;
        if (SoldierIdWrap.getGongBingFunction != null)
        {
            get2 = SoldierIdWrap.getGongBingFunction;
        }
        else
        {
            get2 = new LuaInterface.LuaCSFunction(SoldierIdWrap.get_GongBing);
            SoldierIdWrap.getGongBingFunction = get2;
        }
        luaState3.RegVar(name2, get2, null);
        LuaInterface.LuaState luaState4 = L;
        string name3 = "DunBing";
        LuaInterface.LuaCSFunction get3;
        if (SoldierIdWrap.getDunBingFunction != null)
        {
            get3 = SoldierIdWrap.getDunBingFunction;
        }
        else
        {
            get3 = new LuaInterface.LuaCSFunction(SoldierIdWrap.get_DunBing);
            SoldierIdWrap.getDunBingFunction = get3;
        }
        luaState4.RegVar(name3, get3, null);
        LuaInterface.LuaState luaState5 = L;
        string name4 = "QingQingQi";
        LuaInterface.LuaCSFunction get4;
        if (SoldierIdWrap.getQingQingQiFunction != null)
        {
            get4 = SoldierIdWrap.getQingQingQiFunction;
        }
        else
        {
            get4 = new LuaInterface.LuaCSFunction(SoldierIdWrap.get_QingQingQi);
            SoldierIdWrap.getQingQingQiFunction = get4;
        }
        luaState5.RegVar(name4, get4, null);
        LuaInterface.LuaState luaState6 = L;
        string name5 = "FangShi";
        LuaInterface.LuaCSFunction get5;
        if (SoldierIdWrap.getFangShiFunction != null)
        {
            get5 = SoldierIdWrap.getFangShiFunction;
        }
        else
        {
            get5 = new LuaInterface.LuaCSFunction(SoldierIdWrap.get_FangShi);
            SoldierIdWrap.getFangShiFunction = get5;
        }
        luaState6.RegVar(name5, get5, null);
        LuaInterface.LuaState luaState7 = L;
        string name6 = "JiBing";
        LuaInterface.LuaCSFunction get6;
        if (SoldierIdWrap.getJiBingFunction != null)
        {
            get6 = SoldierIdWrap.getJiBingFunction;
        }
        else
        {
            get6 = new LuaInterface.LuaCSFunction(SoldierIdWrap.get_JiBing);
            SoldierIdWrap.getJiBingFunction = get6;
        }
        luaState7.RegVar(name6, get6, null);
        LuaInterface.LuaState luaState8 = L;
        string name7 = "NuBing";
        LuaInterface.LuaCSFunction get7;
        if (SoldierIdWrap.getNuBingFunction != null)
        {
            get7 = SoldierIdWrap.getNuBingFunction;
        }
        else
        {
            get7 = new LuaInterface.LuaCSFunction(SoldierIdWrap.get_NuBing);
            SoldierIdWrap.getNuBingFunction = get7;
        }
        luaState8.RegVar(name7, get7, null);
        LuaInterface.LuaState luaState9 = L;
        string name8 = "GangJia";
        LuaInterface.LuaCSFunction get8;
        if (SoldierIdWrap.getGangJiaFunction != null)
        {
            get8 = SoldierIdWrap.getGangJiaFunction;
        }
        else
        {
            get8 = new LuaInterface.LuaCSFunction(SoldierIdWrap.get_GangJia);
            SoldierIdWrap.getGangJiaFunction = get8;
        }
        luaState9.RegVar(name8, get8, null);
        LuaInterface.LuaState luaState10 = L;
        string name9 = "ZhongQiBing";
        LuaInterface.LuaCSFunction get9;
        if (SoldierIdWrap.getZhongQiBingFunction != null)
        {
            get9 = SoldierIdWrap.getZhongQiBingFunction;
        }
        else
        {
            get9 = new LuaInterface.LuaCSFunction(SoldierIdWrap.get_ZhongQiBing);
            SoldierIdWrap.getZhongQiBingFunction = get9;
        }
        luaState10.RegVar(name9, get9, null);
        LuaInterface.LuaState luaState11 = L;
        string name10 = "MiShuShi";
        LuaInterface.LuaCSFunction get10;
        if (SoldierIdWrap.getMiShuShiFunction != null)
        {
            get10 = SoldierIdWrap.getMiShuShiFunction;
        }
        else
        {
            get10 = new LuaInterface.LuaCSFunction(SoldierIdWrap.get_MiShuShi);
            SoldierIdWrap.getMiShuShiFunction = get10;
        }
        luaState11.RegVar(name10, get10, null);
        LuaInterface.LuaState regFunction = L;
        LuaInterface.LuaCSFunction func;
        if (SoldierIdWrap.intToEnumFunction != null)
        {
            func = SoldierIdWrap.intToEnumFunction;
        }
        else
        {
            func = new LuaInterface.LuaCSFunction(SoldierIdWrap.IntToEnum);
            SoldierIdWrap.intToEnumFunction = func;
        }
        // IntToEnum is the only callable entry, for turning a plain Lua number into a SoldierId.
        regFunction.RegFunction("IntToEnum", func);
        // EndEnum closes the definition before the trait delegates are set.
        L.EndEnum();
        // These static hooks let generic ToLua code check a stack slot for a SoldierId and push
        // one without reflection. Calls that go through TypeTraits<SoldierId> or
        // StackTraits<SoldierId> rely on them being set.
        LuaInterface.TypeTraits<SoldierId>.Check = new System.Func<System.IntPtr, int, bool>(SoldierIdWrap.CheckType);
        LuaInterface.StackTraits<SoldierId>.Push = new System.Action<System.IntPtr, SoldierId>(SoldierIdWrap.Push);
    }

    /// <summary>
    /// Casting to System.Enum boxes the value and picks ToLua's enum overload, so Lua receives an
    /// enum object and not a bare number.
    /// </summary>
    private static void Push(System.IntPtr L, SoldierId arg)
    {
        LuaInterface.ToLua.Push(L, (System.Enum)arg);
    }

    /// <summary>
    /// Returns true only when the slot at pos holds a value that TypeChecker.CheckEnumType accepts
    /// as a SoldierId.
    /// </summary>
    private static bool CheckType(System.IntPtr L, int pos)
    {
        return LuaInterface.TypeChecker.CheckEnumType(typeof(SoldierId), L, pos);
    }

    /// <summary>
    /// There is no try/catch because the getter reads no arguments and only pushes a constant. The
    /// single pushed value is why it returns 1.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_QiangBing(System.IntPtr L)
    {
        LuaInterface.ToLua.Push(L, (System.Enum)SoldierId.QiangBing);
        return 1;
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_GongBing(System.IntPtr L)
    {
        LuaInterface.ToLua.Push(L, (System.Enum)SoldierId.GongBing);
        return 1;
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_DunBing(System.IntPtr L)
    {
        LuaInterface.ToLua.Push(L, (System.Enum)SoldierId.DunBing);
        return 1;
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_QingQingQi(System.IntPtr L)
    {
        LuaInterface.ToLua.Push(L, (System.Enum)SoldierId.QingQingQi);
        return 1;
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_FangShi(System.IntPtr L)
    {
        LuaInterface.ToLua.Push(L, (System.Enum)SoldierId.FangShi);
        return 1;
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_JiBing(System.IntPtr L)
    {
        LuaInterface.ToLua.Push(L, (System.Enum)SoldierId.JiBing);
        return 1;
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_NuBing(System.IntPtr L)
    {
        LuaInterface.ToLua.Push(L, (System.Enum)SoldierId.NuBing);
        return 1;
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_GangJia(System.IntPtr L)
    {
        LuaInterface.ToLua.Push(L, (System.Enum)SoldierId.GangJia);
        return 1;
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_ZhongQiBing(System.IntPtr L)
    {
        LuaInterface.ToLua.Push(L, (System.Enum)SoldierId.ZhongQiBing);
        return 1;
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_MiShuShi(System.IntPtr L)
    {
        LuaInterface.ToLua.Push(L, (System.Enum)SoldierId.MiShuShi);
        return 1;
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int IntToEnum(System.IntPtr L)
    {
        // lua_tonumber returns a double, which the cast truncates toward zero, so 2.7 becomes 2
        // and -1.5 becomes -1. In the standard Lua C API, a non-numeric argument reads as 0.
        int arg = (int)LuaInterface.LuaDLL.lua_tonumber(L, 1);
        // A cast to an enum never checks range. An input of 99 gives a SoldierId with underlying
        // value 99 even if no named member has that value.
        SoldierId obj = (SoldierId)arg;
        LuaInterface.ToLua.Push(L, (System.Enum)obj);
        // The converted value is pushed the same boxed way as the member getters, as a single
        // result.
        return 1;
    }
}
