// Stands in for ToLua's base wrap of List<T>, for a list type that has no wrap of its own: its items by index
// from 0 (list[i]) and its Count.
using System;
using System.Collections;
using System.Collections.Generic;

namespace LuaInterface
{
    public static class System_Collections_Generic_ListWrap
    {
        public static void Register(LuaState L)
        {
            L.BeginClass(typeof(List<>), null, "List");
            L.RegFunction(".geti", get_Item);
            L.RegVar("Count", get_Count, null);
            L.EndClass();
        }

        static int get_Item(IntPtr L)
        {
            IList obj = (IList)ToLua.CheckObject<IList>(L, 1);
            ToLua.Push(L, obj[(int)LuaDLL.luaL_checknumber(L, 2)]);
            return 1;
        }

        static int get_Count(IntPtr L)
        {
            ToLua.Push(L, ((IList)ToLua.CheckObject<IList>(L, 1)).Count);
            return 1;
        }
    }
}
