// Stands in for ToLua's ToLua, TypeChecker and the Traits classes: moving values between the Lua stack and C#.
// Numbers, strings, booleans are Lua values; vectors, colours and quaternions are tables; other objects are userdata.
using System;
using System.Collections;
using System.Collections.Generic;
using KeraLua;
using UnityEngine;

namespace LuaInterface
{
    public static class ToLua
    {
        static Lua S(IntPtr L) => LuaDLL.S(L);

        // ---- push ----
        public static void Push(IntPtr L, object o)
        {
            Lua l = S(L);
            switch (o)
            {
                case null: l.PushNil(); return;
                case UnityEngine.Object uo when uo == null: l.PushNil(); return;
                case string s: l.PushString(s); return;
                case bool b: l.PushBoolean(b); return;
                case Enum _: LuaState.Get(L).PushObject(L, o); return;
                case float f: l.PushNumber(f); return;
                case double d: l.PushNumber(d); return;
                case decimal m: l.PushNumber((double)m); return;
                // Every primitive integer type, long and ulong included, goes to Lua as a plain
                // Lua integer. A ulong passes through Convert.ToInt64, which throws above
                // long.MaxValue. ToLua pushes 64-bit integers as its own int64 and uint64 values.
                case IConvertible c when o.GetType().IsPrimitive && !(o is char):
                    l.PushInteger(Convert.ToInt64(c)); return;
                case LuaBaseRef r: r.PushRef(L); return;
                case Vector3 v: PushFields(L, "Vector3", "x", v.x, "y", v.y, "z", v.z); return;
                case Vector2 v: PushFields(L, "Vector2", "x", v.x, "y", v.y); return;
                case Vector4 v: PushFields(L, "Vector4", "x", v.x, "y", v.y, "z", v.z, "w", v.w); return;
                case Quaternion q: PushFields(L, "Quaternion", "x", q.x, "y", q.y, "z", q.z, "w", q.w); return;
                case Color c: PushFields(L, "Color", "r", c.r, "g", c.g, "b", c.b, "a", c.a); return;
            }
            LuaState.Get(L).PushObject(L, o);
        }

        static void PushFields(IntPtr L, string meta, params object[] kv)
        {
            Lua l = S(L);
            l.CreateTable(0, kv.Length / 2);
            for (int i = 0; i < kv.Length; i += 2)
            {
                l.PushNumber((float)kv[i + 1]);
                l.SetField(-2, (string)kv[i]);
            }
            // The table gets a metatable only when a global table of that name exists; of these
            // names the boot chunk defines only Color. Otherwise it stays a plain table. ToLua
            // always gives its value types their preloaded metatables.
            if (l.GetGlobal(meta) == LuaType.Table) l.SetMetaTable(-2); else l.Pop(1);
        }

        public static void PushObject(IntPtr L, object o) => Push(L, o);
        public static void PushSealed<T>(IntPtr L, T o) => Push(L, o);
        public static void PushValue(IntPtr L, ValueType o) => Push(L, o);

        // ---- read ----
        public static object ToObject(IntPtr L, int pos) => ToVarObject(L, pos);

        public static object ToVarObject(IntPtr L, int pos)
        {
            Lua l = S(L);
            switch (l.Type(pos))
            {
                case LuaType.Number: return l.IsInteger(pos) ? (object)(double)l.ToInteger(pos) : l.ToNumber(pos);
                case LuaType.String: return l.ToString(pos, false);
                case LuaType.Boolean: return l.ToBoolean(pos);
                // Only a table whose metatable is Color comes back as a struct. Vector3, Vector2,
                // Vector4 and Quaternion tables come back as LuaTable, whereas ToLua's ToVarObject
                // reads each of its value types back as its struct.
                case LuaType.Table: return IsColor(l, pos) ? ToColor(L, pos) : new LuaTable(L, pos);
                case LuaType.Function: return new LuaFunction(L, pos);
                case LuaType.UserData: return LuaState.IsObject(l, pos) ? LuaState.Get(L).ToObject(l, pos) : null;
            }
            return null;
        }

        // A table of the Lua Color type (its metatable the global Color) is read as a Color, as ToLua reads its value types.
        static bool IsColor(Lua l, int pos)
        {
            if (!l.GetMetaTable(pos)) return false;
            l.GetGlobal("Color");
            bool color = l.RawEqual(-1, -2);
            l.Pop(2);
            return color;
        }

        public static string ToString(IntPtr L, int pos)
        {
            Lua l = S(L);
            LuaType t = l.Type(pos);
            if (t == LuaType.String || t == LuaType.Number) return l.ToString(pos, false);
            return t == LuaType.UserData ? ToVarObject(L, pos)?.ToString() : null;
        }

