/*
 * Binds a TigerMachineFlyCtrl component to Lua through tolua. Register runs once per LuaState and
 * maps each Lua-visible name to one of the static callbacks below. Each callback reads its
 * arguments off the Lua stack by 1-based index, with the controller at index 1 because scripts
 * call it with colon syntax. It converts those values to C# types, forwards to the controller's
 * own member of the same name and returns how many values it pushed back. Exceptions are caught
 * inside every callback and turned into Lua errors, so none escapes across the native call
 * boundary.
 */
using System;
using LuaInterface;

/// <summary>
/// Holds no state of its own: every member is static, and all data lives on the TigerMachineFlyCtrl
/// instance passed in from Lua on each call.
/// </summary>
public class TigerMachineFlyCtrlWrap
{
    /// <summary>
    /// Must run on the LuaState before any script touches TigerMachineFlyCtrl; until then scripts
    /// see no functions or fields for the type. Everything registered here has to sit between
    /// BeginClass and EndClass.
    /// </summary>
    public static void Register(LuaState L)
    {
        // Naming MonoBehaviour as the base lets Lua look up members that are not registered here
        // in the base type's bindings. The final string is the name scripts use for the class.
        L.BeginClass(typeof(TigerMachineFlyCtrl), typeof(UnityEngine.MonoBehaviour), "TigerMachineFlyCtrl");
        // The quoted strings are the script-facing API. Renaming one breaks every script that uses
        // the old name, even though the C# callback is unchanged.
        L.RegFunction("ResourceFlyToStoreHouse", ResourceFlyToStoreHouse);
        L.RegFunction("ResourceFlyToProductHouse", ResourceFlyToProductHouse);
        L.RegFunction("EventItemFlyToPos", EventItemFlyToPos);
        L.RegFunction("OnResourceFlyToStoreHouseFinished", OnResourceFlyToStoreHouseFinished);
        L.RegFunction("ResourceFlyToWorkshop", ResourceFlyToWorkshop);
        L.RegFunction("OnResourceFlyToWorkshopFinished", OnResourceFlyToWorkshopFinished);
        L.RegFunction("PropFlyToWorkshop", PropFlyToWorkshop);
        L.RegFunction("OnPropFlyToWorkshopFinished", OnPropFlyToWorkshopFinished);
        L.RegFunction("HeroSoulFlyToWorkshop", HeroSoulFlyToWorkshop);
        L.RegFunction("OnHeroSoulFlyToWorkshopFinished", OnHeroSoulFlyToWorkshopFinished);
        L.RegFunction("HeroFlyToHeroButton", HeroFlyToHeroButton);
        L.RegFunction("OnHeroFlyToHeroButtonFinished", OnHeroFlyToHeroButtonFinished);
        L.RegFunction("TaskFlyToTaskButton", TaskFlyToTaskButton);
        L.RegFunction("OnTaskFlyToTaskButtonFinished", OnTaskFlyToTaskButtonFinished);
        // Lua calls __eq for the == operator between two userdata, so script comparisons of
        // controllers go through op_Equality below rather than raw userdata identity.
        L.RegFunction("__eq", op_Equality);
        // Uses tolua's shared string conversion instead of a class-specific one, so tostring on a
        // controller follows the common rule for all wrapped objects.
        L.RegFunction("__tostring", ToLua.op_ToString);
        // Each RegVar pairs a getter and a setter. Reading obj.name in Lua calls get_name, and
        // assigning obj.name calls set_name with the new value at stack index 2.
        L.RegVar("resourceToStoreHouseSprite", get_resourceToStoreHouseSprite, set_resourceToStoreHouseSprite);
        L.RegVar("resourceToWorkShopParent", get_resourceToWorkShopParent, set_resourceToWorkShopParent);
        L.RegVar("resourceToStoreHouseParent", get_resourceToStoreHouseParent, set_resourceToStoreHouseParent);
        L.RegVar("resToProductButton", get_resToProductButton, set_resToProductButton);
        L.RegVar("resourceToWorkshopSprite", get_resourceToWorkshopSprite, set_resourceToWorkshopSprite);
        L.RegVar("propToWorkshopSprite", get_propToWorkshopSprite, set_propToWorkshopSprite);
        L.RegVar("heroSoulToWorkshopSprite", get_heroSoulToWorkshopSprite, set_heroSoulToWorkshopSprite);
        L.RegVar("heroToHeroButtonTexture", get_heroToHeroButtonTexture, set_heroToHeroButtonTexture);
        L.RegVar("heroToHeroButtonSprite", get_heroToHeroButtonSprite, set_heroToHeroButtonSprite);
        L.RegVar("taskToTaskButtonSprite", get_taskToTaskButtonSprite, set_taskToTaskButtonSprite);
        L.RegVar("robberToRobberItemSprite", get_robberToRobberItemSprite, set_robberToRobberItemSprite);
        L.RegVar("secretToSecretItemSprite", get_secretToSecretItemSprite, set_secretToSecretItemSprite);
        // Closes the class table opened by BeginClass. A registration placed after this line would
        // not attach to TigerMachineFlyCtrl.
        L.EndClass();
    }

