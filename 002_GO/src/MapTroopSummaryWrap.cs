/*
 * Lets Lua scripts drive a MapTroopSummary map panel through tolua callbacks that check their Lua
 * arguments, forward each call to the component, and push any result back onto the Lua stack.
 * Register must run once against a LuaState before scripts touch the type; it binds every callback
 * below under its Lua name. Each callback returns how many values it pushed, and turns a C#
 * exception into a Lua error rather than letting it escape into native code.
 */
using System;
using LuaInterface;

public class MapTroopSummaryWrap
{
    /// <summary>
    /// Declares MonoBehaviour as the base so that inherited members resolve in Lua through the base
    /// class table; every registration has to sit between BeginClass and EndClass.
    /// </summary>
    public static void Register(LuaInterface.LuaState L)
    {
        L.BeginClass(typeof(MapTroopSummary), typeof(UnityEngine.MonoBehaviour), "MapTroopSummary");
        L.RegFunction("Start", Start);
        L.RegFunction("Update", Update);
        L.RegFunction("RefreshMarchTime", RefreshMarchTime);
        L.RegFunction("ItemOnClick", ItemOnClick);
        // __eq and __tostring are Lua metamethods, so Lua's == and tostring() on a panel reach
        // these functions.
        L.RegFunction("__eq", op_Equality);
        L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
        // Each RegVar pairs a getter and a setter, so reading or assigning the field from Lua goes
        // through the matching get_/set_ callback.
        L.RegVar("pathLabel", get_pathLabel, set_pathLabel);
        L.RegVar("marchTimeLabel", get_marchTimeLabel, set_marchTimeLabel);
        L.RegVar("troopIcon", get_troopIcon, set_troopIcon);
        L.RegVar("troopModel", get_troopModel, set_troopModel);
        L.EndClass();
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int Start(IntPtr L)
    {
        try
        {
            // The only argument is the panel itself, which colon-call syntax supplies; any other
            // count raises a Lua error.
            ToLua.CheckArgsCount(L, 1);
            // Raises a Lua error when argument 1 is not a MapTroopSummary.
            MapTroopSummary obj = (MapTroopSummary)ToLua.CheckObject<MapTroopSummary>(L, 1);
            obj.Start();
            // Nothing is pushed, so the Lua call returns no values.
            return 0;
        }
        catch (Exception e)
        {
            // Turns the exception into a Lua error raised on this state.
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int Update(IntPtr L)
    {
        try
        {
            // Same self-only call shape as Start, forwarding to the component's per-frame method.
            ToLua.CheckArgsCount(L, 1);
            MapTroopSummary obj = (MapTroopSummary)ToLua.CheckObject<MapTroopSummary>(L, 1);
            obj.Update();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int RefreshMarchTime(IntPtr L)
    {
        try
        {
            // Only forwards the call; any refresh of the march-time label happens in the
            // component.
            ToLua.CheckArgsCount(L, 1);
            MapTroopSummary obj = (MapTroopSummary)ToLua.CheckObject<MapTroopSummary>(L, 1);
            obj.RefreshMarchTime();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int ItemOnClick(IntPtr L)
    {
        try
        {
            // Scripts can call this to act as if the panel were clicked, with no arguments beyond
            // the panel.
            ToLua.CheckArgsCount(L, 1);
            MapTroopSummary obj = (MapTroopSummary)ToLua.CheckObject<MapTroopSummary>(L, 1);
            obj.ItemOnClick();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int op_Equality(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            // ToObject does no type check, so a non-Unity argument makes the cast throw, and the
            // catch reports it as a Lua error.
            UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
            UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
            // Uses Unity's overloaded ==, so a destroyed panel compares equal to null even though
            // the managed reference still exists.
            bool o = arg0 == arg1;
            LuaDLL.lua_pushboolean(L, o);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_pathLabel(IntPtr L)
    {
        // Declared outside the try so the catch can tell whether the receiver was nil.
        object o = null;

        try
        {
            // With a nil receiver, o stays null and the field read below throws; the catch then
            // reports the nil-index message.
            o = ToLua.ToObject(L, 1);
            MapTroopSummary obj = (MapTroopSummary)o;
            UILabel ret = obj.pathLabel;
            // Pushes whichever label is assigned, including none, without checking it.
            ToLua.Push(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index pathLabel on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_marchTimeLabel(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            MapTroopSummary obj = (MapTroopSummary)o;
            UILabel ret = obj.marchTimeLabel;
            ToLua.Push(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index marchTimeLabel on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_troopIcon(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            MapTroopSummary obj = (MapTroopSummary)o;
            // The icon is an NGUI sprite, unlike the two label fields.
            UISprite ret = obj.troopIcon;
            ToLua.Push(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index troopIcon on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_troopModel(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            MapTroopSummary obj = (MapTroopSummary)o;
            MapTroopModel ret = obj.troopModel;
            // The model is pushed with PushObject, not the Push overload used for the labels and
            // icon.
            ToLua.PushObject(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index troopModel on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int set_pathLabel(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            MapTroopSummary obj = (MapTroopSummary)o;
            // Argument 2 is type-checked, so assigning a value of the wrong type raises a Lua
            // error and leaves the field unchanged.
            UILabel arg0 = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
            obj.pathLabel = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index pathLabel on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int set_marchTimeLabel(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            MapTroopSummary obj = (MapTroopSummary)o;
            UILabel arg0 = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
            obj.marchTimeLabel = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index marchTimeLabel on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int set_troopIcon(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            MapTroopSummary obj = (MapTroopSummary)o;
            // The same typed check applies here, but the value must be a UISprite.
            UISprite arg0 = (UISprite)ToLua.CheckObject<UISprite>(L, 2);
            obj.troopIcon = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index troopIcon on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int set_troopModel(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            MapTroopSummary obj = (MapTroopSummary)o;
            // The assigned model is stored as given; this setter does no refresh.
            MapTroopModel arg0 = (MapTroopModel)ToLua.CheckObject<MapTroopModel>(L, 2);
            obj.troopModel = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index troopModel on a nil value");
        }
    }
}
