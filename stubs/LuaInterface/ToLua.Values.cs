// Stand-in for tolua#'s LuaInterface runtime: engine value types (vectors, quaternion, color) as Lua tables {x=,y=,z=,w=} / {r=,g=,b=,a=}.
using System;
using KeraLua;
using UnityEngine;

namespace LuaInterface
{
    public static partial class ToLua
    {
        static readonly string[] xyzw = { "x", "y", "z", "w" }, rgba = { "r", "g", "b", "a" };

        static string[] FieldsOf(Type t, out int n)
        {
            n = t == typeof(Vector2) ? 2 : t == typeof(Vector3) ? 3 : t == typeof(Vector4) || t == typeof(Quaternion) || t == typeof(Color) ? 4 : 0;
            return t == typeof(Color) ? rgba : xyzw;
        }

        static bool IsValueTable(Type t) { int n; FieldsOf(t, out n); return n > 0; }

        static bool PushValue(Lua l, object o)
        {
            float[] v;
            switch (o)
            {
                case Vector2 a: v = new[] { a.x, a.y }; break;
                case Vector3 a: v = new[] { a.x, a.y, a.z }; break;
                case Vector4 a: v = new[] { a.x, a.y, a.z, a.w }; break;
                case Quaternion a: v = new[] { a.x, a.y, a.z, a.w }; break;
                case Color a: v = new[] { a.r, a.g, a.b, a.a }; break;
                default: return false;
            }
            int n;
            string[] names = FieldsOf(o.GetType(), out n);
            // The table gets no metatable here, so Lua-side methods and operators such as a + b
            // fail on these values; tolua# builds vectors, quaternions and colours through its Lua
            // Vector3, Quaternion and Color classes, which give them both.
            l.CreateTable(0, n);
            for (int i = 0; i < n; i++) { l.PushNumber(v[i]); l.SetField(-2, names[i]); }
            return true;
        }

        static bool ToValue(Lua l, int idx, Type t, out object v)
        {
            int n;
            string[] names = FieldsOf(t, out n);
            v = null;
            if (n == 0 || l.Type(idx) != LuaType.Table) return false;
            idx = l.AbsIndex(idx);
            float[] f = new float[4];
            for (int i = 0; i < n; i++) { l.PushString(names[i]); l.RawGet(idx); f[i] = (float)l.ToNumber(-1); l.Pop(1); }
            if (t == typeof(Vector2)) v = new Vector2(f[0], f[1]);
            else if (t == typeof(Vector3)) v = new Vector3(f[0], f[1], f[2]);
            else if (t == typeof(Vector4)) v = new Vector4(f[0], f[1], f[2], f[3]);
            else if (t == typeof(Quaternion)) v = new Quaternion(f[0], f[1], f[2], f[3]);
            else v = new Color(f[0], f[1], f[2], f[3]);
            return true;
        }
    }

    public partial class LuaFunction
    {
        public void Push(Vector2 v) { ToLua.Push(luaState.L, v); }
        public void Push(Vector3 v) { ToLua.Push(luaState.L, v); }
        public void Push(Vector4 v) { ToLua.Push(luaState.L, v); }
        public void Push(Quaternion v) { ToLua.Push(luaState.L, v); }
        public void Push(Color v) { ToLua.Push(luaState.L, v); }
    }
}
