// Stands in for ToLua's LuaBaseRef, LuaFunction, LuaTable, LuaDelegate and Debugger: C# handles on Lua
// values (registry references) and calls into Lua with protected calls.
using System;
using System.Collections.Generic;
using System.Reflection;
using KeraLua;

namespace LuaInterface
{
    /// <summary>
    /// Holds a Lua value as an integer registry reference, either given or copied from a stack
    /// slot, and releases it on Dispose or queues it when disposed from a finalizer. LuaFunction
    /// calls run with debug.traceback as the message handler. BeginPCall saves the previous frame
    /// on a stack so calls can nest, PCall throws LuaException with the Lua message, and EndPCall
    /// restores the stack top; results are read from retPos onward. LuaTable reads and writes go
    /// through the state's get and set helpers in a protected call.
    /// </summary>
    public abstract class LuaBaseRef : IDisposable
    {
        protected int reference;
        protected LuaState luaState;
        protected Lua L => luaState.lua;

        protected LuaBaseRef(int reference, LuaState state) { this.reference = reference; luaState = state; }

        protected LuaBaseRef(IntPtr L, int pos)
        {
            luaState = LuaState.Get(L);
            Lua l = LuaDLL.S(L);
            l.PushCopy(pos);
            reference = l.Ref(LuaRegistry.Index);
        }

        internal void PushRef(IntPtr L) => LuaDLL.S(L).RawGetInteger(LuaRegistry.Index, reference);

        public void Dispose()
        {
            if (reference > 0 && luaState.lua != null) L.Unref(LuaRegistry.Index, reference);
            reference = 0;
        }

        // From a finalizer (false) the reference is queued and released on the Lua thread at its next call.
        public void Dispose(bool disposeManagedResources)
        {
            if (disposeManagedResources) Dispose();
            else if (reference > 0) luaState.releasedRefs.Enqueue(reference);
            reference = 0;
        }

        public override bool Equals(object o)
        {
            if (!(o is LuaBaseRef r) || r.luaState != luaState) return false;
            PushRef(L.Handle);
            r.PushRef(L.Handle);
            bool eq = L.RawEqual(-1, -2);
            L.Pop(2);
            return eq;
        }

        public override int GetHashCode() => luaState.GetHashCode();
    }

    public class LuaFunction : LuaBaseRef
    {
        readonly Stack<int[]> calls = new Stack<int[]>();
        int oldTop, retPos, argCount;

        public LuaFunction(int reference, LuaState state) : base(reference, state) { }
        public LuaFunction(IntPtr L, int pos) : base(L, pos) { }

        IntPtr M => L.Handle;

        public void BeginPCall()
        {
            calls.Push(new[] { oldTop, retPos, argCount });
            oldTop = L.GetTop();
            L.GetGlobal("debug");
            L.GetField(-1, "traceback");
            L.Remove(-2);
            PushRef(M);
            argCount = 0;
        }

        public void Push(object o) { ToLua.Push(M, o); argCount++; }
        public void PushObject(object o) => Push(o);
        public void PushSealed<T>(T o) => Push(o);

        public void PCall()
        {
            if (L.PCall(argCount, -1, oldTop + 1) != LuaStatus.OK)
            {
                string msg = L.ToString(-1, false);
                EndPCall();
                throw new LuaException(msg);
            }
            retPos = oldTop + 2;
        }

        public void EndPCall()
        {
            if (L == null) return;
            L.SetTop(oldTop);
            int[] prev = calls.Pop();
            oldTop = prev[0]; retPos = prev[1]; argCount = prev[2];
        }

        object Next(Type t)
        {
            int pos = retPos++;
            return ToLua.CheckObject(M, pos, t);
        }

        public double CheckNumber() => Convert.ToDouble(Next(typeof(double)));
        public bool CheckBoolean() => (bool)Next(typeof(bool));
        public string CheckString() => (string)Next(typeof(string));
        public object CheckObject(Type t) => Next(t);
        public object CheckVariant() => ToLua.ToVarObject(M, retPos++);

        public object[] Call(params object[] args) => Invoke(args);

