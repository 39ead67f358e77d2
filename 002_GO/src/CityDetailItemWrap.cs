/*
 * Exposes CityDetailItem, a MonoBehaviour list entry, to Lua. Register must run once on the
 * LuaState before any script uses the type, because it binds each Lua-side name to one of the
 * static callbacks below. Each callback reads its arguments from the Lua stack, with the item
 * itself always at index 1 (the implicit self of a colon call). It converts them to C# types,
 * invokes the matching member of the item, pushes any result back and returns how many values it
 * pushed. Each callback catches exceptions and raises them as Lua errors, so they never unwind
 * through the native Lua runtime.
 */
using System;
using LuaInterface;

public class CityDetailItemWrap
{
    public static void Register(LuaState L)
    {
        // Naming MonoBehaviour as the base lets Lua reach inherited members through the base class
        // metatable, so only members declared on CityDetailItem are registered here.
        L.BeginClass(typeof(CityDetailItem), typeof(UnityEngine.MonoBehaviour), "CityDetailItem");
        L.RegFunction("RepositionChild", RepositionChild);
        L.RegFunction("BuildingLevelChanged", BuildingLevelChanged);
        L.RegFunction("PopulationCountChanged", PopulationCountChanged);
        L.RegFunction("HeroLevelChanged", HeroLevelChanged);
        L.RegFunction("Start", Start);
        L.RegFunction("AttachSound", AttachSound);
        // Lua's __eq metamethod sends == between two wrapped objects to op_Equality, which uses
        // Unity's own comparison rather than raw reference identity.
        L.RegFunction("__eq", op_Equality);
        L.RegFunction("__tostring", ToLua.op_ToString);
        // Each RegVar pairs a getter with a setter, so reading item.nameLabel in Lua calls
        // get_nameLabel and assigning to it calls set_nameLabel. The lowercase and capitalized
        // names are registered separately, and each maps to its own C# member.
        L.RegVar("nameLabel", get_nameLabel, set_nameLabel);
        L.RegVar("numberLabel", get_numberLabel, set_numberLabel);
        L.RegVar("subItemTable", get_subItemTable, set_subItemTable);
        L.RegVar("dataObject", get_dataObject, set_dataObject);
        L.RegVar("NameText", get_NameText, set_NameText);
        L.RegVar("NumberText", get_NumberText, set_NumberText);
        L.RegVar("DataObject", get_DataObject, set_DataObject);
        L.EndClass();
    }

