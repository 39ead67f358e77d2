// Stands in for ToLua's LuaState: one Lua 5.4 VM (KeraLua) with the class/module registration the wraps
// call, script loading from the persistent lua/ and the Lua folder, and the table of C# objects that Lua holds as userdata.
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using KeraLua;

namespace LuaInterface
{
    public class LuaState : IDisposable
    {
        // Lua side of the binding: guards that raise returned errors, instance/static lookup through the
        // class chain (methods, RegVar getters/setters, ".geti"/".seti" indexers), indexer proxies, paths.
        const string Boot = @"
local ERR, gcf, tostr, log = ...
local rawget, rawset, type, error, select, setmetatable, getmetatable, tostring = rawget, rawset, type, error, select, setmetatable, getmetatable, tostring
local H, G, S, B = {}, {}, {}, {}
function print(...)
  local t = {}
  for i = 1, select('#', ...) do t[i] = tostring((select(i, ...))) end
  log(table.concat(t, '\t'))
end
local function chk(...) if ... == ERR then error(select(2, ...), 2) end return ... end
-- ToLua's Lua Color value type: r, g, b, a under the Color metatable.
Color = {}
Color.__index = Color
function Color.New(r, g, b, a) return setmetatable({r = r, g = g, b = b, a = a or 1}, Color) end
function H.wrap(f) return function(...) return chk(f(...)) end end
tostr = H.wrap(tostr)
local function find(c, k) while c do local v = rawget(c, k) if v ~= nil then return v end c = B[c] end end
local function index(o, k)
  local cls = getmetatable(o)
  local c = cls
  while c do
    local v = rawget(c, k) if v ~= nil then return v end
    local g = G[c] and G[c][k] if g then return g(o) end
    c = B[c]
  end
  if type(k) == 'number' then local gi = find(cls, '.geti') if gi then return gi(o, k) end end
end
local function newindex(o, k, v)
  local c = getmetatable(o)
  while c do
    local s = S[c] and S[c][k] if s then s(o, v) return end
    c = B[c]
  end
  local si = type(k) == 'number' and find(getmetatable(o), '.seti')
  if si then si(o, k, v) return end
  error('field or property ' .. tostring(k) .. ' does not exist', 2)
end
local SM = {
  __index = function(t, k)
    local c = t
    while c do
      local v = rawget(c, k) if v ~= nil then return v end
      local g = G[c] and G[c][k] if g then return g(t) end
      c = B[c]
    end
  end,
  __newindex = function(t, k, v)
    local c = t
    while c do local s = S[c] and S[c][k] if s then s(t, v) return end c = B[c] end
    rawset(t, k, v)
  end,
}
function H.initclass(c, name)
  G[c] = G[c] or {} S[c] = S[c] or {}
  rawset(c, '__index', index) rawset(c, '__newindex', newindex) rawset(c, '__gc', gcf) rawset(c, '__name', name)
  if rawget(c, '__tostring') == nil then rawset(c, '__tostring', tostr) end
  return setmetatable(c, SM)
end
function H.setbase(c, b)
  B[c] = b
  for _, k in ipairs({'__eq', '__tostring', '__add', '__sub', '__mul', '__div', '__unm', '__lt', '__le', '__len', '__concat', '__call'}) do
    if rawget(c, k) == nil or (k == '__tostring' and rawget(c, k) == tostr) then local v = find(b, k) if v ~= nil then rawset(c, k, v) end end
  end
end
function H.regvar(c, k, g, s) G[c][k] = g S[c][k] = s end
function H.bindthis(o, g, s)
  return setmetatable({}, {__index = function(_, k) return g(o, k) end, __newindex = function(_, k, v) s(o, k, v) end})
end
function H.getpath(name)
  local v = _G
  for p in string.gmatch(name, '[^%.]+') do
    if type(v) ~= 'table' and type(v) ~= 'userdata' then return nil end
    v = v[p]
  end
  return v
end
function H.get(t, k) return t[k] end
function H.set(t, k, v) t[k] = v end
function H.len(t) return #t end
H.ubox = setmetatable({}, {__mode = 'v'})
return H
";

