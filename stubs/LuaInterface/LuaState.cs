// Stand-in for tolua#'s LuaInterface runtime: LuaState, one Lua 5.4 state (KeraLua) with tolua#'s registration calls.
//
// How to use it (host side, e.g. LuaManager_ev):
//   var lua = new LuaState();                 // opens the standard libraries
//   lua.Loader = name => bytes;               // reads "main.lua", "a/b.lua" (else the name is a file path)
//   LuaBinder.Bind(lua); DelegateFactory.Register();
//   lua.DoFile("main.lua"); lua.DoString("x = 1");   // scripts `require "a.b"` through Loader too
//   LuaFunction f = lua.GetFunction("HelperFunc.PlayUISound"); f.Call(3); f.Dispose();
//   lua["a.b"] reads a global by dotted name; lua.GetObjectRefCount(obj) counts obj's userdata.
//   lua.Collect() once a frame (releases DelayDispose'd references); lua.Dispose() at the end.
// A Lua error in DoFile/DoString/LuaFunction.Call/PCall surfaces as LuaException. A C# function registered with
// RegFunction/RegVar never lets an exception reach native code: the exception becomes a Lua error.
//
// Class tables: BeginClass(t, base) makes one Lua table per type; it is both the metatable of the type's
// userdata and the table scripts see in the module. Methods sit in it raw, getters/setters in its ".get"
// and ".set" tables, the base class table in ".base". A name found in no class of the chain goes to
// IndexHook / NewIndexHook, which LuaReflection.cs sets to the type's public members.
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using KeraLua;

namespace LuaInterface
{
    public partial class LuaState : IDisposable
    {
        /// <summary>Reads a missing member. Stack: 1 = object userdata or class table, 2 = key. Push the value and return 1, or return 0 (no such member).</summary>
        public delegate int MissingGet(IntPtr L, Type type, object target, string name);
        /// <summary>Writes a missing member. Stack: 1 = object or class table, 2 = key, 3 = value. Return true when handled.</summary>
        public delegate bool MissingSet(IntPtr L, Type type, object target, string name);
        public static MissingGet IndexHook;
        public static MissingSet NewIndexHook;

        /// <summary>Reads a Lua file by name ("main.lua", "a/b.lua"); null when missing. Else the name is read as a file path.</summary>
        public Func<string, byte[]> Loader;

        internal readonly Lua lua;
        internal IntPtr L { get { return lua.Handle; } }

        static readonly Dictionary<IntPtr, LuaState> states = new Dictionary<IntPtr, LuaState>();
        static readonly KeraLua.LuaFunction dispatch = Dispatch;
        static readonly KeraLua.LuaFunction gc = CollectObject;
        [ThreadStatic] internal static string pendingError;

        readonly List<LuaCSFunction> funcs = new List<LuaCSFunction>();
        readonly Dictionary<LuaCSFunction, int> funcIndex = new Dictionary<LuaCSFunction, int>();
        internal readonly Dictionary<int, object> objects = new Dictionary<int, object>();
        readonly Dictionary<object, int> ids = new Dictionary<object, int>(ReferenceEqualityComparer.Instance);
        int nextId = 1;
        readonly Dictionary<Type, int> metaRefs = new Dictionary<Type, int>();
        readonly Dictionary<Type, int> metaCache = new Dictionary<Type, int>();
        readonly Dictionary<Type, string> preloadTypes = new Dictionary<Type, string>();
        internal readonly List<Type> classTypes = new List<Type>();
        readonly Dictionary<int, LuaBaseRef> refCache = new Dictionary<int, LuaBaseRef>();
        readonly List<LuaBaseRef> delayed = new List<LuaBaseRef>();
        readonly Stack<KeyValuePair<int, bool>> targets = new Stack<KeyValuePair<int, bool>>();
        internal int coreRef;

