/// <summary>
/// Exposes the HeroGroupButtonItem component to Lua scripts. Register builds a Lua class table for
/// the component, derived from the MonoBehaviour binding, and links each exported name to one
/// static callback. Every callback reads its arguments from the Lua stack, where the component
/// itself is always at position 1. It calls the matching member, pushes any result and returns how
/// many values it pushed. The method callbacks check the argument count and the component type
/// first. The accessors read slot 1 without a type check, and every exception is turned into a Lua
/// error instead of escaping into native code.
/// </summary>
public class HeroGroupButtonItemWrap {
    public HeroGroupButtonItemWrap() {
    }

    /// <summary>
    /// Must run against a live LuaState before any script touches HeroGroupButtonItem, because
    /// scripts can only reach the names registered between BeginClass and EndClass.
    /// </summary>
    public static void Register(LuaInterface.LuaState L) {
        // Naming MonoBehaviour as the base lets a lookup that misses here fall through to the
        // MonoBehaviour binding, so scripts still reach members such as gameObject or enabled.
        L.BeginClass(typeof(HeroGroupButtonItem), typeof(UnityEngine.MonoBehaviour), "HeroGroupButtonItem");
        L.RegFunction("RefreshLabel", (LuaInterface.LuaCSFunction)RefreshLabel);
        L.RegFunction("RefreshDispatchLockState", (LuaInterface.LuaCSFunction)RefreshDispatchLockState);
        L.RegFunction("ItemOnClick", (LuaInterface.LuaCSFunction)ItemOnClick);
        L.RegFunction("ItemOnClick2", (LuaInterface.LuaCSFunction)ItemOnClick2);
        L.RegFunction("LoadHeroGroupDataCallback", (LuaInterface.LuaCSFunction)LoadHeroGroupDataCallback);
        // Registered as the __eq metamethod, so a Lua == between two of these components runs
        // op_Equality instead of comparing userdata identity.
        L.RegFunction("__eq", (LuaInterface.LuaCSFunction)op_Equality);
        // __tostring uses the shared helper from the binding library, so printing the component in
        // Lua shows its C# string form.
        L.RegFunction("__tostring", (LuaInterface.LuaCSFunction)LuaInterface.ToLua.op_ToString);
        // Each RegVar pairs a getter with a setter, so the name acts like a plain table field in
        // Lua, read as obj.pressedLabel and written as obj.pressedLabel = v.
        L.RegVar("pressedLabel", (LuaInterface.LuaCSFunction)get_pressedLabel, (LuaInterface.LuaCSFunction)set_pressedLabel);
        L.RegVar("unpressedLabel", (LuaInterface.LuaCSFunction)get_unpressedLabel, (LuaInterface.LuaCSFunction)set_unpressedLabel);
        L.RegVar("button", (LuaInterface.LuaCSFunction)get_button, (LuaInterface.LuaCSFunction)set_button);
        L.RegVar("lockObject", (LuaInterface.LuaCSFunction)get_lockObject, (LuaInterface.LuaCSFunction)set_lockObject);
        L.RegVar("index", (LuaInterface.LuaCSFunction)get_index, (LuaInterface.LuaCSFunction)set_index);
        L.RegVar("heroGroupName", (LuaInterface.LuaCSFunction)get_heroGroupName, (LuaInterface.LuaCSFunction)set_heroGroupName);
        L.RegVar("mDispatchable", (LuaInterface.LuaCSFunction)get_mDispatchable, (LuaInterface.LuaCSFunction)set_mDispatchable);
        // The capitalised names are registered as separate entries beside the lowercase ones, so
        // index and Index are different Lua keys that reach different C# members.
        L.RegVar("Index", (LuaInterface.LuaCSFunction)get_Index, (LuaInterface.LuaCSFunction)set_Index);
        L.RegVar("HeroGroupName", (LuaInterface.LuaCSFunction)get_HeroGroupName, (LuaInterface.LuaCSFunction)set_HeroGroupName);
        L.RegVar("Dispatchable", (LuaInterface.LuaCSFunction)get_Dispatchable, (LuaInterface.LuaCSFunction)set_Dispatchable);
        // Closes the class table opened by BeginClass; registrations made after this call would
        // not attach to HeroGroupButtonItem.
        L.EndClass();
    }

