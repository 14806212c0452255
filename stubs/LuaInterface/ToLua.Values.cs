// Stand-in for tolua#'s LuaInterface runtime: engine value types (vectors, quaternion, color) as Lua tables {x=,y=,z=,w=} / {r=,g=,b=,a=}.
using System;
using KeraLua;

namespace LuaInterface
{
    public static partial class ToLua
    {
        static bool IsValueTable(Type t) { return false; }

        static bool PushValue(Lua l, object o) { return false; }

        static bool ToValue(Lua l, int idx, Type t, out object v) { v = null; return false; }
    }
}