        public static string CheckString(IntPtr L, int pos)
        {
            LuaType t = S(L).Type(pos);
            if (t == LuaType.String || t == LuaType.Number || t == LuaType.Nil) return ToString(L, pos);
            throw LuaDLL.ArgError(L, pos, "string");
        }

        public static LuaFunction ToLuaFunction(IntPtr L, int pos) => S(L).Type(pos) == LuaType.Function ? new LuaFunction(L, pos) : null;
        public static LuaTable ToLuaTable(IntPtr L, int pos) => S(L).Type(pos) == LuaType.Table ? new LuaTable(L, pos) : null;

        public static LuaFunction CheckLuaFunction(IntPtr L, int pos)
        {
            LuaType t = S(L).Type(pos);
            if (t != LuaType.Function && t != LuaType.Nil) throw LuaDLL.ArgError(L, pos, "function");
            return ToLuaFunction(L, pos);
        }

        public static LuaTable CheckLuaTable(IntPtr L, int pos)
        {
            LuaType t = S(L).Type(pos);
            if (t != LuaType.Table && t != LuaType.Nil) throw LuaDLL.ArgError(L, pos, "table");
            return ToLuaTable(L, pos);
        }

        public static byte[] CheckByteBuffer(IntPtr L, int pos) => (byte[])CheckObject(L, pos, typeof(byte[]));

        public static void CheckArgsCount(IntPtr L, int count)
        {
            int n = S(L).GetTop();
            if (n != count) throw new LuaException(string.Format("no overload for method takes '{0}' arguments", n));
        }

        static float F(IntPtr L, int pos, string k)
        {
            Lua l = S(L);
            l.GetField(pos, k);
            float f = (float)l.ToNumber(-1);
            l.Pop(1);
            return f;
        }

        static T Struct<T>(IntPtr L, int pos, Func<T> fromTable)
        {
            Lua l = S(L);
            if (l.Type(pos) == LuaType.Table) return fromTable();
            object o = ToVarObject(L, pos);
            if (o is T v) return v;
            throw LuaDLL.ArgError(L, pos, typeof(T).Name);
        }

        public static Vector3 ToVector3(IntPtr L, int pos) => Struct(L, pos, () => new Vector3(F(L, pos, "x"), F(L, pos, "y"), F(L, pos, "z")));
        public static Vector2 ToVector2(IntPtr L, int pos) => Struct(L, pos, () => new Vector2(F(L, pos, "x"), F(L, pos, "y")));
        public static Vector4 ToVector4(IntPtr L, int pos) => Struct(L, pos, () => new Vector4(F(L, pos, "x"), F(L, pos, "y"), F(L, pos, "z"), F(L, pos, "w")));
        public static Quaternion ToQuaternion(IntPtr L, int pos) => Struct(L, pos, () => new Quaternion(F(L, pos, "x"), F(L, pos, "y"), F(L, pos, "z"), F(L, pos, "w")));
        public static Color ToColor(IntPtr L, int pos) => Struct(L, pos, () => new Color(F(L, pos, "r"), F(L, pos, "g"), F(L, pos, "b"), F(L, pos, "a")));

        public static Ray ToRay(IntPtr L, int pos) => Struct(L, pos, () =>
        {
            Lua l = S(L);
            l.GetField(pos, "origin");
            Vector3 o = ToVector3(L, l.GetTop());
            l.GetField(pos, "direction");
            Vector3 d = ToVector3(L, l.GetTop());
            l.Pop(2);
            return new Ray(o, d);
        });

        public static IEnumerator CheckIter(IntPtr L, int pos) => (IEnumerator)CheckObject(L, pos, typeof(IEnumerator));

        // Converts the value at pos to t, or throws naming what was there.
        public static object CheckObject(IntPtr L, int pos, Type t)
        {
            if (TryTo(L, pos, t, out object r)) return r;
            throw new LuaException(string.Format("bad argument #{0} ({1} expected, got {2})", pos, t.Name, TypeName(L, pos)));
        }

        public static T CheckObject<T>(IntPtr L, int pos) => (T)CheckObject(L, pos, typeof(T));

        public static T CheckDelegate<T>(IntPtr L, int pos) => (T)CheckObject(L, pos, typeof(T));

        static string TypeName(IntPtr L, int pos)
        {
            object o = S(L).Type(pos) == LuaType.UserData ? ToVarObject(L, pos) : null;
            return o != null ? o.GetType().Name : S(L).TypeName(S(L).Type(pos));
        }