        const string Boot = @"
local core = ...
local rawget, rawset, getmetatable, error, tostring, type = rawget, rawset, getmetatable, error, tostring, type
local function ret(ok, ...)
  if ok then return ... end
  error((...), 2)
end
function core.getpath(name)
  local v = _G
  for part in name:gmatch('[^.]+') do
    if type(v) ~= 'table' then return nil end
    v = v[part]
  end
  return v
end
function core.wrap(f) return function(...) return ret(f(...)) end end
core.ubox = setmetatable({}, {__mode = 'v'})
core.refs = setmetatable({}, {__mode = 'k'})
function core.traceback(msg)
  if type(msg) ~= 'string' then msg = tostring(msg) end
  return debug.traceback(msg, 2)
end
function core.index(obj, k)
  local c = getmetatable(obj)
  while c do
    local v = rawget(c, k)
    if v ~= nil then return v end
    v = rawget(c, '.get')[k]
    if v then return v(obj) end
    c = rawget(c, '.base')
  end
  return core.missing(obj, k)
end
local function setter(c, k)
  while c do
    local s = rawget(c, '.set')[k]
    if s then return s end
    if rawget(c, '.get')[k] then error('property ' .. tostring(k) .. ' is read-only', 3) end
    c = rawget(c, '.base')
  end
end
function core.newindex(obj, k, v)
  local s = setter(getmetatable(obj), k)
  if s then return s(obj, v) end
  return core.missingset(obj, k, v)
end
-- __tostring is inherited: the nearest class of the chain that registered one, else the object's ToString().
function core.tostring(obj)
  local c = rawget(getmetatable(obj), '.base')
  while c do
    local f = rawget(c, '__tostring')
    if f ~= core.tostring then return f(obj) end
    c = rawget(c, '.base')
  end
  return core.cstostring(obj)
end
core.classmeta = {
  __index = function(cls, k)
    local c = cls
    repeat
      local g = rawget(c, '.get')[k]
      if g then return g() end
      c = rawget(c, '.base')
      if c then
        local v = rawget(c, k)
        if v ~= nil then return v end
      end
    until not c
    return core.missing(cls, k)
  end,
  __newindex = function(cls, k, v)
    local s = setter(cls, k)
    if s then return s(cls, v) end
    return core.missingset(cls, k, v)
  end,
  __call = function(cls, ...)
    local new = cls.New
    if new == nil then error('type ' .. tostring(rawget(cls, '.name')) .. ' has no constructor', 2) end
    return new(...)
  end,
}
";

        public LuaState()
        {
            lua = new Lua(true);
            lua.Encoding = Encoding.UTF8;
            lock (states) states[lua.Handle] = this;
            lua.NewTable();
            coreRef = lua.Ref(LuaRegistry.Index);
            if (lua.LoadString(Boot, "=tolua") != LuaStatus.OK) throw new LuaException(lua.ToString(-1));
            PushCore();
            lua.Call(1, 0);
            PushCore();
            PushCSFunction(MissingIndex); lua.SetField(-2, "missing");
            PushCSFunction(MissingNewIndex); lua.SetField(-2, "missingset");
            PushCSFunction(ObjectEquals); lua.SetField(-2, "eq");
            PushCSFunction(ToLua.op_ToString); lua.SetField(-2, "cstostring");
            lua.Pop(1);
            // Loads required modules through Loader (second in package.searchers).
            lua.GetGlobal("table"); lua.GetField(-1, "insert"); lua.Remove(-2);
            lua.GetGlobal("package"); lua.GetField(-1, "searchers"); lua.Remove(-2);
            lua.PushInteger(2);
            PushCSFunction(Searcher);
            lua.Call(3, 0);
            // EventObject: `ev + f` and `ev - f` in Lua.
            PushClass(typeof(EventObject));
            PushCSFunction(EventAdd); RawSetField(-2, "__add");
            PushCSFunction(EventSub); RawSetField(-2, "__sub");
            lua.Pop(1);
            ClassRef(typeof(object));
            PushCSFunction(Print);
            lua.SetGlobal("print");
            PushCSFunction(TypeOf);
            lua.SetGlobal("typeof");
        }

        // typeof(classTable): the System.Type of a registered class.
        static int TypeOf(IntPtr L)
        {
            Type t; object target;
            Get(L).TargetOf(Lua.FromIntPtr(L), 1, out t, out target);
            if (t == null || target != null) throw ToLua.ArgError(L, 1, "class table");
            ToLua.Push(L, t);
            return 1;
        }

