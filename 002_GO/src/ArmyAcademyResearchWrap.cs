/*
 * Binds the ArmyAcademyResearch class into a ToLua state so that Lua scripts can construct it,
 * call its research methods, and read or write its fields and properties. Register declares the
 * Lua class and maps each Lua name to one of the static callbacks below. Each callback reads its
 * arguments from the Lua stack, forwards the call to the wrapped object, and pushes any result
 * back. Every callback returns the number of values it left on the stack, and any exception is
 * turned into a Lua error through toluaL_exception instead of being left to propagate. No state is
 * kept here; all of it lives in the wrapped ArmyAcademyResearch object, and Register must run on a
 * LuaState before scripts in it use the class.
 */
using System;
using LuaInterface;

/// <summary>
/// The class holds only static glue. For every method and accessor, the wrapped instance arrives on
/// the Lua stack at index 1.
/// </summary>
public class ArmyAcademyResearchWrap
{
	/// <summary>
	/// BeginClass opens the class table with object as its base type, and every RegFunction and
	/// RegVar up to EndClass lands in that table, so new names must be added inside that bracket. A
	/// RegVar whose setter is null, such as Soldier or ResearchType, gives Lua assignments to that
	/// name no C# setter to reach.
	/// </summary>
	public static void Register(LuaState L)
    {
        L.BeginClass(typeof(ArmyAcademyResearch), typeof(object), "ArmyAcademyResearch");
        L.RegFunction("CheckState", new LuaCSFunction(CheckState));
        L.RegFunction("StartResearchTimer", new LuaCSFunction(StartResearchTimer));
        L.RegFunction("UpdateResearchTimer", new LuaCSFunction(UpdateResearchTimer));
        L.RegFunction("StartResearch", new LuaCSFunction(StartResearch));
        L.RegFunction("InstantResearch", new LuaCSFunction(InstantResearch));
        L.RegFunction("ContinueResearch", new LuaCSFunction(ContinueResearch));
        L.RegFunction("FinishResearch", new LuaCSFunction(FinishResearch));
        L.RegFunction("StopResearch", new LuaCSFunction(StopResearch));
        L.RegFunction("ArmyStartResearchCallback", new LuaCSFunction(ArmyStartResearchCallback));
        L.RegFunction("ArmyFinishResearchCallback", new LuaCSFunction(ArmyFinishResearchCallback));
        L.RegFunction("ApplyResearch", new LuaCSFunction(ApplyResearch));
        L.RegFunction("RenewResearchName", new LuaCSFunction(RenewResearchName));
        // New is bound straight to the constructor callback, so Lua calls it as
        // ArmyAcademyResearch.New(number, soldier) with no self argument.
        L.RegFunction("New", _CreateArmyAcademyResearch);
        // __tostring lets Lua's tostring format the wrapped object through ToLua's own conversion
        // helper.
        L.RegFunction("__tostring", ToLua.op_ToString);
        // The three Event_ names hold delegates. Reading one hands the current delegate to Lua,
        // and writing one replaces it through the matching set_ callback.
        L.RegVar("Event_StateChanged", get_Event_StateChanged, set_Event_StateChanged);
        L.RegVar("Event_ResearchStarted", get_Event_ResearchStarted, set_Event_ResearchStarted);
        L.RegVar("Event_ResearchFinished", get_Event_ResearchFinished, set_Event_ResearchFinished);
        // The m-prefixed names give Lua direct read and write access to these members. They are
        // registered separately from the property-style names below.
        L.RegVar("mSoldier", get_mSoldier, set_mSoldier);
        L.RegVar("mAcademyData", get_mAcademyData, set_mAcademyData);
        L.RegVar("mState", get_mState, set_mState);
        L.RegVar("mResearchEndTime", get_mResearchEndTime, set_mResearchEndTime);
        L.RegVar("mIsResearching", get_mIsResearching, set_mIsResearching);
        L.RegVar("mResearchName", get_mResearchName, set_mResearchName);
        // From here on, entries with a null setter are read-only from Lua; of this group, only
        // IsResearching and State have setters.
        L.RegVar("Soldier", get_Soldier, null);
        L.RegVar("IsResearching", get_IsResearching, set_IsResearching);
        L.RegVar("ResearchType", get_ResearchType, null);
        L.RegVar("RequiredLevel", get_RequiredLevel, null);
        L.RegVar("TargetELevel", get_TargetELevel, null);
        L.RegVar("TargetSoldierSkillId", get_TargetSoldierSkillId, null);
        L.RegVar("SoldierTransfer", get_SoldierTransfer, null);
        L.RegVar("ResearchTime", get_ResearchTime, null);
        L.RegVar("AcademyData", get_AcademyData, null);
        L.RegVar("State", get_State, set_State);
        L.RegVar("ResearchCompleteRate", get_ResearchCompleteRate, null);
        L.RegVar("ResearchRemainingTime", get_ResearchRemainingTime, null);
        L.RegVar("InstantFinishDiamondCost", get_InstantFinishDiamondCost, null);
        L.RegVar("ResearchName", get_ResearchName, null);
        L.EndClass();
    }

