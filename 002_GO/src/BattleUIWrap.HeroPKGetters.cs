/*
 * Exposes members of a BattleUI object, plus a few static BattleUI members, to Lua as native
 * callbacks that tolua calls with the Lua state pointer. Each instance getter takes the receiver
 * from stack slot 1, casts it to BattleUI, reads one member, pushes it, and returns 1, which is
 * the number of results left for Lua. Each setter takes its new value from slot 2, assigns it, and
 * returns 0. Static accessors never read a receiver. Every callback catches any managed exception
 * and hands it to toluaL_exception, which turns it into a Lua error instead of letting it leave
 * the callback.
 */
using LuaInterface;
using System;
using UnityEngine;
public partial class BattleUIWrap
{
    /// <summary>
    /// The signature matches the LuaCSFunction delegate, taking the state pointer and returning a
    /// result count. The attribute lets a static method be handed to native Lua as a callback on
    /// ahead-of-time compiled platforms, and every method below follows the same pattern.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_heroDialogTextLeft(IntPtr L)
    {
        // obj is declared before the try so the catch can pass the receiver, which may be null, to
        // the error report together with the fixed nil-index message.
        object obj = null;
        try
        {
            // If slot 1 holds nil, obj becomes null and the reference cast still succeeds. The
            // field read on the next line then throws NullReferenceException, which lands in the
            // catch. A value of some other type fails the cast with InvalidCastException, which is
            // caught by the same handler.
            obj = ToLua.ToObject(L, 1);
            BattleUI heroDialogTextLeft = (BattleUI)obj;
            UILabel o = heroDialogTextLeft.heroDialogTextLeft;
            // The UILabel reference goes through the general Push path used for NGUI components.
            ToLua.Push(L, o);
            return 1;
        }
        catch (Exception e)
        {
            // This raises a Lua error rather than returning normally. The message names the
            // member, so a script that reads heroDialogTextLeft through a nil receiver can see
            // which field it was indexing.
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index heroDialogTextLeft on a nil value");
        }
    }
    /// <summary>
    /// This is the right-hand counterpart of get_heroDialogTextLeft, and only the field it reads
    /// differs.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_heroDialogTextRight(IntPtr L)
    {
        object obj = null;
        try
        {
            obj = ToLua.ToObject(L, 1);
            BattleUI heroDialogTextRight = (BattleUI)obj;
            UILabel o = heroDialogTextRight.heroDialogTextRight;
            ToLua.Push(L, o);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index heroDialogTextRight on a nil value");
        }
    }
    /// <summary>
    /// A GameObject is pushed with PushSealed, and so is every GameObject and Light below. UI
    /// components such as UILabel and UISprite use plain Push instead.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_heroHPBarLeftObj(IntPtr L)
    {
        object obj = null;
        try
        {
            obj = ToLua.ToObject(L, 1);
            BattleUI heroHPBarLeftObj = (BattleUI)obj;
            GameObject o = heroHPBarLeftObj.heroHPBarLeftObj;
            // GameObject is a sealed class, which matches the sealed push call.
            ToLua.PushSealed(L, o);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index heroHPBarLeftObj on a nil value");
        }
    }
    /// <summary>
    /// This mirrors get_heroHPBarLeftObj for the right-hand side and reads heroHPBarRightObj.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_heroHPBarRightObj(IntPtr L)
    {
        object obj = null;
        try
        {
            obj = ToLua.ToObject(L, 1);
            BattleUI heroHPBarRightObj = (BattleUI)obj;
            GameObject o = heroHPBarRightObj.heroHPBarRightObj;
            ToLua.PushSealed(L, o);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index heroHPBarRightObj on a nil value");
        }
    }
    /// <summary>
    /// This returns the UISprite member heroHPBarLeft, which is a different member from
    /// heroHPBarLeftObj, the GameObject exposed above.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_heroHPBarLeft(IntPtr L)
    {
        object obj = null;
        try
        {
            obj = ToLua.ToObject(L, 1);
            BattleUI heroHPBarLeft = (BattleUI)obj;
            UISprite o = heroHPBarLeft.heroHPBarLeft;
            // A UISprite is a component rather than a sealed GameObject, so it goes out through
            // the general Push overload.
            ToLua.Push(L, o);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index heroHPBarLeft on a nil value");
        }
    }
    /// <summary>
    /// This is the right-hand counterpart of get_heroHPBarLeft, using the same UISprite push.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_heroHPBarRight(IntPtr L)
    {
        object obj = null;
        try
        {
            obj = ToLua.ToObject(L, 1);
            BattleUI heroHPBarRight = (BattleUI)obj;
            UISprite o = heroHPBarRight.heroHPBarRight;
            ToLua.Push(L, o);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index heroHPBarRight on a nil value");
        }
    }
    /// <summary>
    /// This reads the left-hand UILabel heroHPLabelLeft, with the same nil and wrong-type handling
    /// as the other instance getters.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_heroHPLabelLeft(IntPtr L)
    {
        object obj = null;
        try
        {
            obj = ToLua.ToObject(L, 1);
            BattleUI heroHPLabelLeft = (BattleUI)obj;
            UILabel o = heroHPLabelLeft.heroHPLabelLeft;
            ToLua.Push(L, o);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index heroHPLabelLeft on a nil value");
        }
    }
    /// <summary>
    /// This is the right-hand counterpart of get_heroHPLabelLeft.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_heroHPLabelRight(IntPtr L)
    {
        object obj = null;
        try
        {
            obj = ToLua.ToObject(L, 1);
            BattleUI heroHPLabelRight = (BattleUI)obj;
            UILabel o = heroHPLabelRight.heroHPLabelRight;
            ToLua.Push(L, o);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index heroHPLabelRight on a nil value");
        }
    }
    /// <summary>
    /// This reads the UILabel critLabelLeft, and only the member read differs from the other label
    /// getters.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_critLabelLeft(IntPtr L)
    {
        object obj = null;
        try
        {
            obj = ToLua.ToObject(L, 1);
            BattleUI critLabelLeft = (BattleUI)obj;
            UILabel o = critLabelLeft.critLabelLeft;
            ToLua.Push(L, o);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index critLabelLeft on a nil value");
        }
    }
    /// <summary>
    /// This is the right-hand counterpart of get_critLabelLeft.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_critLabelRight(IntPtr L)
    {
        object obj = null;
        try
        {
            obj = ToLua.ToObject(L, 1);
            BattleUI critLabelRight = (BattleUI)obj;
            UILabel o = critLabelRight.critLabelRight;
            ToLua.Push(L, o);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index critLabelRight on a nil value");
        }
    }
    /// <summary>
    /// This pushes the GameObject speedUpButton through PushSealed.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_speedUpButton(IntPtr L)
    {
        object obj = null;
        try
        {
            obj = ToLua.ToObject(L, 1);
            BattleUI speedUpButton = (BattleUI)obj;
            GameObject o = speedUpButton.speedUpButton;
            ToLua.PushSealed(L, o);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index speedUpButton on a nil value");
        }
    }
    /// <summary>
    /// This pushes speedUpIcon, a GameObject kept apart from speedUpButton, through PushSealed.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_speedUpIcon(IntPtr L)
    {
        object obj = null;
        try
        {
            obj = ToLua.ToObject(L, 1);
            BattleUI speedUpIcon = (BattleUI)obj;
            GameObject o = speedUpIcon.speedUpIcon;
            ToLua.PushSealed(L, o);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index speedUpIcon on a nil value");
        }
    }
    /// <summary>
    /// This pushes the GameObject speedDownIcon through the same sealed path.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_speedDownIcon(IntPtr L)
    {
        object obj = null;
        try
        {
            obj = ToLua.ToObject(L, 1);
            BattleUI speedDownIcon = (BattleUI)obj;
            GameObject o = speedDownIcon.speedDownIcon;
            ToLua.PushSealed(L, o);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index speedDownIcon on a nil value");
        }
    }
    /// <summary>
    /// A float member is widened to double for lua_pushnumber, and the widening is exact. A
    /// cameraAngle of 37.5f reaches Lua as 37.5. A value such as 0.1f shows up as about
    /// 0.100000001490116, because the float's own rounding carries over.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_cameraAngle(IntPtr L)
    {
        object obj = null;
        try
        {
            obj = ToLua.ToObject(L, 1);
            BattleUI battleUI = (BattleUI)obj;
            float num = battleUI.cameraAngle;
            LuaDLL.lua_pushnumber(L, (double)num);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index cameraAngle on a nil value");
        }
    }
    /// <summary>
    /// Quaternion is a struct, so this local holds a copy of the field as it was at the time of the
    /// read, and later changes to the member are not reflected in it.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_cameraQuaternion(IntPtr L)
    {
        object obj = null;
        try
        {
            obj = ToLua.ToObject(L, 1);
            BattleUI cameraQuaternion = (BattleUI)obj;
            Quaternion quaternion = cameraQuaternion.cameraQuaternion;
            ToLua.Push(L, quaternion);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index cameraQuaternion on a nil value");
        }
    }
    /// <summary>
    /// This pushes the float fov as a Lua number, widened to double in the same way as cameraAngle.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_fov(IntPtr L)
    {
        object obj = null;
        try
        {
            obj = ToLua.ToObject(L, 1);
            BattleUI fov = (BattleUI)obj;
            float num = fov.fov;
            LuaDLL.lua_pushnumber(L, (double)num);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index fov on a nil value");
        }
    }
    /// <summary>
    /// A bool goes out through lua_pushboolean, so Lua sees a real true or false and not a number
    /// like 0 or 1.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_isHorizontalDrag(IntPtr L)
    {
        object obj = null;
        try
        {
            obj = ToLua.ToObject(L, 1);
            BattleUI battleUI = (BattleUI)obj;
            bool b = battleUI.isHorizontalDrag;
            LuaDLL.lua_pushboolean(L, b);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index isHorizontalDrag on a nil value");
        }
    }
    /// <summary>
    /// This reads the field armysShowed. get_ArmysShowed further down reads ArmysShowed, which is a
    /// distinct member because C# names are case sensitive.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_armysShowed(IntPtr L)
    {
        object obj = null;
        try
        {
            obj = ToLua.ToObject(L, 1);
            BattleUI battleUI = (BattleUI)obj;
            bool b = battleUI.armysShowed;
            LuaDLL.lua_pushboolean(L, b);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index armysShowed on a nil value");
        }
    }
    /// <summary>
    /// This reports the boolean initCameraFXFinished as it stands at the moment of the call.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_initCameraFXFinished(IntPtr L)
    {
        object obj = null;
        try
        {
            obj = ToLua.ToObject(L, 1);
            BattleUI initCameraFXFinished = (BattleUI)obj;
            bool b = initCameraFXFinished.initCameraFXFinished;
            LuaDLL.lua_pushboolean(L, b);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index initCameraFXFinished on a nil value");
        }
    }
    /// <summary>
    /// The HeroPKState value is pushed through the general ToLua.Push overload, like the UI
    /// components.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_heroPKState(IntPtr L)
    {
        object obj = null;
        try
        {
            obj = ToLua.ToObject(L, 1);
            BattleUI heroPKState = (BattleUI)obj;
            HeroPKState o = heroPKState.heroPKState;
            ToLua.Push(L, o);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index heroPKState on a nil value");
        }
    }
    /// <summary>
    /// heroPKSpeed is a float and is widened to double for Lua.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_heroPKSpeed(IntPtr L)
    {
        object obj = null;
        try
        {
            obj = ToLua.ToObject(L, 1);
            BattleUI battleUI = (BattleUI)obj;
            float num = battleUI.heroPKSpeed;
            LuaDLL.lua_pushnumber(L, (double)num);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index heroPKSpeed on a nil value");
        }
    }
    /// <summary>
    /// This pushes the float shoutTimer as a Lua number.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_shoutTimer(IntPtr L)
    {
        object obj = null;
        try
        {
            obj = ToLua.ToObject(L, 1);
            BattleUI battleUI = (BattleUI)obj;
            float num = battleUI.shoutTimer;
            LuaDLL.lua_pushnumber(L, (double)num);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index shoutTimer on a nil value");
        }
    }
    /// <summary>
    /// This pushes the float endStandTimer as a Lua number.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_endStandTimer(IntPtr L)
    {
        object obj = null;
        try
        {
            obj = ToLua.ToObject(L, 1);
            BattleUI battleUI = (BattleUI)obj;
            float num = battleUI.endStandTimer;
            LuaDLL.lua_pushnumber(L, (double)num);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index endStandTimer on a nil value");
        }
    }
    /// <summary>
    /// This pushes the float pkPanelClipX, widened exactly to double.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_pkPanelClipX(IntPtr L)
    {
        object obj = null;
        try
        {
            obj = ToLua.ToObject(L, 1);
            BattleUI pkPanelClipX = (BattleUI)obj;
            float num = pkPanelClipX.pkPanelClipX;
            LuaDLL.lua_pushnumber(L, (double)num);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index pkPanelClipX on a nil value");
        }
    }
    /// <summary>
    /// This pushes the boolean updateHeroPKHPBar.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_updateHeroPKHPBar(IntPtr L)
    {
        object obj = null;
        try
        {
            obj = ToLua.ToObject(L, 1);
            BattleUI battleUI = (BattleUI)obj;
            bool b = battleUI.updateHeroPKHPBar;
            LuaDLL.lua_pushboolean(L, b);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index updateHeroPKHPBar on a nil value");
        }
    }
    /// <summary>
    /// updateHeroPKHPBarStart is a separate bool from updateHeroPKHPBar, and each getter reads only
    /// its own field.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_updateHeroPKHPBarStart(IntPtr L)
    {
        object obj = null;
        try
        {
            obj = ToLua.ToObject(L, 1);
            BattleUI updateHeroPKHPBarStart = (BattleUI)obj;
            bool b = updateHeroPKHPBarStart.updateHeroPKHPBarStart;
            LuaDLL.lua_pushboolean(L, b);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index updateHeroPKHPBarStart on a nil value");
        }
    }
    /// <summary>
    /// This pushes the float heroHPLoseLeft as a Lua number.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_heroHPLoseLeft(IntPtr L)
    {
        object obj = null;
        try
        {
            obj = ToLua.ToObject(L, 1);
            BattleUI battleUI = (BattleUI)obj;
            float num = battleUI.heroHPLoseLeft;
            LuaDLL.lua_pushnumber(L, (double)num);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index heroHPLoseLeft on a nil value");
        }
    }
    /// <summary>
    /// This is the right-hand counterpart of get_heroHPLoseLeft.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_heroHPLoseRight(IntPtr L)
    {
        object obj = null;
        try
        {
            obj = ToLua.ToObject(L, 1);
            BattleUI battleUI = (BattleUI)obj;
            float num = battleUI.heroHPLoseRight;
            LuaDLL.lua_pushnumber(L, (double)num);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index heroHPLoseRight on a nil value");
        }
    }
    /// <summary>
    /// This pushes the float hpLoseFactor as a Lua number.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_hpLoseFactor(IntPtr L)
    {
        object obj = null;
        try
        {
            obj = ToLua.ToObject(L, 1);
            BattleUI battleUI = (BattleUI)obj;
            float num = battleUI.hpLoseFactor;
            LuaDLL.lua_pushnumber(L, (double)num);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index hpLoseFactor on a nil value");
        }
    }
    /// <summary>
    /// This pushes the boolean battleMsgAutoScroll.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_battleMsgAutoScroll(IntPtr L)
    {
        object obj = null;
        try
        {
            obj = ToLua.ToObject(L, 1);
            BattleUI battleUI = (BattleUI)obj;
            bool b = battleUI.battleMsgAutoScroll;
            LuaDLL.lua_pushboolean(L, b);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index battleMsgAutoScroll on a nil value");
        }
    }
    /// <summary>
    /// Unlike the other getters, this one uses PushObject, so HeroPKParam goes out through tolua's
    /// general object push.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_heroPKParam(IntPtr L)
    {
        object obj = null;
        try
        {
            obj = ToLua.ToObject(L, 1);
            BattleUI heroPKParam = (BattleUI)obj;
            HeroPKParam o = heroPKParam.heroPKParam;
            ToLua.PushObject(L, o);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index heroPKParam on a nil value");
        }
    }
    /// <summary>
    /// An int goes out with lua_pushinteger, so a heroPKIndex of 3 arrives in Lua as the integer 3
    /// without passing through a floating-point conversion.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_heroPKIndex(IntPtr L)
    {
        object obj = null;
        try
        {
            obj = ToLua.ToObject(L, 1);
            BattleUI battleUI = (BattleUI)obj;
            int num = battleUI.heroPKIndex;
            LuaDLL.lua_pushinteger(L, num);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index heroPKIndex on a nil value");
        }
    }
    /// <summary>
    /// This reads a static member straight from the BattleUI type. The Lua stack is never read, so
    /// there is no receiver that could be nil.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_battleUIIsReady(IntPtr L)
    {
        try
        {
            // The value is read at call time, so Lua sees the flag as it is right now and not a
            // cached copy.
            LuaDLL.lua_pushboolean(L, BattleUI.battleUIIsReady);
            return 1;
        }
        catch (Exception e)
        {
            // With no receiver, the short form of toluaL_exception reports the exception itself,
            // with no nil-index message.
            return LuaDLL.toluaL_exception(L, e);
        }
    }
    /// <summary>
    /// This reads the static defaultShowLog. get_DefaultShowLog below reads DefaultShowLog, a
    /// separate member whose name differs only in case.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_defaultShowLog(IntPtr L)
    {
        try
        {
            LuaDLL.lua_pushboolean(L, BattleUI.defaultShowLog);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }
    /// <summary>
    /// This reads the static defaultShowTroopDetail. It is paired with DefaultShowTroopDetail
    /// further down.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_defaultShowTroopDetail(IntPtr L)
    {
        try
        {
            LuaDLL.lua_pushboolean(L, BattleUI.defaultShowTroopDetail);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }
    /// <summary>
    /// This pushes the instance flag troopDetailsShowing, read from the receiver in slot 1.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_troopDetailsShowing(IntPtr L)
    {
        object obj = null;
        try
        {
            obj = ToLua.ToObject(L, 1);
            BattleUI battleUI = (BattleUI)obj;
            bool b = battleUI.troopDetailsShowing;
            LuaDLL.lua_pushboolean(L, b);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index troopDetailsShowing on a nil value");
        }
    }
    /// <summary>
    /// This pushes the GameObject tempForDebug through PushSealed.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_tempForDebug(IntPtr L)
    {
        object obj = null;
        try
        {
            obj = ToLua.ToObject(L, 1);
            BattleUI tempForDebug = (BattleUI)obj;
            GameObject o = tempForDebug.tempForDebug;
            ToLua.PushSealed(L, o);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index tempForDebug on a nil value");
        }
    }
    /// <summary>
    /// This pushes the UILabel angleText.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_angleText(IntPtr L)
    {
        object obj = null;
        try
        {
            obj = ToLua.ToObject(L, 1);
            BattleUI angleText = (BattleUI)obj;
            UILabel o = angleText.angleText;
            ToLua.Push(L, o);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index angleText on a nil value");
        }
    }
    /// <summary>
    /// This pushes the UILabel fovText, which is separate from the float fov exposed above.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_fovText(IntPtr L)
    {
        object obj = null;
        try
        {
            obj = ToLua.ToObject(L, 1);
            BattleUI fovText = (BattleUI)obj;
            UILabel o = fovText.fovText;
            ToLua.Push(L, o);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index fovText on a nil value");
        }
    }
    /// <summary>
    /// This pushes the UILabel globalLightText.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_globalLightText(IntPtr L)
    {
        object obj = null;
        try
        {
            obj = ToLua.ToObject(L, 1);
            BattleUI globalLightText = (BattleUI)obj;
            UILabel o = globalLightText.globalLightText;
            ToLua.Push(L, o);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index globalLightText on a nil value");
        }
    }
    /// <summary>
    /// UnityEngine.Light is written fully qualified, and, like GameObject, it goes out through
    /// PushSealed.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_globalLight(IntPtr L)
    {
        object obj = null;
        try
        {
            obj = ToLua.ToObject(L, 1);
            BattleUI globalLight = (BattleUI)obj;
            // Light is a sealed Unity component, which is why it takes the sealed push call rather
            // than plain Push.
            UnityEngine.Light o = globalLight.globalLight;
            ToLua.PushSealed(L, o);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index globalLight on a nil value");
        }
    }
    /// <summary>
    /// This pushes the GameObject peerUidObj through PushSealed.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_peerUidObj(IntPtr L)
    {
        object obj = null;
        try
        {
            obj = ToLua.ToObject(L, 1);
            BattleUI peerUidObj = (BattleUI)obj;
            GameObject o = peerUidObj.peerUidObj;
            ToLua.PushSealed(L, o);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index peerUidObj on a nil value");
        }
    }
    /// <summary>
    /// peerUid is a UILabel, not a GameObject, so it uses plain Push, unlike peerUidObj above.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_peerUid(IntPtr L)
    {
        object obj = null;
        try
        {
            obj = ToLua.ToObject(L, 1);
            BattleUI peerUid = (BattleUI)obj;
            UILabel o = peerUid.peerUid;
            ToLua.Push(L, o);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index peerUid on a nil value");
        }
    }
    /// <summary>
    /// This pushes the boolean battleLogShowing, read per instance.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_battleLogShowing(IntPtr L)
    {
        object obj = null;
        try
        {
            obj = ToLua.ToObject(L, 1);
            BattleUI battleUI = (BattleUI)obj;
            bool b = battleUI.battleLogShowing;
            LuaDLL.lua_pushboolean(L, b);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index battleLogShowing on a nil value");
        }
    }
    /// <summary>
    /// Vector2 is a struct, so the value pushed is a snapshot of pressPos taken at the time of the
    /// read.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_pressPos(IntPtr L)
    {
        object obj = null;
        try
        {
            obj = ToLua.ToObject(L, 1);
            BattleUI pressPos = (BattleUI)obj;
            Vector2 vector = pressPos.pressPos;
            ToLua.Push(L, vector);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index pressPos on a nil value");
        }
    }
    /// <summary>
    /// This reads the static Instance. set_instance below writes the lowercase member instance,
    /// which is a different name.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_Instance(IntPtr L)
    {
        try
        {
            // No argument is read from the stack, so this works the same however Lua indexes it.
            ToLua.Push(L, BattleUI.Instance);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }
    /// <summary>
    /// This reads CameraQuaternion, a different member from cameraQuaternion because C# names are
    /// case sensitive. Its value is also copied into the local as a struct.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_CameraQuaternion(IntPtr L)
    {
        object obj = null;
        try
        {
            obj = ToLua.ToObject(L, 1);
            BattleUI cameraQuaternion = (BattleUI)obj;
            Quaternion quaternion = cameraQuaternion.CameraQuaternion;
            ToLua.Push(L, quaternion);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index CameraQuaternion on a nil value");
        }
    }
    /// <summary>
    /// This reads the static DefaultShowLog, separate from defaultShowLog above. Both push through
    /// lua_pushboolean.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_DefaultShowLog(IntPtr L)
    {
        try
        {
            LuaDLL.lua_pushboolean(L, BattleUI.DefaultShowLog);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }
    /// <summary>
    /// This reads the static DefaultShowTroopDetail, separate from defaultShowTroopDetail above.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_DefaultShowTroopDetail(IntPtr L)
    {
        try
        {
            LuaDLL.lua_pushboolean(L, BattleUI.DefaultShowTroopDetail);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }
    /// <summary>
    /// This reads ArmysShowed, the case-differing counterpart of armysShowed. The receiver handling
    /// is the same as in the other instance getters.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_ArmysShowed(IntPtr L)
    {
        object obj = null;
        try
        {
            obj = ToLua.ToObject(L, 1);
            BattleUI armysShowed = (BattleUI)obj;
            bool b = armysShowed.ArmysShowed;
            LuaDLL.lua_pushboolean(L, b);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index ArmysShowed on a nil value");
        }
    }
    /// <summary>
    /// This is a static setter. The new value is taken from slot 2, and slot 1 is never read.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_instance(IntPtr L)
    {
        try
        {
            // CheckObject<BattleUI> checks slot 2 against BattleUI and raises a Lua error when the
            // value does not match. The cast only narrows the object it returns.
            BattleUI value = (BattleUI)ToLua.CheckObject<BattleUI>(L, 2);
            BattleUI.instance = value;
            // It returns 0 because a setter leaves no results on the stack.
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }
    /// <summary>
    /// This is an instance setter. The receiver comes from slot 1 and the new UILabel from slot 2,
    /// so both must be valid before the assignment happens.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_roundLabel(IntPtr L)
    {
        object obj = null;
        try
        {
            // As in the getters, a nil receiver yields null here. The assignment then throws and
            // is reported with the roundLabel message.
            obj = ToLua.ToObject(L, 1);
            BattleUI battleUI = (BattleUI)obj;
            // This uses the generic CheckObject overload, while the GameObject setters below use
            // the overload that takes a Type.
            UILabel uILabel = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
            battleUI.roundLabel = uILabel;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index roundLabel on a nil value");
        }
    }
    /// <summary>
    /// This assigns resultPage on the receiver in slot 1 from the GameObject in slot 2.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_resultPage(IntPtr L)
    {
        object obj = null;
        try
        {
            obj = ToLua.ToObject(L, 1);
            BattleUI battleUI = (BattleUI)obj;
            // The Type-taking overload of CheckObject checks slot 2 against GameObject, the same
            // check the generic form makes for UILabel above.
            GameObject gameObject = (GameObject)ToLua.CheckObject(L, 2, typeof(GameObject));
            battleUI.resultPage = gameObject;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index resultPage on a nil value");
        }
    }
    /// <summary>
    /// This assigns resultButtons on the receiver. It follows the same checks and error path as
    /// set_resultPage.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_resultButtons(IntPtr L)
    {
        object obj = null;
        try
        {
            obj = ToLua.ToObject(L, 1);
            BattleUI battleUI = (BattleUI)obj;
            // If slot 2 is not a GameObject, an error is raised here and resultButtons is left
            // unchanged.
            GameObject gameObject = (GameObject)ToLua.CheckObject(L, 2, typeof(GameObject));
            battleUI.resultButtons = gameObject;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index resultButtons on a nil value");
        }
    }
}
