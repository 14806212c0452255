// Stand-in for tolua#'s LuaInterface runtime: ToLua, moving C# values to and from the Lua stack.
// Objects go to Lua as userdata carrying the class table of their type (or nearest registered base);
// the Check* readers throw LuaException on a wrong argument, which reaches the script as a Lua error.
using System;
using System.Collections.Generic;
using System.Text;
using KeraLua;

namespace LuaInterface
{
    public static partial class ToLua
    {
        internal static string ToStr(Lua l, int idx)
        {
            LuaType t = l.Type(idx);
            if (t != LuaType.String && t != LuaType.Number) return null;
            l.PushCopy(idx);
            byte[] b = l.ToBuffer(-1, false);
            l.Pop(1);
            return Encoding.UTF8.GetString(b);
        }

        internal static void PushStr(Lua l, string s)
        {
            if (s == null) l.PushNil(); else l.PushBuffer(Encoding.UTF8.GetBytes(s));
        }

        internal static LuaException ArgError(IntPtr L, int idx, string expected)
        {
            return new LuaException(string.Format("bad argument #{0} ({1} expected, got {2})", idx, expected, TypeNameAt(L, idx)));
        }

        static string TypeNameAt(IntPtr L, int idx)
        {
            Lua l = Lua.FromIntPtr(L);
            object o = l.Type(idx) == LuaType.UserData ? LuaState.Get(L).ObjectAt(l, idx) : null;
            return o != null ? LuaMisc.GetTypeName(o.GetType()) : l.TypeName(l.Type(idx));
        }

        // ---- pushing ----

        public static void Push(IntPtr L, object o)
        {
            Lua l = Lua.FromIntPtr(L);
            switch (o)
            {
                case null: l.PushNil(); return;
                case string s: PushStr(l, s); return;
                case bool b: l.PushBoolean(b); return;
                case char c: l.PushInteger(c); return;
                case float f: l.PushNumber(f); return;
                case double d: l.PushNumber(d); return;
                case decimal m: l.PushNumber((double)m); return;
                // A ulong, and a long through the primitive branch below, becomes a plain Lua
                // integer here, so a ulong above long.MaxValue turns negative; tolua# instead
                // pushes 64-bit integers as its own int64 userdata.
                case ulong u: l.PushInteger((long)u); return;
                case IntPtr p: l.PushLightUserData(p); return;
                case LuaBaseRef r: r.PushRef(l); return;
                case LuaCSFunction fn: LuaState.Get(L).PushCSFunction(l, fn); return;
            }
            if (o.GetType().IsPrimitive) { l.PushInteger(Convert.ToInt64(o)); return; }
            if (PushValue(l, o)) return;
            LuaState.Get(L).PushObject(l, o);
        }

        public static void Push(IntPtr L, Enum e) { Push(L, (object)e); }
        public static void Push(IntPtr L, Delegate d) { Push(L, (object)d); }
        public static void Push(IntPtr L, EventObject e) { Push(L, (object)e); }

        // ---- reading ----

        /// <summary>The Lua value at idx as C#: null, bool, double, string, LuaTable, LuaFunction, IntPtr (light userdata) or the object of a userdata.</summary>
        public static object ToObject(IntPtr L, int idx)
        {
            Lua l = Lua.FromIntPtr(L);
            switch (l.Type(idx))
            {
                case LuaType.Boolean: return l.ToBoolean(idx);
                case LuaType.Number: return l.ToNumber(idx);
                case LuaType.String: return ToStr(l, idx);
                case LuaType.Table: return LuaState.Get(L).ToRef(l, idx, false);
                case LuaType.Function: return LuaState.Get(L).ToRef(l, idx, true);
                case LuaType.LightUserData: return l.ToUserData(idx);
                case LuaType.UserData: return LuaState.Get(L).ObjectAt(l, idx);
                default: return null;
            }
        }

        public static object CheckObject(IntPtr L, int idx, Type t)
        {
            Lua l = Lua.FromIntPtr(L);
            if (l.IsNoneOrNil(idx)) return null;
            object o = l.Type(idx) == LuaType.UserData ? LuaState.Get(L).ObjectAt(l, idx) : null;
            if (o != null && t.IsInstanceOfType(o)) return o;
            throw ArgError(L, idx, LuaMisc.GetTypeName(t));
        }

        /// <summary>The value at idx converted to t (numbers to numeric types and enums, tables to vectors and arrays, functions to
        /// delegates through DelegateFactory...); LuaException when it can't be.</summary>
        public static object CheckValue(IntPtr L, int idx, Type t)
        {
            Lua l = Lua.FromIntPtr(L);
            if (t == typeof(object)) return ToObject(L, idx);
            if (!CheckType(L, t, idx)) throw ArgError(L, idx, LuaMisc.GetTypeName(t));
            if (l.IsNoneOrNil(idx)) return t.IsValueType ? Activator.CreateInstance(t) : null;
            object v;
            if (ToValue(l, idx, t, out v)) return v;
            if (t.IsArray && l.Type(idx) == LuaType.Table) return CheckArray(L, idx, t.GetElementType(), LuaMisc.GetTypeName(t));
            if (l.Type(idx) == LuaType.Function && typeof(Delegate).IsAssignableFrom(t)) return DelegateFactory.CreateDelegate(t, CheckLuaFunction(L, idx));
            object o = ToObject(L, idx);
            if (o is double d) return t.IsEnum ? Enum.ToObject(t, (long)d) : t == typeof(char) ? (char)d : Convert.ChangeType(d, t);
            return o;
        }