        // print goes to Debugger.Log (UnityEngine.Debug.Log), in order with the C# logs.
        static int Print(IntPtr L)
        {
            Lua l = Lua.FromIntPtr(L);
            int n = l.GetTop();
            StringBuilder sb = new StringBuilder();
            l.GetGlobal("tostring");
            for (int i = 1; i <= n; i++)
            {
                l.PushCopy(-1);
                l.PushCopy(i);
                if (l.PCall(1, 1, 0) != LuaStatus.OK) throw new LuaException(ToLua.ToStr(l, -1));
                sb.Append(i > 1 ? "\t" : "").Append(ToLua.ToStr(l, -1));
                l.Pop(1);
            }
            Debugger.Log(sb.ToString());
            return 0;
        }

        /// <summary>The LuaState that owns L (any of its threads).</summary>
        public static LuaState Get(IntPtr L)
        {
            IntPtr main = Lua.FromIntPtr(L).MainThread.Handle;
            lock (states)
            {
                LuaState s;
                states.TryGetValue(main, out s);
                return s;
            }
        }

        public void Dispose()
        {
            if (lua.Handle == IntPtr.Zero) return;
            Collect();
            IntPtr h = lua.Handle;
            lua.Close();
            lock (states) states.Remove(h);
            objects.Clear(); ids.Clear(); refCache.Clear(); funcs.Clear(); funcIndex.Clear();
        }

        internal void PushCore() { PushCore(lua); }
        internal void PushCore(Lua l) { l.RawGetInteger(LuaRegistry.Index, coreRef); }

        // ---- running Lua ----

        /// <summary>Bytes of a Lua file: Loader first, then the name as a path. Null when neither has it.</summary>
        byte[] ReadFile(string fileName)
        {
            if (!fileName.EndsWith(".lua", StringComparison.Ordinal)) fileName += ".lua";
            byte[] b = Loader != null ? Loader(fileName) : null;
            if (b != null) return b;
            return File.Exists(fileName) ? File.ReadAllBytes(fileName) : null;
        }

        public void DoString(string chunk)
        {
            Run(Encoding.UTF8.GetBytes(chunk), "=LuaState.cs");
        }

        public void DoFile(string fileName)
        {
            byte[] b = ReadFile(fileName);
            if (b == null) throw new LuaException("cannot open " + fileName);
            Run(b, "@" + fileName);
        }

        void Require(string name)
        {
            int top = lua.GetTop();
            PushTraceback();
            lua.GetGlobal("require");
            lua.PushString(name);
            Finish(top, lua.PCall(1, 0, top + 1));
        }

        void Run(byte[] chunk, string chunkName)
        {
            int top = lua.GetTop();
            PushTraceback();
            LuaStatus st = lua.LoadBuffer(chunk, chunkName);
            if (st == LuaStatus.OK) st = lua.PCall(0, 0, top + 1);
            Finish(top, st);
        }

        void Finish(int top, LuaStatus st)
        {
            string msg = st == LuaStatus.OK ? null : ToLua.ToStr(lua, -1) ?? st.ToString();
            lua.SetTop(top);
            if (msg != null) throw new LuaException(msg);
        }

        internal void PushTraceback() { PushCore(); lua.GetField(-1, "traceback"); lua.Remove(-2); }

        /// <summary>The function at a dotted global name, or null. Dispose it when done.</summary>
        public LuaFunction GetFunction(string name)
        {
            PushPath(name);
            LuaFunction f = lua.Type(-1) == LuaType.Function ? (LuaFunction)ToRef(lua, -1, true) : null;
            lua.Pop(1);
            return f;
        }

        /// <summary>A global by dotted name, converted as ToLua.ToObject does.</summary>
        public object this[string name]
        {
            get { PushPath(name); object o = ToLua.ToObject(L, -1); lua.Pop(1); return o; }
        }

        void PushPath(string name)
        {
            lua.PushString(name);
            CallCore(lua, "getpath", 1, 1);
        }

