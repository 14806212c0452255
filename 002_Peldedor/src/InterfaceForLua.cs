/*
 * Exposes two enum types from the gcloud_voice namespace to Lua scripts through the LuaInterface
 * binding layer, with one wrapper class per enum. Each Register method opens an enum table on the
 * given LuaState, binds each member name to a static getter callback, adds an IntToEnum conversion
 * function, and then closes the table. When Lua reads a member, the runtime calls the matching
 * getter with the raw native state pointer, and the getter pushes the enum value and reports one
 * result. IntToEnum works in the other direction, turning a Lua number into a value of the enum.
 * The two classes share no state, and the getters can only be reached through the tables that
 * Register builds, so Register must run before any script reads these tables.
 */
using System;

/// <summary>
/// GCloudVoiceErr 枚举的 Lua 注册。
/// </summary>
public class gcloud_voice_GCloudVoiceErrWrap
{
    /// <summary>
    /// Builds the Lua-side table for GCloudVoiceErr on the state passed in. It touches nothing
    /// beyond that state and holds no static fields, so the class has no other setup step.
    /// </summary>
    public static void Register(LuaInterface.LuaState L)
    {
        // Opens the enum scope for GCloudVoiceErr. Every RegVar and RegFunction up to EndEnum
        // attaches to this scope, so new registrations must stay between this call and EndEnum.
        L.BeginEnum(typeof(gcloud_voice.GCloudVoiceErr));
        // Each RegVar pairs a Lua key with a getter and passes null as the setter, so no write
        // callback is bound for the member. Each key string here equals the name of the C# member
        // its getter returns. The C# compiler does not check these strings, so a mismatch would
        // only show when a script looks the name up.
        L.RegVar("GCLOUD_VOICE_SUCC", get_GCLOUD_VOICE_SUCC, null);
        L.RegVar("GCLOUD_VOICE_PARAM_NULL", get_GCLOUD_VOICE_PARAM_NULL, null);
        L.RegVar("GCLOUD_VOICE_NEED_SETAPPINFO", get_GCLOUD_VOICE_NEED_SETAPPINFO, null);
        L.RegVar("GCLOUD_VOICE_INIT_ERR", get_GCLOUD_VOICE_INIT_ERR, null);
        L.RegVar("GCLOUD_VOICE_RECORDING_ERR", get_GCLOUD_VOICE_RECORDING_ERR, null);
        L.RegVar("GCLOUD_VOICE_POLL_BUFF_ERR", get_GCLOUD_VOICE_POLL_BUFF_ERR, null);
        L.RegVar("GCLOUD_VOICE_MODE_STATE_ERR", get_GCLOUD_VOICE_MODE_STATE_ERR, null);
        L.RegVar("GCLOUD_VOICE_PARAM_INVALID", get_GCLOUD_VOICE_PARAM_INVALID, null);
        L.RegVar("GCLOUD_VOICE_OPENFILE_ERR", get_GCLOUD_VOICE_OPENFILE_ERR, null);
        L.RegVar("GCLOUD_VOICE_NEED_INIT", get_GCLOUD_VOICE_NEED_INIT, null);
        L.RegVar("GCLOUD_VOICE_ENGINE_ERR", get_GCLOUD_VOICE_ENGINE_ERR, null);
        L.RegVar("GCLOUD_VOICE_POLL_MSG_PARSE_ERR", get_GCLOUD_VOICE_POLL_MSG_PARSE_ERR, null);
        L.RegVar("GCLOUD_VOICE_POLL_MSG_NO", get_GCLOUD_VOICE_POLL_MSG_NO, null);
        L.RegVar("GCLOUD_VOICE_REALTIME_STATE_ERR", get_GCLOUD_VOICE_REALTIME_STATE_ERR, null);
        L.RegVar("GCLOUD_VOICE_JOIN_ERR", get_GCLOUD_VOICE_JOIN_ERR, null);
        L.RegVar("GCLOUD_VOICE_QUIT_ROOMNAME_ERR", get_GCLOUD_VOICE_QUIT_ROOMNAME_ERR, null);
        L.RegVar("GCLOUD_VOICE_OPENMIC_NOTANCHOR_ERR", get_GCLOUD_VOICE_OPENMIC_NOTANCHOR_ERR, null);
        L.RegVar("GCLOUD_VOICE_CREATE_ROOM_ERR", get_GCLOUD_VOICE_CREATE_ROOM_ERR, null);
        L.RegVar("GCLOUD_VOICE_NO_ROOM", get_GCLOUD_VOICE_NO_ROOM, null);
        L.RegVar("GCLOUD_VOICE_QUIT_ROOM_ERR", get_GCLOUD_VOICE_QUIT_ROOM_ERR, null);
        L.RegVar("GCLOUD_VOICE_ALREADY_IN_THE_ROOM", get_GCLOUD_VOICE_ALREADY_IN_THE_ROOM, null);
        L.RegVar("GCLOUD_VOICE_AUTHKEY_ERR", get_GCLOUD_VOICE_AUTHKEY_ERR, null);
        L.RegVar("GCLOUD_VOICE_PATH_ACCESS_ERR", get_GCLOUD_VOICE_PATH_ACCESS_ERR, null);
        L.RegVar("GCLOUD_VOICE_PERMISSION_MIC_ERR", get_GCLOUD_VOICE_PERMISSION_MIC_ERR, null);
        L.RegVar("GCLOUD_VOICE_NEED_AUTHKEY", get_GCLOUD_VOICE_NEED_AUTHKEY, null);
        L.RegVar("GCLOUD_VOICE_UPLOAD_ERR", get_GCLOUD_VOICE_UPLOAD_ERR, null);
        L.RegVar("GCLOUD_VOICE_HTTP_BUSY", get_GCLOUD_VOICE_HTTP_BUSY, null);
        L.RegVar("GCLOUD_VOICE_DOWNLOAD_ERR", get_GCLOUD_VOICE_DOWNLOAD_ERR, null);
        L.RegVar("GCLOUD_VOICE_SPEAKER_ERR", get_GCLOUD_VOICE_SPEAKER_ERR, null);
        L.RegVar("GCLOUD_VOICE_TVE_PLAYSOUND_ERR", get_GCLOUD_VOICE_TVE_PLAYSOUND_ERR, null);
        L.RegVar("GCLOUD_VOICE_AUTHING", get_GCLOUD_VOICE_AUTHING, null);
        L.RegVar("GCLOUD_VOICE_LIMIT", get_GCLOUD_VOICE_LIMIT, null);
        L.RegVar("GCLOUD_VOICE_INTERNAL_TVE_ERR", get_GCLOUD_VOICE_INTERNAL_TVE_ERR, null);
        L.RegVar("GCLOUD_VOICE_INTERNAL_VISIT_ERR", get_GCLOUD_VOICE_INTERNAL_VISIT_ERR, null);
        // Like every entry in this list, this needs a matching getter method below. Registering a
        // name with the wrong getter would make Lua read a different member's value under this
        // key.
        L.RegVar("GCLOUD_VOICE_INTERNAL_USED", get_GCLOUD_VOICE_INTERNAL_USED, null);
        L.RegVar("GCLOUD_VOICE_BADSERVER", get_GCLOUD_VOICE_BADSERVER, null);
        L.RegVar("GCLOUD_VOICE_STTING", get_GCLOUD_VOICE_STTING, null);
        L.RegVar("GCLOUD_VOICE_CHANGE_ROLE", get_GCLOUD_VOICE_CHANGE_ROLE, null);
        L.RegVar("GCLOUD_VOICE_CHANGING_ROLE", get_GCLOUD_VOICE_CHANGING_ROLE, null);
        L.RegVar("GCLOUD_VOICE_NOT_IN_ROOM", get_GCLOUD_VOICE_NOT_IN_ROOM, null);
        L.RegVar("GCLOUD_VOICE_COORDINATE", get_GCLOUD_VOICE_COORDINATE, null);
        L.RegVar("GCLOUD_VOICE_SMALL_ROOMNAME", get_GCLOUD_VOICE_SMALL_ROOMNAME, null);
        L.RegVar("GCLOUD_VOICE_COORDINATE_ROOMNAME_ERROR", get_GCLOUD_VOICE_COORDINATE_ROOMNAME_ERROR, null);
        L.RegVar("GCLOUD_VOICE_SAVEDATA_DOWNLOADING", get_GCLOUD_VOICE_SAVEDATA_DOWNLOADING, null);
        L.RegVar("GCLOUD_VOICE_SAVEDATA_INDEXNOTFOUND", get_GCLOUD_VOICE_SAVEDATA_INDEXNOTFOUND, null);
        // Registers IntToEnum as a callable function on the same table, next to the read-only
        // members. Scripts can use it to turn a plain number into a GCloudVoiceErr value.
        L.RegFunction("IntToEnum", IntToEnum);
        // Closes the scope opened by BeginEnum. The two calls form a pair and must stay balanced.
        L.EndEnum();
    }