    /// <summary>
    /// This attribute lets the static method be handed to native code as a callback under
    /// ahead-of-time compilation, where a plain delegate to a managed method cannot be called from
    /// native code.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int RefreshLabel(System.IntPtr L) {
        try {
            // Exactly one argument is required, the component itself, as in item:RefreshLabel();
            // calling it with a dot and no receiver fails this check and raises a Lua error.
            LuaInterface.ToLua.CheckArgsCount(L, 1);
            HeroGroupButtonItem obj = (HeroGroupButtonItem)LuaInterface.ToLua.CheckObject<HeroGroupButtonItem>(L, 1);
            obj.RefreshLabel();
            // Returns 0 because the C# method is void and nothing was pushed onto the Lua stack.
            return 0;
        }
        catch (System.Exception e) {
            // Converts the exception into a Lua error raised in the calling script; letting a
            // managed exception unwind through the native Lua frames would not work.
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int RefreshDispatchLockState(System.IntPtr L) {
        try {
            // Same pattern as RefreshLabel: self is the only argument, and a wrong count or a
            // value that is not a HeroGroupButtonItem raises a Lua error before the method runs.
            LuaInterface.ToLua.CheckArgsCount(L, 1);
            HeroGroupButtonItem obj = (HeroGroupButtonItem)LuaInterface.ToLua.CheckObject<HeroGroupButtonItem>(L, 1);
            obj.RefreshDispatchLockState();
            return 0;
        }
        catch (System.Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int ItemOnClick(System.IntPtr L) {
        try {
            // ItemOnClick takes no parameters, so a script can call it directly to act as if the
            // button had been clicked.
            LuaInterface.ToLua.CheckArgsCount(L, 1);
            HeroGroupButtonItem obj = (HeroGroupButtonItem)LuaInterface.ToLua.CheckObject<HeroGroupButtonItem>(L, 1);
            obj.ItemOnClick();
            return 0;
        }
        catch (System.Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int ItemOnClick2(System.IntPtr L) {
        try {
            // ItemOnClick2 is bound exactly like ItemOnClick, with self as the only argument and
            // no return value.
            LuaInterface.ToLua.CheckArgsCount(L, 1);
            HeroGroupButtonItem obj = (HeroGroupButtonItem)LuaInterface.ToLua.CheckObject<HeroGroupButtonItem>(L, 1);
            obj.ItemOnClick2();
            return 0;
        }
        catch (System.Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int LoadHeroGroupDataCallback(System.IntPtr L) {
        try {
            // Two arguments are required here: the component at slot 1 and the JSON object at slot
            // 2, as in item:LoadHeroGroupDataCallback(data).
            LuaInterface.ToLua.CheckArgsCount(L, 2);
            HeroGroupButtonItem obj = (HeroGroupButtonItem)LuaInterface.ToLua.CheckObject<HeroGroupButtonItem>(L, 1);
            // The second argument has to be a SimpleJson.JsonObject that already exists on the C#
            // side; a plain Lua table is not a JsonObject and fails this type check.
            SimpleJson.JsonObject data = (SimpleJson.JsonObject)LuaInterface.ToLua.CheckObject<SimpleJson.JsonObject>(L, 2);
            obj.LoadHeroGroupDataCallback(data);
            return 0;
        }
        catch (System.Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int op_Equality(System.IntPtr L) {
        try {
            // Lua always passes both operands to __eq, so the count is always 2 when this runs as
            // a metamethod.
            LuaInterface.ToLua.CheckArgsCount(L, 2);
            // ToObject is used instead of a typed check, so either operand may be any Unity
            // object; an operand that is not a UnityEngine.Object makes the cast throw, and that
            // becomes a Lua error.
            UnityEngine.Object arg0 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
            UnityEngine.Object arg1 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
            // Uses Unity's overloaded == on UnityEngine.Object, so a component whose native object
            // has been destroyed compares equal to null even though the C# reference is still set.
            bool ret = arg0 == arg1;
            LuaInterface.LuaDLL.lua_pushboolean(L, ret);
            // One boolean was pushed, so the callback reports one result.
            return 1;
        }
        catch (System.Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_pressedLabel(System.IntPtr L) {
        // Declared outside the try so that the catch block can pass the indexed object to the
        // error handler along with the message.
        object o = null;

        try {
            // Slot 1 is taken without a type check; if it is nil, reading the field below throws
            // and the catch reports an attempt to index pressedLabel on a nil value.
            o = LuaInterface.ToLua.ToObject(L, 1);
            HeroGroupButtonItem obj = (HeroGroupButtonItem)o;
            UILabel ret = obj.pressedLabel;
            // The cast to UnityEngine.Object selects the push overload for Unity objects, so the
            // label reaches Lua as a component userdata.
            LuaInterface.ToLua.Push(L, (UnityEngine.Object)ret);
            return 1;
        }
        catch (System.Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index pressedLabel on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_unpressedLabel(System.IntPtr L) {
        object o = null;

        try {
            o = LuaInterface.ToLua.ToObject(L, 1);
            HeroGroupButtonItem obj = (HeroGroupButtonItem)o;
            UILabel ret = obj.unpressedLabel;
            LuaInterface.ToLua.Push(L, (UnityEngine.Object)ret);
            return 1;
        }
        catch (System.Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index unpressedLabel on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_button(System.IntPtr L) {
        object o = null;

        try {
            o = LuaInterface.ToLua.ToObject(L, 1);
            HeroGroupButtonItem obj = (HeroGroupButtonItem)o;
            UIButtonStateEx ret = obj.button;
            // UIButtonStateEx is pushed through the same Unity-object overload as the labels.
            LuaInterface.ToLua.Push(L, (UnityEngine.Object)ret);
            return 1;
        }
        catch (System.Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index button on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_lockObject(System.IntPtr L) {
        object o = null;

        try {
            o = LuaInterface.ToLua.ToObject(L, 1);
            HeroGroupButtonItem obj = (HeroGroupButtonItem)o;
            UnityEngine.GameObject ret = obj.lockObject;
            // GameObject is a sealed class, so the sealed-type push is used for it instead of the
            // general Unity-object overload.
            LuaInterface.ToLua.PushSealed<UnityEngine.GameObject>(L, ret);
            return 1;
        }
        catch (System.Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index lockObject on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_index(System.IntPtr L) {
        object o = null;

        try {
            o = LuaInterface.ToLua.ToObject(L, 1);
            HeroGroupButtonItem obj = (HeroGroupButtonItem)o;
            int ret = obj.index;
            // The int field goes onto the stack as a Lua integer, so a script reads a whole
            // number.
            LuaInterface.LuaDLL.lua_pushinteger(L, ret);
            return 1;
        }
        catch (System.Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index index on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_heroGroupName(System.IntPtr L) {
        object o = null;

        try {
            o = LuaInterface.ToLua.ToObject(L, 1);
            HeroGroupButtonItem obj = (HeroGroupButtonItem)o;
            string ret = obj.heroGroupName;
            // The name is pushed as a Lua string.
            LuaInterface.LuaDLL.lua_pushstring(L, ret);
            return 1;
        }
        catch (System.Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index heroGroupName on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_mDispatchable(System.IntPtr L) {
        object o = null;

        try {
            o = LuaInterface.ToLua.ToObject(L, 1);
            HeroGroupButtonItem obj = (HeroGroupButtonItem)o;
            bool ret = obj.mDispatchable;
            // Pushed as a Lua boolean; this reads the mDispatchable field directly, whereas
            // get_Dispatchable goes through the Dispatchable member of the component.
            LuaInterface.LuaDLL.lua_pushboolean(L, ret);
            return 1;
        }
        catch (System.Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index mDispatchable on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_Index(System.IntPtr L) {
        object o = null;

        try {
            o = LuaInterface.ToLua.ToObject(L, 1);
            HeroGroupButtonItem obj = (HeroGroupButtonItem)o;
            // Reads the Index member, which is registered apart from the lowercase index field, so
            // the value is fetched through the component's own Index member.
            int ret = obj.Index;
            LuaInterface.LuaDLL.lua_pushinteger(L, ret);
            return 1;
        }
        catch (System.Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Index on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_HeroGroupName(System.IntPtr L) {
        object o = null;

        try {
            o = LuaInterface.ToLua.ToObject(L, 1);
            HeroGroupButtonItem obj = (HeroGroupButtonItem)o;
            // Reads through the HeroGroupName member rather than the heroGroupName field that
            // get_heroGroupName returns.
            string ret = obj.HeroGroupName;
            LuaInterface.LuaDLL.lua_pushstring(L, ret);
            return 1;
        }
        catch (System.Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index HeroGroupName on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_Dispatchable(System.IntPtr L) {
        object o = null;

        try {
            o = LuaInterface.ToLua.ToObject(L, 1);
            HeroGroupButtonItem obj = (HeroGroupButtonItem)o;
            // Reads through the Dispatchable member; a script that wants the stored field without
            // passing through this member uses mDispatchable.
            bool ret = obj.Dispatchable;
            LuaInterface.LuaDLL.lua_pushboolean(L, ret);
            return 1;
        }
        catch (System.Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Dispatchable on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int set_pressedLabel(System.IntPtr L) {
        object o = null;

        try {
            // For a Lua assignment such as obj.pressedLabel = v, slot 1 holds obj and slot 2 holds
            // v.
            o = LuaInterface.ToLua.ToObject(L, 1);
            HeroGroupButtonItem obj = (HeroGroupButtonItem)o;
            // The new value has to be a UILabel; any other type raises a Lua error, and the field
            // keeps its old value.
            UILabel arg0 = (UILabel)LuaInterface.ToLua.CheckObject<UILabel>(L, 2);
            obj.pressedLabel = arg0;
            // A setter pushes nothing and returns 0.
            return 0;
        }
        catch (System.Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index pressedLabel on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int set_unpressedLabel(System.IntPtr L) {
        object o = null;

        try {
            o = LuaInterface.ToLua.ToObject(L, 1);
            HeroGroupButtonItem obj = (HeroGroupButtonItem)o;
            UILabel arg0 = (UILabel)LuaInterface.ToLua.CheckObject<UILabel>(L, 2);
            obj.unpressedLabel = arg0;
            return 0;
        }
        catch (System.Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index unpressedLabel on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int set_button(System.IntPtr L) {
        object o = null;

        try {
            o = LuaInterface.ToLua.ToObject(L, 1);
            HeroGroupButtonItem obj = (HeroGroupButtonItem)o;
            // The value passed in has to be a UIButtonStateEx before it replaces the component's
            // button reference.
            UIButtonStateEx arg0 = (UIButtonStateEx)LuaInterface.ToLua.CheckObject<UIButtonStateEx>(L, 2);
            obj.button = arg0;
            return 0;
        }
        catch (System.Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index button on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int set_lockObject(System.IntPtr L) {
        object o = null;

        try {
            o = LuaInterface.ToLua.ToObject(L, 1);
            HeroGroupButtonItem obj = (HeroGroupButtonItem)o;
            // Uses the non-generic CheckObject with an explicit Type, the sealed-type counterpart
            // of the PushSealed call in get_lockObject.
            UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
            obj.lockObject = arg0;
            return 0;
        }
        catch (System.Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index lockObject on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int set_index(System.IntPtr L) {
        object o = null;

        try {
            o = LuaInterface.ToLua.ToObject(L, 1);
            HeroGroupButtonItem obj = (HeroGroupButtonItem)o;
            // luaL_checknumber yields a double, and the cast truncates toward zero: 2.7 stores 2
            // and -1.5 stores -1. A non-number raises a Lua error.
            int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            obj.index = arg0;
            return 0;
        }
        catch (System.Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index index on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int set_heroGroupName(System.IntPtr L) {
        object o = null;

        try {
            o = LuaInterface.ToLua.ToObject(L, 1);
            HeroGroupButtonItem obj = (HeroGroupButtonItem)o;
            // CheckString requires a string argument at slot 2 and raises a Lua error on other
            // types before the field is changed.
            string arg0 = LuaInterface.ToLua.CheckString(L, 2);
            obj.heroGroupName = arg0;
            return 0;
        }
        catch (System.Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index heroGroupName on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int set_mDispatchable(System.IntPtr L) {
        object o = null;

        try {
            o = LuaInterface.ToLua.ToObject(L, 1);
            HeroGroupButtonItem obj = (HeroGroupButtonItem)o;
            // luaL_checkboolean requires a Lua boolean at slot 2 and raises a Lua error otherwise,
            // so numbers and other non-boolean values are rejected here.
            bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
            obj.mDispatchable = arg0;
            return 0;
        }
        catch (System.Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index mDispatchable on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int set_Index(System.IntPtr L) {
        object o = null;

        try {
            o = LuaInterface.ToLua.ToObject(L, 1);
            HeroGroupButtonItem obj = (HeroGroupButtonItem)o;
            // Truncates the same way as set_index, so Index = 3.9 stores 3, but this assigns
            // through the Index member instead of the field.
            int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            obj.Index = arg0;
            return 0;
        }
        catch (System.Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Index on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int set_HeroGroupName(System.IntPtr L) {
        object o = null;

        try {
            o = LuaInterface.ToLua.ToObject(L, 1);
            HeroGroupButtonItem obj = (HeroGroupButtonItem)o;
            string arg0 = LuaInterface.ToLua.CheckString(L, 2);
            // Assigns through the HeroGroupName member; any extra logic it runs is part of the
            // component, not of this binding.
            obj.HeroGroupName = arg0;
            return 0;
        }
        catch (System.Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index HeroGroupName on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int set_Dispatchable(System.IntPtr L) {
        object o = null;

        try {
            o = LuaInterface.ToLua.ToObject(L, 1);
            HeroGroupButtonItem obj = (HeroGroupButtonItem)o;
            bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
            // Assigns through the Dispatchable member, while set_mDispatchable writes the field
            // directly and goes around that member.
            obj.Dispatchable = arg0;
            return 0;
        }
        catch (System.Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Dispatchable on a nil value");
        }
    }
}