        /// <summary>Calls core[fn] on the nargs values on top of l's stack, protected (metamethods may raise Lua errors: LuaException).</summary>
        internal void CallCore(Lua l, string fn, int nargs, int nresults)
        {
            PushCore(l); l.GetField(-1, fn); l.Remove(-2);
            l.Insert(-(nargs + 1));
            if (l.PCall(nargs, nresults, 0) != LuaStatus.OK)
            {
                string msg = ToLua.ToStr(l, -1);
                l.Pop(1);
                throw new LuaException(msg);
            }
        }

        /// <summary>How many Lua userdata of this state now stand for obj.</summary>
        public int GetObjectRefCount(object obj)
        {
            int n = 0;
            foreach (object o in objects.Values) if (ReferenceEquals(o, obj)) n++;
            return n;
        }

        /// <summary>Releases the references queued by DelayDispose and runs a Lua garbage collection step.</summary>
        public void Collect()
        {
            LuaBaseRef[] list = delayed.ToArray();
            delayed.Clear();
            foreach (LuaBaseRef r in list) r.Dispose();
            lua.GarbageCollector(LuaGC.Step, 0);
        }

        public void DelayDispose(LuaBaseRef r) { if (r != null) delayed.Add(r); }

        // ---- references to Lua functions and tables ----

        /// <summary>The LuaFunction/LuaTable for the value at idx; the same Lua value always gives the same C# object.</summary>
        internal LuaBaseRef ToRef(Lua l, int idx, bool function)
        {
            idx = l.AbsIndex(idx);
            PushCore(l); l.GetField(-1, "refs"); l.Remove(-2);
            l.PushCopy(idx);
            l.RawGet(-2);
            LuaBaseRef r;
            if (l.IsInteger(-1) && refCache.TryGetValue((int)l.ToInteger(-1), out r))
            {
                l.Pop(2);
                r.AddRef();
                return r;
            }
            l.Pop(1);
            l.PushCopy(idx);
            int reference = l.Ref(LuaRegistry.Index);
            l.PushCopy(idx);
            l.PushInteger(reference);
            l.RawSet(-3);
            l.Pop(1);
            r = function ? (LuaBaseRef)new LuaFunction(reference, this) : new LuaTable(reference, this);
            refCache[reference] = r;
            return r;
        }

        internal void FreeRef(int reference)
        {
            if (lua.Handle == IntPtr.Zero || !refCache.Remove(reference)) return;
            PushCore(); lua.GetField(-1, "refs"); lua.Remove(-2);
            lua.RawGetInteger(LuaRegistry.Index, reference);
            lua.PushNil();
            lua.RawSet(-3);
            lua.Pop(1);
            lua.Unref(LuaRegistry.Index, reference);
        }

        // ---- C# functions called from Lua ----

        /// <summary>Pushes fn as a Lua function. Its exceptions and toluaL_exception/luaL_throw results become Lua errors.</summary>
        internal void PushCSFunction(LuaCSFunction fn) { PushCSFunction(lua, fn); }

        internal void PushCSFunction(Lua l, LuaCSFunction fn)
        {
            int index;
            if (!funcIndex.TryGetValue(fn, out index))
            {
                index = funcs.Count;
                funcs.Add(fn);
                funcIndex[fn] = index;
            }
            PushCore(l); l.GetField(-1, "wrap"); l.Remove(-2);
            l.PushInteger(index);
            l.PushCClosure(dispatch, 1);
            l.Call(1, 1);
        }

        // Native code calls this for every C# function; the Lua wrapper made by core.wrap raises the error it reports.
        static int Dispatch(IntPtr L)
        {
            Lua lua = Lua.FromIntPtr(L);
            LuaCSFunction fn = Get(L).funcs[(int)lua.ToInteger(Lua.UpValueIndex(1))];
            pendingError = null;
            int n;
            try
            {
                n = fn(L);
            }
            catch (Exception e)
            {
                n = -1;
                if (pendingError == null) pendingError = ErrorText(e);
            }
            if (n < 0 || pendingError != null)
            {
                string msg = pendingError ?? "error in C# function";
                pendingError = null;
                lua.SetTop(0);
                lua.PushBoolean(false);
                lua.PushString(msg);
                return 2;
            }
            lua.PushBoolean(true);
            lua.Insert(-(n + 1));
            return n + 1;
        }