        static readonly Dictionary<IntPtr, LuaState> states = new Dictionary<IntPtr, LuaState>();
        static readonly Dictionary<IntPtr, Lua> apis = new Dictionary<IntPtr, Lua>();

        internal Lua lua;
        internal readonly System.Collections.Concurrent.ConcurrentQueue<int> releasedRefs = new System.Collections.Concurrent.ConcurrentQueue<int>();
        IntPtr main;
        int helpers, ubox, defaultMeta, delegateMeta;
        readonly Dictionary<LuaCSFunction, KeraLua.LuaFunction> fns = new Dictionary<LuaCSFunction, KeraLua.LuaFunction>();
        readonly Stack<int> tables = new Stack<int>(), preDepth = new Stack<int>();
        readonly Dictionary<Type, int> metas = new Dictionary<Type, int>();
        readonly Dictionary<Type, int> resolved = new Dictionary<Type, int>();
        readonly Dictionary<Type, string> preloads = new Dictionary<Type, string>();
        readonly List<KeyValuePair<int, Type>> pending = new List<KeyValuePair<int, Type>>();
        readonly List<object> objs = new List<object>();
        readonly Stack<int> freeIds = new Stack<int>();
        readonly Dictionary<object, int> ids = new Dictionary<object, int>(new ObjComparer());
        readonly KeraLua.LuaFunction gcFn, tostrFn, logFn;

        public static string LuaDir => Path.Combine(AppContext.BaseDirectory, "Lua");

        public LuaState()
        {
            lua = new Lua(true) { Encoding = System.Text.Encoding.UTF8 };
            main = lua.Handle;
            states[main] = this;
            apis[main] = lua;
            LuaDLL.Forget();
            gcFn = OnGC;
            tostrFn = L => Guard(L, ToLua.op_ToString);
            logFn = L => { UnityEngine.Debug.Log(LuaDLL.S(L).ToString(1, false)); return 0; };
            if (lua.LoadString(Boot, "=tolua") != LuaStatus.OK) throw new LuaException(lua.ToString(-1));
            lua.PushLightUserData(LuaDLL.ErrMark);
            lua.PushCFunction(gcFn);
            lua.PushCFunction(tostrFn);
            lua.PushCFunction(logFn);
            lua.Call(4, 1);
            helpers = lua.Ref(LuaRegistry.Index);
            lua.RawGetInteger(LuaRegistry.Index, helpers);
            lua.GetField(-1, "ubox");
            ubox = lua.Ref(LuaRegistry.Index);
            lua.Pop(1);
            lua.NewTable();
            HelperCall("initclass", 1, () => { lua.PushCopy(-2); lua.PushString("object"); });
            lua.Pop(1);
            defaultMeta = lua.Ref(LuaRegistry.Index);
            // The delegate class gets only __call and __add here, so d - f on a C# delegate raises
            // a Lua error. ToLua's delegate wrap also removes a handler with the minus operator.
            lua.NewTable();
            PushFunction(main, ToLua.CallDelegate);
            lua.SetField(-2, "__call");
            PushFunction(main, ToLua.AddDelegate);
            lua.SetField(-2, "__add");
            HelperCall("initclass", 1, () => { lua.PushCopy(-2); lua.PushString("delegate"); });
            lua.Pop(1);
            delegateMeta = lua.Ref(LuaRegistry.Index);
            string dir = LuaDir.Replace('\\', '/');
            // Here require looks for modules only in the Lua folder through package.path, while
            // DoFile checks the persistent lua/ folder first. ToLua installs its own loader, which
            // uses the same file search for both.
            DoString(string.Format("package.path = '{0}/?.lua;{0}/?/init.lua;' .. package.path", dir), "path");
            // Only System.Array and List<T> are registered when the state is built. ToLua's
            // LuaState also opens more base types, such as System.Object, String, Type and Enum.
            BeginModule(null); BeginModule("System"); System_ArrayWrap.Register(this);
            BeginModule("Collections"); BeginModule("Generic"); System_Collections_Generic_ListWrap.Register(this); EndModule(); EndModule(); EndModule(); EndModule();
        }

        public static LuaState Get(IntPtr L)
        {
            if (states.TryGetValue(L, out LuaState s)) return s;
            return states[Api(L).MainThread.Handle];
        }

