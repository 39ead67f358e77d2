/*
 * Lets Lua scripts write widget and data references into the fields of an AttackCityUI object,
 * with one static callback per field. Each callback takes the target object from Lua stack slot 1
 * and the new value from slot 2. It checks the value's type, stores the value in its one field and
 * returns 0 because it pushes nothing back to Lua. The target is held in a local declared before
 * the try, so the catch can pass it to toluaL_exception, which turns any thrown exception into a
 * Lua error with that field's message. The callbacks keep no state of their own and need no call
 * order; the only thing they change is the field on the object they are given.
 */
using UnityEngine;
using LuaInterface;

public partial class AttackCityUIWrap
{
    /// <summary>
    /// The attribute marks this static method as a callback that native Lua code calls through a
    /// LuaCSFunction delegate. AOT-compiled Mono targets need this for calls from native code into
    /// managed code, so removing the attribute or turning the method into an instance method breaks
    /// that call path.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_cityProperty(System.IntPtr L)
    {
        // Initialised to null outside the try so the catch always has a value to hand on; if
        // ToObject itself throws, the error is reported with a null target.
        object o = null;

        try
        {
            // Slot 1 is the object being written to. ToObject returns it without checking its
            // type, so a wrong type only shows up at the cast on the next line, as an
            // InvalidCastException that the catch turns into a Lua error.
            o = ToLua.ToObject(L, 1);
            // A nil in slot 1 casts to a null reference without any error, so the failure comes at
            // the field assignment as a NullReferenceException. That is the case the catch message
            // describes.
            AttackCityUI obj = (AttackCityUI)o;
            // CheckObject checks slot 2 against StateCityProperty before anything is written, so a
            // value of the wrong type leaves cityProperty as it was.
            StateCityProperty arg0 = (StateCityProperty)ToLua.CheckObject<StateCityProperty>(L, 2);
            obj.cityProperty = arg0;
            // Returning 0 tells Lua that the setter leaves no results on the stack; returning a
            // nonzero count here would make Lua read values that were never pushed.
            return 0;
        }
        catch (System.Exception e)
        {
            // toluaL_exception receives the caught exception, the target o and the fixed text. Its
            // return value goes straight back to Lua as this callback's result, so the catch path
            // also ends the call.
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index cityProperty on a nil value");
        }
    }

