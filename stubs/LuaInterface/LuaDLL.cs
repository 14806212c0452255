// Stand-in for tolua#'s LuaInterface runtime: LuaDLL, the Lua C API calls the wraps use, over KeraLua.
// Errors: luaL_check* throw LuaException; toluaL_exception and luaL_throw record the message and return -1,
// and the caller (LuaState's dispatcher) raises it as a Lua error once the C# function has returned.
using System;
using KeraLua;

namespace LuaInterface
{
    public static partial class LuaDLL
    {
        public static int lua_gettop(IntPtr L) { return Lua.FromIntPtr(L).GetTop(); }
        public static int lua_isuserdata(IntPtr L, int idx) { return Lua.FromIntPtr(L).IsUserData(idx) ? 1 : 0; }
        public static double lua_tonumber(IntPtr L, int idx) { return Lua.FromIntPtr(L).ToNumber(idx); }
        public static bool lua_toboolean(IntPtr L, int idx) { return Lua.FromIntPtr(L).ToBoolean(idx); }
        public static void lua_pushlightuserdata(IntPtr L, IntPtr p) { Lua.FromIntPtr(L).PushLightUserData(p); }
        public static void lua_pushinteger(IntPtr L, long n) { Lua.FromIntPtr(L).PushInteger(n); }

        public static double luaL_checknumber(IntPtr L, int idx)
        {
            double? d = Lua.FromIntPtr(L).ToNumberX(idx);
            if (d == null) throw ToLua.ArgError(L, idx, "number");
            return d.Value;
        }

        public static bool luaL_checkboolean(IntPtr L, int idx)
        {
            Lua l = Lua.FromIntPtr(L);
            if (l.Type(idx) != LuaType.Boolean) throw ToLua.ArgError(L, idx, "boolean");
            return l.ToBoolean(idx);
        }

        /// <summary>Raises msg as a Lua error when the calling C# function returns this value.</summary>
        public static int luaL_throw(IntPtr L, string msg)
        {
            LuaState.pendingError = msg;
            return -1;
        }

        /// <summary>Raises e as a Lua error when the calling C# function returns this value.</summary>
        public static int toluaL_exception(IntPtr L, Exception e)
        {
            LuaState.pendingError = LuaState.ErrorText(e);
            return -1;
        }
    }
}
