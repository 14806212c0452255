// Stand-in for tolua#'s LuaInterface runtime: small helper types (attributes, LuaCSFunction, LuaException, Debugger, LuaMisc, TypeChecker, EventObject).
using System;
using System.Reflection;
using System.Text;

namespace LuaInterface
{
    /// <summary>A C# function Lua can call: reads its arguments from the stack of L, pushes its results, returns their count.</summary>
    public delegate int LuaCSFunction(IntPtr L);

    [AttributeUsage(AttributeTargets.Method)]
    public sealed class MonoPInvokeCallbackAttribute : Attribute
    {
        public MonoPInvokeCallbackAttribute(Type t) { }
    }

    [AttributeUsage(AttributeTargets.All)]
    public sealed class NoToLuaAttribute : Attribute { }

    /// <summary>A Lua error seen from C# (a failed chunk or call), or a C# error meant to become a Lua error.</summary>
    public class LuaException : Exception
    {
        public LuaException(string msg, Exception inner = null) : base(msg, inner) { }
    }

    public static class Debugger
    {
        public static void Log(string fmt, params object[] args) { UnityEngine.Debug.Log(args.Length == 0 ? fmt : string.Format(fmt, args)); }
    }

    public enum EventOp { None = 0, Add = 1, Sub = 2 }

    /// <summary>What an event getter hands to Lua; `ev + f` / `ev - f` in Lua give one carrying the operation and the function for the setter.</summary>
    public class EventObject
    {
        public EventOp op = EventOp.None;
        public LuaFunction func;
        public string name;

        public EventObject(string name) { this.name = name; }

        public override string ToString() { return name; }
    }

    public static class LuaMisc
    {
        /// <summary>Readable C# name of a type: "System.Action&lt;int&gt;", "UnityEngine.Camera.CameraCallback", "int[]".</summary>
        public static string GetTypeName(Type t)
        {
            if (t == null) return "null";
            if (t.IsArray) return GetTypeName(t.GetElementType()) + "[]";
            if (t.IsByRef) return GetTypeName(t.GetElementType());
            switch (Type.GetTypeCode(t))
            {
                case TypeCode.Int32: return "int";
                case TypeCode.Single: return "float";
                case TypeCode.Double: return "double";
                case TypeCode.String: return "string";
                case TypeCode.Boolean: return "bool";
                case TypeCode.Int64: return "long";
                case TypeCode.UInt32: return "uint";
                case TypeCode.UInt64: return "ulong";
                case TypeCode.Byte: return "byte";
                case TypeCode.Char: return "char";
            }
            if (t == typeof(object)) return "object";
            string name = t.IsNested ? GetTypeName(t.DeclaringType) + "." + t.Name
                : (string.IsNullOrEmpty(t.Namespace) ? t.Name : t.Namespace + "." + t.Name);
            if (!t.IsGenericType) return name;
            int tick = name.IndexOf('`');
            if (tick >= 0) name = name.Substring(0, tick);
            StringBuilder sb = new StringBuilder(name).Append('<');
            Type[] args = t.GetGenericArguments();
            for (int i = 0; i < args.Length; i++) sb.Append(i > 0 ? "," : "").Append(GetTypeName(args[i]));
            return sb.Append('>').ToString();
        }

        /// <summary>The delegate now stored in the event eventName of obj (declared on type or on obj's own class), or null.</summary>
        public static Delegate GetEventHandler(object obj, Type type, string eventName)
        {
            const BindingFlags flags = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;
            for (Type t = obj != null ? obj.GetType() : type; t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(eventName, flags);
                if (f != null && typeof(Delegate).IsAssignableFrom(f.FieldType)) return (Delegate)f.GetValue(f.IsStatic ? null : obj);
            }
            return null;
        }
    }

    public static class TypeChecker
    {
        /// <summary>True when the Lua values from index begin on match types one by one.</summary>
        public static bool CheckTypes(IntPtr L, int begin, params Type[] types)
        {
            for (int i = 0; i < types.Length; i++)
                if (!ToLua.CheckType(L, types[i], begin + i)) return false;
            return true;
        }
    }
}