        internal static Lua Api(IntPtr L)
        {
            if (apis.TryGetValue(L, out Lua l)) return l;
            l = Lua.FromIntPtr(L);
            l.Encoding = System.Text.Encoding.UTF8;
            return apis[L] = l;
        }

        public void Dispose()
        {
            if (lua == null) return;
            states.Remove(main);
            foreach (var k in new List<IntPtr>(apis.Keys)) if (apis[k].MainThread == lua) apis.Remove(k);
            LuaDLL.Forget();
            lua.Close();
            lua = null;
        }

        public void Collect() => lua.GarbageCollector(LuaGC.Collect, 0);

        static int Guard(IntPtr L, LuaCSFunction f)
        {
            try { return f(L); }
            catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
        }

        // ---- helpers on the Lua side ----
        internal void PushHelper(IntPtr L, string name)
        {
            Lua l = LuaDLL.S(L);
            l.RawGetInteger(LuaRegistry.Index, helpers);
            l.GetField(-1, name);
            l.Remove(-2);
        }

        void HelperCall(string name, int results, Action args)
        {
            int top = lua.GetTop();
            PushHelper(main, name);
            args();
            lua.Call(lua.GetTop() - top - 1, results);
        }

        // Pushes a C# function as a guarded Lua function.
        internal void PushFunction(IntPtr L, LuaCSFunction f)
        {
            if (f == null) { LuaDLL.S(L).PushNil(); return; }
            if (!fns.TryGetValue(f, out KeraLua.LuaFunction kf)) fns[f] = kf = p => Guard(p, f);
            PushHelper(L, "wrap");
            LuaDLL.S(L).PushCFunction(kf);
            LuaDLL.S(L).Call(1, 1);
        }

        // ---- registration ----
        void PushCur() => lua.RawGetInteger(LuaRegistry.Index, tables.Peek());

        void PushOpen(int r) => tables.Push(r);

        int SubTable(string name)
        {
            PushCur();
            lua.GetField(-1, name);
            if (lua.Type(-1) != LuaType.Table)
            {
                lua.Pop(1);
                lua.NewTable();
                lua.PushCopy(-1);
                lua.SetField(-3, name);
            }
            int r = lua.Ref(LuaRegistry.Index);
            lua.Pop(1);
            return r;
        }

        public void BeginModule(string name)
        {
            if (name == null) { lua.PushGlobalTable(); PushOpen(lua.Ref(LuaRegistry.Index)); }
            else PushOpen(SubTable(name));
        }

        public void EndModule()
        {
            tables.Pop();
            if (tables.Count == 0) LinkBases();
        }

        int OpenClass(string name)
        {
            int r = SubTable(name);
            HelperCall("initclass", 0, () => { lua.RawGetInteger(LuaRegistry.Index, r); lua.PushString(name); });
            PushOpen(r);
            return r;
        }

        public void BeginClass(Type t, Type baseType, string name = null)
        {
            int r = OpenClass(name ?? t.Name);
            metas[t] = r;
            resolved.Clear();
            if (baseType != null) pending.Add(new KeyValuePair<int, Type>(r, baseType));
        }

        public void EndClass() => tables.Pop();

        public void BeginEnum(Type t, string name) { metas[t] = OpenClass(name); resolved.Clear(); }
        public void EndEnum() => tables.Pop();
        public void BeginStaticLibs(string name) => OpenClass(name);
        public void EndStaticLibs() => tables.Pop();

        public void RegFunction(string name, LuaCSFunction func)
        {
            PushCur();
            PushFunction(main, func);
            lua.SetField(-2, name);
            lua.Pop(1);
        }

        public void RegVar(string name, LuaCSFunction get, LuaCSFunction set)
        {
            HelperCall("regvar", 0, () =>
            {
                PushCur();
                lua.PushString(name);
                PushFunction(main, get);
                PushFunction(main, set);
            });
        }

        public void RegConstant(string name, double d)
        {
            PushCur();
            lua.PushNumber(d);
            lua.SetField(-2, name);
            lua.Pop(1);
        }

