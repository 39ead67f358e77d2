/*
 * Exposes the UIScale component to Lua through ToLua. Register builds a Lua class whose methods,
 * operators and fields route to the static callbacks below. Every callback reads its receiver from
 * Lua stack slot 1, does one call or one field access on it, pushes any result and returns how
 * many values it pushed. The method wrappers check the argument count and the receiver's type,
 * while the field accessors only cast what they find. Both kinds turn a caught exception into a
 * Lua error instead of letting it cross the native boundary. Register must run on a LuaState
 * before scripts can reach any of these members.
 */
using System;
using LuaInterface;

/// <summary>
/// Holds no state of its own; every member is static and matches the LuaCSFunction shape, so native
/// Lua code can call it directly.
/// </summary>
public class UIScaleWrap
{
    public static void Register(LuaState L)
    {
        // Naming MonoBehaviour as the base lets scripts reach members that are not registered here
        // through the base class's Lua type.
        L.BeginClass(typeof(UIScale), typeof(UnityEngine.MonoBehaviour), "UIScale");
        // Start and Update are exposed as plain methods, so a script that calls them runs them
        // directly, in addition to the calls Unity schedules itself.
        L.RegFunction("Start", Start);
        L.RegFunction("Update", Update);
        L.RegFunction("StartScale", StartScale);
        L.RegFunction("StopScale", StopScale);
        L.RegFunction("DoStartScale", DoStartScale);
        L.RegFunction("ScaleOutAnimFinish", ScaleOutAnimFinish);
        L.RegFunction("ScaleAnimFinish", ScaleAnimFinish);
        // Lua invokes __eq for `a == b` on two userdata, so this decides equality between wrapped
        // components.
        L.RegFunction("__eq", op_Equality);
        L.RegFunction("__tostring", ToLua.op_ToString);
        // Each pair means reading `obj.scaleSpeed` in Lua runs the getter and assigning to it runs
        // the setter, so every access goes straight to the live component's field.
        L.RegVar("scaleSpeed", get_scaleSpeed, set_scaleSpeed);
        L.RegVar("scaleTimes", get_scaleTimes, set_scaleTimes);
        L.RegVar("scaleInterval", get_scaleInterval, set_scaleInterval);
        L.RegVar("scaleFrom", get_scaleFrom, set_scaleFrom);
        L.RegVar("scaleTo", get_scaleTo, set_scaleTo);
        L.RegVar("autoStart", get_autoStart, set_autoStart);
        L.RegVar("loop", get_loop, set_loop);
        L.RegVar("scaleTimeCounter", get_scaleTimeCounter, set_scaleTimeCounter);
        L.RegVar("scaleIntervalTimer", get_scaleIntervalTimer, set_scaleIntervalTimer);
        L.RegVar("startScale", get_startScale, set_startScale);
        L.RegVar("startScaleWait", get_startScaleWait, set_startScaleWait);
        L.RegVar("originScale", get_originScale, set_originScale);
        L.EndClass();
    }

