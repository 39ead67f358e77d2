// Stands in for ToLua's LuaDLL: the Lua C-API calls and tolua_* helpers the wraps make, over KeraLua's Lua 5.4.
// A C# error never long-jumps: it is returned to a Lua-side guard that raises it (see LuaState.Boot).
using System;
using KeraLua;

namespace LuaInterface
{
    public delegate int LuaCSFunction(IntPtr L);

    [AttributeUsage(AttributeTargets.Method)]
    public class MonoPInvokeCallbackAttribute : Attribute
    {
        public MonoPInvokeCallbackAttribute(Type t) { }
    }

    public class LuaException : Exception
    {
        public LuaException(string msg) : base(msg) { }
    }

    public static class LuaDLL
    {
        // The light userdata that marks "the values after me are an error" for the guard.
        internal static readonly IntPtr ErrMark = new IntPtr(0x7E7701);
        static IntPtr lastPtr;
        static Lua last;

        internal static Lua S(IntPtr L)
        {
            if (L == lastPtr && last != null) return last;
            lastPtr = L;
            return last = LuaState.Api(L);
        }

        internal static void Forget() { lastPtr = IntPtr.Zero; last = null; }

        public static int lua_gettop(IntPtr L) => S(L).GetTop();
        public static void lua_pushvalue(IntPtr L, int idx) => S(L).PushCopy(idx);
        public static void lua_pushinteger(IntPtr L, long n) => S(L).PushInteger(n);
        public static void lua_pushnumber(IntPtr L, double n) => S(L).PushNumber(n);
        public static void lua_pushboolean(IntPtr L, bool b) => S(L).PushBoolean(b);
        public static bool lua_toboolean(IntPtr L, int idx) => S(L).ToBoolean(idx);
        public static int lua_isuserdata(IntPtr L, int idx) => S(L).IsUserData(idx) ? 1 : 0;
        public static double lua_tonumber(IntPtr L, int idx) => S(L).ToNumber(idx);

        public static void lua_pushstring(IntPtr L, string s)
        {
            if (s == null) S(L).PushNil(); else S(L).PushString(s);
        }

        public static double luaL_checknumber(IntPtr L, int idx)
        {
            Lua l = S(L);
            if (!l.IsNumber(idx)) throw ArgError(L, idx, "number");
            return l.ToNumber(idx);
        }

        public static bool luaL_checkboolean(IntPtr L, int idx)
        {
            Lua l = S(L);
            if (l.Type(idx) != LuaType.Boolean) throw ArgError(L, idx, "boolean");
            return l.ToBoolean(idx);
        }

        public static long tolua_checkint64(IntPtr L, int idx)
        {
            Lua l = S(L);
            if (l.IsInteger(idx)) return l.ToInteger(idx);
            if (l.Type(idx) == LuaType.String && long.TryParse(l.ToString(idx, false), out long v)) return v;
            return (long)luaL_checknumber(L, idx);
        }

        public static void tolua_pushint64(IntPtr L, long n) => S(L).PushInteger(n);

        internal static LuaException ArgError(IntPtr L, int idx, string want) =>
            new LuaException(string.Format("bad argument #{0} ({1} expected, got {2})", idx, want, S(L).TypeName(S(L).Type(idx))));

        // Leaves the error mark and the message as the function's results; the guard raises them.
        public static int luaL_throw(IntPtr L, string msg)
        {
            Lua l = S(L);
            l.PushLightUserData(ErrMark);
            l.PushString(msg ?? "error");
            return 2;
        }

        public static int luaL_error(IntPtr L, string msg) => luaL_throw(L, msg);

        public static int toluaL_exception(IntPtr L, Exception e)
        {
            while (e is System.Reflection.TargetInvocationException && e.InnerException != null) e = e.InnerException;
            return luaL_throw(L, e is LuaException ? e.Message : e.GetType().Name + ": " + e.Message);
        }

        public static int toluaL_exception(IntPtr L, Exception e, object o, string msg = null)
        {
            if (o == null && msg != null && e is NullReferenceException) return luaL_throw(L, msg);
            return toluaL_exception(L, e);
        }

        // Replaces the value on top by a proxy whose [k] reads and writes go through get/set (an indexer).
        public static void tolua_bindthis(IntPtr L, LuaCSFunction get, LuaCSFunction set)
        {
            LuaState st = LuaState.Get(L);
            st.PushHelper(L, "bindthis");
            lua_pushvalue(L, -2);
            st.PushFunction(L, get);
            st.PushFunction(L, set);
            S(L).Call(3, 1);
            S(L).Remove(-2);
        }
    }
}