        public object[] Invoke(params object[] args)
        {
            BeginPCall();
            if (args != null) foreach (object a in args) Push(a);
            PCall();
            object[] r = new object[L.GetTop() - retPos + 1];
            for (int i = 0; i < r.Length; i++) r[i] = ToLua.ToVarObject(M, retPos + i);
            EndPCall();
            return r;
        }

        public void Call<T1>(T1 a) => Invoke(new object[] { a });
        public void Call<T1, T2>(T1 a, T2 b) => Invoke(new object[] { a, b });
        public void Call<T1, T2, T3>(T1 a, T2 b, T3 c) => Invoke(new object[] { a, b, c });

        R Ret<R>(params object[] args)
        {
            BeginPCall();
            foreach (object a in args) Push(a);
            PCall();
            R r = (R)Next(typeof(R));
            EndPCall();
            return r;
        }

        public R Invoke<R>() => Ret<R>();
        public R Invoke<T1, R>(T1 a) => Ret<R>(a);
        public R Invoke<T1, T2, T3, R>(T1 a, T2 b, T3 c) => Ret<R>(a, b, c);

        public T ToDelegate<T>() where T : class => DelegateTraits<T>.Create(this);
    }

    public class LuaTable : LuaBaseRef
    {
        public LuaTable(int reference, LuaState state) : base(reference, state) { }
        public LuaTable(IntPtr L, int pos) : base(L, pos) { }

        object Get(object key)
        {
            int top = L.GetTop();
            luaState.PushHelper(L.Handle, "get");
            PushRef(L.Handle);
            ToLua.Push(L.Handle, key);
            if (L.PCall(2, 1, 0) != LuaStatus.OK) luaState.Fail(top);
            object o = ToLua.ToVarObject(L.Handle, -1);
            L.SetTop(top);
            return o;
        }

        void Set(object key, object value)
        {
            int top = L.GetTop();
            luaState.PushHelper(L.Handle, "set");
            PushRef(L.Handle);
            ToLua.Push(L.Handle, key);
            ToLua.Push(L.Handle, value);
            if (L.PCall(3, 0, 0) != LuaStatus.OK) luaState.Fail(top);
        }

        public object this[string key] { get => Get(key); set => Set(key, value); }
        public object this[int key] { get => Get(key); set => Set(key, value); }

        public int Length
        {
            get { PushRef(L.Handle); int n = (int)L.RawLen(-1); L.Pop(1); return n; }
        }

        public LuaFunction GetLuaFunction(string name) => Get(name) as LuaFunction;

        R With<R>(string name, Func<LuaFunction, R> call)
        {
            LuaFunction f = GetLuaFunction(name) ?? throw new LuaException("Lua function " + name + " not exists");
            try { return call(f); } finally { f.Dispose(); }
        }

        public void Call<T1>(string name, T1 a) => With(name, f => { f.Call(a); return 0; });
        public void Call<T1, T2>(string name, T1 a, T2 b) => With(name, f => { f.Call(a, b); return 0; });
        public R Invoke<R>(string name) => With(name, f => f.Invoke<R>());
        public R Invoke<T1, R>(string name, T1 a) => With(name, f => f.Invoke<T1, R>(a));
        public R Invoke<T1, T2, T3, R>(string name, T1 a, T2 b, T3 c) => With(name, f => f.Invoke<T1, T2, T3, R>(a, b, c));
    }

    // Base of the game's generated delegate targets: the Lua function (and table) a C# delegate runs.
    public class LuaDelegate
    {
        public LuaFunction func;
        public LuaTable self;
        public MethodInfo method;

        public LuaDelegate(LuaFunction func) { this.func = func; }
        public LuaDelegate(LuaFunction func, LuaTable self) { this.func = func; this.self = self; }

        public override bool Equals(object o) => o is LuaDelegate d && Equals(func, d.func) && Equals(self, d.self);
        public override int GetHashCode() => func.GetHashCode();
    }

    public static class Debugger
    {
        public static void Log(string fmt, params object[] args) => UnityEngine.Debug.Log(args.Length > 0 ? string.Format(fmt, args) : fmt);
        public static void LogWarning(string fmt, params object[] args) => UnityEngine.Debug.LogWarning(args.Length > 0 ? string.Format(fmt, args) : fmt);
    }
}