        internal static bool TryTo(IntPtr L, int pos, Type t, out object r)
        {
            Lua l = S(L);
            LuaType lt = l.Type(pos);
            r = null;
            Type u = Nullable.GetUnderlyingType(t);
            if (lt == LuaType.Nil || lt == LuaType.None) return !t.IsValueType || u != null;
            if (u != null) t = u;
            if (t == typeof(object)) { r = ToVarObject(L, pos); return true; }
            switch (lt)
            {
                case LuaType.Number:
                    if (t.IsEnum) { r = Enum.ToObject(t, (long)l.ToNumber(pos)); return true; }
                    if (t == typeof(string)) { r = l.ToString(pos, false); return true; }
                    if (!t.IsPrimitive || t == typeof(bool)) return false;
                    r = Convert.ChangeType(l.IsInteger(pos) ? (object)l.ToInteger(pos) : l.ToNumber(pos), t);
                    return true;
                case LuaType.String:
                    if (t == typeof(string)) { r = l.ToString(pos, false); return true; }
                    if (t == typeof(byte[])) { r = l.ToBuffer(pos, false); return true; }
                    return false;
                case LuaType.Boolean:
                    r = l.ToBoolean(pos);
                    return t == typeof(bool);
                case LuaType.Function:
                    if (t == typeof(LuaFunction)) { r = new LuaFunction(L, pos); return true; }
                    if (!typeof(Delegate).IsAssignableFrom(t)) return false;
                    r = DelegateTraits.Create(t, new LuaFunction(L, pos), null);
                    return r != null;
                case LuaType.Table:
                    if (t == typeof(LuaTable)) { r = new LuaTable(L, pos); return true; }
                    if (t == typeof(Vector3)) r = ToVector3(L, pos);
                    else if (t == typeof(Vector2)) r = ToVector2(L, pos);
                    else if (t == typeof(Vector4)) r = ToVector4(L, pos);
                    else if (t == typeof(Quaternion)) r = ToQuaternion(L, pos);
                    else if (t == typeof(Color)) r = ToColor(L, pos);
                    else if (t.IsArray) r = TableToArray(L, pos, t.GetElementType());
                    return r != null;
                case LuaType.UserData:
                    r = ToVarObject(L, pos);
                    return r != null && t.IsInstanceOfType(r);
            }
            return false;
        }

        static Array TableToArray(IntPtr L, int pos, Type et)
        {
            Lua l = S(L);
            int n = (int)l.RawLen(pos);
            Array a = Array.CreateInstance(et, n);
            for (int i = 1; i <= n; i++)
            {
                l.RawGetInteger(pos, i);
                if (!TryTo(L, l.GetTop(), et, out object v)) { l.Pop(1); throw new LuaException("array element " + i + " is not " + et.Name); }
                a.SetValue(v, i - 1);
                l.Pop(1);
            }
            return a;
        }

        static T[] CheckArray<T>(IntPtr L, int pos) => (T[])CheckObject(L, pos, typeof(T[]));
        public static T[] CheckObjectArray<T>(IntPtr L, int pos) => CheckArray<T>(L, pos);
        public static T[] CheckNumberArray<T>(IntPtr L, int pos) => CheckArray<T>(L, pos);
        public static T[] CheckStructArray<T>(IntPtr L, int pos) => CheckArray<T>(L, pos);
        public static string[] CheckStringArray(IntPtr L, int pos) => CheckArray<string>(L, pos);
        public static bool[] CheckBoolArray(IntPtr L, int pos) => CheckArray<bool>(L, pos);
        public static string[] ToStringArray(IntPtr L, int pos) => CheckArray<string>(L, pos);

        public static object[] ToParamsObject(IntPtr L, int start, int count)
        {
            object[] r = new object[Math.Max(count, 0)];
            for (int i = 0; i < r.Length; i++) r[i] = ToVarObject(L, start + i);
            return r;
        }

        public static string[] ToParamsString(IntPtr L, int start, int count)
        {
            string[] r = new string[Math.Max(count, 0)];
            for (int i = 0; i < r.Length; i++) r[i] = ToString(L, start + i);
            return r;
        }

        // __call of a C# delegate held by Lua: converts the arguments to its parameter types.
        internal static int CallDelegate(IntPtr L)
        {
            Delegate d = (Delegate)ToVarObject(L, 1);
            System.Reflection.MethodInfo m = d.GetType().GetMethod("Invoke");
            System.Reflection.ParameterInfo[] ps = m.GetParameters();
            object[] args = new object[ps.Length];
            for (int i = 0; i < ps.Length; i++) args[i] = CheckObject(L, i + 2, ps[i].ParameterType);
            object r = d.DynamicInvoke(args);
            if (m.ReturnType == typeof(void)) return 0;
            Push(L, r);
            return 1;
        }

        // __add of a C# delegate held by Lua (d + e): the delegate with the one on the right (or a Lua function made one) added.
        internal static int AddDelegate(IntPtr L)
        {
            Delegate left = (Delegate)ToVarObject(L, 1);
            Push(L, Delegate.Combine(left, (Delegate)CheckObject(L, 2, left.GetType())));
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        public static int op_ToString(IntPtr L)
        {
            object o = ToVarObject(L, 1);
            S(L).PushString(o == null ? "null" : o.ToString());
            return 1;
        }
    }