        /// <summary>Whether the value at idx can be passed as a t (nil passes for reference types).</summary>
        public static bool CheckType(IntPtr L, Type t, int idx)
        {
            Lua l = Lua.FromIntPtr(L);
            LuaType lt = l.Type(idx);
            if (t == typeof(object)) return lt != LuaType.None;
            if (lt == LuaType.Nil || lt == LuaType.None) return !t.IsValueType || Nullable.GetUnderlyingType(t) != null;
            if (t == typeof(bool)) return lt == LuaType.Boolean;
            if (t == typeof(string)) return lt == LuaType.String;
            if (t.IsPrimitive) return lt == LuaType.Number;
            if (t == typeof(LuaFunction)) return lt == LuaType.Function;
            if (t == typeof(LuaTable)) return lt == LuaType.Table;
            if (lt == LuaType.Table && (IsValueTable(t) || t.IsArray)) return true;
            if (lt == LuaType.Function && typeof(Delegate).IsAssignableFrom(t)) return true;
            if (t.IsEnum && lt == LuaType.Number) return true;
            if (lt != LuaType.UserData) return false;
            object o = LuaState.Get(L).ObjectAt(l, idx);
            return o != null && t.IsInstanceOfType(o);
        }

        public static LuaFunction CheckLuaFunction(IntPtr L, int idx)
        {
            Lua l = Lua.FromIntPtr(L);
            if (l.IsNoneOrNil(idx)) return null;
            if (l.Type(idx) != LuaType.Function) throw ArgError(L, idx, "function");
            return (LuaFunction)LuaState.Get(L).ToRef(l, idx, true);
        }

        public static LuaTable CheckLuaTable(IntPtr L, int idx)
        {
            Lua l = Lua.FromIntPtr(L);
            if (l.IsNoneOrNil(idx)) return null;
            if (l.Type(idx) != LuaType.Table) throw ArgError(L, idx, "table");
            return (LuaTable)LuaState.Get(L).ToRef(l, idx, false);
        }

        public static void CheckArgsCount(IntPtr L, int count)
        {
            int n = Lua.FromIntPtr(L).GetTop();
            if (n != count) throw new LuaException(string.Format("no overload for method takes '{0}' arguments", n));
        }

        public static string CheckString(IntPtr L, int idx)
        {
            Lua l = Lua.FromIntPtr(L);
            if (l.IsNoneOrNil(idx)) return null;
            string s = ToStr(l, idx);
            if (s == null) throw ArgError(L, idx, "string");
            return s;
        }

        public static T[] CheckNumberArray<T>(IntPtr L, int idx)
        {
            return CheckArray<T>(L, idx, "number[]");
        }

        public static string[] CheckStringArray(IntPtr L, int idx)
        {
            return CheckArray<string>(L, idx, "string[]");
        }

        public static T[] CheckObjectArray<T>(IntPtr L, int idx)
        {
            return CheckArray<T>(L, idx, LuaMisc.GetTypeName(typeof(T[])));
        }

        /// <summary>A T[] from a Lua array table (each element checked as T) or from a userdata holding a T[]; nil gives null.</summary>
        static T[] CheckArray<T>(IntPtr L, int idx, string expected)
        {
            Lua l = Lua.FromIntPtr(L);
            if (l.IsNoneOrNil(idx)) return null;
            if (l.Type(idx) == LuaType.UserData && LuaState.Get(L).ObjectAt(l, idx) is T[] a) return a;
            if (l.Type(idx) != LuaType.Table) throw ArgError(L, idx, expected);
            return (T[])CheckArray(L, idx, typeof(T), expected);
        }

        /// <summary>An array of et built element by element from the Lua array table at idx.</summary>
        static Array CheckArray(IntPtr L, int idx, Type et, string expected)
        {
            Lua l = Lua.FromIntPtr(L);
            idx = l.AbsIndex(idx);
            int n = (int)l.RawLen(idx);
            Array ret = Array.CreateInstance(et, n);
            for (int i = 0; i < n; i++)
            {
                l.RawGetInteger(idx, i + 1);
                try { ret.SetValue(CheckValue(L, -1, et), i); }
                catch (LuaException) { throw ArgError(L, idx, expected); }
                finally { l.Pop(1); }
            }
            return ret;
        }

        /// <summary>__tostring of the wraps: the object's ToString().</summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        public static int op_ToString(IntPtr L)
        {
            object o = ToObject(L, 1);
            PushStr(Lua.FromIntPtr(L), o != null ? o.ToString() : "null");
            return 1;
        }
    }
}