    /// <summary>
    /// Stores a UISprite in glowCity. Slot 2 must hold a UISprite, and the old reference is simply
    /// overwritten; nothing is done to the sprite that was there before.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_glowCity(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            AttackCityUI obj = (AttackCityUI)o;
            UISprite arg0 = (UISprite)ToLua.CheckObject<UISprite>(L, 2);
            obj.glowCity = arg0;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index glowCity on a nil value");
        }
    }

    /// <summary>
    /// Follows the same steps as set_cityProperty, with UILabel as the checked type. A label passed
    /// from Lua replaces cityNameLabel, and a value of the wrong type raises a Lua error before the
    /// field is touched.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_cityNameLabel(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            AttackCityUI obj = (AttackCityUI)o;
            UILabel arg0 = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
            obj.cityNameLabel = arg0;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index cityNameLabel on a nil value");
        }
    }

    /// <summary>
    /// Writes cityLogsLabel. It has the same UILabel type as cityNameLabel, so the type check
    /// cannot catch a script that passes one label where the other was meant.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_cityLogsLabel(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            AttackCityUI obj = (AttackCityUI)o;
            UILabel arg0 = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
            obj.cityLogsLabel = arg0;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index cityLogsLabel on a nil value");
        }
    }

    /// <summary>
    /// Assigns a UIScrollView to cityLogsScrollView. Only the reference is stored; the scroll
    /// view's position and content are not changed here.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_cityLogsScrollView(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            AttackCityUI obj = (AttackCityUI)o;
            UIScrollView arg0 = (UIScrollView)ToLua.CheckObject<UIScrollView>(L, 2);
            obj.cityLogsScrollView = arg0;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index cityLogsScrollView on a nil value");
        }
    }

    /// <summary>
    /// Uses the same UIScrollView check as the log scroll view setter and stores into
    /// declareWarFamilysScrollView. The two fields take the same type and are told apart only by
    /// which setter Lua calls.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_declareWarFamilysScrollView(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            AttackCityUI obj = (AttackCityUI)o;
            UIScrollView arg0 = (UIScrollView)ToLua.CheckObject<UIScrollView>(L, 2);
            obj.declareWarFamilysScrollView = arg0;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index declareWarFamilysScrollView on a nil value");
        }
    }

    /// <summary>
    /// GameObject values go through the CheckObject overload that takes a System.Type. Its result
    /// comes back as object and is cast to GameObject before it is stored in buttonDeclareWar.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_buttonDeclareWar(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            AttackCityUI obj = (AttackCityUI)o;
            UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
            obj.buttonDeclareWar = arg0;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index buttonDeclareWar on a nil value");
        }
    }

    /// <summary>
    /// Sets buttonDefense from the GameObject in slot 2. If a script swaps the two arguments, a
    /// GameObject ends up in slot 1, fails the AttackCityUI cast and is reported through the catch.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_buttonDefense(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            AttackCityUI obj = (AttackCityUI)o;
            UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
            obj.buttonDefense = arg0;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index buttonDefense on a nil value");
        }
    }

    /// <summary>
    /// Array fields use CheckObjectArray, which gives a GameObject[] for slot 2. The result
    /// replaces eastFlags as a whole, so the array holds as many elements as the script supplied,
    /// and nothing here checks that length.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_eastFlags(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            AttackCityUI obj = (AttackCityUI)o;
            // No cast is needed here, because the generic CheckObjectArray already returns the
            // typed array, unlike the object-returning Type overload used for single GameObjects.
            UnityEngine.GameObject[] arg0 = ToLua.CheckObjectArray<UnityEngine.GameObject>(L, 2);
            obj.eastFlags = arg0;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index eastFlags on a nil value");
        }
    }

    /// <summary>
    /// Replaces southFlags in the same way as eastFlags. The four direction setters are
    /// independent, so setting one side leaves the other three arrays unchanged.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_southFlags(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            AttackCityUI obj = (AttackCityUI)o;
            UnityEngine.GameObject[] arg0 = ToLua.CheckObjectArray<UnityEngine.GameObject>(L, 2);
            obj.southFlags = arg0;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index southFlags on a nil value");
        }
    }

    /// <summary>
    /// Assigns westFlags from slot 2. This setter can only replace the whole array; it cannot
    /// update a single element.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_westFlags(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            AttackCityUI obj = (AttackCityUI)o;
            UnityEngine.GameObject[] arg0 = ToLua.CheckObjectArray<UnityEngine.GameObject>(L, 2);
            obj.westFlags = arg0;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index westFlags on a nil value");
        }
    }

    /// <summary>
    /// The last of the four flag arrays. Each of the four can hold a different number of
    /// GameObjects, because each is replaced by its own CheckObjectArray result.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_northFlags(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            AttackCityUI obj = (AttackCityUI)o;
            UnityEngine.GameObject[] arg0 = ToLua.CheckObjectArray<UnityEngine.GameObject>(L, 2);
            obj.northFlags = arg0;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index northFlags on a nil value");
        }
    }

    /// <summary>
    /// Stores the GameObject for resultAttackWin. The setter only keeps the reference and does not
    /// change whether that object is active.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_resultAttackWin(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            AttackCityUI obj = (AttackCityUI)o;
            UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
            obj.resultAttackWin = arg0;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index resultAttackWin on a nil value");
        }
    }

    /// <summary>
    /// Counterpart to resultAttackWin, filled from a GameObject in slot 2. The two result fields
    /// are set independently, and nothing here stops both from being set at once.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_resultDefenceWin(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            AttackCityUI obj = (AttackCityUI)o;
            UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
            obj.resultDefenceWin = arg0;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index resultDefenceWin on a nil value");
        }
    }

    /// <summary>
    /// FamilyIconContent is checked with the generic CheckObject, so the script must pass a
    /// FamilyIconContent value itself. A value of any other type is rejected before
    /// cityFamilyIconContent changes.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_cityFamilyIconContent(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            AttackCityUI obj = (AttackCityUI)o;
            FamilyIconContent arg0 = (FamilyIconContent)ToLua.CheckObject<FamilyIconContent>(L, 2);
            obj.cityFamilyIconContent = arg0;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index cityFamilyIconContent on a nil value");
        }
    }

    /// <summary>
    /// Writes the UILabel for cityFamilyLabel. The error text names this field, so a failing script
    /// line can be traced back to this setter.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_cityFamilyLabel(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            AttackCityUI obj = (AttackCityUI)o;
            UILabel arg0 = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
            obj.cityFamilyLabel = arg0;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index cityFamilyLabel on a nil value");
        }
    }

    /// <summary>
    /// tagChange takes a GameObject, while tagChange1 and tagChange2 further down take
    /// UIButtonStateEx. A script must pass different kinds of values to these similarly named
    /// fields.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_tagChange(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            AttackCityUI obj = (AttackCityUI)o;
            UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
            obj.tagChange = arg0;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index tagChange on a nil value");
        }
    }

    /// <summary>
    /// logTagChange is split the same way as tagChange: this field stores a GameObject, while
    /// logTagChange1 to logTagChange3 each take a UIButtonStateEx.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_logTagChange(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            AttackCityUI obj = (AttackCityUI)o;
            UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
            obj.logTagChange = arg0;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index logTagChange on a nil value");
        }
    }

    /// <summary>
    /// Assigns normalBottomBar after the GameObject type check on slot 2; a failed check leaves the
    /// previous bar reference in place.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_normalBottomBar(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            AttackCityUI obj = (AttackCityUI)o;
            UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
            obj.normalBottomBar = arg0;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index normalBottomBar on a nil value");
        }
    }

    /// <summary>
    /// Sets dispatchMsg. Like every setter here, one call changes exactly one field and returns
    /// nothing to the script.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_dispatchMsg(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            AttackCityUI obj = (AttackCityUI)o;
            UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
            obj.dispatchMsg = arg0;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index dispatchMsg on a nil value");
        }
    }

    /// <summary>
    /// Stores warMask by reference, since GameObject is a class, so later changes Lua makes to that
    /// same GameObject are visible through this field.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_warMask(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            AttackCityUI obj = (AttackCityUI)o;
            UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
            obj.warMask = arg0;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index warMask on a nil value");
        }
    }

    /// <summary>
    /// Checks slot 2 as a UIGrid and stores it in familyMsgGrid. Only the grid reference changes;
    /// the grid's children and layout are not touched by this call.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_familyMsgGrid(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            AttackCityUI obj = (AttackCityUI)o;
            UIGrid arg0 = (UIGrid)ToLua.CheckObject<UIGrid>(L, 2);
            obj.familyMsgGrid = arg0;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index familyMsgGrid on a nil value");
        }
    }

    /// <summary>
    /// Writes familyRecovery from the GameObject in slot 2, with the same failure handling as the
    /// other GameObject setters.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_familyRecovery(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            AttackCityUI obj = (AttackCityUI)o;
            UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
            obj.familyRecovery = arg0;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index familyRecovery on a nil value");
        }
    }

    /// <summary>
    /// Stores warInformationItem. Whatever the script does with that object afterwards happens
    /// outside this callback; here only the reference is kept.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_warInformationItem(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            AttackCityUI obj = (AttackCityUI)o;
            UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
            obj.warInformationItem = arg0;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index warInformationItem on a nil value");
        }
    }

    /// <summary>
    /// UIButtonStateEx is checked with the generic CheckObject. msgTag1 and msgTag2 share that
    /// type, so the setter that is called decides which field receives the value.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_msgTag1(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            AttackCityUI obj = (AttackCityUI)o;
            UIButtonStateEx arg0 = (UIButtonStateEx)ToLua.CheckObject<UIButtonStateEx>(L, 2);
            obj.msgTag1 = arg0;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index msgTag1 on a nil value");
        }
    }

    /// <summary>
    /// Second of the msgTag pair. It assigns msgTag2 alone and leaves msgTag1 as it is.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_msgTag2(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            AttackCityUI obj = (AttackCityUI)o;
            UIButtonStateEx arg0 = (UIButtonStateEx)ToLua.CheckObject<UIButtonStateEx>(L, 2);
            obj.msgTag2 = arg0;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index msgTag2 on a nil value");
        }
    }

    /// <summary>
    /// tagChange1 takes a UIButtonStateEx, unlike the plain tagChange field, which holds a
    /// GameObject.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_tagChange1(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            AttackCityUI obj = (AttackCityUI)o;
            UIButtonStateEx arg0 = (UIButtonStateEx)ToLua.CheckObject<UIButtonStateEx>(L, 2);
            obj.tagChange1 = arg0;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index tagChange1 on a nil value");
        }
    }

    /// <summary>
    /// Stores tagChange2; as with tagChange1, a GameObject in slot 2 would not pass this
    /// UIButtonStateEx check.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_tagChange2(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            AttackCityUI obj = (AttackCityUI)o;
            UIButtonStateEx arg0 = (UIButtonStateEx)ToLua.CheckObject<UIButtonStateEx>(L, 2);
            obj.tagChange2 = arg0;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index tagChange2 on a nil value");
        }
    }

    /// <summary>
    /// First of three UIButtonStateEx fields for the log tags. Each is set by its own callback, so
    /// they can be filled in any order.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_logTagChange1(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            AttackCityUI obj = (AttackCityUI)o;
            UIButtonStateEx arg0 = (UIButtonStateEx)ToLua.CheckObject<UIButtonStateEx>(L, 2);
            obj.logTagChange1 = arg0;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index logTagChange1 on a nil value");
        }
    }

    /// <summary>
    /// Writes logTagChange2 and leaves logTagChange1 and logTagChange3 as they are.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_logTagChange2(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            AttackCityUI obj = (AttackCityUI)o;
            UIButtonStateEx arg0 = (UIButtonStateEx)ToLua.CheckObject<UIButtonStateEx>(L, 2);
            obj.logTagChange2 = arg0;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index logTagChange2 on a nil value");
        }
    }

    /// <summary>
    /// Last of the logTagChange set. Like its two siblings, it checks for UIButtonStateEx before
    /// writing.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_logTagChange3(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            AttackCityUI obj = (AttackCityUI)o;
            UIButtonStateEx arg0 = (UIButtonStateEx)ToLua.CheckObject<UIButtonStateEx>(L, 2);
            obj.logTagChange3 = arg0;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index logTagChange3 on a nil value");
        }
    }

    /// <summary>
    /// Stores armysPage from a GameObject. armysPageBlack is a separate field and is not changed
    /// here.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_armysPage(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            AttackCityUI obj = (AttackCityUI)o;
            UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
            obj.armysPage = arg0;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index armysPage on a nil value");
        }
    }

    /// <summary>
    /// Assigns armysPageBlack, checking slot 2 through the Type overload of CheckObject and casting
    /// the result.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_armysPageBlack(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            AttackCityUI obj = (AttackCityUI)o;
            UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
            obj.armysPageBlack = arg0;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index armysPageBlack on a nil value");
        }
    }

    /// <summary>
    /// armyPageTitleSprite takes a UISprite, the same type as glowCity, so the type check cannot
    /// tell the two sprite fields apart.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_armyPageTitleSprite(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            AttackCityUI obj = (AttackCityUI)o;
            UISprite arg0 = (UISprite)ToLua.CheckObject<UISprite>(L, 2);
            obj.armyPageTitleSprite = arg0;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index armyPageTitleSprite on a nil value");
        }
    }

    /// <summary>
    /// Writes armyAndBattleInfoRegion. Only the reference is stored; the region's visibility and
    /// layout are left as they are.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_armyAndBattleInfoRegion(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            AttackCityUI obj = (AttackCityUI)o;
            UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
            obj.armyAndBattleInfoRegion = arg0;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index armyAndBattleInfoRegion on a nil value");
        }
    }

    /// <summary>
    /// Stores sendArmyRegion from the GameObject in slot 2.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_sendArmyRegion(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            AttackCityUI obj = (AttackCityUI)o;
            UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
            obj.sendArmyRegion = arg0;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index sendArmyRegion on a nil value");
        }
    }

    /// <summary>
    /// troopDetailPage holds a GameObject, while troopDetailData just below holds a
    /// FactionBattleTroopDetailPage, so a script must pass a different type to each despite the
    /// similar names.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_troopDetailPage(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            AttackCityUI obj = (AttackCityUI)o;
            UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
            obj.troopDetailPage = arg0;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index troopDetailPage on a nil value");
        }
    }

    /// <summary>
    /// Checks slot 2 against FactionBattleTroopDetailPage with the generic CheckObject and stores
    /// the value in troopDetailData.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_troopDetailData(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            AttackCityUI obj = (AttackCityUI)o;
            FactionBattleTroopDetailPage arg0 = (FactionBattleTroopDetailPage)ToLua.CheckObject<FactionBattleTroopDetailPage>(L, 2);
            obj.troopDetailData = arg0;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index troopDetailData on a nil value");
        }
    }

    /// <summary>
    /// Assigns adjustPosRegion. The setter moves nothing itself; it only records which GameObject
    /// the field refers to.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_adjustPosRegion(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            AttackCityUI obj = (AttackCityUI)o;
            UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
            obj.adjustPosRegion = arg0;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index adjustPosRegion on a nil value");
        }
    }

    /// <summary>
    /// Stores pageBottom from a GameObject; a failed type check raises a Lua error and leaves the
    /// old value in place.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_pageBottom(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            AttackCityUI obj = (AttackCityUI)o;
            UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
            obj.pageBottom = arg0;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index pageBottom on a nil value");
        }
    }

    /// <summary>
    /// attackTab takes UIButtonState rather than the UIButtonStateEx used by the msg and tag
    /// fields, so the value a script passes must match this field's type.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_attackTab(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            AttackCityUI obj = (AttackCityUI)o;
            UIButtonState arg0 = (UIButtonState)ToLua.CheckObject<UIButtonState>(L, 2);
            obj.attackTab = arg0;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index attackTab on a nil value");
        }
    }

    /// <summary>
    /// Sets defenceTab with the same UIButtonState check as attackTab. The two tabs are stored
    /// independently.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_defenceTab(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            AttackCityUI obj = (AttackCityUI)o;
            UIButtonState arg0 = (UIButtonState)ToLua.CheckObject<UIButtonState>(L, 2);
            obj.defenceTab = arg0;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index defenceTab on a nil value");
        }
    }

    /// <summary>
    /// Stores the UILabel for totalAttackFightForceLabel. No text is written to the label here.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_totalAttackFightForceLabel(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            AttackCityUI obj = (AttackCityUI)o;
            UILabel arg0 = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
            obj.totalAttackFightForceLabel = arg0;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index totalAttackFightForceLabel on a nil value");
        }
    }

    /// <summary>
    /// Counterpart of the attack force label, checked as a UILabel and stored in
    /// totalDefenceFightForceLabel.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_totalDefenceFightForceLabel(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            AttackCityUI obj = (AttackCityUI)o;
            UILabel arg0 = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
            obj.totalDefenceFightForceLabel = arg0;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index totalDefenceFightForceLabel on a nil value");
        }
    }

    /// <summary>
    /// Assigns preAttackers from the GameObject in slot 2.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_preAttackers(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            AttackCityUI obj = (AttackCityUI)o;
            UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
            obj.preAttackers = arg0;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index preAttackers on a nil value");
        }
    }

    /// <summary>
    /// Assigns preDefencers. It is independent of preAttackers, so a script can set either one
    /// without the other.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_preDefencers(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            AttackCityUI obj = (AttackCityUI)o;
            UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
            obj.preDefencers = arg0;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index preDefencers on a nil value");
        }
    }

    /// <summary>
    /// Stores attackProgress from a GameObject. Like every setter above, it either writes its one
    /// field and returns 0, or reports a Lua error through toluaL_exception.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_attackProgress(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            AttackCityUI obj = (AttackCityUI)o;
            UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
            obj.attackProgress = arg0;
            return 0;
        }
        catch (System.Exception e)
        {
            // Reached for a nil or wrong-typed slot 1, a slot 2 value that fails the type check,
            // or any other exception thrown while the field is written.
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index attackProgress on a nil value");
        }
    }
}
