/*
 * Gives Lua write access to every AttackCityUI field through ToLua. Each static callback reads the
 * target page from stack index 1 and the new value from index 2, checks the value's type, stores
 * it in the matching public field, and returns 0 because nothing is pushed back to Lua. All
 * setters share this one shape and keep no state between calls. Any failure, whether a wrong value
 * type, a wrong target or a null target, lands in a catch. The catch hands the exception, the
 * target as far as it was read and a fixed per-field message to LuaDLL.toluaL_exception, and
 * returns that call's result to the Lua runtime.
 */
using System;
using LuaInterface;
using UnityEngine;

public partial class AttackCityUIWrap
{
    /// <summary>
    /// Marks the method as a native-callable LuaCSFunction, which ahead-of-time Mono builds require
    /// before a managed static method can be handed to the Lua runtime; every setter below carries
    /// the same attribute for that reason.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int set_preAttackerList(IntPtr L)
    {
        // Declared outside the try and set to null so the catch can still pass it on when ToObject
        // itself throws; in that case the error report carries null rather than the page.
        object target = null;
        try
        {
            // Index 1 is the object the assignment is made on; ToObject returns it untyped, so the
            // page type is checked only by the cast on the next line.
            target = ToLua.ToObject(L, 1);
            // A non-AttackCityUI object at index 1 makes this cast throw InvalidCastException. A
            // null target passes the cast and fails at the field store instead, with
            // NullReferenceException, so both cases reach the catch.
            AttackCityUI obj = (AttackCityUI)target;
            // CheckObject<UIGrid> validates the value at index 2 before the store; a mismatched
            // type raises here, so the field is never written with a wrong type.
            UIGrid value = (UIGrid)ToLua.CheckObject<UIGrid>(L, 2);
            // The store is the only side effect: nothing on the page is told about the new grid,
            // so any refresh or relayout is left to the caller.
            obj.preAttackerList = value;
            // Lua C functions return the number of results they pushed; 0 means the assignment
            // leaves no value on the Lua stack.
            return 0;
        }
        catch (Exception e)
        {
            // The message always names this field, even when the cause was a type mismatch rather
            // than a nil target. Because the store is the last step of the try, a failure leaves
            // the earlier reference in place.
            return LuaDLL.toluaL_exception(L, e, target, "attempt to index preAttackerList on a nil value");
        }
    }

    /// <summary>
    /// Writes the defender-side grid with the same flow as the attacker grid; the two are separate
    /// fields, so setting one never touches the other.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int set_preDefencerList(IntPtr L)
    {
        object target = null;
        try
        {
            target = ToLua.ToObject(L, 1);
            AttackCityUI obj = (AttackCityUI)target;
            UIGrid value = (UIGrid)ToLua.CheckObject<UIGrid>(L, 2);
            obj.preDefencerList = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, target, "attempt to index preDefencerList on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int set_sendArmyMsg(IntPtr L)
    {
        object target = null;
        try
        {
            target = ToLua.ToObject(L, 1);
            AttackCityUI obj = (AttackCityUI)target;
            // GameObject values go through the non-generic CheckObject overload with an explicit
            // Type, and its result is cast to GameObject; every GameObject field in this class is
            // set the same way.
            GameObject value = (GameObject)ToLua.CheckObject(L, 2, typeof(GameObject));
            obj.sendArmyMsg = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, target, "attempt to index sendArmyMsg on a nil value");
        }
    }

    /// <summary>
    /// Stores into progresArmyMsg, spelled as declared on AttackCityUI; the catch message repeats
    /// that spelling.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int set_progresArmyMsg(IntPtr L)
    {
        object target = null;
        try
        {
            target = ToLua.ToObject(L, 1);
            AttackCityUI obj = (AttackCityUI)target;
            GameObject value = (GameObject)ToLua.CheckObject(L, 2, typeof(GameObject));
            obj.progresArmyMsg = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, target, "attempt to index progresArmyMsg on a nil value");
        }
    }

