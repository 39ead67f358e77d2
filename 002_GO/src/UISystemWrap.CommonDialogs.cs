/*
 * Exposes UISystem's dialog calls to Lua scripts as static callbacks on the partial UISystemWrap
 * class. Each callback reads its arguments from the Lua stack L and forwards them to the matching
 * static UISystem method. If that method returns a dialog, the callback pushes it back to Lua.
 * Each callback returns how many values it pushed. Overloaded methods are chosen by argument
 * count, read with lua_gettop; one count also needs a type test on its second argument.
 * Single-signature methods demand an exact count. Every body sits in a try/catch, so a managed
 * exception raised inside it becomes a Lua error and does not unwind through native Lua frames.
 */
using System;
using LuaInterface;

public partial class UISystemWrap
{
    /// <summary>
    /// The attribute marks this static method as a native callback with the LuaCSFunction
    /// signature, so ahead-of-time compiled builds can hand it to Lua as a function pointer. Every
    /// wrapper below carries it for the same reason.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int ShowDialog(IntPtr L)
    {
        try
        {
            // For a called C function, lua_gettop returns the top index, which equals the number
            // of arguments Lua passed. For example, ShowDialog("a", "b") gives 2 and ShowDialog()
            // gives 0.
            int count = LuaDLL.lua_gettop(L);

            if (count == 1)
            {
                // The Check* helpers validate the slot's type and fail with an error rather than
                // quietly returning a default. That error ends in the catch below.
                System.String arg0 = ToLua.CheckString(L, 1);
                AutoDialog o = UISystem.ShowDialog(arg0);
                // The AutoDialog from UISystem is pushed as the only Lua result, which matches the
                // return of 1.
                ToLua.Push(L, o);
                return 1;
            }
            else if (count == 2 && TypeChecker.CheckTypes<System.String>(L, 2))
            {
                // This branch is reached only when slot 2 passed the string type test, so the
                // non-checking ToString read is enough. The string test comes before the Int32
                // test, so a second argument accepted as a string always selects the (string,
                // string) overload.
                System.String arg0 = ToLua.CheckString(L, 1);
                System.String arg1 = ToLua.ToString(L, 2);
                AutoDialog o = UISystem.ShowDialog(arg0, arg1);
                ToLua.Push(L, o);
                return 1;
            }
            else if (count == 2 && TypeChecker.CheckTypes<System.Int32>(L, 2))
            {
                System.String arg0 = ToLua.CheckString(L, 1);
                // The (int) cast of the Lua number truncates toward zero: 3.9 becomes 3 and -3.9
                // becomes -3. A two-argument call whose second value fits neither test, such as a
                // table, skips both branches and ends at the throw below.
                System.Int32 arg1 = (int)LuaDLL.lua_tonumber(L, 2);
                AutoDialog o = UISystem.ShowDialog(arg0, arg1);
                ToLua.Push(L, o);
                return 1;
            }
            else if (count == 3)
            {
                // From count 3 upward, each branch adds one trailing parameter, so each slot keeps
                // one meaning. Slots 1 and 2 are strings, 3 is ConfirmStyle, 4 is XiaoChanStyle, 5
                // is the bool callback, 6 is the plain callback, 7 and 8 are strings, and 9 is a
                // bool.
                System.String arg0 = ToLua.CheckString(L, 1);
                System.String arg1 = ToLua.CheckString(L, 2);
                // Enum arguments arrive as boxed objects. CheckObject verifies that slot 3 holds a
                // ConfirmStyle, and the cast unboxes it.
                ConfirmStyle arg2 = (ConfirmStyle)ToLua.CheckObject(L, 3, typeof(ConfirmStyle));
                AutoDialog o = UISystem.ShowDialog(arg0, arg1, arg2);
                ToLua.Push(L, o);
                return 1;
            }
            else if (count == 4)
            {
                System.String arg0 = ToLua.CheckString(L, 1);
                System.String arg1 = ToLua.CheckString(L, 2);
                ConfirmStyle arg2 = (ConfirmStyle)ToLua.CheckObject(L, 3, typeof(ConfirmStyle));
                XiaoChanStyle arg3 = (XiaoChanStyle)ToLua.CheckObject(L, 4, typeof(XiaoChanStyle));
                AutoDialog o = UISystem.ShowDialog(arg0, arg1, arg2, arg3);
                ToLua.Push(L, o);
                return 1;
            }
            else if (count == 5)
            {
                System.String arg0 = ToLua.CheckString(L, 1);
                System.String arg1 = ToLua.CheckString(L, 2);
                ConfirmStyle arg2 = (ConfirmStyle)ToLua.CheckObject(L, 3, typeof(ConfirmStyle));
                XiaoChanStyle arg3 = (XiaoChanStyle)ToLua.CheckObject(L, 4, typeof(XiaoChanStyle));
                // CheckDelegate turns the Lua function in slot 5 into an Action<bool>. C# code
                // that receives it can then invoke the script function with a boolean.
                System.Action<bool> arg4 = (System.Action<bool>)ToLua.CheckDelegate<System.Action<bool>>(L, 5);
                AutoDialog o = UISystem.ShowDialog(arg0, arg1, arg2, arg3, arg4);
                ToLua.Push(L, o);
                return 1;
            }
            else if (count == 6)
            {
                System.String arg0 = ToLua.CheckString(L, 1);
                System.String arg1 = ToLua.CheckString(L, 2);
                ConfirmStyle arg2 = (ConfirmStyle)ToLua.CheckObject(L, 3, typeof(ConfirmStyle));
                XiaoChanStyle arg3 = (XiaoChanStyle)ToLua.CheckObject(L, 4, typeof(XiaoChanStyle));
                System.Action<bool> arg4 = (System.Action<bool>)ToLua.CheckDelegate<System.Action<bool>>(L, 5);
                // Slot 6 becomes a parameterless Action, so the script function it wraps gets no
                // arguments when invoked.
                System.Action arg5 = (System.Action)ToLua.CheckDelegate<System.Action>(L, 6);
                AutoDialog o = UISystem.ShowDialog(arg0, arg1, arg2, arg3, arg4, arg5);
                ToLua.Push(L, o);
                return 1;
            }
            else if (count == 7)
            {
                System.String arg0 = ToLua.CheckString(L, 1);
                System.String arg1 = ToLua.CheckString(L, 2);
                ConfirmStyle arg2 = (ConfirmStyle)ToLua.CheckObject(L, 3, typeof(ConfirmStyle));
                XiaoChanStyle arg3 = (XiaoChanStyle)ToLua.CheckObject(L, 4, typeof(XiaoChanStyle));
                System.Action<bool> arg4 = (System.Action<bool>)ToLua.CheckDelegate<System.Action<bool>>(L, 5);
                System.Action arg5 = (System.Action)ToLua.CheckDelegate<System.Action>(L, 6);
                System.String arg6 = ToLua.CheckString(L, 7);
                AutoDialog o = UISystem.ShowDialog(arg0, arg1, arg2, arg3, arg4, arg5, arg6);
                ToLua.Push(L, o);
                return 1;
            }
            else if (count == 8)
            {
                System.String arg0 = ToLua.CheckString(L, 1);
                System.String arg1 = ToLua.CheckString(L, 2);
                ConfirmStyle arg2 = (ConfirmStyle)ToLua.CheckObject(L, 3, typeof(ConfirmStyle));
                XiaoChanStyle arg3 = (XiaoChanStyle)ToLua.CheckObject(L, 4, typeof(XiaoChanStyle));
                System.Action<bool> arg4 = (System.Action<bool>)ToLua.CheckDelegate<System.Action<bool>>(L, 5);
                System.Action arg5 = (System.Action)ToLua.CheckDelegate<System.Action>(L, 6);
                System.String arg6 = ToLua.CheckString(L, 7);
                System.String arg7 = ToLua.CheckString(L, 8);
                AutoDialog o = UISystem.ShowDialog(arg0, arg1, arg2, arg3, arg4, arg5, arg6, arg7);
                ToLua.Push(L, o);
                return 1;
            }
            else if (count == 9)
            {
                System.String arg0 = ToLua.CheckString(L, 1);
                System.String arg1 = ToLua.CheckString(L, 2);
                ConfirmStyle arg2 = (ConfirmStyle)ToLua.CheckObject(L, 3, typeof(ConfirmStyle));
                XiaoChanStyle arg3 = (XiaoChanStyle)ToLua.CheckObject(L, 4, typeof(XiaoChanStyle));
                System.Action<bool> arg4 = (System.Action<bool>)ToLua.CheckDelegate<System.Action<bool>>(L, 5);
                System.Action arg5 = (System.Action)ToLua.CheckDelegate<System.Action>(L, 6);
                System.String arg6 = ToLua.CheckString(L, 7);
                System.String arg7 = ToLua.CheckString(L, 8);
                // luaL_checkboolean requires slot 9 to be a boolean, so a number or string here
                // raises an error instead of being coerced.
                System.Boolean arg8 = LuaDLL.luaL_checkboolean(L, 9);
                AutoDialog o = UISystem.ShowDialog(arg0, arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8);
                ToLua.Push(L, o);
                return 1;
            }

            // This is reached for zero arguments, more than nine, or a two-argument call whose
            // second value matched neither type test. It raises a Lua error naming the method, and
            // its return value becomes the callback's result.
            return LuaDLL.luaL_throw(L, "invalid arguments to method: UISystem.ShowDialog");
        }
        catch (Exception e)
        {
            // Failures from argument checks or from UISystem itself are converted into a Lua error
            // here, with the exception as its source.
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int ShowHelpDialog(IntPtr L)
    {
        try
        {
            // CheckArgsCount requires exactly one argument. Unlike the overloaded wrappers, there
            // is no count dispatch, so any other count is an error.
            ToLua.CheckArgsCount(L, 1);
            System.String arg0 = ToLua.CheckString(L, 1);
            UISystem.ShowHelpDialog(arg0);
            // ShowHelpDialog returns nothing, so nothing is pushed and the callback reports zero
            // results.
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int ShowHelpDialogAll(IntPtr L)
    {
        try
        {
            // Exactly two arguments are required, and both must be strings. The error from a wrong
            // count or type reaches the catch.
            ToLua.CheckArgsCount(L, 2);
            System.String arg0 = ToLua.CheckString(L, 1);
            System.String arg1 = ToLua.CheckString(L, 2);
            UISystem.ShowHelpDialogAll(arg0, arg1);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int CloseDialog(IntPtr L)
    {
        try
        {
            // Zero arguments are required. Extra arguments from Lua cause an error rather than
            // being ignored.
            ToLua.CheckArgsCount(L, 0);
            UISystem.CloseDialog();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int InitShopDialog(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 0);
            // There is no argument and no return value. The call only forwards to
            // UISystem.InitShopDialog.
            UISystem.InitShopDialog();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int ShowShopDialog(IntPtr L)
    {
        try
        {
            // ShowShopDialog needs at least five arguments and accepts at most ten. Each count
            // above five appends one trailing parameter to the previous branch's list.
            int count = LuaDLL.lua_gettop(L);

            if (count == 5)
            {
                System.String arg0 = ToLua.CheckString(L, 1);
                System.String arg1 = ToLua.CheckString(L, 2);
                // Slot 3 must hold an ItemType enum value. It is checked and unboxed the same way
                // as ConfirmStyle above.
                ItemType arg2 = (ItemType)ToLua.CheckObject(L, 3, typeof(ItemType));
                // luaL_checknumber rejects non-numbers, and the cast then truncates. For example,
                // 10.5 in slot 4 reaches UISystem as 10.
                System.Int32 arg3 = (int)LuaDLL.luaL_checknumber(L, 4);
                System.Int32 arg4 = (int)LuaDLL.luaL_checknumber(L, 5);
                // Shop dialogs come back as FixedDialog rather than AutoDialog, and that object is
                // what Lua receives.
                FixedDialog o = UISystem.ShowShopDialog(arg0, arg1, arg2, arg3, arg4);
                ToLua.Push(L, o);
                return 1;
            }
            else if (count == 6)
            {
                System.String arg0 = ToLua.CheckString(L, 1);
                System.String arg1 = ToLua.CheckString(L, 2);
                ItemType arg2 = (ItemType)ToLua.CheckObject(L, 3, typeof(ItemType));
                System.Int32 arg3 = (int)LuaDLL.luaL_checknumber(L, 4);
                System.Int32 arg4 = (int)LuaDLL.luaL_checknumber(L, 5);
                // Slot 6 becomes the Action<bool> callback, one position later than in ShowDialog
                // because the shop variant has two integer slots before it.
                System.Action<bool> arg5 = (System.Action<bool>)ToLua.CheckDelegate<System.Action<bool>>(L, 6);
                FixedDialog o = UISystem.ShowShopDialog(arg0, arg1, arg2, arg3, arg4, arg5);
                ToLua.Push(L, o);
                return 1;
            }
            else if (count == 7)
            {
                System.String arg0 = ToLua.CheckString(L, 1);
                System.String arg1 = ToLua.CheckString(L, 2);
                ItemType arg2 = (ItemType)ToLua.CheckObject(L, 3, typeof(ItemType));
                System.Int32 arg3 = (int)LuaDLL.luaL_checknumber(L, 4);
                System.Int32 arg4 = (int)LuaDLL.luaL_checknumber(L, 5);
                System.Action<bool> arg5 = (System.Action<bool>)ToLua.CheckDelegate<System.Action<bool>>(L, 6);
                // Slot 7 becomes the parameterless Action. It is wrapped only when seven or more
                // arguments are passed.
                System.Action arg6 = (System.Action)ToLua.CheckDelegate<System.Action>(L, 7);
                FixedDialog o = UISystem.ShowShopDialog(arg0, arg1, arg2, arg3, arg4, arg5, arg6);
                ToLua.Push(L, o);
                return 1;
            }
            else if (count == 8)
            {
                System.String arg0 = ToLua.CheckString(L, 1);
                System.String arg1 = ToLua.CheckString(L, 2);
                ItemType arg2 = (ItemType)ToLua.CheckObject(L, 3, typeof(ItemType));
                System.Int32 arg3 = (int)LuaDLL.luaL_checknumber(L, 4);
                System.Int32 arg4 = (int)LuaDLL.luaL_checknumber(L, 5);
                System.Action<bool> arg5 = (System.Action<bool>)ToLua.CheckDelegate<System.Action<bool>>(L, 6);
                System.Action arg6 = (System.Action)ToLua.CheckDelegate<System.Action>(L, 7);
                System.String arg7 = ToLua.CheckString(L, 8);
                FixedDialog o = UISystem.ShowShopDialog(arg0, arg1, arg2, arg3, arg4, arg5, arg6, arg7);
                ToLua.Push(L, o);
                return 1;
            }
            else if (count == 9)
            {
                System.String arg0 = ToLua.CheckString(L, 1);
                System.String arg1 = ToLua.CheckString(L, 2);
                ItemType arg2 = (ItemType)ToLua.CheckObject(L, 3, typeof(ItemType));
                System.Int32 arg3 = (int)LuaDLL.luaL_checknumber(L, 4);
                System.Int32 arg4 = (int)LuaDLL.luaL_checknumber(L, 5);
                System.Action<bool> arg5 = (System.Action<bool>)ToLua.CheckDelegate<System.Action<bool>>(L, 6);
                System.Action arg6 = (System.Action)ToLua.CheckDelegate<System.Action>(L, 7);
                System.String arg7 = ToLua.CheckString(L, 8);
                System.String arg8 = ToLua.CheckString(L, 9);
                FixedDialog o = UISystem.ShowShopDialog(arg0, arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8);
                ToLua.Push(L, o);
                return 1;
            }
            else if (count == 10)
            {
                System.String arg0 = ToLua.CheckString(L, 1);
                System.String arg1 = ToLua.CheckString(L, 2);
                ItemType arg2 = (ItemType)ToLua.CheckObject(L, 3, typeof(ItemType));
                System.Int32 arg3 = (int)LuaDLL.luaL_checknumber(L, 4);
                System.Int32 arg4 = (int)LuaDLL.luaL_checknumber(L, 5);
                System.Action<bool> arg5 = (System.Action<bool>)ToLua.CheckDelegate<System.Action<bool>>(L, 6);
                System.Action arg6 = (System.Action)ToLua.CheckDelegate<System.Action>(L, 7);
                System.String arg7 = ToLua.CheckString(L, 8);
                System.String arg8 = ToLua.CheckString(L, 9);
                // Slot 10 must be a real boolean. Passing nil or a number here raises an error.
                System.Boolean arg9 = LuaDLL.luaL_checkboolean(L, 10);
                FixedDialog o = UISystem.ShowShopDialog(arg0, arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8, arg9);
                ToLua.Push(L, o);
                return 1;
            }

            // This is reached for fewer than five arguments or more than ten. Unlike ShowDialog,
            // no count here needs a type test, so only the count decides the branch.
            return LuaDLL.luaL_throw(L, "invalid arguments to method: UISystem.ShowShopDialog");
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int CloseShopDialog(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 0);
            // Zero arguments are required. The call only forwards to UISystem.CloseShopDialog, and
            // nothing is returned to Lua.
            UISystem.CloseShopDialog();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int ShowNetworkTimeOutDlg(IntPtr L)
    {
        try
        {
            // The slot layout matches ShowDialog from count 3 upward, with the same meaning per
            // position.
            int count = LuaDLL.lua_gettop(L);

            if (count == 1)
            {
                System.String arg0 = ToLua.CheckString(L, 1);
                AutoDialog o = UISystem.ShowNetworkTimeOutDlg(arg0);
                ToLua.Push(L, o);
                return 1;
            }
            else if (count == 2)
            {
                // For count 2 there is no type test and no Int32 variant. Slot 2 goes straight
                // through CheckString, so any value it rejects raises an error instead of
                // selecting another overload.
                System.String arg0 = ToLua.CheckString(L, 1);
                System.String arg1 = ToLua.CheckString(L, 2);
                AutoDialog o = UISystem.ShowNetworkTimeOutDlg(arg0, arg1);
                ToLua.Push(L, o);
                return 1;
            }
            else if (count == 3)
            {
                System.String arg0 = ToLua.CheckString(L, 1);
                System.String arg1 = ToLua.CheckString(L, 2);
                // From here each higher count adds one trailing parameter, in the same order as
                // ShowDialog: ConfirmStyle, XiaoChanStyle, the two callbacks, two strings, then a
                // bool.
                ConfirmStyle arg2 = (ConfirmStyle)ToLua.CheckObject(L, 3, typeof(ConfirmStyle));
                AutoDialog o = UISystem.ShowNetworkTimeOutDlg(arg0, arg1, arg2);
                ToLua.Push(L, o);
                return 1;
            }
            else if (count == 4)
            {
                System.String arg0 = ToLua.CheckString(L, 1);
                System.String arg1 = ToLua.CheckString(L, 2);
                ConfirmStyle arg2 = (ConfirmStyle)ToLua.CheckObject(L, 3, typeof(ConfirmStyle));
                XiaoChanStyle arg3 = (XiaoChanStyle)ToLua.CheckObject(L, 4, typeof(XiaoChanStyle));
                AutoDialog o = UISystem.ShowNetworkTimeOutDlg(arg0, arg1, arg2, arg3);
                ToLua.Push(L, o);
                return 1;
            }
            else if (count == 5)
            {
                System.String arg0 = ToLua.CheckString(L, 1);
                System.String arg1 = ToLua.CheckString(L, 2);
                ConfirmStyle arg2 = (ConfirmStyle)ToLua.CheckObject(L, 3, typeof(ConfirmStyle));
                XiaoChanStyle arg3 = (XiaoChanStyle)ToLua.CheckObject(L, 4, typeof(XiaoChanStyle));
                // The Lua function in slot 5 becomes an Action<bool> for this dialog, just as in
                // ShowDialog.
                System.Action<bool> arg4 = (System.Action<bool>)ToLua.CheckDelegate<System.Action<bool>>(L, 5);
                AutoDialog o = UISystem.ShowNetworkTimeOutDlg(arg0, arg1, arg2, arg3, arg4);
                ToLua.Push(L, o);
                return 1;
            }
            else if (count == 6)
            {
                System.String arg0 = ToLua.CheckString(L, 1);
                System.String arg1 = ToLua.CheckString(L, 2);
                ConfirmStyle arg2 = (ConfirmStyle)ToLua.CheckObject(L, 3, typeof(ConfirmStyle));
                XiaoChanStyle arg3 = (XiaoChanStyle)ToLua.CheckObject(L, 4, typeof(XiaoChanStyle));
                System.Action<bool> arg4 = (System.Action<bool>)ToLua.CheckDelegate<System.Action<bool>>(L, 5);
                System.Action arg5 = (System.Action)ToLua.CheckDelegate<System.Action>(L, 6);
                AutoDialog o = UISystem.ShowNetworkTimeOutDlg(arg0, arg1, arg2, arg3, arg4, arg5);
                ToLua.Push(L, o);
                return 1;
            }
            else if (count == 7)
            {
                System.String arg0 = ToLua.CheckString(L, 1);
                System.String arg1 = ToLua.CheckString(L, 2);
                ConfirmStyle arg2 = (ConfirmStyle)ToLua.CheckObject(L, 3, typeof(ConfirmStyle));
                XiaoChanStyle arg3 = (XiaoChanStyle)ToLua.CheckObject(L, 4, typeof(XiaoChanStyle));
                System.Action<bool> arg4 = (System.Action<bool>)ToLua.CheckDelegate<System.Action<bool>>(L, 5);
                System.Action arg5 = (System.Action)ToLua.CheckDelegate<System.Action>(L, 6);
                System.String arg6 = ToLua.CheckString(L, 7);
                AutoDialog o = UISystem.ShowNetworkTimeOutDlg(arg0, arg1, arg2, arg3, arg4, arg5, arg6);
                ToLua.Push(L, o);
                return 1;
            }
            else if (count == 8)
            {
                System.String arg0 = ToLua.CheckString(L, 1);
                System.String arg1 = ToLua.CheckString(L, 2);
                ConfirmStyle arg2 = (ConfirmStyle)ToLua.CheckObject(L, 3, typeof(ConfirmStyle));
                XiaoChanStyle arg3 = (XiaoChanStyle)ToLua.CheckObject(L, 4, typeof(XiaoChanStyle));
                System.Action<bool> arg4 = (System.Action<bool>)ToLua.CheckDelegate<System.Action<bool>>(L, 5);
                System.Action arg5 = (System.Action)ToLua.CheckDelegate<System.Action>(L, 6);
                System.String arg6 = ToLua.CheckString(L, 7);
                System.String arg7 = ToLua.CheckString(L, 8);
                AutoDialog o = UISystem.ShowNetworkTimeOutDlg(arg0, arg1, arg2, arg3, arg4, arg5, arg6, arg7);
                ToLua.Push(L, o);
                return 1;
            }
            else if (count == 9)
            {
                System.String arg0 = ToLua.CheckString(L, 1);
                System.String arg1 = ToLua.CheckString(L, 2);
                ConfirmStyle arg2 = (ConfirmStyle)ToLua.CheckObject(L, 3, typeof(ConfirmStyle));
                XiaoChanStyle arg3 = (XiaoChanStyle)ToLua.CheckObject(L, 4, typeof(XiaoChanStyle));
                System.Action<bool> arg4 = (System.Action<bool>)ToLua.CheckDelegate<System.Action<bool>>(L, 5);
                System.Action arg5 = (System.Action)ToLua.CheckDelegate<System.Action>(L, 6);
                System.String arg6 = ToLua.CheckString(L, 7);
                System.String arg7 = ToLua.CheckString(L, 8);
                // Slot 9 must be a boolean. This is the longest accepted call, and a tenth
                // argument is rejected below.
                System.Boolean arg8 = LuaDLL.luaL_checkboolean(L, 9);
                AutoDialog o = UISystem.ShowNetworkTimeOutDlg(arg0, arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8);
                ToLua.Push(L, o);
                return 1;
            }

            // This is reached for zero arguments or more than nine. It raises a Lua error naming
            // ShowNetworkTimeOutDlg.
            return LuaDLL.luaL_throw(L, "invalid arguments to method: UISystem.ShowNetworkTimeOutDlg");
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int ShowTimeDownlog(IntPtr L)
    {
        try
        {
            // Exactly two arguments are required: a number in slot 1 and a boolean in slot 2.
            ToLua.CheckArgsCount(L, 2);
            // The number in slot 1 is truncated to an int. For example, 30.7 reaches UISystem as
            // 30.
            System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
            System.Boolean arg1 = LuaDLL.luaL_checkboolean(L, 2);
            UISystem.ShowTimeDownlog(arg0, arg1);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int CancelInvokeFun(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 0);
            // Zero arguments are required. The call only forwards to UISystem.CancelInvokeFun, and
            // nothing is pushed back to Lua.
            UISystem.CancelInvokeFun();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int CloseNetworkTimeOutDialog(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 0);
            // Zero arguments are required. The call only forwards to
            // UISystem.CloseNetworkTimeOutDialog, and the zero return means Lua gets no results.
            UISystem.CloseNetworkTimeOutDialog();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }
}