    /// <summary>
    /// Marks the static method as a callback from native code, which ahead-of-time compiled
    /// platforms need before it can be handed to Lua as a function pointer.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int Start(IntPtr L)
    {
        // Everything runs inside try because a managed exception must not unwind through native
        // Lua frames.
        try
        {
            // Exactly one argument, the receiver, so scripts must use colon syntax
            // (`scale:Start()`); any extra or missing argument raises a Lua error.
            ToLua.CheckArgsCount(L, 1);
            // Raises a Lua error if slot 1 is nil or not a UIScale, so the call below always has a
            // live receiver.
            UIScale obj = (UIScale)ToLua.CheckObject<UIScale>(L, 1);
            obj.Start();
            // Zero means no return values are left for the Lua caller.
            return 0;
        }
        catch (Exception e)
        {
            // Converts the exception into a Lua error; its return value is passed back as the
            // result count as the ToLua convention expects.
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int Update(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            UIScale obj = (UIScale)ToLua.CheckObject<UIScale>(L, 1);
            // Runs the component's Update once more on demand, on top of Unity's per-frame call.
            obj.Update();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int StartScale(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            UIScale obj = (UIScale)ToLua.CheckObject<UIScale>(L, 1);
            // Same one-argument pattern as Start; the component decides what starting the pulse
            // changes.
            obj.StartScale();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int StopScale(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            UIScale obj = (UIScale)ToLua.CheckObject<UIScale>(L, 1);
            // Forwards a stop request; any state it resets is up to the component.
            obj.StopScale();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int DoStartScale(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            UIScale obj = (UIScale)ToLua.CheckObject<UIScale>(L, 1);
            // Exposed separately from StartScale, so scripts can call either entry point.
            obj.DoStartScale();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int ScaleOutAnimFinish(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            UIScale obj = (UIScale)ToLua.CheckObject<UIScale>(L, 1);
            // Exposed so scripts can signal that a scale-out animation step finished.
            obj.ScaleOutAnimFinish();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int ScaleAnimFinish(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            UIScale obj = (UIScale)ToLua.CheckObject<UIScale>(L, 1);
            // Exposed so scripts can signal that a scale animation step finished.
            obj.ScaleAnimFinish();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int op_Equality(IntPtr L)
    {
        try
        {
            // Takes both operands; Lua passes them in operator order.
            ToLua.CheckArgsCount(L, 2);
            // ToObject does no type check, so an operand that is not a UnityEngine.Object makes
            // the cast throw, which the catch reports as a Lua error.
            UnityEngine.Object left = (UnityEngine.Object)ToLua.ToObject(L, 1);
            UnityEngine.Object right = (UnityEngine.Object)ToLua.ToObject(L, 2);
            // Uses UnityEngine.Object's overloaded ==, so two live components are equal only when
            // they are the same instance, and a destroyed component compares equal to null.
            bool equal = left == right;
            LuaDLL.lua_pushboolean(L, equal);
            // One value, the boolean, is returned to Lua.
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_scaleSpeed(IntPtr L)
    {
        // Declared outside the try so the catch block can still pass the receiver, possibly null,
        // to the error helper.
        object o = null;
        try
        {
            // Unlike the method wrappers, there is no argument-count or type check here; a
            // receiver of another type makes the cast throw and lands in the catch.
            o = ToLua.ToObject(L, 1);
            UIScale obj = (UIScale)o;
            float ret = obj.scaleSpeed;
            // The float widens to a Lua number (double), so scripts see the exact stored value.
            LuaDLL.lua_pushnumber(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            // The message names the field, so when the receiver was nil the script gets an error
            // that points at this field.
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index scaleSpeed on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_scaleTimes(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            UIScale obj = (UIScale)o;
            int ret = obj.scaleTimes;
            // Pushed as a Lua integer because scaleTimes is an int on the component.
            LuaDLL.lua_pushinteger(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index scaleTimes on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_scaleInterval(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            UIScale obj = (UIScale)o;
            int ret = obj.scaleInterval;
            // scaleInterval is an int, unlike scaleIntervalTimer below, which is a float.
            LuaDLL.lua_pushinteger(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index scaleInterval on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_scaleFrom(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            UIScale obj = (UIScale)o;
            float ret = obj.scaleFrom;
            LuaDLL.lua_pushnumber(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index scaleFrom on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_scaleTo(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            UIScale obj = (UIScale)o;
            float ret = obj.scaleTo;
            LuaDLL.lua_pushnumber(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index scaleTo on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_autoStart(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            UIScale obj = (UIScale)o;
            bool ret = obj.autoStart;
            LuaDLL.lua_pushboolean(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index autoStart on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_loop(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            UIScale obj = (UIScale)o;
            bool ret = obj.loop;
            LuaDLL.lua_pushboolean(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index loop on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_scaleTimeCounter(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            UIScale obj = (UIScale)o;
            // Returns the component's live counter value, so repeated reads can show progress
            // while the pulse runs.
            int ret = obj.scaleTimeCounter;
            LuaDLL.lua_pushinteger(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index scaleTimeCounter on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_scaleIntervalTimer(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            UIScale obj = (UIScale)o;
            // A float, pushed as a Lua number.
            float ret = obj.scaleIntervalTimer;
            LuaDLL.lua_pushnumber(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index scaleIntervalTimer on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_startScale(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            UIScale obj = (UIScale)o;
            // Reports the component's current startScale flag as a Lua boolean.
            bool ret = obj.startScale;
            LuaDLL.lua_pushboolean(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index startScale on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_startScaleWait(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            UIScale obj = (UIScale)o;
            bool ret = obj.startScaleWait;
            LuaDLL.lua_pushboolean(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index startScaleWait on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_originScale(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            UIScale obj = (UIScale)o;
            // Vector3 is a struct, so this is a copy taken at the time of the read.
            UnityEngine.Vector3 ret = obj.originScale;
            // Pushes a Lua-side Vector3 value; changing its fields in Lua does not touch the
            // component, and scripts must assign it back through originScale.
            ToLua.Push(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index originScale on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_scaleSpeed(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            UIScale obj = (UIScale)o;
            // luaL_checknumber raises a Lua error when slot 2 is not a number; the double is then
            // narrowed to float, so very precise values are rounded.
            float value = (float)LuaDLL.luaL_checknumber(L, 2);
            // Writes straight into the live component, with no range check, so zero or negative
            // speeds reach the component unchanged.
            obj.scaleSpeed = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index scaleSpeed on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_scaleTimes(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            UIScale obj = (UIScale)o;
            // The cast truncates toward zero: 2.9 becomes 2 and -0.5 becomes 0, so fractional
            // counts from scripts are silently cut.
            int value = (int)LuaDLL.luaL_checknumber(L, 2);
            obj.scaleTimes = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index scaleTimes on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_scaleInterval(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            UIScale obj = (UIScale)o;
            // Same truncation as scaleTimes, for example 1.99 stores 1.
            int value = (int)LuaDLL.luaL_checknumber(L, 2);
            obj.scaleInterval = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index scaleInterval on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_scaleFrom(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            UIScale obj = (UIScale)o;
            // Narrowed to float like scaleSpeed; nothing here compares it with scaleTo.
            float value = (float)LuaDLL.luaL_checknumber(L, 2);
            obj.scaleFrom = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index scaleFrom on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_scaleTo(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            UIScale obj = (UIScale)o;
            // Stored independently of scaleFrom, so a script may set either end first.
            float value = (float)LuaDLL.luaL_checknumber(L, 2);
            obj.scaleTo = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index scaleTo on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_autoStart(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            UIScale obj = (UIScale)o;
            // Slot 2 must be a Lua boolean; other types raise a Lua error.
            bool value = LuaDLL.luaL_checkboolean(L, 2);
            obj.autoStart = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index autoStart on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_loop(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            UIScale obj = (UIScale)o;
            // Writes the looping flag directly; when the component reads it is up to the
            // component.
            bool value = LuaDLL.luaL_checkboolean(L, 2);
            obj.loop = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index loop on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_scaleTimeCounter(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            UIScale obj = (UIScale)o;
            // Overwrites the progress counter mid-run, so scripts can rewind or skip pulses; the
            // value is truncated like the other int setters.
            int value = (int)LuaDLL.luaL_checknumber(L, 2);
            obj.scaleTimeCounter = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index scaleTimeCounter on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_scaleIntervalTimer(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            UIScale obj = (UIScale)o;
            float value = (float)LuaDLL.luaL_checknumber(L, 2);
            // A float, so fractional timer values survive, unlike the int scaleInterval.
            obj.scaleIntervalTimer = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index scaleIntervalTimer on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_startScale(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            UIScale obj = (UIScale)o;
            bool value = LuaDLL.luaL_checkboolean(L, 2);
            // Sets the running flag directly, without going through StartScale or StopScale.
            obj.startScale = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index startScale on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_startScaleWait(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            UIScale obj = (UIScale)o;
            bool value = LuaDLL.luaL_checkboolean(L, 2);
            // Overwrites the wait flag the component keeps alongside startScale.
            obj.startScaleWait = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index startScaleWait on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_originScale(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            UIScale obj = (UIScale)o;
            // Reads a Lua Vector3 from slot 2 into a Unity Vector3 value.
            UnityEngine.Vector3 value = ToLua.ToVector3(L, 2);
            // The struct is copied into the field, so later changes to the Lua vector do not
            // affect the component.
            obj.originScale = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index originScale on a nil value");
        }
    }
}