    /// <summary>
    /// The attribute lets the native Lua runtime call this static method under ahead-of-time
    /// compilation; every callback here carries it.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int RepositionChild(IntPtr L)
    {
        try
        {
            // The count includes the item itself, so item:RepositionChild() with no explicit
            // arguments passes exactly 1. Any other count raises a Lua error before the item is
            // touched.
            ToLua.CheckArgsCount(L, 1);
            // CheckObject raises a Lua error if index 1 is not a CityDetailItem, so the cast
            // cannot fail.
            CityDetailItem obj = (CityDetailItem)ToLua.CheckObject<CityDetailItem>(L, 1);
            obj.RepositionChild();
            // Returning 0 tells Lua the call produced no results.
            return 0;
        }
        catch (Exception e)
        {
            // Turns the C# exception into a Lua error that carries its message, so the Lua caller
            // sees an ordinary error.
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int BuildingLevelChanged(IntPtr L)
    {
        try
        {
            // Two slots are required: the item and the Building whose level changed.
            ToLua.CheckArgsCount(L, 2);
            CityDetailItem obj = (CityDetailItem)ToLua.CheckObject<CityDetailItem>(L, 1);
            Building arg0 = (Building)ToLua.CheckObject<Building>(L, 2);
            obj.BuildingLevelChanged(arg0);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int PopulationCountChanged(IntPtr L)
    {
        try
        {
            // PopulationCountChanged has two C# overloads, so the overload is chosen by how many
            // values are on the stack instead of being checked against one fixed count.
            int count = LuaDLL.lua_gettop(L);

            // Example: item:PopulationCountChanged() leaves only self on the stack, so count is 1
            // and the parameterless overload runs.
            if (count == 1)
            {
                CityDetailItem obj = (CityDetailItem)ToLua.CheckObject<CityDetailItem>(L, 1);
                obj.PopulationCountChanged();
                return 0;
            }
            else if (count == 2)
            {
                // item:PopulationCountChanged(p) gives count 2; p must be a Population or
                // CheckObject raises a Lua error.
                CityDetailItem obj = (CityDetailItem)ToLua.CheckObject<CityDetailItem>(L, 1);
                Population arg0 = (Population)ToLua.CheckObject<Population>(L, 2);
                obj.PopulationCountChanged(arg0);
                return 0;
            }
            else
            {
                // Any other count is rejected with this message, including 0 when the method is
                // called with a dot and no self.
                return LuaDLL.luaL_throw(L, "invalid arguments to method: CityDetailItem.PopulationCountChanged");
            }
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int HeroLevelChanged(IntPtr L)
    {
        try
        {
            // Needs the item and then the Hero, in that order.
            ToLua.CheckArgsCount(L, 2);
            CityDetailItem obj = (CityDetailItem)ToLua.CheckObject<CityDetailItem>(L, 1);
            Hero arg0 = (Hero)ToLua.CheckObject<Hero>(L, 2);
            obj.HeroLevelChanged(arg0);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Start(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            CityDetailItem obj = (CityDetailItem)ToLua.CheckObject<CityDetailItem>(L, 1);
            // Invokes Start directly whenever Lua asks, apart from the call that Unity's lifecycle
            // makes on its own.
            obj.Start();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int AttachSound(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            CityDetailItem obj = (CityDetailItem)ToLua.CheckObject<CityDetailItem>(L, 1);
            obj.AttachSound();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int op_Equality(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            // ToObject does no type check, so nil or any wrapped value is accepted. A value that
            // is not a Unity object fails the cast and surfaces as a Lua error through the catch.
            UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
            UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
            // UnityEngine.Object's == reports a destroyed object as equal to null, so a Lua
            // comparison against a destroyed item follows the same rule.
            bool o = arg0 == arg1;
            // The result goes back as a Lua boolean, which is the single return value.
            LuaDLL.lua_pushboolean(L, o);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_nameLabel(IntPtr L)
    {
        // o is declared outside the try so the catch can pass it to toluaL_exception, which uses
        // it to tell a nil self apart from other failures.
        object o = null;

        try
        {
            // ToObject is unchecked: if self is nil, o and obj are null and the field read throws,
            // which the catch reports with the nil-index message.
            o = ToLua.ToObject(L, 1);
            CityDetailItem obj = (CityDetailItem)o;
            UILabel ret = obj.nameLabel;
            ToLua.Push(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            // This message is used when o is null; otherwise the exception's own text is reported.
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index nameLabel on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_numberLabel(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            CityDetailItem obj = (CityDetailItem)o;
            UILabel ret = obj.numberLabel;
            ToLua.Push(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index numberLabel on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_subItemTable(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            CityDetailItem obj = (CityDetailItem)o;
            UITable ret = obj.subItemTable;
            ToLua.Push(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index subItemTable on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_dataObject(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            CityDetailItem obj = (CityDetailItem)o;
            // dataObject is untyped, so Push chooses the Lua representation from the value's
            // runtime type.
            object ret = obj.dataObject;
            ToLua.Push(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index dataObject on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_NameText(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            CityDetailItem obj = (CityDetailItem)o;
            string ret = obj.NameText;
            // The text reaches Lua as a plain string, not as a wrapped object.
            LuaDLL.lua_pushstring(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index NameText on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_NumberText(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            CityDetailItem obj = (CityDetailItem)o;
            string ret = obj.NumberText;
            LuaDLL.lua_pushstring(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index NumberText on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_DataObject(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            CityDetailItem obj = (CityDetailItem)o;
            object ret = obj.DataObject;
            ToLua.Push(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index DataObject on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_nameLabel(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            CityDetailItem obj = (CityDetailItem)o;
            // Unlike the self argument, the new value is type-checked: a value of another type at
            // index 2 raises a Lua error and leaves the field unchanged.
            UILabel arg0 = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
            obj.nameLabel = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index nameLabel on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_numberLabel(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            CityDetailItem obj = (CityDetailItem)o;
            UILabel arg0 = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
            obj.numberLabel = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index numberLabel on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_subItemTable(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            CityDetailItem obj = (CityDetailItem)o;
            // The same check applies here, with UITable as the required type.
            UITable arg0 = (UITable)ToLua.CheckObject<UITable>(L, 2);
            obj.subItemTable = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index subItemTable on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_dataObject(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            CityDetailItem obj = (CityDetailItem)o;
            // ToVarObject converts whatever Lua value is at index 2 (number, string, table or
            // userdata) into a C# object without checking its type, which matches the object-typed
            // field.
            object arg0 = ToLua.ToVarObject(L,2);
            obj.dataObject = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index dataObject on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_NameText(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            CityDetailItem obj = (CityDetailItem)o;
            // CheckString raises a Lua error when the value at index 2 cannot be read as a string.
            string arg0 = ToLua.CheckString(L,2);
            obj.NameText = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index NameText on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_NumberText(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            CityDetailItem obj = (CityDetailItem)o;
            string arg0 = ToLua.CheckString(L,2);
            obj.NumberText = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index NumberText on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_DataObject(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            CityDetailItem obj = (CityDetailItem)o;
            // DataObject gets the same unchecked conversion as dataObject.
            object arg0 = ToLua.ToVarObject(L,2);
            obj.DataObject = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index DataObject on a nil value");
        }
    }
}