        internal static string ErrorText(Exception e)
        {
            while (e is System.Reflection.TargetInvocationException && e.InnerException != null) e = e.InnerException;
            return e is LuaException ? e.Message : e.GetType().Name + ": " + e.Message;
        }

        static int CollectObject(IntPtr L)
        {
            try
            {
                LuaState s = Get(L);
                IntPtr p = Lua.FromIntPtr(L).ToUserData(1);
                if (s == null || p == IntPtr.Zero) return 0;
                int id = Marshal.ReadInt32(p);
                object o;
                if (s.objects.TryGetValue(id, out o))
                {
                    s.objects.Remove(id);
                    int cur;
                    if (s.ids.TryGetValue(o, out cur) && cur == id) s.ids.Remove(o);
                }
            }
            catch (Exception) { }
            return 0;
        }

        static int MissingIndex(IntPtr L)
        {
            Lua l = Lua.FromIntPtr(L);
            Type t; object target;
            Get(L).TargetOf(l, 1, out t, out target);
            string name = l.Type(2) == LuaType.String ? ToLua.ToStr(l, 2) : null;
            int n = IndexHook != null && name != null ? IndexHook(L, t, target, name) : 0;
            if (n > 0) return n;
            l.PushNil();
            return 1;
        }

        static int MissingNewIndex(IntPtr L)
        {
            Lua l = Lua.FromIntPtr(L);
            Type t; object target;
            Get(L).TargetOf(l, 1, out t, out target);
            string name = l.Type(2) == LuaType.String ? ToLua.ToStr(l, 2) : null;
            if (NewIndexHook != null && name != null && NewIndexHook(L, t, target, name)) return 0;
            if (l.Type(1) == LuaType.Table) { l.SetTop(3); l.RawSet(1); return 0; }
            throw new LuaException(string.Format("field or property {0} does not exist on {1}", name, LuaMisc.GetTypeName(t)));
        }

        static int ObjectEquals(IntPtr L)
        {
            object a = ToLua.ToObject(L, 1), b = ToLua.ToObject(L, 2);
            Lua.FromIntPtr(L).PushBoolean(a == null ? b == null : a.Equals(b));
            return 1;
        }

        static int EventAdd(IntPtr L) { return EventOpFn(L, EventOp.Add); }
        static int EventSub(IntPtr L) { return EventOpFn(L, EventOp.Sub); }
        static int EventOpFn(IntPtr L, EventOp op)
        {
            EventObject ev = (EventObject)ToLua.CheckObject(L, 1, typeof(EventObject));
            LuaFunction f = ToLua.CheckLuaFunction(L, 2);
            ToLua.Push(L, new EventObject(ev.name) { op = op, func = f });
            return 1;
        }

        static int Searcher(IntPtr L)
        {
            Lua l = Lua.FromIntPtr(L);
            string file = ToLua.ToStr(l, 1).Replace('.', '/') + ".lua";
            byte[] b = Get(L).ReadFile(file);
            if (b == null) { ToLua.PushStr(l, "\n\tno file '" + file + "' through LuaState.Loader"); return 1; }
            if (l.LoadBuffer(b, "@" + file) != LuaStatus.OK) throw new LuaException(ToLua.ToStr(l, -1));
            ToLua.PushStr(l, file);
            return 2;
        }

        /// <summary>The class type and object (null for a class table) of the value at idx.</summary>
        internal void TargetOf(Lua l, int idx, out Type type, out object target)
        {
            target = null;
            type = null;
            LuaType lt = l.Type(idx);
            if (lt == LuaType.UserData) { target = ObjectAt(l, idx); if (!l.GetMetaTable(idx)) return; }
            else if (lt == LuaType.Table) l.PushCopy(idx);
            else return;
            l.PushString(".tid");
            l.RawGet(-2);
            if (l.IsInteger(-1)) type = classTypes[(int)l.ToInteger(-1)];
            l.Pop(2);
        }

        // ---- objects as userdata ----

