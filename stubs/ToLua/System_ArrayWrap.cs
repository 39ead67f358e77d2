// Stands in for ToLua's base wrap of System.Array: a C# array in Lua reads its items by index from 0 (arr[i]) and
// its Length.
using System;

namespace LuaInterface
{
    public static class System_ArrayWrap
    {
        public static void Register(LuaState L)
        {
            L.BeginClass(typeof(Array), null, "Array");
            L.RegFunction(".geti", get_Item);
            L.RegVar("Length", get_Length, null);
            L.EndClass();
        }

        static int get_Item(IntPtr L)
        {
            Array obj = (Array)ToLua.CheckObject<Array>(L, 1);
            ToLua.Push(L, obj.GetValue((int)LuaDLL.luaL_checknumber(L, 2)));
            return 1;
        }

        static int get_Length(IntPtr L)
        {
            ToLua.Push(L, ((Array)ToLua.CheckObject<Array>(L, 1)).Length);
            return 1;
        }
    }
}