        public void BeginPreLoad()
        {
            lua.GetGlobal("package");
            lua.GetField(-1, "preload");
            PushOpen(lua.Ref(LuaRegistry.Index));
            lua.Pop(1);
        }

        public void EndPreLoad() => tables.Pop();

        public void AddPreLoad(string name, LuaCSFunction func, Type type)
        {
            RegFunction(name, func);
            preloads[type] = name;
        }

        public void BeginPreModule(string name)
        {
            preDepth.Push(tables.Count);
            lua.PushGlobalTable();
            PushOpen(lua.Ref(LuaRegistry.Index));
            foreach (string part in name.Split('.')) PushOpen(SubTable(part));
        }

        public void EndPreModule(IntPtr L, int reference)
        {
            for (int d = preDepth.Pop(); tables.Count > d;) tables.Pop();
            LinkBases();
            LuaDLL.S(L).RawGetInteger(LuaRegistry.Index, reference);
        }

        public int GetMetaReference(Type t) => metas.TryGetValue(t, out int r) ? r : 0;

        void LinkBases()
        {
            foreach (var p in pending)
            {
                int b = FindMeta(p.Value, false);
                if (b == 0) continue;
                HelperCall("setbase", 0, () => { lua.RawGetInteger(LuaRegistry.Index, p.Key); lua.RawGetInteger(LuaRegistry.Index, b); });
            }
            pending.Clear();
            resolved.Clear();
        }

        // The class table of t or of its nearest registered base (or generic type); loads a preloaded class on demand.
        int FindMeta(Type t, bool load)
        {
            for (Type c = t; c != null; c = c.BaseType)
            {
                if (metas.TryGetValue(c, out int r)) return r;
                if (load && preloads.TryGetValue(c, out string name))
                {
                    preloads.Remove(c);
                    if (DoRequire(name) && metas.TryGetValue(c, out r)) return r;
                }
                if (c.IsGenericType && metas.TryGetValue(c.GetGenericTypeDefinition(), out r)) return r;
            }
            return 0;
        }

        bool DoRequire(string name)
        {
            int top = lua.GetTop();
            lua.GetGlobal("require");
            lua.PushString(name);
            bool ok = lua.PCall(1, 0, 0) == LuaStatus.OK;
            lua.SetTop(top);
            return ok;
        }

        internal int MetaOf(Type t)
        {
            if (resolved.TryGetValue(t, out int r)) return r;
            r = FindMeta(t, true);
            if (r == 0) r = typeof(Delegate).IsAssignableFrom(t) ? delegateMeta : defaultMeta;
            resolved[t] = r;
            return r;
        }

        // ---- C# objects as userdata ----
        sealed class ObjComparer : IEqualityComparer<object>
        {
            public new bool Equals(object a, object b) => a is Enum ? a.Equals(b) : ReferenceEquals(a, b);
            public int GetHashCode(object o) => o is Enum ? o.GetHashCode() : RuntimeHelpers.GetHashCode(o);
        }

        internal void PushObject(IntPtr L, object o)
        {
            Lua l = LuaDLL.S(L);
            if (o == null) { l.PushNil(); return; }
            l.RawGetInteger(LuaRegistry.Index, ubox);
            bool known = !o.GetType().IsValueType || o is Enum;
            if (known && ids.TryGetValue(o, out int id))
            {
                if (l.RawGetInteger(-1, id) == LuaType.UserData) { l.Remove(-2); return; }
                l.Pop(1);
            }
            id = freeIds.Count > 0 ? freeIds.Pop() : objs.Count;
            if (id == objs.Count) objs.Add(o); else objs[id] = o;
            if (known) ids[o] = id;
            Marshal.WriteInt32(l.NewUserData(4), id);
            l.RawGetInteger(LuaRegistry.Index, MetaOf(o.GetType()));
            l.SetMetaTable(-2);
            l.PushCopy(-1);
            l.RawSetInteger(-3, id);
            l.Remove(-2);
        }

        internal static bool IsObject(Lua l, int idx) => l.Type(idx) == LuaType.UserData && l.RawLen(idx) == 4;

        internal object ToObject(Lua l, int idx)
        {
            int id = Marshal.ReadInt32(l.ToUserData(idx));
            return id >= 0 && id < objs.Count ? objs[id] : null;
        }