        /// <summary>Pushes o (not null) as a userdata carrying the class table of its type or its nearest registered base.</summary>
        internal void PushObject(Lua l, object o)
        {
            int id;
            PushCore(l); l.GetField(-1, "ubox"); l.Remove(-2);
            if (ids.TryGetValue(o, out id))
            {
                if (l.RawGetInteger(-1, id) == LuaType.UserData) { l.Remove(-2); return; }
                l.Pop(1);
            }
            int meta = MetaOf(o.GetType());
            id = nextId++;
            objects[id] = o;
            ids[o] = id;
            IntPtr p = l.NewUserData(4);
            Marshal.WriteInt32(p, id);
            l.RawGetInteger(LuaRegistry.Index, meta);
            l.SetMetaTable(-2);
            l.PushCopy(-1);
            l.RawSetInteger(-3, id);
            l.Remove(-2);
        }

        /// <summary>The object of the userdata at idx, or null when it is not one of this state's objects.</summary>
        internal object ObjectAt(Lua l, int idx)
        {
            if (l.Type(idx) != LuaType.UserData || !l.GetMetaTable(idx)) return null;
            l.PushString(".tid");
            l.RawGet(-2);
            bool ours = l.IsInteger(-1);
            l.Pop(2);
            object o;
            return ours && objects.TryGetValue(Marshal.ReadInt32(l.ToUserData(idx)), out o) ? o : null;
        }

        int MetaOf(Type type)
        {
            int r;
            if (metaCache.TryGetValue(type, out r)) return r;
            for (Type t = type; t != null; t = t.BaseType)
                if (Registered(t, out r)) return metaCache[type] = r;
            foreach (Type i in type.GetInterfaces())
                if (Registered(i, out r)) return metaCache[type] = r;
            return metaRefs[typeof(object)];
        }

        bool Registered(Type t, out int r)
        {
            string module;
            if (!metaRefs.ContainsKey(t) && preloadTypes.TryGetValue(t, out module))
            {
                preloadTypes.Remove(t);
                Require(module);
            }
            return metaRefs.TryGetValue(t, out r);
        }

        // ---- registration (the wraps and LuaBinder) ----

        int ClassRef(Type t)
        {
            int r;
            if (metaRefs.TryGetValue(t, out r)) return r;
            lua.NewTable();
            lua.NewTable(); lua.SetField(-2, ".get");
            lua.NewTable(); lua.SetField(-2, ".set");
            lua.PushInteger(classTypes.Count); lua.SetField(-2, ".tid");
            lua.PushString(LuaMisc.GetTypeName(t)); lua.SetField(-2, ".name");
            classTypes.Add(t);
            PushCore();
            lua.GetField(-1, "index"); lua.SetField(-3, "__index");
            lua.GetField(-1, "newindex"); lua.SetField(-3, "__newindex");
            lua.GetField(-1, "eq"); lua.SetField(-3, "__eq");
            lua.GetField(-1, "tostring"); lua.SetField(-3, "__tostring");
            lua.PushCFunction(gc); lua.SetField(-3, "__gc");
            lua.GetField(-1, "classmeta"); lua.SetMetaTable(-3);
            lua.Pop(1);
            r = lua.Ref(LuaRegistry.Index);
            metaRefs[t] = r;
            metaCache.Clear();
            return r;
        }

        /// <summary>t[key] = top value without metamethods (t at idx), popping the value.</summary>
        void RawSetField(int idx, string key)
        {
            idx = lua.AbsIndex(idx);
            lua.PushString(key);
            lua.Insert(-2);
            lua.RawSet(idx);
        }

        LuaType RawField(int idx, string key)
        {
            idx = lua.AbsIndex(idx);
            lua.PushString(key);
            return lua.RawGet(idx);
        }

        void PushClass(Type t) { lua.RawGetInteger(LuaRegistry.Index, ClassRef(t)); }

        void PushTarget() { lua.RawGetInteger(LuaRegistry.Index, targets.Peek().Key); }

        void PushTarget(int reference, bool owned) { targets.Push(new KeyValuePair<int, bool>(reference, owned)); }

        void PopTarget()
        {
            KeyValuePair<int, bool> t = targets.Pop();
            if (t.Value) lua.Unref(LuaRegistry.Index, t.Key);
        }