    /// <summary>
    /// Accepts exactly two arguments: a number and a Soldier. luaL_checknumber returns a double and
    /// the cast truncates toward zero, so New(3.9, s) builds the object with 3 and New(-2.5, s)
    /// builds it with -2. Any other argument count raises a Lua error naming
    /// ArmyAcademyResearch.New, and the C# constructor is never reached.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int _CreateArmyAcademyResearch(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            if (count == 2)
            {
                int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
                // CheckObject raises a Lua error if the second argument is not a Soldier, before
                // any object is created.
                Soldier arg1 = (Soldier)ToLua.CheckObject<Soldier>(L, 2);
                ArmyAcademyResearch obj = new ArmyAcademyResearch(arg0, arg1);
                // PushObject wraps the new instance for Lua, and returning 1 tells Lua that one
                // result is on the stack.
                ToLua.PushObject(L, obj);
                return 1;
            }
            else
            {
                return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ArmyAcademyResearch.New");
            }
        }
        catch (Exception e)
        {
            // Exceptions from the argument checks or from the constructor itself are handed back
            // to Lua as errors here rather than propagating past the callback.
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// The call must pass only the instance, typically as obj:CheckState(). CheckArgsCount raises a
    /// Lua error for any other count, and returning 0 means nothing is pushed back.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int CheckState(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            ArmyAcademyResearch obj = (ArmyAcademyResearch)ToLua.CheckObject<ArmyAcademyResearch>(L, 1);
            obj.CheckState();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Takes the instance plus one 64-bit integer. tolua_checkint64 reads index 2 as a long, so
    /// values beyond the 32-bit range are passed to StartResearchTimer without narrowing, and a
    /// value it cannot read as an integer raises a Lua error.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int StartResearchTimer(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            ArmyAcademyResearch obj = (ArmyAcademyResearch)ToLua.CheckObject<ArmyAcademyResearch>(L, 1);
            long arg0 = LuaDLL.tolua_checkint64(L, 2);
            obj.StartResearchTimer(arg0);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Takes only the instance. Whatever UpdateResearchTimer changes stays on the object, because
    /// nothing is returned to Lua.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int UpdateResearchTimer(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            ArmyAcademyResearch obj = (ArmyAcademyResearch)ToLua.CheckObject<ArmyAcademyResearch>(L, 1);
            obj.UpdateResearchTimer();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Takes only the instance; an extra or missing argument fails in CheckArgsCount before
    /// StartResearch runs.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int StartResearch(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            ArmyAcademyResearch obj = (ArmyAcademyResearch)ToLua.CheckObject<ArmyAcademyResearch>(L, 1);
            obj.StartResearch();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Takes only the instance. Like the other action wrappers, it pushes no result, so Lua sees
    /// the outcome only by reading the object's state afterwards.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int InstantResearch(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            ArmyAcademyResearch obj = (ArmyAcademyResearch)ToLua.CheckObject<ArmyAcademyResearch>(L, 1);
            obj.InstantResearch();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Takes the instance and one 64-bit integer read by tolua_checkint64, the same pattern as
    /// StartResearchTimer. The long reaches ContinueResearch unchanged.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int ContinueResearch(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            ArmyAcademyResearch obj = (ArmyAcademyResearch)ToLua.CheckObject<ArmyAcademyResearch>(L, 1);
            long arg0 = LuaDLL.tolua_checkint64(L, 2);
            obj.ContinueResearch(arg0);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Takes only the instance and returns nothing to Lua. An exception thrown inside
    /// FinishResearch is reported as a Lua error.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int FinishResearch(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            ArmyAcademyResearch obj = (ArmyAcademyResearch)ToLua.CheckObject<ArmyAcademyResearch>(L, 1);
            obj.FinishResearch();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Takes only the instance. An exception from StopResearch is caught below and comes back to
    /// the calling script as a Lua error.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int StopResearch(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            ArmyAcademyResearch obj = (ArmyAcademyResearch)ToLua.CheckObject<ArmyAcademyResearch>(L, 1);
            obj.StopResearch();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Needs exactly three stack values: the instance, then two SimpleJson.JsonObject values,
    /// forwarded in the order Lua passed them. CheckObject checks both positions before the call,
    /// so a table or string at index 2 or 3 raises a Lua error instead of reaching
    /// ArmyStartResearchCallback.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int ArmyStartResearchCallback(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 3);
            ArmyAcademyResearch obj = (ArmyAcademyResearch)ToLua.CheckObject<ArmyAcademyResearch>(L, 1);
            SimpleJson.JsonObject arg0 = (SimpleJson.JsonObject)ToLua.CheckObject<SimpleJson.JsonObject>(L, 2);
            SimpleJson.JsonObject arg1 = (SimpleJson.JsonObject)ToLua.CheckObject<SimpleJson.JsonObject>(L, 3);
            obj.ArmyStartResearchCallback(arg0, arg1);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Same three-value layout as ArmyStartResearchCallback: the instance, then two JsonObject
    /// arguments checked at indexes 2 and 3 and passed on in that order.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int ArmyFinishResearchCallback(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 3);
            ArmyAcademyResearch obj = (ArmyAcademyResearch)ToLua.CheckObject<ArmyAcademyResearch>(L, 1);
            SimpleJson.JsonObject arg0 = (SimpleJson.JsonObject)ToLua.CheckObject<SimpleJson.JsonObject>(L, 2);
            SimpleJson.JsonObject arg1 = (SimpleJson.JsonObject)ToLua.CheckObject<SimpleJson.JsonObject>(L, 3);
            obj.ArmyFinishResearchCallback(arg0, arg1);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Takes only the instance; the argument count is checked before ApplyResearch runs.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int ApplyResearch(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            ArmyAcademyResearch obj = (ArmyAcademyResearch)ToLua.CheckObject<ArmyAcademyResearch>(L, 1);
            obj.ApplyResearch();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Takes only the instance. RenewResearchName's effect is visible to Lua only through later
    /// reads of ResearchName or mResearchName.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int RenewResearchName(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            ArmyAcademyResearch obj = (ArmyAcademyResearch)ToLua.CheckObject<ArmyAcademyResearch>(L, 1);
            obj.RenewResearchName();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Accessors use ToObject rather than CheckObject, so the instance is not type-checked up
    /// front. A nil self leaves obj null, the member access then throws, and the catch passes obj
    /// along with the fixed nil-index message to toluaL_exception. A self of the wrong type fails
    /// at the cast and is reported through the same path.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_Event_StateChanged(IntPtr L)
    {
        // obj is declared outside the try so that the catch block can still pass whatever ToObject
        // returned.
        object obj = null;

        try
        {
            obj = ToLua.ToObject(L, 1);
            ArmyAcademyResearch self = (ArmyAcademyResearch)obj;
            Action<ArmyAcademyResearch> ret = self.Event_StateChanged;
            ToLua.Push(L, ret);
            // Returning 1 marks the pushed delegate as the getter's single result.
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index Event_StateChanged on a nil value");
        }
    }

    /// <summary>
    /// Same accessor pattern for a parameterless Action; the delegate is pushed without being
    /// called.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_Event_ResearchStarted(IntPtr L)
    {
        object obj = null;

        try
        {
            obj = ToLua.ToObject(L, 1);
            ArmyAcademyResearch self = (ArmyAcademyResearch)obj;
            Action ret = self.Event_ResearchStarted;
            ToLua.Push(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index Event_ResearchStarted on a nil value");
        }
    }

    /// <summary>
    /// Same accessor pattern as Event_ResearchStarted, reading the finished-event delegate.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_Event_ResearchFinished(IntPtr L)
    {
        object obj = null;

        try
        {
            obj = ToLua.ToObject(L, 1);
            ArmyAcademyResearch self = (ArmyAcademyResearch)obj;
            Action ret = self.Event_ResearchFinished;
            ToLua.Push(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index Event_ResearchFinished on a nil value");
        }
    }

    /// <summary>
    /// The Soldier is pushed with PushObject, the same way the constructor pushes the new instance.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_mSoldier(IntPtr L)
    {
        object obj = null;

        try
        {
            obj = ToLua.ToObject(L, 1);
            ArmyAcademyResearch self = (ArmyAcademyResearch)obj;
            Soldier ret = self.mSoldier;
            ToLua.PushObject(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index mSoldier on a nil value");
        }
    }

    /// <summary>
    /// The AcademyData member is pushed as an object reference with PushObject.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_mAcademyData(IntPtr L)
    {
        object obj = null;

        try
        {
            obj = ToLua.ToObject(L, 1);
            ArmyAcademyResearch self = (ArmyAcademyResearch)obj;
            AcademyData ret = self.mAcademyData;
            ToLua.PushObject(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index mAcademyData on a nil value");
        }
    }

    /// <summary>
    /// The enum value goes through ToLua.Push, and set_mState expects a value of that same enum
    /// type back.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_mState(IntPtr L)
    {
        object obj = null;

        try
        {
            obj = ToLua.ToObject(L, 1);
            ArmyAcademyResearch self = (ArmyAcademyResearch)obj;
            ArmyAcademyResearchType ret = self.mState;
            ToLua.Push(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index mState on a nil value");
        }
    }

    /// <summary>
    /// tolua_pushint64 pushes the full 64-bit value, the same width that set_mResearchEndTime reads
    /// with tolua_checkint64. A value read and written back is therefore not narrowed.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_mResearchEndTime(IntPtr L)
    {
        object obj = null;

        try
        {
            obj = ToLua.ToObject(L, 1);
            ArmyAcademyResearch self = (ArmyAcademyResearch)obj;
            long ret = self.mResearchEndTime;
            LuaDLL.tolua_pushint64(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index mResearchEndTime on a nil value");
        }
    }

    /// <summary>
    /// The bool is pushed as a Lua boolean, so scripts can test it directly in an if.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_mIsResearching(IntPtr L)
    {
        object obj = null;

        try
        {
            obj = ToLua.ToObject(L, 1);
            ArmyAcademyResearch self = (ArmyAcademyResearch)obj;
            bool ret = self.mIsResearching;
            LuaDLL.lua_pushboolean(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index mIsResearching on a nil value");
        }
    }

    /// <summary>
    /// The string member is pushed with lua_pushstring.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_mResearchName(IntPtr L)
    {
        object obj = null;

        try
        {
            obj = ToLua.ToObject(L, 1);
            ArmyAcademyResearch self = (ArmyAcademyResearch)obj;
            string ret = self.mResearchName;
            LuaDLL.lua_pushstring(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index mResearchName on a nil value");
        }
    }

    /// <summary>
    /// Read-only in Lua because Register gives Soldier a null setter. Lua code that needs to change
    /// the soldier has only mSoldier.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_Soldier(IntPtr L)
    {
        object obj = null;

        try
        {
            obj = ToLua.ToObject(L, 1);
            ArmyAcademyResearch self = (ArmyAcademyResearch)obj;
            Soldier ret = self.Soldier;
            ToLua.PushObject(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index Soldier on a nil value");
        }
    }

    /// <summary>
    /// Pushes the IsResearching property as a Lua boolean. Unlike most properties here, it also has
    /// a setter below.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_IsResearching(IntPtr L)
    {
        object obj = null;

        try
        {
            obj = ToLua.ToObject(L, 1);
            ArmyAcademyResearch self = (ArmyAcademyResearch)obj;
            bool ret = self.IsResearching;
            LuaDLL.lua_pushboolean(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index IsResearching on a nil value");
        }
    }

    /// <summary>
    /// Integer properties such as this one are pushed with lua_pushinteger, so Lua receives whole
    /// numbers.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_ResearchType(IntPtr L)
    {
        object obj = null;

        try
        {
            obj = ToLua.ToObject(L, 1);
            ArmyAcademyResearch self = (ArmyAcademyResearch)obj;
            int ret = self.ResearchType;
            LuaDLL.lua_pushinteger(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index ResearchType on a nil value");
        }
    }

    /// <summary>
    /// Read-only integer, pushed the same way as ResearchType.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_RequiredLevel(IntPtr L)
    {
        object obj = null;

        try
        {
            obj = ToLua.ToObject(L, 1);
            ArmyAcademyResearch self = (ArmyAcademyResearch)obj;
            int ret = self.RequiredLevel;
            LuaDLL.lua_pushinteger(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index RequiredLevel on a nil value");
        }
    }

    /// <summary>
    /// Read-only integer, pushed with lua_pushinteger.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_TargetELevel(IntPtr L)
    {
        object obj = null;

        try
        {
            obj = ToLua.ToObject(L, 1);
            ArmyAcademyResearch self = (ArmyAcademyResearch)obj;
            int ret = self.TargetELevel;
            LuaDLL.lua_pushinteger(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index TargetELevel on a nil value");
        }
    }

    /// <summary>
    /// Read-only integer, pushed with lua_pushinteger like the other int properties.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_TargetSoldierSkillId(IntPtr L)
    {
        object obj = null;

        try
        {
            obj = ToLua.ToObject(L, 1);
            ArmyAcademyResearch self = (ArmyAcademyResearch)obj;
            int ret = self.TargetSoldierSkillId;
            LuaDLL.lua_pushinteger(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index TargetSoldierSkillId on a nil value");
        }
    }

    /// <summary>
    /// Read-only integer, pushed with lua_pushinteger.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_SoldierTransfer(IntPtr L)
    {
        object obj = null;

        try
        {
            obj = ToLua.ToObject(L, 1);
            ArmyAcademyResearch self = (ArmyAcademyResearch)obj;
            int ret = self.SoldierTransfer;
            LuaDLL.lua_pushinteger(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index SoldierTransfer on a nil value");
        }
    }

    /// <summary>
    /// Read-only integer. It is pushed as an int, so any fractional part would have been dropped
    /// before this point by the property's own type.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_ResearchTime(IntPtr L)
    {
        object obj = null;

        try
        {
            obj = ToLua.ToObject(L, 1);
            ArmyAcademyResearch self = (ArmyAcademyResearch)obj;
            int ret = self.ResearchTime;
            LuaDLL.lua_pushinteger(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index ResearchTime on a nil value");
        }
    }

    /// <summary>
    /// Read-only counterpart to mAcademyData, pushed as an object reference.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_AcademyData(IntPtr L)
    {
        object obj = null;

        try
        {
            obj = ToLua.ToObject(L, 1);
            ArmyAcademyResearch self = (ArmyAcademyResearch)obj;
            AcademyData ret = self.AcademyData;
            ToLua.PushObject(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index AcademyData on a nil value");
        }
    }

    /// <summary>
    /// Pushes the enum through ToLua.Push; set_State reads the same enum type back.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_State(IntPtr L)
    {
        object obj = null;

        try
        {
            obj = ToLua.ToObject(L, 1);
            ArmyAcademyResearch self = (ArmyAcademyResearch)obj;
            ArmyAcademyResearchType ret = self.State;
            ToLua.Push(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index State on a nil value");
        }
    }

    /// <summary>
    /// The float is widened to a Lua number with lua_pushnumber, so a rate held as 0.25f arrives in
    /// Lua as 0.25.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_ResearchCompleteRate(IntPtr L)
    {
        object obj = null;

        try
        {
            obj = ToLua.ToObject(L, 1);
            ArmyAcademyResearch self = (ArmyAcademyResearch)obj;
            float ret = self.ResearchCompleteRate;
            LuaDLL.lua_pushnumber(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index ResearchCompleteRate on a nil value");
        }
    }

    /// <summary>
    /// Pushed with lua_pushinteger, so Lua sees a whole number computed by the property itself.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_ResearchRemainingTime(IntPtr L)
    {
        object obj = null;

        try
        {
            obj = ToLua.ToObject(L, 1);
            ArmyAcademyResearch self = (ArmyAcademyResearch)obj;
            int ret = self.ResearchRemainingTime;
            LuaDLL.lua_pushinteger(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index ResearchRemainingTime on a nil value");
        }
    }

    /// <summary>
    /// Read-only integer. Scripts can read it but cannot assign it, because Register gives it no
    /// setter.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_InstantFinishDiamondCost(IntPtr L)
    {
        object obj = null;

        try
        {
            obj = ToLua.ToObject(L, 1);
            ArmyAcademyResearch self = (ArmyAcademyResearch)obj;
            int ret = self.InstantFinishDiamondCost;
            LuaDLL.lua_pushinteger(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index InstantFinishDiamondCost on a nil value");
        }
    }

    /// <summary>
    /// Read-only string, pushed with lua_pushstring like mResearchName.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_ResearchName(IntPtr L)
    {
        object obj = null;

        try
        {
            obj = ToLua.ToObject(L, 1);
            ArmyAcademyResearch self = (ArmyAcademyResearch)obj;
            string ret = self.ResearchName;
            LuaDLL.lua_pushstring(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index ResearchName on a nil value");
        }
    }

    /// <summary>
    /// Setters take the instance at index 1 and the new value at index 2. CheckDelegate turns the
    /// Lua value at index 2 into an Action&lt;ArmyAcademyResearch&gt;, raising a Lua error if it
    /// cannot. The plain assignment then replaces whatever delegate was held, so a script that sets
    /// the event drops earlier handlers instead of adding to them.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_Event_StateChanged(IntPtr L)
    {
        object obj = null;

        try
        {
            obj = ToLua.ToObject(L, 1);
            ArmyAcademyResearch self = (ArmyAcademyResearch)obj;
            Action<ArmyAcademyResearch> arg0 = (Action<ArmyAcademyResearch>)ToLua.CheckDelegate<Action<ArmyAcademyResearch>>(L, 2);
            self.Event_StateChanged = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index Event_StateChanged on a nil value");
        }
    }

    /// <summary>
    /// Same replace-on-assign behaviour for the parameterless started event: the value at index 2
    /// must convert to an Action.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_Event_ResearchStarted(IntPtr L)
    {
        object obj = null;

        try
        {
            obj = ToLua.ToObject(L, 1);
            ArmyAcademyResearch self = (ArmyAcademyResearch)obj;
            Action arg0 = (Action)ToLua.CheckDelegate<Action>(L, 2);
            self.Event_ResearchStarted = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index Event_ResearchStarted on a nil value");
        }
    }

    /// <summary>
    /// Same as set_Event_ResearchStarted, but for the finished event; any handler previously stored
    /// is overwritten.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_Event_ResearchFinished(IntPtr L)
    {
        object obj = null;

        try
        {
            obj = ToLua.ToObject(L, 1);
            ArmyAcademyResearch self = (ArmyAcademyResearch)obj;
            Action arg0 = (Action)ToLua.CheckDelegate<Action>(L, 2);
            self.Event_ResearchFinished = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index Event_ResearchFinished on a nil value");
        }
    }

    /// <summary>
    /// CheckObject requires index 2 to be a Soldier before the field is overwritten, so a
    /// wrong-typed value leaves the current soldier in place.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_mSoldier(IntPtr L)
    {
        object obj = null;

        try
        {
            obj = ToLua.ToObject(L, 1);
            ArmyAcademyResearch self = (ArmyAcademyResearch)obj;
            Soldier arg0 = (Soldier)ToLua.CheckObject<Soldier>(L, 2);
            self.mSoldier = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index mSoldier on a nil value");
        }
    }

    /// <summary>
    /// CheckObject validates index 2 as AcademyData before the assignment, so a failed check leaves
    /// the field unchanged.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_mAcademyData(IntPtr L)
    {
        object obj = null;

        try
        {
            obj = ToLua.ToObject(L, 1);
            ArmyAcademyResearch self = (ArmyAcademyResearch)obj;
            AcademyData arg0 = (AcademyData)ToLua.CheckObject<AcademyData>(L, 2);
            self.mAcademyData = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index mAcademyData on a nil value");
        }
    }

    /// <summary>
    /// The non-generic CheckObject, given the enum's Type, validates that index 2 holds an
    /// ArmyAcademyResearchType and returns it boxed. The cast unboxes it before it is stored.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_mState(IntPtr L)
    {
        object obj = null;

        try
        {
            obj = ToLua.ToObject(L, 1);
            ArmyAcademyResearch self = (ArmyAcademyResearch)obj;
            ArmyAcademyResearchType arg0 = (ArmyAcademyResearchType)ToLua.CheckObject(L, 2, typeof(ArmyAcademyResearchType));
            self.mState = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index mState on a nil value");
        }
    }

    /// <summary>
    /// tolua_checkint64 reads index 2 as a long, so an end time beyond the 32-bit range is stored
    /// without narrowing.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_mResearchEndTime(IntPtr L)
    {
        object obj = null;

        try
        {
            obj = ToLua.ToObject(L, 1);
            ArmyAcademyResearch self = (ArmyAcademyResearch)obj;
            long arg0 = LuaDLL.tolua_checkint64(L, 2);
            self.mResearchEndTime = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index mResearchEndTime on a nil value");
        }
    }

    /// <summary>
    /// luaL_checkboolean reads index 2 as a boolean, raising a Lua error if it cannot. The failed
    /// check happens before mIsResearching is touched.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_mIsResearching(IntPtr L)
    {
        object obj = null;

        try
        {
            obj = ToLua.ToObject(L, 1);
            ArmyAcademyResearch self = (ArmyAcademyResearch)obj;
            bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
            self.mIsResearching = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index mIsResearching on a nil value");
        }
    }

    /// <summary>
    /// CheckString validates index 2 before mResearchName is replaced.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_mResearchName(IntPtr L)
    {
        object obj = null;

        try
        {
            obj = ToLua.ToObject(L, 1);
            ArmyAcademyResearch self = (ArmyAcademyResearch)obj;
            string arg0 = ToLua.CheckString(L, 2);
            self.mResearchName = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index mResearchName on a nil value");
        }
    }

    /// <summary>
    /// Writes through the IsResearching property rather than the field; the value is read with
    /// luaL_checkboolean, as in set_mIsResearching.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_IsResearching(IntPtr L)
    {
        object obj = null;

        try
        {
            obj = ToLua.ToObject(L, 1);
            ArmyAcademyResearch self = (ArmyAcademyResearch)obj;
            bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
            self.IsResearching = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index IsResearching on a nil value");
        }
    }

    /// <summary>
    /// Validates index 2 as an ArmyAcademyResearchType with the non-generic CheckObject, as in
    /// set_mState, then assigns through the State property.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_State(IntPtr L)
    {
        object obj = null;

        try
        {
            obj = ToLua.ToObject(L, 1);
            ArmyAcademyResearch self = (ArmyAcademyResearch)obj;
            ArmyAcademyResearchType arg0 = (ArmyAcademyResearchType)ToLua.CheckObject(L, 2, typeof(ArmyAcademyResearchType));
            self.State = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index State on a nil value");
        }
    }

}
