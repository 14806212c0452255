// Stand-in for tolua#'s LuaInterface runtime: LuaBaseRef, LuaFunction, LuaTable and LuaDelegate (references to Lua values).
using System;
using System.Collections.Generic;
using KeraLua;

namespace LuaInterface
{
    /// <summary>A registry reference to a Lua function or table. The same Lua value gives the same object (counted); Dispose once per hand-out.</summary>
    public abstract class LuaBaseRef : IDisposable
    {
        protected int reference;
        protected LuaState luaState;
        int count = 1;

        protected LuaBaseRef(int reference, LuaState state) { this.reference = reference; luaState = state; }

        public LuaState GetLuaState() { return luaState; }
        internal void AddRef() { count++; }

        public virtual void Dispose()
        {
            if (count <= 0 || --count > 0) return;
            luaState.FreeRef(reference);
        }

        internal void PushRef(Lua l)
        {
            if (count <= 0) throw new LuaException(GetType().Name + " used after Dispose");
            l.RawGetInteger(LuaRegistry.Index, reference);
        }

        public override bool Equals(object o)
        {
            LuaBaseRef r = o as LuaBaseRef;
            return r != null && r.luaState == luaState && r.reference == reference;
        }

        public override int GetHashCode() { return reference; }

        public static bool operator ==(LuaBaseRef a, LuaBaseRef b)
        {
            if (ReferenceEquals(a, b)) return true;
            if (a is null || b is null) return false;
            return a.Equals(b);
        }

        public static bool operator !=(LuaBaseRef a, LuaBaseRef b) { return !(a == b); }
    }

    public partial class LuaFunction : LuaBaseRef
    {
        readonly Stack<int> tops = new Stack<int>();
        int argPos;

        internal LuaFunction(int reference, LuaState state) : base(reference, state) { }

        Lua lua { get { return luaState.lua; } }
        IntPtr L { get { return luaState.lua.Handle; } }

        /// <summary>Starts a call: push the arguments next, then PCall, read results with Check*, then EndPCall.</summary>
        public void BeginPCall()
        {
            tops.Push(lua.GetTop());
            luaState.PushTraceback();
            PushRef(lua);
        }

        /// <summary>Runs the call; a Lua error throws LuaException (and ends the call).</summary>
        public void PCall()
        {
            int top = tops.Peek();
            LuaStatus st = lua.PCall(lua.GetTop() - top - 2, -1, top + 1);
            if (st != LuaStatus.OK)
            {
                string msg = ToLua.ToStr(lua, -1) ?? st.ToString();
                lua.SetTop(tops.Pop());
                throw new LuaException(msg);
            }
            argPos = top + 1;
        }

        public void EndPCall()
        {
            if (tops.Count > 0) lua.SetTop(tops.Pop());
        }

        /// <summary>Calls the function with args; its results (as ToLua.ToObject gives them), or null when none.</summary>
        public object[] Call(params object[] args)
        {
            BeginPCall();
            if (args != null) foreach (object a in args) ToLua.Push(L, a);
            PCall();
            int n = lua.GetTop() - argPos;
            object[] ret = null;
            if (n > 0)
            {
                ret = new object[n];
                for (int i = 0; i < n; i++) ret[i] = ToLua.ToObject(L, argPos + 1 + i);
            }
            EndPCall();
            return ret;
        }

        public void Push(object o) { ToLua.Push(L, o); }
        public void Push(string s) { ToLua.Push(L, s); }
        public void Push(bool b) { lua.PushBoolean(b); }
        public void Push(double d) { lua.PushNumber(d); }
        public void Push(float f) { lua.PushNumber(f); }
        public void Push(int n) { lua.PushInteger(n); }
        public void Push(uint n) { lua.PushInteger(n); }
        public void Push(long n) { lua.PushInteger(n); }
        public void Push(ulong n) { lua.PushInteger((long)n); }
        public void Push(char c) { lua.PushInteger(c); }
        public void Push(Enum e) { ToLua.Push(L, (object)e); }
        public void Push(LuaBaseRef r) { ToLua.Push(L, (object)r); }
        // Without it an engine object would take Push(bool) through its implicit bool conversion.
        public void Push(UnityEngine.Object o) { ToLua.Push(L, (object)o); }

        // Results, read in order after PCall.
        public double CheckNumber() { return LuaDLL.luaL_checknumber(L, ++argPos); }
        public bool CheckBoolean() { return LuaDLL.luaL_checkboolean(L, ++argPos); }
        public string CheckString() { return ToLua.CheckString(L, ++argPos); }
        public object CheckObject(Type t) { return ToLua.CheckObject(L, ++argPos, t); }
        public T CheckValue<T>() { return (T)ToLua.CheckValue(L, ++argPos, typeof(T)); }
    }

    public class LuaTable : LuaBaseRef
    {
        internal LuaTable(int reference, LuaState state) : base(reference, state) { }
    }

    /// <summary>Target of a delegate built from a Lua function (and self table); the generated *_Event classes derive from it.</summary>
    public class LuaDelegate
    {
        public LuaFunction func;
        public LuaTable self;

        public LuaDelegate(LuaFunction func) { this.func = func; }
        public LuaDelegate(LuaFunction func, LuaTable self) { this.func = func; this.self = self; }

        public override bool Equals(object o)
        {
            LuaDelegate d = o as LuaDelegate;
            return d != null && d.func == func && d.self == self;
        }

        public override int GetHashCode() { return func == null ? 0 : func.GetHashCode(); }

        public static bool operator ==(LuaDelegate a, LuaDelegate b)
        {
            if (ReferenceEquals(a, b)) return true;
            if (a is null || b is null) return false;
            return a.Equals(b);
        }

        public static bool operator !=(LuaDelegate a, LuaDelegate b) { return !(a == b); }
    }
}
