// Stand-in for tolua#'s LuaInterface runtime: reflection fallback, so the public members of a class whose wrap registers none can be called.
using System;
using System.Collections.Generic;
using System.Reflection;
#pragma warning disable CA2255 // the hooks are set when the assembly loads, before any LuaState exists

namespace LuaInterface
{
    /// <summary>
    /// A name that no class of the chain registered is looked up among the public members of the
    /// object's type (on a class table: the statics of its type). A method comes back as a function
    /// (instance methods take the object first, as with obj:Method(...)), a property or field as its
    /// value, and assigning one sets it. "New" on a class table calls a public constructor.
    /// </summary>
    static class LuaReflection
    {
        const BindingFlags Any = BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.FlattenHierarchy;
        static readonly Dictionary<(Type, string), LuaCSFunction> functions = new Dictionary<(Type, string), LuaCSFunction>();

        [System.Runtime.CompilerServices.ModuleInitializer]
        internal static void Install()
        {
            LuaState.IndexHook = Get;
            LuaState.NewIndexHook = Set;
        }

        static int Get(IntPtr L, Type type, object target, string name)
        {
            Type t = target != null ? target.GetType() : type;
            if (t == null) return 0;
            MemberInfo m = Member(t, name, target == null);
            if (m is PropertyInfo p && p.CanRead) { ToLua.Push(L, p.GetValue(target)); return 1; }
            if (m is FieldInfo f) { ToLua.Push(L, f.GetValue(target)); return 1; }
            LuaCSFunction fn = Function(t, name);
            if (fn == null) return 0;
            LuaState.Get(L).PushCSFunction(KeraLua.Lua.FromIntPtr(L), fn);
            return 1;
        }

        static bool Set(IntPtr L, Type type, object target, string name)
        {
            Type t = target != null ? target.GetType() : type;
            if (t == null) return false;
            MemberInfo m = Member(t, name, target == null);
            Type vt = m is PropertyInfo p && p.CanWrite ? p.PropertyType : m is FieldInfo f && !f.IsInitOnly && !f.IsLiteral ? f.FieldType : null;
            if (vt == null) return false;
            object v = ToLua.CheckValue(L, 3, vt);
            if (m is PropertyInfo pi) pi.SetValue(target, v); else ((FieldInfo)m).SetValue(target, v);
            return true;
        }

        /// <summary>The public property (not an indexer) or field called name; only statics when onlyStatic.</summary>
        static MemberInfo Member(Type t, string name, bool onlyStatic)
        {
            foreach (PropertyInfo p in t.GetProperties(Any))
                if (p.Name == name && p.GetIndexParameters().Length == 0 && (!onlyStatic || p.GetMethod?.IsStatic == true || p.SetMethod?.IsStatic == true)) return p;
            FieldInfo f = t.GetField(name, Any);
            return f != null && (!onlyStatic || f.IsStatic) ? f : null;
        }

        /// <summary>One Lua-callable function per type and name over all its public overloads, or null.</summary>
        static LuaCSFunction Function(Type t, string name)
        {
            lock (functions)
            {
                LuaCSFunction fn;
                if (functions.TryGetValue((t, name), out fn)) return fn;
                List<MethodBase> all = new List<MethodBase>();
                if (name == "New") all.AddRange(t.GetConstructors());
                foreach (MethodInfo mi in t.GetMethods(Any)) if (mi.Name == name && !mi.IsGenericMethodDefinition) all.Add(mi);
                MethodBase[] ms = all.ToArray();
                fn = ms.Length == 0 && !(name == "New" && t.IsValueType) ? null : (LuaCSFunction)(L => Call(L, t, name, ms));
                functions[(t, name)] = fn;
                return fn;
            }
        }

        /// <summary>Calls the first overload whose parameters the Lua arguments fit; a Lua error when none does.</summary>
        static int Call(IntPtr L, Type t, string name, MethodBase[] ms)
        {
            int n = LuaDLL.lua_gettop(L);
            object self = n > 0 ? ToLua.ToObject(L, 1) : null;
            foreach (MethodBase m in ms)
            {
                bool instance = !m.IsStatic && !(m is ConstructorInfo);
                if (instance && !t.IsInstanceOfType(self)) continue;
                int first = instance ? 2 : 1;
                // Out parameters take no argument; their values come back after the result.
                ParameterInfo[] all = m.GetParameters();
                ParameterInfo[] ps = Array.FindAll(all, p => !IsOut(p));
                int given = n - first + 1;
                // A params array last takes the remaining arguments.
                bool rest = ps.Length > 0 && ps[ps.Length - 1].IsDefined(typeof(ParamArrayAttribute), false);
                int fixedCount = rest ? ps.Length - 1 : ps.Length;
                if ((!rest && given > ps.Length) || (given < fixedCount && !ps[given].HasDefaultValue)) continue;
                bool fits = true;
                for (int i = 0; i < given && fits; i++)
                {
                    Type pt = i < fixedCount ? ps[i].ParameterType : ps[fixedCount].ParameterType.GetElementType();
                    fits = !pt.IsByRef && ToLua.CheckType(L, pt, first + i);
                }
                if (!fits) continue;
                object[] args = new object[all.Length];
                for (int i = 0; i < fixedCount; i++) args[ps[i].Position] = i < given ? ToLua.CheckValue(L, first + i, ps[i].ParameterType) : ps[i].DefaultValue;
                if (rest)
                {
                    Type et = ps[fixedCount].ParameterType.GetElementType();
                    Array a = Array.CreateInstance(et, Math.Max(0, given - fixedCount));
                    for (int i = 0; i < a.Length; i++) a.SetValue(ToLua.CheckValue(L, first + fixedCount + i, et), i);
                    args[ps[fixedCount].Position] = a;
                }
                object r = m is ConstructorInfo c ? c.Invoke(args) : m.Invoke(instance ? self : null, args);
                int count = 0;
                if (!(m is MethodInfo mi && mi.ReturnType == typeof(void))) { ToLua.Push(L, r); count++; }
                foreach (ParameterInfo p in all) if (IsOut(p)) { ToLua.Push(L, args[p.Position]); count++; }
                return count;
            }
            if (name == "New" && t.IsValueType && n == 0) { ToLua.Push(L, Activator.CreateInstance(t)); return 1; }
            throw new LuaException("invalid arguments to method: " + LuaMisc.GetTypeName(t) + "." + name);
        }

        static bool IsOut(ParameterInfo p) { return p.IsOut && p.ParameterType.IsByRef; }
    }
}