        /// <summary>Opens module name inside the open one (creating it); null opens the global table.</summary>
        public void BeginModule(string name)
        {
            if (name == null) lua.PushGlobalTable();
            else
            {
                PushTarget();
                if (RawField(-1, name) != LuaType.Table)
                {
                    lua.Pop(1);
                    lua.NewTable();
                    lua.PushString(name);
                    lua.PushCopy(-2);
                    lua.RawSet(-4);
                }
                lua.Remove(-2);
            }
            PushTarget(lua.Ref(LuaRegistry.Index), true);
        }

        public void EndModule() { PopTarget(); }

        static string ClassName(Type t)
        {
            if (!t.IsGenericType) return t.Name;
            StringBuilder sb = new StringBuilder(t.Name.Substring(0, t.Name.IndexOf('`')));
            foreach (Type a in t.GetGenericArguments()) sb.Append('_').Append(a.IsGenericType ? ClassName(a) : LuaMisc.GetTypeName(a).Replace('.', '_'));
            return sb.ToString();
        }

        public int BeginClass(Type t, Type baseType)
        {
            int r = ClassRef(t);
            string name = ClassName(t);
            lua.RawGetInteger(LuaRegistry.Index, r);
            if (baseType != null) { PushClass(baseType); RawSetField(-2, ".base"); metaCache.Clear(); }
            PushTarget();
            // A module of the same name opened before the class (e.g. for nested types) moves into the class table.
            if (RawField(-1, name) == LuaType.Table && !lua.RawEqual(-1, -3))
            {
                lua.PushNil();
                while (lua.Next(-2)) { lua.PushCopy(-2); lua.Insert(-2); lua.RawSet(-6); }
            }
            lua.Pop(1);
            lua.PushString(name);
            lua.PushCopy(-3);
            lua.RawSet(-3);
            lua.Pop(2);
            PushTarget(r, false);
            return r;
        }

        public void EndClass() { PopTarget(); }

        public int BeginEnum(Type t) { return BeginClass(t, null); }

        public void EndEnum() { PopTarget(); }

        public void RegFunction(string name, LuaCSFunction func)
        {
            PushTarget();
            lua.PushString(name);
            PushCSFunction(func);
            lua.RawSet(-3);
            lua.Pop(1);
        }

        public void RegVar(string name, LuaCSFunction get, LuaCSFunction set)
        {
            PushTarget();
            if (get != null) { if (RawField(-1, ".get") == LuaType.Table) { PushCSFunction(get); lua.SetField(-2, name); } lua.Pop(1); }
            if (set != null) { if (RawField(-1, ".set") == LuaType.Table) { PushCSFunction(set); lua.SetField(-2, name); } lua.Pop(1); }
            lua.Pop(1);
        }

        public void BeginPreLoad()
        {
            lua.GetGlobal("package");
            lua.GetField(-1, "preload");
            lua.Remove(-2);
            PushTarget(lua.Ref(LuaRegistry.Index), true);
        }

        /// <summary>`require(name)` runs func, which registers type t (and returns its class table).</summary>
        public void AddPreLoad(string name, LuaCSFunction func, Type type)
        {
            RegFunction(name, func);
            if (type != null && !metaRefs.ContainsKey(type)) { preloadTypes[type] = name; metaCache.Clear(); }
        }

        public void EndPreLoad() { PopTarget(); }

        /// <summary>Opens the module at a dotted path from the global table (for a preload opener).</summary>
        public void BeginPreModule(string name)
        {
            lua.PushGlobalTable();
            PushTarget(lua.Ref(LuaRegistry.Index), true);
            foreach (string part in name.Split('.'))
            {
                BeginModule(part);
                KeyValuePair<int, bool> inner = targets.Pop();
                PopTarget();
                targets.Push(inner);
            }
        }

        public int GetMetaReference(Type t) { return ClassRef(t); }

        /// <summary>Closes the preload module and leaves the class table of reference on the stack as the opener's result.</summary>
        public void EndPreModule(int reference)
        {
            PopTarget();
            lua.RawGetInteger(LuaRegistry.Index, reference);
        }
    }
}