    /// <summary>
    /// The MonoPInvokeCallback attribute, given the LuaCSFunction delegate type, marks this static
    /// method as callable from native code. Ahead-of-time compiled Mono and IL2CPP builds need this
    /// for any method handed to the Lua C library as a function pointer.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_GCLOUD_VOICE_SUCC(IntPtr L)
    {
        // Pushes the enum value onto the stack of the calling Lua state. L here is the raw native
        // lua_State pointer, not the LuaState wrapper that Register received.
        LuaInterface.ToLua.Push(L, gcloud_voice.GCloudVoiceErr.GCLOUD_VOICE_SUCC);
        // Under the Lua C API, the return value is the number of results this function left on the
        // stack. Exactly one value was pushed, so 1 is returned.
        return 1;
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_GCLOUD_VOICE_PARAM_NULL(IntPtr L)
    {
        // Has the same shape as the getter above. The getters read nothing from the stack they
        // receive, so any arguments from the Lua side are ignored.
        LuaInterface.ToLua.Push(L, gcloud_voice.GCloudVoiceErr.GCLOUD_VOICE_PARAM_NULL);
        return 1;
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_GCLOUD_VOICE_NEED_SETAPPINFO(IntPtr L)
    {
        LuaInterface.ToLua.Push(L, gcloud_voice.GCloudVoiceErr.GCLOUD_VOICE_NEED_SETAPPINFO);
        return 1;
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_GCLOUD_VOICE_INIT_ERR(IntPtr L)
    {
        LuaInterface.ToLua.Push(L, gcloud_voice.GCloudVoiceErr.GCLOUD_VOICE_INIT_ERR);
        return 1;
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_GCLOUD_VOICE_RECORDING_ERR(IntPtr L)
    {
        LuaInterface.ToLua.Push(L, gcloud_voice.GCloudVoiceErr.GCLOUD_VOICE_RECORDING_ERR);
        return 1;
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_GCLOUD_VOICE_POLL_BUFF_ERR(IntPtr L)
    {
        LuaInterface.ToLua.Push(L, gcloud_voice.GCloudVoiceErr.GCLOUD_VOICE_POLL_BUFF_ERR);
        return 1;
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_GCLOUD_VOICE_MODE_STATE_ERR(IntPtr L)
    {
        LuaInterface.ToLua.Push(L, gcloud_voice.GCloudVoiceErr.GCLOUD_VOICE_MODE_STATE_ERR);
        return 1;
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_GCLOUD_VOICE_PARAM_INVALID(IntPtr L)
    {
        LuaInterface.ToLua.Push(L, gcloud_voice.GCloudVoiceErr.GCLOUD_VOICE_PARAM_INVALID);
        return 1;
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_GCLOUD_VOICE_OPENFILE_ERR(IntPtr L)
    {
        LuaInterface.ToLua.Push(L, gcloud_voice.GCloudVoiceErr.GCLOUD_VOICE_OPENFILE_ERR);
        return 1;
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_GCLOUD_VOICE_NEED_INIT(IntPtr L)
    {
        LuaInterface.ToLua.Push(L, gcloud_voice.GCloudVoiceErr.GCLOUD_VOICE_NEED_INIT);
        return 1;
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_GCLOUD_VOICE_ENGINE_ERR(IntPtr L)
    {
        LuaInterface.ToLua.Push(L, gcloud_voice.GCloudVoiceErr.GCLOUD_VOICE_ENGINE_ERR);
        return 1;
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_GCLOUD_VOICE_POLL_MSG_PARSE_ERR(IntPtr L)
    {
        LuaInterface.ToLua.Push(L, gcloud_voice.GCloudVoiceErr.GCLOUD_VOICE_POLL_MSG_PARSE_ERR);
        return 1;
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_GCLOUD_VOICE_POLL_MSG_NO(IntPtr L)
    {
        LuaInterface.ToLua.Push(L, gcloud_voice.GCloudVoiceErr.GCLOUD_VOICE_POLL_MSG_NO);
        return 1;
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_GCLOUD_VOICE_REALTIME_STATE_ERR(IntPtr L)
    {
        // Each getter pushes a fixed constant and has no branches, so it cannot fail on its own
        // input. Any error here would come from Push.
        LuaInterface.ToLua.Push(L, gcloud_voice.GCloudVoiceErr.GCLOUD_VOICE_REALTIME_STATE_ERR);
        return 1;
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_GCLOUD_VOICE_JOIN_ERR(IntPtr L)
    {
        LuaInterface.ToLua.Push(L, gcloud_voice.GCloudVoiceErr.GCLOUD_VOICE_JOIN_ERR);
        return 1;
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_GCLOUD_VOICE_QUIT_ROOMNAME_ERR(IntPtr L)
    {
        LuaInterface.ToLua.Push(L, gcloud_voice.GCloudVoiceErr.GCLOUD_VOICE_QUIT_ROOMNAME_ERR);
        return 1;
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_GCLOUD_VOICE_OPENMIC_NOTANCHOR_ERR(IntPtr L)
    {
        LuaInterface.ToLua.Push(L, gcloud_voice.GCloudVoiceErr.GCLOUD_VOICE_OPENMIC_NOTANCHOR_ERR);
        return 1;
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_GCLOUD_VOICE_CREATE_ROOM_ERR(IntPtr L)
    {
        LuaInterface.ToLua.Push(L, gcloud_voice.GCloudVoiceErr.GCLOUD_VOICE_CREATE_ROOM_ERR);
        return 1;
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_GCLOUD_VOICE_NO_ROOM(IntPtr L)
    {
        LuaInterface.ToLua.Push(L, gcloud_voice.GCloudVoiceErr.GCLOUD_VOICE_NO_ROOM);
        return 1;
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_GCLOUD_VOICE_QUIT_ROOM_ERR(IntPtr L)
    {
        LuaInterface.ToLua.Push(L, gcloud_voice.GCloudVoiceErr.GCLOUD_VOICE_QUIT_ROOM_ERR);
        return 1;
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_GCLOUD_VOICE_ALREADY_IN_THE_ROOM(IntPtr L)
    {
        LuaInterface.ToLua.Push(L, gcloud_voice.GCloudVoiceErr.GCLOUD_VOICE_ALREADY_IN_THE_ROOM);
        return 1;
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_GCLOUD_VOICE_AUTHKEY_ERR(IntPtr L)
    {
        LuaInterface.ToLua.Push(L, gcloud_voice.GCloudVoiceErr.GCLOUD_VOICE_AUTHKEY_ERR);
        return 1;
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_GCLOUD_VOICE_PATH_ACCESS_ERR(IntPtr L)
    {
        LuaInterface.ToLua.Push(L, gcloud_voice.GCloudVoiceErr.GCLOUD_VOICE_PATH_ACCESS_ERR);
        return 1;
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_GCLOUD_VOICE_PERMISSION_MIC_ERR(IntPtr L)
    {
        LuaInterface.ToLua.Push(L, gcloud_voice.GCloudVoiceErr.GCLOUD_VOICE_PERMISSION_MIC_ERR);
        return 1;
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_GCLOUD_VOICE_NEED_AUTHKEY(IntPtr L)
    {
        LuaInterface.ToLua.Push(L, gcloud_voice.GCloudVoiceErr.GCLOUD_VOICE_NEED_AUTHKEY);
        return 1;
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_GCLOUD_VOICE_UPLOAD_ERR(IntPtr L)
    {
        LuaInterface.ToLua.Push(L, gcloud_voice.GCloudVoiceErr.GCLOUD_VOICE_UPLOAD_ERR);
        return 1;
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_GCLOUD_VOICE_HTTP_BUSY(IntPtr L)
    {
        LuaInterface.ToLua.Push(L, gcloud_voice.GCloudVoiceErr.GCLOUD_VOICE_HTTP_BUSY);
        return 1;
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_GCLOUD_VOICE_DOWNLOAD_ERR(IntPtr L)
    {
        LuaInterface.ToLua.Push(L, gcloud_voice.GCloudVoiceErr.GCLOUD_VOICE_DOWNLOAD_ERR);
        return 1;
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_GCLOUD_VOICE_SPEAKER_ERR(IntPtr L)
    {
        LuaInterface.ToLua.Push(L, gcloud_voice.GCloudVoiceErr.GCLOUD_VOICE_SPEAKER_ERR);
        return 1;
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_GCLOUD_VOICE_TVE_PLAYSOUND_ERR(IntPtr L)
    {
        LuaInterface.ToLua.Push(L, gcloud_voice.GCloudVoiceErr.GCLOUD_VOICE_TVE_PLAYSOUND_ERR);
        return 1;
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_GCLOUD_VOICE_AUTHING(IntPtr L)
    {
        LuaInterface.ToLua.Push(L, gcloud_voice.GCloudVoiceErr.GCLOUD_VOICE_AUTHING);
        return 1;
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_GCLOUD_VOICE_LIMIT(IntPtr L)
    {
        // The value pushed is the enum constant as it is defined in GCloudVoiceErr. If the numeric
        // value changes in the enum definition, Lua sees the new value without any edit to this
        // file.
        LuaInterface.ToLua.Push(L, gcloud_voice.GCloudVoiceErr.GCLOUD_VOICE_LIMIT);
        return 1;
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_GCLOUD_VOICE_INTERNAL_TVE_ERR(IntPtr L)
    {
        LuaInterface.ToLua.Push(L, gcloud_voice.GCloudVoiceErr.GCLOUD_VOICE_INTERNAL_TVE_ERR);
        return 1;
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_GCLOUD_VOICE_INTERNAL_VISIT_ERR(IntPtr L)
    {
        LuaInterface.ToLua.Push(L, gcloud_voice.GCloudVoiceErr.GCLOUD_VOICE_INTERNAL_VISIT_ERR);
        return 1;
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_GCLOUD_VOICE_INTERNAL_USED(IntPtr L)
    {
        LuaInterface.ToLua.Push(L, gcloud_voice.GCloudVoiceErr.GCLOUD_VOICE_INTERNAL_USED);
        return 1;
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_GCLOUD_VOICE_BADSERVER(IntPtr L)
    {
        LuaInterface.ToLua.Push(L, gcloud_voice.GCloudVoiceErr.GCLOUD_VOICE_BADSERVER);
        return 1;
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_GCLOUD_VOICE_STTING(IntPtr L)
    {
        LuaInterface.ToLua.Push(L, gcloud_voice.GCloudVoiceErr.GCLOUD_VOICE_STTING);
        return 1;
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_GCLOUD_VOICE_CHANGE_ROLE(IntPtr L)
    {
        LuaInterface.ToLua.Push(L, gcloud_voice.GCloudVoiceErr.GCLOUD_VOICE_CHANGE_ROLE);
        return 1;
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_GCLOUD_VOICE_CHANGING_ROLE(IntPtr L)
    {
        LuaInterface.ToLua.Push(L, gcloud_voice.GCloudVoiceErr.GCLOUD_VOICE_CHANGING_ROLE);
        return 1;
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_GCLOUD_VOICE_NOT_IN_ROOM(IntPtr L)
    {
        LuaInterface.ToLua.Push(L, gcloud_voice.GCloudVoiceErr.GCLOUD_VOICE_NOT_IN_ROOM);
        return 1;
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_GCLOUD_VOICE_COORDINATE(IntPtr L)
    {
        LuaInterface.ToLua.Push(L, gcloud_voice.GCloudVoiceErr.GCLOUD_VOICE_COORDINATE);
        return 1;
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_GCLOUD_VOICE_SMALL_ROOMNAME(IntPtr L)
    {
        LuaInterface.ToLua.Push(L, gcloud_voice.GCloudVoiceErr.GCLOUD_VOICE_SMALL_ROOMNAME);
        return 1;
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_GCLOUD_VOICE_COORDINATE_ROOMNAME_ERROR(IntPtr L)
    {
        LuaInterface.ToLua.Push(L, gcloud_voice.GCloudVoiceErr.GCLOUD_VOICE_COORDINATE_ROOMNAME_ERROR);
        return 1;
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_GCLOUD_VOICE_SAVEDATA_DOWNLOADING(IntPtr L)
    {
        LuaInterface.ToLua.Push(L, gcloud_voice.GCloudVoiceErr.GCLOUD_VOICE_SAVEDATA_DOWNLOADING);
        return 1;
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_GCLOUD_VOICE_SAVEDATA_INDEXNOTFOUND(IntPtr L)
    {
        // This is the last member getter for the error enum. The Lua table holds only the members
        // registered in Register, so a member added to GCloudVoiceErr needs both a getter here and
        // a RegVar line there before scripts can read it by name.
        LuaInterface.ToLua.Push(L, gcloud_voice.GCloudVoiceErr.GCLOUD_VOICE_SAVEDATA_INDEXNOTFOUND);
        return 1;
    }
    /// <summary>
    /// Converts a number from Lua into a GCloudVoiceErr. This is the only function in the class
    /// that reads input from the Lua stack.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int IntToEnum(IntPtr L)
    {
        // lua_tonumber reads stack slot 1 as a double, and the C# cast to int truncates toward
        // zero. For example, 3.9 becomes 3 and -2.7 becomes -2. Under the Lua C API, a value that
        // is neither a number nor a numeric string reads as 0. Only slot 1 is read, so extra
        // arguments are ignored.
        int arg0 = (int)LuaInterface.LuaDLL.lua_tonumber(L, 1);
        // A C# enum cast accepts any int. A number that matches no named member still produces a
        // GCloudVoiceErr that carries that raw number, and no error is raised.
        gcloud_voice.GCloudVoiceErr o = (gcloud_voice.GCloudVoiceErr)arg0;
        // Sends the converted value back through the same Push overload the getters use. Lua
        // therefore gets the same kind of value as from reading a member of the table directly.
        LuaInterface.ToLua.Push(L, o);
        // One value was pushed, so one result is reported to Lua.
        return 1;
    }
}

/// <summary>
/// GCloudVoiceMode 枚举的 Lua 注册。
/// </summary>
public class gcloud_voice_GCloudVoiceModeWrap
{
    /// <summary>
    /// Runs the same registration sequence as the error-code wrapper, but for GCloudVoiceMode, with
    /// six member getters and its own IntToEnum. Nothing is shared with the class above, not even
    /// the IntToEnum method, which has the same name but lives in a separate class.
    /// </summary>
    public static void Register(LuaInterface.LuaState L)
    {
        // Opens the GCloudVoiceMode scope. The six RegVar calls and the RegFunction call below
        // must stay between this line and EndEnum.
        L.BeginEnum(typeof(gcloud_voice.GCloudVoiceMode));
        // As in the error wrapper, each Lua key string equals its C# member name, and the setter
        // is null, so no write callback is bound.
        L.RegVar("Unknown", get_Unknown, null);
        L.RegVar("RealTime", get_RealTime, null);
        L.RegVar("Messages", get_Messages, null);
        L.RegVar("Translation", get_Translation, null);
        L.RegVar("RSTT", get_RSTT, null);
        L.RegVar("HIGHQUALITY", get_HIGHQUALITY, null);
        // Each enum table gets its own IntToEnum function. This one converts into GCloudVoiceMode,
        // not GCloudVoiceErr.
        L.RegFunction("IntToEnum", IntToEnum);
        // Closes the GCloudVoiceMode scope and balances BeginEnum.
        L.EndEnum();
    }

    /// <summary>
    /// Has the same native-callback attribute and the same push-one-value pattern as the error
    /// getters. The attribute is needed on each method passed to RegVar or RegFunction.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_Unknown(IntPtr L)
    {
        LuaInterface.ToLua.Push(L, gcloud_voice.GCloudVoiceMode.Unknown);
        return 1;
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_RealTime(IntPtr L)
    {
        LuaInterface.ToLua.Push(L, gcloud_voice.GCloudVoiceMode.RealTime);
        return 1;
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_Messages(IntPtr L)
    {
        LuaInterface.ToLua.Push(L, gcloud_voice.GCloudVoiceMode.Messages);
        return 1;
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_Translation(IntPtr L)
    {
        LuaInterface.ToLua.Push(L, gcloud_voice.GCloudVoiceMode.Translation);
        return 1;
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_RSTT(IntPtr L)
    {
        LuaInterface.ToLua.Push(L, gcloud_voice.GCloudVoiceMode.RSTT);
        return 1;
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_HIGHQUALITY(IntPtr L)
    {
        // Pushes the last of the six mode constants. Adding a mode to the enum needs both a getter
        // like this one and a RegVar line in Register.
        LuaInterface.ToLua.Push(L, gcloud_voice.GCloudVoiceMode.HIGHQUALITY);
        return 1;
    }
    /// <summary>
    /// Converts a Lua number into a GCloudVoiceMode, using the same steps as the error-code
    /// IntToEnum.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int IntToEnum(IntPtr L)
    {
        // Reads slot 1 as a double and truncates it toward zero, so 1.5 becomes 1. A missing or
        // non-numeric argument reads as 0 under the Lua C API.
        int arg0 = (int)LuaInterface.LuaDLL.lua_tonumber(L, 1);
        // The cast keeps any int, including values outside the six named modes. Callers get back a
        // GCloudVoiceMode holding exactly the truncated number.
        gcloud_voice.GCloudVoiceMode o = (gcloud_voice.GCloudVoiceMode)arg0;
        LuaInterface.ToLua.Push(L, o);
        // Reports the single pushed value to Lua as the function's result.
        return 1;
    }
}