        int OnGC(IntPtr L)
        {
            Lua l = LuaDLL.S(L);
            if (!IsObject(l, 1)) return 0;
            int id = Marshal.ReadInt32(l.ToUserData(1));
            if (id < 0 || id >= objs.Count || objs[id] == null) return 0;
            object o = objs[id];
            if (ids.TryGetValue(o, out int cur) && cur == id) ids.Remove(o);
            objs[id] = null;
            freeIds.Push(id);
            Marshal.WriteInt32(l.ToUserData(1), -1);
            return 0;
        }

        // ---- scripts ----
        // The persistent folder's lua/ (where the asset download puts patches) first, then the build's Lua folder.
        static string FindFile(string name)
        {
            // Only the persistent lua/ folder, then the Lua folder, then the name as a plain path
            // are tried, and dots in a name become folders (a.b gives a/b.lua). ToLua searches the
            // paths added through its AddSearchPath instead.
            string f = name.EndsWith(".lua") ? name : name.Replace('.', '/') + ".lua";
            foreach (string dir in new[] { LuaFramework.Util.DataPath + "lua", LuaDir })
                if (File.Exists(Path.Combine(dir, f))) return Path.Combine(dir, f);
            if (File.Exists(name)) return name;
            throw new LuaException("cannot open " + name + " in " + LuaDir);
        }

        public object[] DoString(string chunk, string chunkName = "chunk")
        {
            int top = lua.GetTop();
            if (lua.LoadString(chunk, chunkName) != LuaStatus.OK) Fail(top);
            return PCallTop(top, 0);
        }

        public object[] DoFile(string fileName)
        {
            string path = FindFile(fileName);
            int top = lua.GetTop();
            if (lua.LoadString(File.ReadAllText(path), "@" + Path.GetFileName(path)) != LuaStatus.OK) Fail(top);
            return PCallTop(top, 0);
        }

        internal void Fail(int top)
        {
            string msg = lua.ToString(-1, false) ?? "lua error";
            lua.SetTop(top);
            throw new LuaException(msg);
        }

        // Calls the function at top+1 with the args pushed after it; returns all results.
        internal object[] PCallTop(int top, int nargs)
        {
            while (releasedRefs.TryDequeue(out int released)) lua.Unref(LuaRegistry.Index, released);
            PushHelperTraceback(top);
            int errIdx = top + 1;
            if (lua.PCall(nargs, -1, errIdx) != LuaStatus.OK) Fail(top);
            int n = lua.GetTop() - errIdx;
            object[] r = new object[n];
            for (int i = 0; i < n; i++) r[i] = ToLua.ToVarObject(main, errIdx + 1 + i);
            lua.SetTop(top);
            return r;
        }

        // Inserts debug.traceback below the function so errors carry the Lua stack.
        void PushHelperTraceback(int top)
        {
            lua.GetGlobal("debug");
            lua.GetField(-1, "traceback");
            lua.Remove(-2);
            lua.Insert(top + 1);
        }

        internal void PushPath(string name)
        {
            PushHelper(main, "getpath");
            lua.PushString(name);
            lua.Call(1, 1);
        }

        /// <summary>
        /// Each call takes a new registry reference and returns a new LuaFunction. ToLua's LuaState
        /// caches LuaFunction objects by name and returns the same one while it is alive.
        /// </summary>
        public LuaFunction GetFunction(string name, bool beLogMiss = true)
        {
            PushPath(name);
            if (lua.Type(-1) != LuaType.Function)
            {
                lua.Pop(1);
                if (beLogMiss) Debugger.LogWarning("Lua function {0} not exists", name);
                return null;
            }
            return new LuaFunction(lua.Ref(LuaRegistry.Index), this);
        }

        public LuaTable GetTable(string name, bool beLogMiss = true)
        {
            PushPath(name);
            if (lua.Type(-1) != LuaType.Table)
            {
                lua.Pop(1);
                if (beLogMiss) Debugger.LogWarning("Lua table {0} not exists", name);
                return null;
            }
            return new LuaTable(lua.Ref(LuaRegistry.Index), this);
        }
    }
}