    /// <summary>
    /// The attack-side and defence-side progress labels are set by separate calls; writing one
    /// leaves the other pointing at its previous UILabel.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int set_attackProgresArmyLabel(IntPtr L)
    {
        object target = null;
        try
        {
            target = ToLua.ToObject(L, 1);
            AttackCityUI obj = (AttackCityUI)target;
            UILabel value = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
            obj.attackProgresArmyLabel = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, target, "attempt to index attackProgresArmyLabel on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int set_defenceProgresArmyLabel(IntPtr L)
    {
        object target = null;
        try
        {
            target = ToLua.ToObject(L, 1);
            AttackCityUI obj = (AttackCityUI)target;
            UILabel value = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
            obj.defenceProgresArmyLabel = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, target, "attempt to index defenceProgresArmyLabel on a nil value");
        }
    }

    /// <summary>
    /// Takes a GameObject rather than a component, so any scene object passes the check at index 2
    /// and the page holds whatever object Lua supplies.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int set_progressChangeTag(IntPtr L)
    {
        object target = null;
        try
        {
            target = ToLua.ToObject(L, 1);
            AttackCityUI obj = (AttackCityUI)target;
            GameObject value = (GameObject)ToLua.CheckObject(L, 2, typeof(GameObject));
            obj.progressChangeTag = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, target, "attempt to index progressChangeTag on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int set_progressChange(IntPtr L)
    {
        object target = null;
        try
        {
            target = ToLua.ToObject(L, 1);
            AttackCityUI obj = (AttackCityUI)target;
            // UIButtonStateEx is checked by the generic overload; a value of any other type at
            // index 2 fails here and reaches the catch without changing the field.
            UIButtonStateEx value = (UIButtonStateEx)ToLua.CheckObject<UIButtonStateEx>(L, 2);
            obj.progressChange = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, target, "attempt to index progressChange on a nil value");
        }
    }

    /// <summary>
    /// Pairs with progressChange: both are UIButtonStateEx fields written independently, so
    /// swapping the two buttons takes two calls.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int set_armyChange(IntPtr L)
    {
        object target = null;
        try
        {
            target = ToLua.ToObject(L, 1);
            AttackCityUI obj = (AttackCityUI)target;
            UIButtonStateEx value = (UIButtonStateEx)ToLua.CheckObject<UIButtonStateEx>(L, 2);
            obj.armyChange = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, target, "attempt to index armyChange on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int set_attackCitySwitchLegion(IntPtr L)
    {
        object target = null;
        try
        {
            target = ToLua.ToObject(L, 1);
            AttackCityUI obj = (AttackCityUI)target;
            // SwitchLegionItem is validated only by type; the setter calls nothing on the new
            // item, so whatever state it has is stored as is.
            SwitchLegionItem value = (SwitchLegionItem)ToLua.CheckObject<SwitchLegionItem>(L, 2);
            obj.attackCitySwitchLegion = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, target, "attempt to index attackCitySwitchLegion on a nil value");
        }
    }

    /// <summary>
    /// Replaces only preAttackCityDetailContent; the setter reads nothing from the new object, so
    /// no other page field is derived from it here.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int set_preAttackCityDetailContent(IntPtr L)
    {
        object target = null;
        try
        {
            target = ToLua.ToObject(L, 1);
            AttackCityUI obj = (AttackCityUI)target;
            PreAttackCityDetailContent value = (PreAttackCityDetailContent)ToLua.CheckObject<PreAttackCityDetailContent>(L, 2);
            obj.preAttackCityDetailContent = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, target, "attempt to index preAttackCityDetailContent on a nil value");
        }
    }

    /// <summary>
    /// The page keeps a single fight-count label, so a second call simply overwrites the first
    /// reference.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int set_preAttackCityFightCountLabel(IntPtr L)
    {
        object target = null;
        try
        {
            target = ToLua.ToObject(L, 1);
            AttackCityUI obj = (AttackCityUI)target;
            UILabel value = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
            obj.preAttackCityFightCountLabel = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, target, "attempt to index preAttackCityFightCountLabel on a nil value");
        }
    }

    /// <summary>
    /// First of three UIWrapContent setters. They differ only in the field written, so passing a
    /// wrap content to the wrong setter passes the type check and goes unnoticed.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int set_attackProgressWrapcontent(IntPtr L)
    {
        object target = null;
        try
        {
            target = ToLua.ToObject(L, 1);
            AttackCityUI obj = (AttackCityUI)target;
            UIWrapContent value = (UIWrapContent)ToLua.CheckObject<UIWrapContent>(L, 2);
            obj.attackProgressWrapcontent = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, target, "attempt to index attackProgressWrapcontent on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int set_preAttackerWrapcontent(IntPtr L)
    {
        object target = null;
        try
        {
            target = ToLua.ToObject(L, 1);
            AttackCityUI obj = (AttackCityUI)target;
            UIWrapContent value = (UIWrapContent)ToLua.CheckObject<UIWrapContent>(L, 2);
            // The matching scroll view is a separate field with its own setter, so replacing this
            // wrap content does not replace its scroll view.
            obj.preAttackerWrapcontent = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, target, "attempt to index preAttackerWrapcontent on a nil value");
        }
    }

    /// <summary>
    /// Defender-side counterpart of the setter above, with the same checks and the same failure
    /// path.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int set_preDefencerWrapcontent(IntPtr L)
    {
        object target = null;
        try
        {
            target = ToLua.ToObject(L, 1);
            AttackCityUI obj = (AttackCityUI)target;
            UIWrapContent value = (UIWrapContent)ToLua.CheckObject<UIWrapContent>(L, 2);
            obj.preDefencerWrapcontent = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, target, "attempt to index preDefencerWrapcontent on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int set_preAttackerScrollView(IntPtr L)
    {
        object target = null;
        try
        {
            target = ToLua.ToObject(L, 1);
            AttackCityUI obj = (AttackCityUI)target;
            // UIScrollView is validated by the generic overload; the stored scroll view is not
            // moved, reset or re-positioned by this assignment.
            UIScrollView value = (UIScrollView)ToLua.CheckObject<UIScrollView>(L, 2);
            obj.preAttackerScrollView = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, target, "attempt to index preAttackerScrollView on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int set_preDefencerScrollView(IntPtr L)
    {
        object target = null;
        try
        {
            target = ToLua.ToObject(L, 1);
            AttackCityUI obj = (AttackCityUI)target;
            UIScrollView value = (UIScrollView)ToLua.CheckObject<UIScrollView>(L, 2);
            obj.preDefencerScrollView = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, target, "attempt to index preDefencerScrollView on a nil value");
        }
    }

    /// <summary>
    /// Completes the set of three scroll views. Nothing here links a scroll view to its wrap
    /// content, so keeping each pair consistent is up to the caller.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int set_attackProgressScrollView(IntPtr L)
    {
        object target = null;
        try
        {
            target = ToLua.ToObject(L, 1);
            AttackCityUI obj = (AttackCityUI)target;
            UIScrollView value = (UIScrollView)ToLua.CheckObject<UIScrollView>(L, 2);
            obj.attackProgressScrollView = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, target, "attempt to index attackProgressScrollView on a nil value");
        }
    }

    /// <summary>
    /// Any GameObject is accepted here, through the same explicit-Type overload the other
    /// GameObject setters use.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int set_armyPageTroopsBar(IntPtr L)
    {
        object target = null;
        try
        {
            target = ToLua.ToObject(L, 1);
            AttackCityUI obj = (AttackCityUI)target;
            GameObject value = (GameObject)ToLua.CheckObject(L, 2, typeof(GameObject));
            obj.armyPageTroopsBar = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, target, "attempt to index armyPageTroopsBar on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int set_armyPageSendTroopsBar(IntPtr L)
    {
        object target = null;
        try
        {
            target = ToLua.ToObject(L, 1);
            AttackCityUI obj = (AttackCityUI)target;
            GameObject value = (GameObject)ToLua.CheckObject(L, 2, typeof(GameObject));
            obj.armyPageSendTroopsBar = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, target, "attempt to index armyPageSendTroopsBar on a nil value");
        }
    }

    /// <summary>
    /// Stores the label reference only; this setter sets no text on it.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int set_totalFightForceLabel(IntPtr L)
    {
        object target = null;
        try
        {
            target = ToLua.ToObject(L, 1);
            AttackCityUI obj = (AttackCityUI)target;
            UILabel value = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
            obj.totalFightForceLabel = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, target, "attempt to index totalFightForceLabel on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int set_preSendArmyList(IntPtr L)
    {
        object target = null;
        try
        {
            target = ToLua.ToObject(L, 1);
            AttackCityUI obj = (AttackCityUI)target;
            // The generic check expects a UITable, so a UIGrid passed for the sent-army container
            // fails here even though both lay out children.
            UITable value = (UITable)ToLua.CheckObject<UITable>(L, 2);
            obj.preSendArmyList = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, target, "attempt to index preSendArmyList on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int set_recycle(IntPtr L)
    {
        object target = null;
        try
        {
            target = ToLua.ToObject(L, 1);
            AttackCityUI obj = (AttackCityUI)target;
            // The only Transform field. A GameObject is a different type from its Transform, so
            // Lua has to pass the transform itself.
            Transform value = (Transform)ToLua.CheckObject<Transform>(L, 2);
            obj.recycle = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, target, "attempt to index recycle on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int set_attSendTroopCountLabel(IntPtr L)
    {
        object target = null;
        try
        {
            target = ToLua.ToObject(L, 1);
            AttackCityUI obj = (AttackCityUI)target;
            UILabel value = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
            obj.attSendTroopCountLabel = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, target, "attempt to index attSendTroopCountLabel on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int set_defSendTroopCountLabel(IntPtr L)
    {
        object target = null;
        try
        {
            target = ToLua.ToObject(L, 1);
            AttackCityUI obj = (AttackCityUI)target;
            UILabel value = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
            obj.defSendTroopCountLabel = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, target, "attempt to index defSendTroopCountLabel on a nil value");
        }
    }

    /// <summary>
    /// Third troop-count label. The attacker and defender sent counts have the two setters above;
    /// this one writes attackTroopCountLabel alone.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int set_attackTroopCountLabel(IntPtr L)
    {
        object target = null;
        try
        {
            target = ToLua.ToObject(L, 1);
            AttackCityUI obj = (AttackCityUI)target;
            UILabel value = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
            obj.attackTroopCountLabel = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, target, "attempt to index attackTroopCountLabel on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int set_speedUpDialog(IntPtr L)
    {
        object target = null;
        try
        {
            target = ToLua.ToObject(L, 1);
            AttackCityUI obj = (AttackCityUI)target;
            // SpeedUpDialog is checked by type only; the dialog is not opened, closed or refreshed
            // by this assignment.
            SpeedUpDialog value = (SpeedUpDialog)ToLua.CheckObject<SpeedUpDialog>(L, 2);
            obj.speedUpDialog = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, target, "attempt to index speedUpDialog on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int set_sendPromptLabel(IntPtr L)
    {
        object target = null;
        try
        {
            target = ToLua.ToObject(L, 1);
            AttackCityUI obj = (AttackCityUI)target;
            // Despite the Label suffix, the field is a GameObject, so it goes through the Type
            // overload and a UILabel component passed here fails the check.
            GameObject value = (GameObject)ToLua.CheckObject(L, 2, typeof(GameObject));
            obj.sendPromptLabel = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, target, "attempt to index sendPromptLabel on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int set_buttonAdjustPosChoice(IntPtr L)
    {
        object target = null;
        try
        {
            target = ToLua.ToObject(L, 1);
            AttackCityUI obj = (AttackCityUI)target;
            GameObject value = (GameObject)ToLua.CheckObject(L, 2, typeof(GameObject));
            obj.buttonAdjustPosChoice = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, target, "attempt to index buttonAdjustPosChoice on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int set_buttonAdjustLabel(IntPtr L)
    {
        object target = null;
        try
        {
            target = ToLua.ToObject(L, 1);
            AttackCityUI obj = (AttackCityUI)target;
            // CheckObjectArray reads a whole UILabel array from index 2, so the field is replaced
            // as one array. No cast is needed because the call already yields UILabel[].
            UILabel[] value = ToLua.CheckObjectArray<UILabel>(L, 2);
            obj.buttonAdjustLabel = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, target, "attempt to index buttonAdjustLabel on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int set_recallArmyPage(IntPtr L)
    {
        object target = null;
        try
        {
            target = ToLua.ToObject(L, 1);
            AttackCityUI obj = (AttackCityUI)target;
            GameObject value = (GameObject)ToLua.CheckObject(L, 2, typeof(GameObject));
            obj.recallArmyPage = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, target, "attempt to index recallArmyPage on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int set_recallArmyList(IntPtr L)
    {
        object target = null;
        try
        {
            target = ToLua.ToObject(L, 1);
            AttackCityUI obj = (AttackCityUI)target;
            // Another UIGrid setter; the recall list grid is independent of the attacker and
            // defender pick grids.
            UIGrid value = (UIGrid)ToLua.CheckObject<UIGrid>(L, 2);
            obj.recallArmyList = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, target, "attempt to index recallArmyList on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int set_recallArmyPageBar(IntPtr L)
    {
        object target = null;
        try
        {
            target = ToLua.ToObject(L, 1);
            AttackCityUI obj = (AttackCityUI)target;
            GameObject value = (GameObject)ToLua.CheckObject(L, 2, typeof(GameObject));
            obj.recallArmyPageBar = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, target, "attempt to index recallArmyPageBar on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int set_rankBarInfo(IntPtr L)
    {
        object target = null;
        try
        {
            target = ToLua.ToObject(L, 1);
            AttackCityUI obj = (AttackCityUI)target;
            GameObject value = (GameObject)ToLua.CheckObject(L, 2, typeof(GameObject));
            obj.rankBarInfo = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, target, "attempt to index rankBarInfo on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int set_detailArmysTable(IntPtr L)
    {
        object target = null;
        try
        {
            target = ToLua.ToObject(L, 1);
            AttackCityUI obj = (AttackCityUI)target;
            // Second UITable field beside preSendArmyList; both go through the same generic check.
            UITable value = (UITable)ToLua.CheckObject<UITable>(L, 2);
            obj.detailArmysTable = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, target, "attempt to index detailArmysTable on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int set_ownerIconItem(IntPtr L)
    {
        object target = null;
        try
        {
            target = ToLua.ToObject(L, 1);
            AttackCityUI obj = (AttackCityUI)target;
            // HeadIconForScaleItem is checked by type only; the owner's name, family and strength
            // labels are separate fields with their own setters.
            HeadIconForScaleItem value = (HeadIconForScaleItem)ToLua.CheckObject<HeadIconForScaleItem>(L, 2);
            obj.ownerIconItem = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, target, "attempt to index ownerIconItem on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int set_ownerNameLabel(IntPtr L)
    {
        object target = null;
        try
        {
            target = ToLua.ToObject(L, 1);
            AttackCityUI obj = (AttackCityUI)target;
            UILabel value = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
            obj.ownerNameLabel = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, target, "attempt to index ownerNameLabel on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int set_familyLabel(IntPtr L)
    {
        object target = null;
        try
        {
            target = ToLua.ToObject(L, 1);
            AttackCityUI obj = (AttackCityUI)target;
            UILabel value = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
            obj.familyLabel = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, target, "attempt to index familyLabel on a nil value");
        }
    }

    /// <summary>
    /// The setters for the owner's fighting force, tower and wall labels each store one UILabel and
    /// write no text.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int set_fightingForceLabel(IntPtr L)
    {
        object target = null;
        try
        {
            target = ToLua.ToObject(L, 1);
            AttackCityUI obj = (AttackCityUI)target;
            UILabel value = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
            obj.fightingForceLabel = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, target, "attempt to index fightingForceLabel on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int set_towerValueLabel(IntPtr L)
    {
        object target = null;
        try
        {
            target = ToLua.ToObject(L, 1);
            AttackCityUI obj = (AttackCityUI)target;
            UILabel value = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
            obj.towerValueLabel = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, target, "attempt to index towerValueLabel on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int set_wallValueLabel(IntPtr L)
    {
        object target = null;
        try
        {
            target = ToLua.ToObject(L, 1);
            AttackCityUI obj = (AttackCityUI)target;
            UILabel value = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
            obj.wallValueLabel = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, target, "attempt to index wallValueLabel on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int set_clouds(IntPtr L)
    {
        object target = null;
        try
        {
            target = ToLua.ToObject(L, 1);
            AttackCityUI obj = (AttackCityUI)target;
            // Although it holds clouds, the field is a UIScrollView, so the check accepts only
            // that component and not the cloud GameObject.
            UIScrollView value = (UIScrollView)ToLua.CheckObject<UIScrollView>(L, 2);
            obj.clouds = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, target, "attempt to index clouds on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int set_battleFieldPrompt(IntPtr L)
    {
        object target = null;
        try
        {
            target = ToLua.ToObject(L, 1);
            AttackCityUI obj = (AttackCityUI)target;
            UILabel value = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
            obj.battleFieldPrompt = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, target, "attempt to index battleFieldPrompt on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int set_battleField(IntPtr L)
    {
        object target = null;
        try
        {
            target = ToLua.ToObject(L, 1);
            AttackCityUI obj = (AttackCityUI)target;
            // The battlefield root is a GameObject; replacing it does not move or rebuild the army
            // container, which is a separate field.
            GameObject value = (GameObject)ToLua.CheckObject(L, 2, typeof(GameObject));
            obj.battleField = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, target, "attempt to index battleField on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int set_armyContainer(IntPtr L)
    {
        object target = null;
        try
        {
            target = ToLua.ToObject(L, 1);
            AttackCityUI obj = (AttackCityUI)target;
            GameObject value = (GameObject)ToLua.CheckObject(L, 2, typeof(GameObject));
            obj.armyContainer = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, target, "attempt to index armyContainer on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int set_warMaskSmoke(IntPtr L)
    {
        object target = null;
        try
        {
            target = ToLua.ToObject(L, 1);
            AttackCityUI obj = (AttackCityUI)target;
            // ParticleSystem is checked through the Type overload, like the GameObject setters;
            // the system is stored without being played or stopped.
            ParticleSystem value = (ParticleSystem)ToLua.CheckObject(L, 2, typeof(ParticleSystem));
            obj.warMaskSmoke = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, target, "attempt to index warMaskSmoke on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int set_warThrows(IntPtr L)
    {
        object target = null;
        try
        {
            target = ToLua.ToObject(L, 1);
            AttackCityUI obj = (AttackCityUI)target;
            ParticleSystem value = (ParticleSystem)ToLua.CheckObject(L, 2, typeof(ParticleSystem));
            obj.warThrows = value;
            return 0;
        }
        catch (Exception e)
        {
            // Last setter in the class, with the same catch as the others, so every field's
            // failure report names that field.
            return LuaDLL.toluaL_exception(L, e, target, "attempt to index warThrows on a nil value");
        }
    }
}