    public static class TypeChecker
    {
        public static bool CheckType(IntPtr L, int pos, Type t)
        {
            Lua l = LuaDLL.S(L);
            switch (l.Type(pos))
            {
                case LuaType.Nil: case LuaType.None: return !t.IsValueType || Nullable.GetUnderlyingType(t) != null;
                case LuaType.Number: t = Nullable.GetUnderlyingType(t) ?? t; return t == typeof(object) || (t.IsPrimitive && t != typeof(bool));
                case LuaType.String: return t == typeof(string) || t == typeof(object) || t == typeof(byte[]);
                case LuaType.Boolean: return t == typeof(bool) || t == typeof(bool?) || t == typeof(object);
                case LuaType.Function: return t == typeof(LuaFunction) || t == typeof(object) || typeof(Delegate).IsAssignableFrom(t);
                case LuaType.Table:
                    return t == typeof(LuaTable) || t == typeof(object) || t.IsArray || t == typeof(Vector3) || t == typeof(Vector2)
                        || t == typeof(Vector4) || t == typeof(Quaternion) || t == typeof(Color) || t == typeof(Ray);
                case LuaType.UserData:
                    object o = ToLua.ToVarObject(L, pos);
                    return o != null && (Nullable.GetUnderlyingType(t) ?? t).IsInstanceOfType(o);
            }
            return false;
        }

        public static bool CheckTypes<T1>(IntPtr L, int pos) => CheckType(L, pos, typeof(T1));
        public static bool CheckTypes<T1, T2>(IntPtr L, int pos) => CheckTypes<T1>(L, pos) && CheckType(L, pos + 1, typeof(T2));
        public static bool CheckTypes<T1, T2, T3>(IntPtr L, int pos) => CheckTypes<T1, T2>(L, pos) && CheckType(L, pos + 2, typeof(T3));
        public static bool CheckTypes<T1, T2, T3, T4>(IntPtr L, int pos) => CheckTypes<T1, T2, T3>(L, pos) && CheckType(L, pos + 3, typeof(T4));
        public static bool CheckTypes<T1, T2, T3, T4, T5>(IntPtr L, int pos) => CheckTypes<T1, T2, T3, T4>(L, pos) && CheckType(L, pos + 4, typeof(T5));
        public static bool CheckTypes<T1, T2, T3, T4, T5, T6>(IntPtr L, int pos) => CheckTypes<T1, T2, T3, T4, T5>(L, pos) && CheckType(L, pos + 5, typeof(T6));

        public static bool CheckParamsType<T>(IntPtr L, int begin, int count)
        {
            for (int i = 0; i < count; i++) if (!CheckType(L, begin + i, typeof(T))) return false;
            return true;
        }

        public static bool CheckDelegateType(Type t, IntPtr L, int pos) => CheckType(L, pos, t);

        public static bool CheckEnumType(Type t, IntPtr L, int pos) =>
            LuaDLL.S(L).Type(pos) == LuaType.UserData && t.IsInstanceOfType(ToLua.ToVarObject(L, pos));
    }

    public static class TypeTraits<T>
    {
        public static Func<IntPtr, int, bool> Check;
        public static void Init(Func<IntPtr, int, bool> check) { Check = check; }
    }

    public static class StackTraits<T>
    {
        public static Action<IntPtr, T> Push;
        public static Func<IntPtr, int, T> Check = (L, pos) => (T)ToLua.CheckObject(L, pos, typeof(T));
    }

    // Makes a C# delegate of type T that runs a Lua function (the game's DelegateFactory supplies the makers).
    public static class DelegateTraits<T>
    {
        public delegate T Maker(LuaFunction func, LuaTable self, bool flag);
        public static void Init(Maker m)
        {
            DelegateTraits.makers[typeof(T)] = (f, s) => (Delegate)(object)m(f, s, s != null);
        }

        public static T Create(LuaFunction func) => (T)(object)DelegateTraits.Create(typeof(T), func, null);
        public static T Create(LuaFunction func, LuaTable self) => (T)(object)DelegateTraits.Create(typeof(T), func, self);
    }

    public static class DelegateTraits
    {
        internal static readonly Dictionary<Type, Func<LuaFunction, LuaTable, Delegate>> makers = new Dictionary<Type, Func<LuaFunction, LuaTable, Delegate>>();

        internal static Delegate Create(Type t, LuaFunction func, LuaTable self)
        {
            if (func == null) return null;
            if (makers.TryGetValue(t, out var m)) return m(func, self);
            throw new LuaException("no delegate maker registered for " + t.FullName);
        }
    }
}