    /// <summary>
    /// The attribute marks a static method that native Lua code calls back into, which
    /// ahead-of-time compiled builds need in order to produce a callable entry point.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int ResourceFlyToStoreHouse(IntPtr L)
    {
        try
        {
            // The count includes the controller itself: 4 means self plus a ResourceId and two
            // Transforms. Any other count raises a Lua error before any conversion runs.
            ToLua.CheckArgsCount(L, 4);
            // The generic check raises a Lua error naming the expected type when index 1 holds
            // anything other than a TigerMachineFlyCtrl, for example when a script uses a dot
            // instead of a colon and the first real argument shifts into slot 1.
            TigerMachineFlyCtrl obj = (TigerMachineFlyCtrl)ToLua.CheckObject<TigerMachineFlyCtrl>(L, 1);
            // ResourceId is checked through the non-generic overload that takes a System.Type and
            // then cast, unlike the Transforms, which use the generic form.
            ResourceId arg0 = (ResourceId)ToLua.CheckObject(L, 2, typeof(ResourceId));
            UnityEngine.Transform arg1 = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 3);
            // The two Transforms are forwarded in stack order, so a script that swaps arguments 3
            // and 4 swaps them in the controller call as well.
            UnityEngine.Transform arg2 = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 4);
            obj.ResourceFlyToStoreHouse(arg0, arg1, arg2);
            // Returns 0 because nothing was pushed; the Lua call yields no values.
            return 0;
        }
        catch (Exception e)
        {
            // Converts the caught exception into a Lua error and returns the result to the Lua
            // runtime, so the script sees an error at its call site.
            return LuaDLL.toluaL_exception(L, e);
        }
    }
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int ResourceFlyToProductHouse(IntPtr L)
    {
        try
        {
            // Takes the same shape of arguments as ResourceFlyToStoreHouse, self, ResourceId and
            // two Transforms, and differs only in which controller method receives them.
            ToLua.CheckArgsCount(L, 4);
            TigerMachineFlyCtrl obj = (TigerMachineFlyCtrl)ToLua.CheckObject<TigerMachineFlyCtrl>(L, 1);
            ResourceId arg0 = (ResourceId)ToLua.CheckObject(L, 2, typeof(ResourceId));
            UnityEngine.Transform arg1 = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 3);
            UnityEngine.Transform arg2 = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 4);
            obj.ResourceFlyToProductHouse(arg0, arg1, arg2);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int EventItemFlyToPos(IntPtr L)
    {
        try
        {
            // Takes only three arguments, self, a RandomEventType and a single Transform, so
            // scripts must not pass a second Transform here.
            ToLua.CheckArgsCount(L, 3);
            TigerMachineFlyCtrl obj = (TigerMachineFlyCtrl)ToLua.CheckObject<TigerMachineFlyCtrl>(L, 1);
            // RandomEventType is read with the same type-checked non-generic overload used for the
            // other id arguments.
            RandomEventType arg0 = (RandomEventType)ToLua.CheckObject(L, 2, typeof(RandomEventType));
            UnityEngine.Transform arg1 = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 3);
            obj.EventItemFlyToPos(arg0, arg1);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int OnResourceFlyToStoreHouseFinished(IntPtr L)
    {
        try
        {
            // The finish callbacks take no arguments besides the controller, so a script that
            // passes any extra value raises a count error.
            ToLua.CheckArgsCount(L, 1);
            TigerMachineFlyCtrl obj = (TigerMachineFlyCtrl)ToLua.CheckObject<TigerMachineFlyCtrl>(L, 1);
            // Forwards straight to the controller; this wrapper tracks nothing about whether a
            // matching fly call happened first.
            obj.OnResourceFlyToStoreHouseFinished();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int ResourceFlyToWorkshop(IntPtr L)
    {
        try
        {
            // Same argument layout as the store-house and product-house calls: self, a ResourceId
            // and two Transforms.
            ToLua.CheckArgsCount(L, 4);
            TigerMachineFlyCtrl obj = (TigerMachineFlyCtrl)ToLua.CheckObject<TigerMachineFlyCtrl>(L, 1);
            ResourceId arg0 = (ResourceId)ToLua.CheckObject(L, 2, typeof(ResourceId));
            UnityEngine.Transform arg1 = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 3);
            UnityEngine.Transform arg2 = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 4);
            obj.ResourceFlyToWorkshop(arg0, arg1, arg2);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int OnResourceFlyToWorkshopFinished(IntPtr L)
    {
        try
        {
            // Takes only the controller, like every finish callback.
            ToLua.CheckArgsCount(L, 1);
            TigerMachineFlyCtrl obj = (TigerMachineFlyCtrl)ToLua.CheckObject<TigerMachineFlyCtrl>(L, 1);
            obj.OnResourceFlyToWorkshopFinished();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int PropFlyToWorkshop(IntPtr L)
    {
        try
        {
            // Four slots: self, a PropId and two Transforms.
            ToLua.CheckArgsCount(L, 4);
            TigerMachineFlyCtrl obj = (TigerMachineFlyCtrl)ToLua.CheckObject<TigerMachineFlyCtrl>(L, 1);
            // PropId replaces ResourceId here; passing a ResourceId value fails the type check at
            // index 2.
            PropId arg0 = (PropId)ToLua.CheckObject(L, 2, typeof(PropId));
            UnityEngine.Transform arg1 = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 3);
            UnityEngine.Transform arg2 = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 4);
            obj.PropFlyToWorkshop(arg0, arg1, arg2);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int OnPropFlyToWorkshopFinished(IntPtr L)
    {
        try
        {
            // Takes only the controller.
            ToLua.CheckArgsCount(L, 1);
            TigerMachineFlyCtrl obj = (TigerMachineFlyCtrl)ToLua.CheckObject<TigerMachineFlyCtrl>(L, 1);
            obj.OnPropFlyToWorkshopFinished();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int HeroSoulFlyToWorkshop(IntPtr L)
    {
        try
        {
            // Four slots: self, a HeroId and two Transforms.
            ToLua.CheckArgsCount(L, 4);
            TigerMachineFlyCtrl obj = (TigerMachineFlyCtrl)ToLua.CheckObject<TigerMachineFlyCtrl>(L, 1);
            // HeroId is the same id type that HeroFlyToHeroButton reads below.
            HeroId arg0 = (HeroId)ToLua.CheckObject(L, 2, typeof(HeroId));
            UnityEngine.Transform arg1 = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 3);
            UnityEngine.Transform arg2 = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 4);
            obj.HeroSoulFlyToWorkshop(arg0, arg1, arg2);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int OnHeroSoulFlyToWorkshopFinished(IntPtr L)
    {
        try
        {
            // Takes only the controller.
            ToLua.CheckArgsCount(L, 1);
            TigerMachineFlyCtrl obj = (TigerMachineFlyCtrl)ToLua.CheckObject<TigerMachineFlyCtrl>(L, 1);
            obj.OnHeroSoulFlyToWorkshopFinished();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int HeroFlyToHeroButton(IntPtr L)
    {
        try
        {
            // Four slots: self, a HeroId and two Transforms, the same layout as
            // HeroSoulFlyToWorkshop.
            ToLua.CheckArgsCount(L, 4);
            TigerMachineFlyCtrl obj = (TigerMachineFlyCtrl)ToLua.CheckObject<TigerMachineFlyCtrl>(L, 1);
            HeroId arg0 = (HeroId)ToLua.CheckObject(L, 2, typeof(HeroId));
            UnityEngine.Transform arg1 = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 3);
            UnityEngine.Transform arg2 = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 4);
            obj.HeroFlyToHeroButton(arg0, arg1, arg2);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int OnHeroFlyToHeroButtonFinished(IntPtr L)
    {
        try
        {
            // Takes only the controller.
            ToLua.CheckArgsCount(L, 1);
            TigerMachineFlyCtrl obj = (TigerMachineFlyCtrl)ToLua.CheckObject<TigerMachineFlyCtrl>(L, 1);
            obj.OnHeroFlyToHeroButtonFinished();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int TaskFlyToTaskButton(IntPtr L)
    {
        try
        {
            // Three slots: self and two Transforms. Unlike the other fly calls, this one reads no
            // id argument.
            ToLua.CheckArgsCount(L, 3);
            TigerMachineFlyCtrl obj = (TigerMachineFlyCtrl)ToLua.CheckObject<TigerMachineFlyCtrl>(L, 1);
            // With no id, the Transforms sit at indices 2 and 3 instead of 3 and 4.
            UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 2);
            UnityEngine.Transform arg1 = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 3);
            obj.TaskFlyToTaskButton(arg0, arg1);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int OnTaskFlyToTaskButtonFinished(IntPtr L)
    {
        try
        {
            // Takes only the controller.
            ToLua.CheckArgsCount(L, 1);
            TigerMachineFlyCtrl obj = (TigerMachineFlyCtrl)ToLua.CheckObject<TigerMachineFlyCtrl>(L, 1);
            obj.OnTaskFlyToTaskButtonFinished();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int op_Equality(IntPtr L)
    {
        try
        {
            // Always exactly two operands, because Lua passes both sides of == to the metamethod.
            ToLua.CheckArgsCount(L, 2);
            // ToObject performs no type check, so the cast to UnityEngine.Object throws
            // InvalidCastException when an operand is some other wrapped type. The catch below
            // reports that exception as a Lua error instead of returning false.
            UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
            UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
            // UnityEngine.Object overloads ==, which compares instance identity and treats a
            // destroyed object as equal to null. For example, the same controller on both sides
            // gives true, and two different controllers give false.
            bool o = arg0 == arg1;
            LuaDLL.lua_pushboolean(L, o);
            // Returns 1 because exactly one boolean was pushed as the comparison result.
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int get_resourceToStoreHouseSprite(IntPtr L)
    {
        // Declared outside the try so the catch can pass it on and tell a nil receiver apart from
        // other failures.
        object o = null;

        try
        {
            // ToObject does not check the type. If a script calls the getter on nil, o stays null
            // and the field read on the next line throws NullReferenceException, which the catch
            // reports.
            o = ToLua.ToObject(L, 1);
            TigerMachineFlyCtrl obj = (TigerMachineFlyCtrl)o;
            UISprite ret = obj.resourceToStoreHouseSprite;
            // ToLua.Push wraps the sprite using its runtime type and pushes it as one value.
            ToLua.Push(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            // Passes o along with the message, so toluaL_exception has the receiver when reporting
            // the error; this text describes the case where the receiver was nil.
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index resourceToStoreHouseSprite on a nil value");
        }
    }
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int get_resourceToWorkShopParent(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            TigerMachineFlyCtrl obj = (TigerMachineFlyCtrl)o;
            // The parent fields are GameObjects rather than UI widgets, which is why they are
            // pushed differently below.
            UnityEngine.GameObject ret = obj.resourceToWorkShopParent;
            // PushSealed is used because GameObject is sealed: the declared type is always the
            // runtime type, so no runtime type lookup is needed.
            ToLua.PushSealed(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index resourceToWorkShopParent on a nil value");
        }
    }
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int get_resourceToStoreHouseParent(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            TigerMachineFlyCtrl obj = (TigerMachineFlyCtrl)o;
            // Same GameObject path as resourceToWorkShopParent: read the field, then push with
            // PushSealed.
            UnityEngine.GameObject ret = obj.resourceToStoreHouseParent;
            ToLua.PushSealed(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index resourceToStoreHouseParent on a nil value");
        }
    }
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int get_resToProductButton(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            TigerMachineFlyCtrl obj = (TigerMachineFlyCtrl)o;
            // resToProductButton is also a GameObject and follows the same PushSealed path.
            UnityEngine.GameObject ret = obj.resToProductButton;
            ToLua.PushSealed(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index resToProductButton on a nil value");
        }
    }
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int get_resourceToWorkshopSprite(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            TigerMachineFlyCtrl obj = (TigerMachineFlyCtrl)o;
            // Uses the same read-and-push path as every other UISprite field.
            UISprite ret = obj.resourceToWorkshopSprite;
            ToLua.Push(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index resourceToWorkshopSprite on a nil value");
        }
    }
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int get_propToWorkshopSprite(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            TigerMachineFlyCtrl obj = (TigerMachineFlyCtrl)o;
            // Uses the same read-and-push path as the other UISprite fields.
            UISprite ret = obj.propToWorkshopSprite;
            ToLua.Push(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index propToWorkshopSprite on a nil value");
        }
    }
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int get_heroSoulToWorkshopSprite(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            TigerMachineFlyCtrl obj = (TigerMachineFlyCtrl)o;
            // Uses the same read-and-push path as the other UISprite fields.
            UISprite ret = obj.heroSoulToWorkshopSprite;
            ToLua.Push(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index heroSoulToWorkshopSprite on a nil value");
        }
    }
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int get_heroToHeroButtonTexture(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            TigerMachineFlyCtrl obj = (TigerMachineFlyCtrl)o;
            // The only UITexture field; every other visual field is a UISprite. Scripts reading it
            // get a texture widget, not a sprite.
            UITexture ret = obj.heroToHeroButtonTexture;
            ToLua.Push(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index heroToHeroButtonTexture on a nil value");
        }
    }
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int get_heroToHeroButtonSprite(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            TigerMachineFlyCtrl obj = (TigerMachineFlyCtrl)o;
            // The hero target has both this sprite and the texture above, and each is read
            // separately.
            UISprite ret = obj.heroToHeroButtonSprite;
            ToLua.Push(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index heroToHeroButtonSprite on a nil value");
        }
    }
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int get_taskToTaskButtonSprite(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            TigerMachineFlyCtrl obj = (TigerMachineFlyCtrl)o;
            // Uses the same read-and-push path as the other UISprite fields.
            UISprite ret = obj.taskToTaskButtonSprite;
            ToLua.Push(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index taskToTaskButtonSprite on a nil value");
        }
    }
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int get_robberToRobberItemSprite(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            TigerMachineFlyCtrl obj = (TigerMachineFlyCtrl)o;
            // Has no matching fly method registered in this wrapper; scripts can only read or
            // assign it.
            UISprite ret = obj.robberToRobberItemSprite;
            ToLua.Push(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index robberToRobberItemSprite on a nil value");
        }
    }
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int get_secretToSecretItemSprite(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            TigerMachineFlyCtrl obj = (TigerMachineFlyCtrl)o;
            // Like robberToRobberItemSprite, it is only reachable as a field from Lua.
            UISprite ret = obj.secretToSecretItemSprite;
            ToLua.Push(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index secretToSecretItemSprite on a nil value");
        }
    }
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int set_resourceToStoreHouseSprite(IntPtr L)
    {
        // The setters mirror the getters: self is read unchecked at index 1 and the new value at
        // index 2.
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            TigerMachineFlyCtrl obj = (TigerMachineFlyCtrl)o;
            // The value at index 2 is type-checked before the assignment. A wrong type raises a
            // Lua error and leaves the field holding its previous value.
            UISprite arg0 = (UISprite)ToLua.CheckObject<UISprite>(L, 2);
            obj.resourceToStoreHouseSprite = arg0;
            // Returns 0 because an assignment in Lua expects no result.
            return 0;
        }
        catch (Exception e)
        {
            // Reuses the getter's nil message, so a nil receiver reports the same text for reads
            // and writes.
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index resourceToStoreHouseSprite on a nil value");
        }
    }
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int set_resourceToWorkShopParent(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            TigerMachineFlyCtrl obj = (TigerMachineFlyCtrl)o;
            // The GameObject setters use the non-generic CheckObject with a System.Type and cast
            // afterwards, unlike the UISprite setters' generic form.
            UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
            obj.resourceToWorkShopParent = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index resourceToWorkShopParent on a nil value");
        }
    }
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int set_resourceToStoreHouseParent(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            TigerMachineFlyCtrl obj = (TigerMachineFlyCtrl)o;
            // Same checked GameObject assignment as resourceToWorkShopParent.
            UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
            obj.resourceToStoreHouseParent = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index resourceToStoreHouseParent on a nil value");
        }
    }
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int set_resToProductButton(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            TigerMachineFlyCtrl obj = (TigerMachineFlyCtrl)o;
            // Same checked GameObject assignment as the other two parent fields.
            UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
            obj.resToProductButton = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index resToProductButton on a nil value");
        }
    }
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int set_resourceToWorkshopSprite(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            TigerMachineFlyCtrl obj = (TigerMachineFlyCtrl)o;
            // Same checked UISprite assignment as resourceToStoreHouseSprite.
            UISprite arg0 = (UISprite)ToLua.CheckObject<UISprite>(L, 2);
            obj.resourceToWorkshopSprite = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index resourceToWorkshopSprite on a nil value");
        }
    }
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int set_propToWorkshopSprite(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            TigerMachineFlyCtrl obj = (TigerMachineFlyCtrl)o;
            // Same checked UISprite assignment.
            UISprite arg0 = (UISprite)ToLua.CheckObject<UISprite>(L, 2);
            obj.propToWorkshopSprite = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index propToWorkshopSprite on a nil value");
        }
    }
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int set_heroSoulToWorkshopSprite(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            TigerMachineFlyCtrl obj = (TigerMachineFlyCtrl)o;
            // Same checked UISprite assignment.
            UISprite arg0 = (UISprite)ToLua.CheckObject<UISprite>(L, 2);
            obj.heroSoulToWorkshopSprite = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index heroSoulToWorkshopSprite on a nil value");
        }
    }
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int set_heroToHeroButtonTexture(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            TigerMachineFlyCtrl obj = (TigerMachineFlyCtrl)o;
            // Checks for UITexture, so assigning a UISprite to this field raises a Lua error.
            UITexture arg0 = (UITexture)ToLua.CheckObject<UITexture>(L, 2);
            obj.heroToHeroButtonTexture = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index heroToHeroButtonTexture on a nil value");
        }
    }
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int set_heroToHeroButtonSprite(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            TigerMachineFlyCtrl obj = (TigerMachineFlyCtrl)o;
            // Checks for UISprite, so it cannot take the texture assigned to
            // heroToHeroButtonTexture.
            UISprite arg0 = (UISprite)ToLua.CheckObject<UISprite>(L, 2);
            obj.heroToHeroButtonSprite = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index heroToHeroButtonSprite on a nil value");
        }
    }
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int set_taskToTaskButtonSprite(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            TigerMachineFlyCtrl obj = (TigerMachineFlyCtrl)o;
            // Same checked UISprite assignment.
            UISprite arg0 = (UISprite)ToLua.CheckObject<UISprite>(L, 2);
            obj.taskToTaskButtonSprite = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index taskToTaskButtonSprite on a nil value");
        }
    }
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int set_robberToRobberItemSprite(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            TigerMachineFlyCtrl obj = (TigerMachineFlyCtrl)o;
            // Same checked UISprite assignment; the field changes only after the check at index 2
            // succeeds.
            UISprite arg0 = (UISprite)ToLua.CheckObject<UISprite>(L, 2);
            obj.robberToRobberItemSprite = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index robberToRobberItemSprite on a nil value");
        }
    }
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int set_secretToSecretItemSprite(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            TigerMachineFlyCtrl obj = (TigerMachineFlyCtrl)o;
            // Same checked UISprite assignment as the other sprite setters.
            UISprite arg0 = (UISprite)ToLua.CheckObject<UISprite>(L, 2);
            obj.secretToSecretItemSprite = arg0;
            return 0;
        }
        catch (Exception e)
        {
            // Reports the error with the receiver and the shared nil message, like every accessor
            // here.
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index secretToSecretItemSprite on a nil value");
        }
    }
}
