/*
 * Exposes the methods of gcloud_voice.IGCloudVoiceExtension to Lua scripts through the ToLua
 * binding layer. Register builds one Lua class for the interface, with IGCloudVoiceNotify as its
 * base, and binds each Lua-visible name to a static callback in this class. When Lua calls one of
 * these names, the callback reads its arguments from the Lua stack by position. Index 1 is always
 * the extension object, so scripts call with colon syntax. The callback forwards the arguments to
 * the interface method and pushes the result back. Any exception is caught and passed to
 * toluaL_exception, so it is reported on the Lua side instead of crossing the native call
 * boundary.
 */
using System;
using LuaInterface;

/// <summary>
/// Static-only glue type with no fields. Each callback works only on the Lua stack it is given and
/// on the extension object it finds at stack index 1, so no state carries over between calls.
/// </summary>
public class gcloud_voice_IGCloudVoiceExtensionWrap
{
	/// <summary>
	/// Builds the Lua-side class for IGCloudVoiceExtension. The calls run in a fixed order:
	/// BeginClass, then every RegFunction, then EndClass, and the names registered between them
	/// form this class. Run it on a LuaState before any Lua code calls these names on an extension
	/// object.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Sets IGCloudVoiceNotify as the base type, so the Lua class is built as a subclass of it
		// rather than as a standalone class.
		L.BeginClass(typeof(gcloud_voice.IGCloudVoiceExtension), typeof(gcloud_voice.IGCloudVoiceNotify));
		// Each entry maps a Lua-visible name to the static callback of the same spelling. Scripts
		// call the string, so renaming a callback method alone leaves the name scripts use
		// unchanged.
		L.RegFunction("EnableMultiRoom", EnableMultiRoom);
		L.RegFunction("EnableRoomMicrophone", EnableRoomMicrophone);
		L.RegFunction("EnableRoomSpeaker", EnableRoomSpeaker);
		L.RegFunction("SetBGMPath", SetBGMPath);
		L.RegFunction("EnableNativeBGMPlay", EnableNativeBGMPlay);
		L.RegFunction("StartBGMPlay", StartBGMPlay);
		L.RegFunction("SetBGMVol", SetBGMVol);
		L.RegFunction("PauseBGMPlay", PauseBGMPlay);
		L.RegFunction("ResumeBGMPlay", ResumeBGMPlay);
		L.RegFunction("GetBGMPlayState", GetBGMPlayState);
		L.RegFunction("StopBGMPlay", StopBGMPlay);
		L.RegFunction("JoinTeamRoom_Token", JoinTeamRoom_Token);
		L.RegFunction("JoinNationalRoom_Token", JoinNationalRoom_Token);
		L.RegFunction("ApplyMessageKey_Token", ApplyMessageKey_Token);
		L.RegFunction("SpeechToText_Token", SpeechToText_Token);
		L.RegFunction("EnableSpeakerOn", EnableSpeakerOn);
		L.RegFunction("SetMicVolume", SetMicVolume);
		L.RegFunction("SetSpeakerVolume", SetSpeakerVolume);
		L.RegFunction("GetMicLevel", GetMicLevel);
		L.RegFunction("GetSpeakerLevel", GetSpeakerLevel);
		L.RegFunction("GetMicState", GetMicState);
		L.RegFunction("GetSpeakerState", GetSpeakerState);
		L.RegFunction("TestMic", TestMic);
		L.RegFunction("IsSpeaking", IsSpeaking);
		L.RegFunction("EnableBluetoothSCO", EnableBluetoothSCO);
		// The lower-case name is kept exactly as the interface spells it. Lua name lookup is
		// case-sensitive, so scripts must use this spelling and not a capitalised one.
		L.RegFunction("getAudioDeviceConnectionState", getAudioDeviceConnectionState);
		L.RegFunction("CheckDeviceMuteState", CheckDeviceMuteState);
		L.RegFunction("GetMuteResult", GetMuteResult);
		L.RegFunction("SetVoiceEffects", SetVoiceEffects);
		L.RegFunction("EnableReverb", EnableReverb);
		L.RegFunction("SetReverbMode", SetReverbMode);
		L.RegFunction("GetVoiceIdentify", GetVoiceIdentify);
		L.RegFunction("GetHwState", GetHwState);
		L.RegFunction("SetServerInfo", SetServerInfo);
		L.RegFunction("SetBitRate", SetBitRate);
		L.RegFunction("SetDataFree", SetDataFree);
		L.RegFunction("EnableLog", EnableLog);
		L.RegFunction("JoinFMRoom", JoinFMRoom);
		L.RegFunction("SetAudience", SetAudience);
		L.RegFunction("ForbidMemberVoice", ForbidMemberVoice);
		L.RegFunction("UploadRecordedFile", UploadRecordedFile);
		L.RegFunction("DownloadRecordedFile", DownloadRecordedFile);
		L.RegFunction("GetFileParam", GetFileParam);
		L.RegFunction("SetReportBufferTime", SetReportBufferTime);
		L.RegFunction("SetReportedPlayerInfo", SetReportedPlayerInfo);
		L.RegFunction("ReportPlayer", ReportPlayer);
		L.RegFunction("GetRoomMembers", GetRoomMembers);
		L.RegFunction("SpeechTranslate", SpeechTranslate);
		L.RegFunction("GetExtensionPluginContext", GetExtensionPluginContext);
		// Registered under the lower-case name invoke, which is the spelling Lua code has to use.
		L.RegFunction("invoke", invoke);
		L.RegFunction("StartSaveVoice", StartSaveVoice);
		L.RegFunction("StopSaveVoice", StopSaveVoice);
		L.RegFunction("SetRecSaveTs", SetRecSaveTs);
		L.RegFunction("SetPlayFileIndex", SetPlayFileIndex);
		L.RegFunction("StartPlaySaveVoiceTs", StartPlaySaveVoiceTs);
		L.RegFunction("StopPlaySaveVoice", StopPlaySaveVoice);
		L.RegFunction("DelAllSaveVoiceFile", DelAllSaveVoiceFile);
		L.RegFunction("EnableCivilVoice", EnableCivilVoice);
		// Binds the __tostring metamethod to ToLua's shared op_ToString helper, so tostring() on
		// an extension object in Lua goes through that helper and not through any callback in this
		// class.
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Closes the class opened by BeginClass; it stays the last call in Register, after every
		// RegFunction.
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the method for ahead-of-time compiled runtimes, so native Lua can hold
	/// it as a LuaCSFunction. Every callback below follows the same shape: check the exact argument
	/// count, read the object at index 1, read the remaining arguments by position, call the
	/// interface, push the result and return how many values were pushed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int EnableMultiRoom(IntPtr L)
	{
		// The try wraps the whole body, so argument errors raised as exceptions and exceptions
		// from the interface call both go to the same catch.
		try
		{
			// The count includes the object itself. ext:EnableMultiRoom(true) puts two values on
			// the stack, so calling with a missing or extra argument fails here before anything is
			// read or called.
			ToLua.CheckArgsCount(L, 2);
			// CheckObject raises an error when index 1 is not an IGCloudVoiceExtension. An example
			// is ext.EnableMultiRoom(x, true) where x is some other value.
			gcloud_voice.IGCloudVoiceExtension iGCloudVoiceExtension = (gcloud_voice.IGCloudVoiceExtension)ToLua.CheckObject(L, 1, typeof(gcloud_voice.IGCloudVoiceExtension));
			// luaL_checkboolean wants an actual Lua boolean at index 2 rather than applying Lua
			// truthiness, so passing nil or 1 here is an error, not false or true.
			bool enable = LuaDLL.luaL_checkboolean(L, 2);
			int o = iGCloudVoiceExtension.EnableMultiRoom(enable);
			// The interface's int return is pushed unchanged. The wrapper does not interpret it,
			// so Lua receives whatever status code the implementation produced.
			LuaDLL.lua_pushinteger(L, o);
			// Returning 1 tells Lua that exactly one value, the pushed integer, is the result of
			// the call.
			return 1;
		}
		catch (Exception e)
		{
			// On any exception, toluaL_exception reports it to Lua, and its return value becomes
			// this callback's return.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua call form is ext:EnableRoomMicrophone(roomName, enable): three stack slots counting the
	/// object, with a string at 2 and a boolean at 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int EnableRoomMicrophone(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			gcloud_voice.IGCloudVoiceExtension iGCloudVoiceExtension = (gcloud_voice.IGCloudVoiceExtension)ToLua.CheckObject(L, 1, typeof(gcloud_voice.IGCloudVoiceExtension));
			// CheckString raises an error if index 2 cannot be read as a string. The room name is
			// forwarded as is; the wrapper does no empty-string or length check.
			string roomName = ToLua.CheckString(L, 2);
			bool enable = LuaDLL.luaL_checkboolean(L, 3);
			int o = iGCloudVoiceExtension.EnableRoomMicrophone(roomName, enable);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same layout as EnableRoomMicrophone, forwarding to EnableRoomSpeaker: room name at index 2,
	/// boolean at index 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int EnableRoomSpeaker(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			gcloud_voice.IGCloudVoiceExtension iGCloudVoiceExtension = (gcloud_voice.IGCloudVoiceExtension)ToLua.CheckObject(L, 1, typeof(gcloud_voice.IGCloudVoiceExtension));
			string roomName = ToLua.CheckString(L, 2);
			bool enable = LuaDLL.luaL_checkboolean(L, 3);
			int o = iGCloudVoiceExtension.EnableRoomSpeaker(roomName, enable);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua call form is ext:SetBGMPath(path). The path string is passed through without any check
	/// on its content.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetBGMPath(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			gcloud_voice.IGCloudVoiceExtension iGCloudVoiceExtension = (gcloud_voice.IGCloudVoiceExtension)ToLua.CheckObject(L, 1, typeof(gcloud_voice.IGCloudVoiceExtension));
			string path = ToLua.CheckString(L, 2);
			int o = iGCloudVoiceExtension.SetBGMPath(path);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes one boolean after the object and returns the interface's int result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int EnableNativeBGMPlay(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			gcloud_voice.IGCloudVoiceExtension iGCloudVoiceExtension = (gcloud_voice.IGCloudVoiceExtension)ToLua.CheckObject(L, 1, typeof(gcloud_voice.IGCloudVoiceExtension));
			bool enable = LuaDLL.luaL_checkboolean(L, 2);
			int o = iGCloudVoiceExtension.EnableNativeBGMPlay(enable);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Call with no arguments: only the object is on the stack, so the count check is 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int StartBGMPlay(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			gcloud_voice.IGCloudVoiceExtension iGCloudVoiceExtension = (gcloud_voice.IGCloudVoiceExtension)ToLua.CheckObject(L, 1, typeof(gcloud_voice.IGCloudVoiceExtension));
			int o = iGCloudVoiceExtension.StartBGMPlay();
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes the object and one number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetBGMVol(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			gcloud_voice.IGCloudVoiceExtension iGCloudVoiceExtension = (gcloud_voice.IGCloudVoiceExtension)ToLua.CheckObject(L, 1, typeof(gcloud_voice.IGCloudVoiceExtension));
			// luaL_checknumber yields a double and the cast truncates toward zero. A Lua value of
			// 80.9 reaches SetBGMVol as 80, and -0.5 becomes 0. The wrapper enforces no range of
			// its own.
			int vol = (int)LuaDLL.luaL_checknumber(L, 2);
			int o = iGCloudVoiceExtension.SetBGMVol(vol);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Like StartBGMPlay, it takes only the object.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int PauseBGMPlay(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			gcloud_voice.IGCloudVoiceExtension iGCloudVoiceExtension = (gcloud_voice.IGCloudVoiceExtension)ToLua.CheckObject(L, 1, typeof(gcloud_voice.IGCloudVoiceExtension));
			int o = iGCloudVoiceExtension.PauseBGMPlay();
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes only the object and returns the interface's int result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ResumeBGMPlay(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			gcloud_voice.IGCloudVoiceExtension iGCloudVoiceExtension = (gcloud_voice.IGCloudVoiceExtension)ToLua.CheckObject(L, 1, typeof(gcloud_voice.IGCloudVoiceExtension));
			int o = iGCloudVoiceExtension.ResumeBGMPlay();
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Returns the state as a plain Lua integer; what each value means is left to the interface.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetBGMPlayState(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			gcloud_voice.IGCloudVoiceExtension iGCloudVoiceExtension = (gcloud_voice.IGCloudVoiceExtension)ToLua.CheckObject(L, 1, typeof(gcloud_voice.IGCloudVoiceExtension));
			int bgmPlayState = iGCloudVoiceExtension.GetBGMPlayState();
			LuaDLL.lua_pushinteger(L, bgmPlayState);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes only the object. This class keeps no state between the Start, Pause, Resume and Stop
	/// calls, so it checks no order among them.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int StopBGMPlay(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			gcloud_voice.IGCloudVoiceExtension iGCloudVoiceExtension = (gcloud_voice.IGCloudVoiceExtension)ToLua.CheckObject(L, 1, typeof(gcloud_voice.IGCloudVoiceExtension));
			int o = iGCloudVoiceExtension.StopBGMPlay();
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua call form is ext:JoinTeamRoom_Token(roomName, token, timeout, requestId): five slots
	/// counting the object.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int JoinTeamRoom_Token(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 5);
			gcloud_voice.IGCloudVoiceExtension iGCloudVoiceExtension = (gcloud_voice.IGCloudVoiceExtension)ToLua.CheckObject(L, 1, typeof(gcloud_voice.IGCloudVoiceExtension));
			string roomName = ToLua.CheckString(L, 2);
			string token = ToLua.CheckString(L, 3);
			// Both numbers are truncated to int. A timeout of 5000.7 becomes 5000, and request ids
			// 3.2 and 3.9 both arrive as 3, so distinct Lua numbers can collapse to the same id.
			int timeout = (int)LuaDLL.luaL_checknumber(L, 4);
			int requestId = (int)LuaDLL.luaL_checknumber(L, 5);
			int o = iGCloudVoiceExtension.JoinTeamRoom_Token(roomName, token, timeout, requestId);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Six slots, in order: the object, room name, token, timeout, a GCloudVoiceRole value and
	/// requestId.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int JoinNationalRoom_Token(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 6);
			gcloud_voice.IGCloudVoiceExtension iGCloudVoiceExtension = (gcloud_voice.IGCloudVoiceExtension)ToLua.CheckObject(L, 1, typeof(gcloud_voice.IGCloudVoiceExtension));
			string roomName = ToLua.CheckString(L, 2);
			string token = ToLua.CheckString(L, 3);
			int timeout = (int)LuaDLL.luaL_checknumber(L, 4);
			// Argument 5 must be a GCloudVoiceRole value as exposed to Lua, not just any object.
			gcloud_voice.GCloudVoiceRole role = (gcloud_voice.GCloudVoiceRole)ToLua.CheckObject(L, 5, typeof(gcloud_voice.GCloudVoiceRole));
			// The requestId is read after the role, at position 6. Passing it before the role puts
			// a number at index 5, which fails the role type check.
			int requestId = (int)LuaDLL.luaL_checknumber(L, 6);
			int o = iGCloudVoiceExtension.JoinNationalRoom_Token(roomName, token, timeout, role, requestId);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Four slots: the object, room name, timeout and requestId. Unlike the join calls, it takes no
	/// token argument.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ApplyMessageKey_Token(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			gcloud_voice.IGCloudVoiceExtension iGCloudVoiceExtension = (gcloud_voice.IGCloudVoiceExtension)ToLua.CheckObject(L, 1, typeof(gcloud_voice.IGCloudVoiceExtension));
			string roomName = ToLua.CheckString(L, 2);
			int timeout = (int)LuaDLL.luaL_checknumber(L, 3);
			int requestId = (int)LuaDLL.luaL_checknumber(L, 4);
			int o = iGCloudVoiceExtension.ApplyMessageKey_Token(roomName, timeout, requestId);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Six slots: the object, room name, file id, timeout, forceTo and requestId. The last three
	/// numbers are each truncated to int.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SpeechToText_Token(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 6);
			gcloud_voice.IGCloudVoiceExtension iGCloudVoiceExtension = (gcloud_voice.IGCloudVoiceExtension)ToLua.CheckObject(L, 1, typeof(gcloud_voice.IGCloudVoiceExtension));
			string roomName = ToLua.CheckString(L, 2);
			string fileId = ToLua.CheckString(L, 3);
			int timeout = (int)LuaDLL.luaL_checknumber(L, 4);
			int forceTo = (int)LuaDLL.luaL_checknumber(L, 5);
			int requestId = (int)LuaDLL.luaL_checknumber(L, 6);
			int o = iGCloudVoiceExtension.SpeechToText_Token(roomName, fileId, timeout, forceTo, requestId);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// One boolean after the object; nil or a number at index 2 raises an error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int EnableSpeakerOn(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			gcloud_voice.IGCloudVoiceExtension iGCloudVoiceExtension = (gcloud_voice.IGCloudVoiceExtension)ToLua.CheckObject(L, 1, typeof(gcloud_voice.IGCloudVoiceExtension));
			bool enable = LuaDLL.luaL_checkboolean(L, 2);
			int o = iGCloudVoiceExtension.EnableSpeakerOn(enable);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// One number after the object, truncated to int as in SetBGMVol, so 70.6 becomes 70.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetMicVolume(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			gcloud_voice.IGCloudVoiceExtension iGCloudVoiceExtension = (gcloud_voice.IGCloudVoiceExtension)ToLua.CheckObject(L, 1, typeof(gcloud_voice.IGCloudVoiceExtension));
			int vol = (int)LuaDLL.luaL_checknumber(L, 2);
			int o = iGCloudVoiceExtension.SetMicVolume(vol);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same shape as SetMicVolume, forwarding the truncated number to SetSpeakerVolume.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetSpeakerVolume(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			gcloud_voice.IGCloudVoiceExtension iGCloudVoiceExtension = (gcloud_voice.IGCloudVoiceExtension)ToLua.CheckObject(L, 1, typeof(gcloud_voice.IGCloudVoiceExtension));
			int vol = (int)LuaDLL.luaL_checknumber(L, 2);
			int o = iGCloudVoiceExtension.SetSpeakerVolume(vol);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Unlike the other callbacks, this one chooses between two overloads of GetMicLevel by
	/// argument count and type, so it does not call CheckArgsCount.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetMicLevel(IntPtr L)
	{
		try
		{
			// lua_gettop gives the number of values on the stack, with the object included.
			int count = LuaDLL.lua_gettop(L);
			// A single value that is an extension selects the parameterless overload. CheckTypes
			// tests types from index 1 without raising, so a mismatch simply falls through to the
			// next test.
			if (count == 1 && TypeChecker.CheckTypes(L, 1, typeof(gcloud_voice.IGCloudVoiceExtension)))
			{
				// ToObject is enough here because CheckTypes has already confirmed the type.
				gcloud_voice.IGCloudVoiceExtension iGCloudVoiceExtension = (gcloud_voice.IGCloudVoiceExtension)ToLua.ToObject(L, 1);
				int micLevel = iGCloudVoiceExtension.GetMicLevel();
				LuaDLL.lua_pushinteger(L, micLevel);
				return 1;
			}
			// Two values, an extension then a boolean, select GetMicLevel(bool). For example,
			// ext:GetMicLevel(true) gives a count of 2 and takes this branch, while
			// ext:GetMicLevel(1) fails the bool test and falls through.
			if (count == 2 && TypeChecker.CheckTypes(L, 1, typeof(gcloud_voice.IGCloudVoiceExtension), typeof(bool)))
			{
				gcloud_voice.IGCloudVoiceExtension iGCloudVoiceExtension = (gcloud_voice.IGCloudVoiceExtension)ToLua.ToObject(L, 1);
				// lua_toboolean needs no further check, because CheckTypes has just confirmed that
				// index 2 holds a boolean.
				bool fromHardware = LuaDLL.lua_toboolean(L, 2);
				int micLevel = iGCloudVoiceExtension.GetMicLevel(fromHardware);
				LuaDLL.lua_pushinteger(L, micLevel);
				return 1;
			}
			// Any other count or type mix, such as no arguments, three arguments or a non-boolean
			// second value, ends here with a Lua error naming the method.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: gcloud_voice.IGCloudVoiceExtension.GetMicLevel");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes only the object and returns the speaker level as an integer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetSpeakerLevel(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			gcloud_voice.IGCloudVoiceExtension iGCloudVoiceExtension = (gcloud_voice.IGCloudVoiceExtension)ToLua.CheckObject(L, 1, typeof(gcloud_voice.IGCloudVoiceExtension));
			int speakerLevel = iGCloudVoiceExtension.GetSpeakerLevel();
			LuaDLL.lua_pushinteger(L, speakerLevel);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes only the object and returns the mic state as a plain integer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetMicState(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			gcloud_voice.IGCloudVoiceExtension iGCloudVoiceExtension = (gcloud_voice.IGCloudVoiceExtension)ToLua.CheckObject(L, 1, typeof(gcloud_voice.IGCloudVoiceExtension));
			int micState = iGCloudVoiceExtension.GetMicState();
			LuaDLL.lua_pushinteger(L, micState);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes only the object and returns the speaker state as a plain integer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetSpeakerState(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			gcloud_voice.IGCloudVoiceExtension iGCloudVoiceExtension = (gcloud_voice.IGCloudVoiceExtension)ToLua.CheckObject(L, 1, typeof(gcloud_voice.IGCloudVoiceExtension));
			int speakerState = iGCloudVoiceExtension.GetSpeakerState();
			LuaDLL.lua_pushinteger(L, speakerState);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes only the object and returns the interface's int result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int TestMic(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			gcloud_voice.IGCloudVoiceExtension iGCloudVoiceExtension = (gcloud_voice.IGCloudVoiceExtension)ToLua.CheckObject(L, 1, typeof(gcloud_voice.IGCloudVoiceExtension));
			int o = iGCloudVoiceExtension.TestMic();
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes only the object. The result is pushed as an integer, not a boolean, and 0 counts as
	/// true in Lua, so Lua code must compare it with a number rather than test its truth value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IsSpeaking(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			gcloud_voice.IGCloudVoiceExtension iGCloudVoiceExtension = (gcloud_voice.IGCloudVoiceExtension)ToLua.CheckObject(L, 1, typeof(gcloud_voice.IGCloudVoiceExtension));
			int o = iGCloudVoiceExtension.IsSpeaking();
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// One boolean after the object.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int EnableBluetoothSCO(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			gcloud_voice.IGCloudVoiceExtension iGCloudVoiceExtension = (gcloud_voice.IGCloudVoiceExtension)ToLua.CheckObject(L, 1, typeof(gcloud_voice.IGCloudVoiceExtension));
			bool enable = LuaDLL.luaL_checkboolean(L, 2);
			// The call's result is not used, and nothing is pushed onto the stack afterwards.
			iGCloudVoiceExtension.EnableBluetoothSCO(enable);
			// Returning 0 tells Lua the call yields no values, so a Lua caller that assigns the
			// result gets nil.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes only the object and returns the connection state as a plain integer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int getAudioDeviceConnectionState(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			gcloud_voice.IGCloudVoiceExtension iGCloudVoiceExtension = (gcloud_voice.IGCloudVoiceExtension)ToLua.CheckObject(L, 1, typeof(gcloud_voice.IGCloudVoiceExtension));
			int audioDeviceConnectionState = iGCloudVoiceExtension.getAudioDeviceConnectionState();
			LuaDLL.lua_pushinteger(L, audioDeviceConnectionState);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes only the object and returns the interface's int result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CheckDeviceMuteState(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			gcloud_voice.IGCloudVoiceExtension iGCloudVoiceExtension = (gcloud_voice.IGCloudVoiceExtension)ToLua.CheckObject(L, 1, typeof(gcloud_voice.IGCloudVoiceExtension));
			int o = iGCloudVoiceExtension.CheckDeviceMuteState();
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes only the object and returns the mute result as a plain integer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetMuteResult(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			gcloud_voice.IGCloudVoiceExtension iGCloudVoiceExtension = (gcloud_voice.IGCloudVoiceExtension)ToLua.CheckObject(L, 1, typeof(gcloud_voice.IGCloudVoiceExtension));
			int muteResult = iGCloudVoiceExtension.GetMuteResult();
			LuaDLL.lua_pushinteger(L, muteResult);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Two slots: the object and a SoundEffects value at index 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetVoiceEffects(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			gcloud_voice.IGCloudVoiceExtension iGCloudVoiceExtension = (gcloud_voice.IGCloudVoiceExtension)ToLua.CheckObject(L, 1, typeof(gcloud_voice.IGCloudVoiceExtension));
			// Argument 2 must be a SoundEffects value as exposed to Lua.
			gcloud_voice.SoundEffects eff = (gcloud_voice.SoundEffects)ToLua.CheckObject(L, 2, typeof(gcloud_voice.SoundEffects));
			int o = iGCloudVoiceExtension.SetVoiceEffects(eff);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// One boolean after the object, forwarded to EnableReverb.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int EnableReverb(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			gcloud_voice.IGCloudVoiceExtension iGCloudVoiceExtension = (gcloud_voice.IGCloudVoiceExtension)ToLua.CheckObject(L, 1, typeof(gcloud_voice.IGCloudVoiceExtension));
			bool enable = LuaDLL.luaL_checkboolean(L, 2);
			int o = iGCloudVoiceExtension.EnableReverb(enable);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The mode is a plain Lua number here, not a typed enum object, and is truncated to int before
	/// it is forwarded.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetReverbMode(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			gcloud_voice.IGCloudVoiceExtension iGCloudVoiceExtension = (gcloud_voice.IGCloudVoiceExtension)ToLua.CheckObject(L, 1, typeof(gcloud_voice.IGCloudVoiceExtension));
			int iMode = (int)LuaDLL.luaL_checknumber(L, 2);
			int o = iGCloudVoiceExtension.SetReverbMode(iMode);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes only the object and returns an integer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetVoiceIdentify(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			gcloud_voice.IGCloudVoiceExtension iGCloudVoiceExtension = (gcloud_voice.IGCloudVoiceExtension)ToLua.CheckObject(L, 1, typeof(gcloud_voice.IGCloudVoiceExtension));
			int voiceIdentify = iGCloudVoiceExtension.GetVoiceIdentify();
			LuaDLL.lua_pushinteger(L, voiceIdentify);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes only the object and returns the hardware state as a plain integer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetHwState(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			gcloud_voice.IGCloudVoiceExtension iGCloudVoiceExtension = (gcloud_voice.IGCloudVoiceExtension)ToLua.CheckObject(L, 1, typeof(gcloud_voice.IGCloudVoiceExtension));
			int hwState = iGCloudVoiceExtension.GetHwState();
			LuaDLL.lua_pushinteger(L, hwState);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The string at index 2 is forwarded to SetServerInfo without any format check.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetServerInfo(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			gcloud_voice.IGCloudVoiceExtension iGCloudVoiceExtension = (gcloud_voice.IGCloudVoiceExtension)ToLua.CheckObject(L, 1, typeof(gcloud_voice.IGCloudVoiceExtension));
			string ip = ToLua.CheckString(L, 2);
			int o = iGCloudVoiceExtension.SetServerInfo(ip);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// One number after the object, truncated to int, so 32000.5 becomes 32000.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetBitRate(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			gcloud_voice.IGCloudVoiceExtension iGCloudVoiceExtension = (gcloud_voice.IGCloudVoiceExtension)ToLua.CheckObject(L, 1, typeof(gcloud_voice.IGCloudVoiceExtension));
			int bitrate = (int)LuaDLL.luaL_checknumber(L, 2);
			int o = iGCloudVoiceExtension.SetBitRate(bitrate);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// One boolean after the object, forwarded as isFree.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetDataFree(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			gcloud_voice.IGCloudVoiceExtension iGCloudVoiceExtension = (gcloud_voice.IGCloudVoiceExtension)ToLua.CheckObject(L, 1, typeof(gcloud_voice.IGCloudVoiceExtension));
			bool isFree = LuaDLL.luaL_checkboolean(L, 2);
			int o = iGCloudVoiceExtension.SetDataFree(isFree);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// One boolean after the object, forwarded as bEnable.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int EnableLog(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			gcloud_voice.IGCloudVoiceExtension iGCloudVoiceExtension = (gcloud_voice.IGCloudVoiceExtension)ToLua.CheckObject(L, 1, typeof(gcloud_voice.IGCloudVoiceExtension));
			bool bEnable = LuaDLL.luaL_checkboolean(L, 2);
			int o = iGCloudVoiceExtension.EnableLog(bEnable);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Three slots: the object, room name and requestId, with requestId truncated to int.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int JoinFMRoom(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			gcloud_voice.IGCloudVoiceExtension iGCloudVoiceExtension = (gcloud_voice.IGCloudVoiceExtension)ToLua.CheckObject(L, 1, typeof(gcloud_voice.IGCloudVoiceExtension));
			string roomName = ToLua.CheckString(L, 2);
			int requestId = (int)LuaDLL.luaL_checknumber(L, 3);
			int o = iGCloudVoiceExtension.JoinFMRoom(roomName, requestId);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Three slots: the object, a Lua array of numbers and a room name. The array comes before the
	/// room name, which reverses the order other room calls use.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetAudience(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			gcloud_voice.IGCloudVoiceExtension iGCloudVoiceExtension = (gcloud_voice.IGCloudVoiceExtension)ToLua.CheckObject(L, 1, typeof(gcloud_voice.IGCloudVoiceExtension));
			// CheckNumberArray<int> converts the Lua value at index 2 into an int[], and raises an
			// error if that value cannot be read as a number array.
			int[] anchors = ToLua.CheckNumberArray<int>(L, 2);
			string roomName = ToLua.CheckString(L, 3);
			int o = iGCloudVoiceExtension.SetAudience(anchors, roomName);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Four slots, in order: the object, memberID number, a boolean and the room name.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ForbidMemberVoice(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			gcloud_voice.IGCloudVoiceExtension iGCloudVoiceExtension = (gcloud_voice.IGCloudVoiceExtension)ToLua.CheckObject(L, 1, typeof(gcloud_voice.IGCloudVoiceExtension));
			int memberID = (int)LuaDLL.luaL_checknumber(L, 2);
			bool enable = LuaDLL.luaL_checkboolean(L, 3);
			string roomName = ToLua.CheckString(L, 4);
			int o = iGCloudVoiceExtension.ForbidMemberVoice(memberID, enable, roomName);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Four slots: the object, a file parameter string, requestId and a boolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int UploadRecordedFile(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			gcloud_voice.IGCloudVoiceExtension iGCloudVoiceExtension = (gcloud_voice.IGCloudVoiceExtension)ToLua.CheckObject(L, 1, typeof(gcloud_voice.IGCloudVoiceExtension));
			string recordFileParam = ToLua.CheckString(L, 2);
			int requestId = (int)LuaDLL.luaL_checknumber(L, 3);
			bool highQuality = LuaDLL.luaL_checkboolean(L, 4);
			int o = iGCloudVoiceExtension.UploadRecordedFile(recordFileParam, requestId, highQuality);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Five slots: the object, file id, a second string, requestId and a boolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int DownloadRecordedFile(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 5);
			gcloud_voice.IGCloudVoiceExtension iGCloudVoiceExtension = (gcloud_voice.IGCloudVoiceExtension)ToLua.CheckObject(L, 1, typeof(gcloud_voice.IGCloudVoiceExtension));
			string fileID = ToLua.CheckString(L, 2);
			string thirdFile = ToLua.CheckString(L, 3);
			int requestId = (int)LuaDLL.luaL_checknumber(L, 4);
			bool highQuality = LuaDLL.luaL_checkboolean(L, 5);
			int o = iGCloudVoiceExtension.DownloadRecordedFile(fileID, thirdFile, requestId, highQuality);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Four slots: the object, a string, an int array and a float array.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetFileParam(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			gcloud_voice.IGCloudVoiceExtension iGCloudVoiceExtension = (gcloud_voice.IGCloudVoiceExtension)ToLua.CheckObject(L, 1, typeof(gcloud_voice.IGCloudVoiceExtension));
			string fileParam = ToLua.CheckString(L, 2);
			int[] intParam = ToLua.CheckNumberArray<int>(L, 3);
			float[] floatParam = ToLua.CheckNumberArray<float>(L, 4);
			// Only the int return is pushed. The two arrays are not handed back to Lua by this
			// wrapper, so the Lua caller receives just the status value.
			int o = iGCloudVoiceExtension.GetFileParam(fileParam, intParam, floatParam);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// One number after the object, truncated to int.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetReportBufferTime(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			gcloud_voice.IGCloudVoiceExtension iGCloudVoiceExtension = (gcloud_voice.IGCloudVoiceExtension)ToLua.CheckObject(L, 1, typeof(gcloud_voice.IGCloudVoiceExtension));
			int _seconds = (int)LuaDLL.luaL_checknumber(L, 2);
			int o = iGCloudVoiceExtension.SetReportBufferTime(_seconds);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Four slots: the object, a string array, an int array and a separate size number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetReportedPlayerInfo(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			gcloud_voice.IGCloudVoiceExtension iGCloudVoiceExtension = (gcloud_voice.IGCloudVoiceExtension)ToLua.CheckObject(L, 1, typeof(gcloud_voice.IGCloudVoiceExtension));
			string[] openIDs = ToLua.CheckStringArray(L, 2);
			int[] roles = ToLua.CheckNumberArray<int>(L, 3);
			// size is read on its own. The wrapper does not compare it with the lengths of openIDs
			// or roles, so keeping the three consistent is left to the Lua caller.
			int size = (int)LuaDLL.luaL_checknumber(L, 4);
			int o = iGCloudVoiceExtension.SetReportedPlayerInfo(openIDs, roles, size);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Four slots: the object, a string array, a numeric reason and a string.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ReportPlayer(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			gcloud_voice.IGCloudVoiceExtension iGCloudVoiceExtension = (gcloud_voice.IGCloudVoiceExtension)ToLua.CheckObject(L, 1, typeof(gcloud_voice.IGCloudVoiceExtension));
			string[] openID = ToLua.CheckStringArray(L, 2);
			int reason = (int)LuaDLL.luaL_checknumber(L, 3);
			string text = ToLua.CheckString(L, 4);
			int o = iGCloudVoiceExtension.ReportPlayer(openID, reason, text);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Four slots: the object, room name, an array of RoomMembers objects and a member count.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetRoomMembers(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			gcloud_voice.IGCloudVoiceExtension iGCloudVoiceExtension = (gcloud_voice.IGCloudVoiceExtension)ToLua.CheckObject(L, 1, typeof(gcloud_voice.IGCloudVoiceExtension));
			string roomName = ToLua.CheckString(L, 2);
			gcloud_voice.RoomMembers[] outRoomMembers = ToLua.CheckObjectArray<gcloud_voice.RoomMembers>(L, 3);
			int memberCount = (int)LuaDLL.luaL_checknumber(L, 4);
			// As with GetFileParam, only the int result comes back. outRoomMembers is not pushed
			// back onto the Lua stack.
			int o = iGCloudVoiceExtension.GetRoomMembers(roomName, outRoomMembers, memberCount);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Six slots: the object, the text, two SpeechLanguageType values, a SpeechTranslateType value
	/// and a request id.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SpeechTranslate(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 6);
			gcloud_voice.IGCloudVoiceExtension iGCloudVoiceExtension = (gcloud_voice.IGCloudVoiceExtension)ToLua.CheckObject(L, 1, typeof(gcloud_voice.IGCloudVoiceExtension));
			string beTranslatedText = ToLua.CheckString(L, 2);
			// Arguments 3 and 4 are SpeechLanguageType values and argument 5 is a
			// SpeechTranslateType value.
			gcloud_voice.SpeechLanguageType beTranslatedLanguage = (gcloud_voice.SpeechLanguageType)ToLua.CheckObject(L, 3, typeof(gcloud_voice.SpeechLanguageType));
			gcloud_voice.SpeechLanguageType targetLanguage = (gcloud_voice.SpeechLanguageType)ToLua.CheckObject(L, 4, typeof(gcloud_voice.SpeechLanguageType));
			gcloud_voice.SpeechTranslateType speechTranslateType = (gcloud_voice.SpeechTranslateType)ToLua.CheckObject(L, 5, typeof(gcloud_voice.SpeechTranslateType));
			// The request id is read last, at index 6, and truncated to int.
			int requestID = (int)LuaDLL.luaL_checknumber(L, 6);
			int o = iGCloudVoiceExtension.SpeechTranslate(beTranslatedText, beTranslatedLanguage, targetLanguage, speechTranslateType, requestID);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes only the object; the result is a pointer rather than an int.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetExtensionPluginContext(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			gcloud_voice.IGCloudVoiceExtension iGCloudVoiceExtension = (gcloud_voice.IGCloudVoiceExtension)ToLua.CheckObject(L, 1, typeof(gcloud_voice.IGCloudVoiceExtension));
			IntPtr o = iGCloudVoiceExtension.GetExtensionPluginContext();
			// The IntPtr is pushed as light userdata. Lua holds only the raw address value, which
			// its garbage collector does not manage, so Lua code can store it or pass it back but
			// cannot use it by itself.
			LuaDLL.lua_pushlightuserdata(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Five slots: the object, three numbers and a Lua array of numbers.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int invoke(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 5);
			gcloud_voice.IGCloudVoiceExtension iGCloudVoiceExtension = (gcloud_voice.IGCloudVoiceExtension)ToLua.CheckObject(L, 1, typeof(gcloud_voice.IGCloudVoiceExtension));
			// Each of the three numbers goes from double to uint by a plain cast, so fractions are
			// dropped: 7.8 becomes 7.
			uint uiItem = (uint)LuaDLL.luaL_checknumber(L, 2);
			uint uiCmd = (uint)LuaDLL.luaL_checknumber(L, 3);
			uint uiReq = (uint)LuaDLL.luaL_checknumber(L, 4);
			// The last argument is converted to uint[] by CheckNumberArray<uint>, which raises an
			// error if index 5 cannot be read as a number array.
			uint[] data = ToLua.CheckNumberArray<uint>(L, 5);
			int o = iGCloudVoiceExtension.invoke(uiItem, uiCmd, uiReq, data);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes only the object and returns the interface's int result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int StartSaveVoice(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			gcloud_voice.IGCloudVoiceExtension iGCloudVoiceExtension = (gcloud_voice.IGCloudVoiceExtension)ToLua.CheckObject(L, 1, typeof(gcloud_voice.IGCloudVoiceExtension));
			int o = iGCloudVoiceExtension.StartSaveVoice();
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes only the object. This class tracks nothing between StartSaveVoice and StopSaveVoice,
	/// so it checks no pairing of the two.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int StopSaveVoice(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			gcloud_voice.IGCloudVoiceExtension iGCloudVoiceExtension = (gcloud_voice.IGCloudVoiceExtension)ToLua.CheckObject(L, 1, typeof(gcloud_voice.IGCloudVoiceExtension));
			int o = iGCloudVoiceExtension.StopSaveVoice();
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// One number after the object, truncated to int, so 2.5 becomes 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetRecSaveTs(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			gcloud_voice.IGCloudVoiceExtension iGCloudVoiceExtension = (gcloud_voice.IGCloudVoiceExtension)ToLua.CheckObject(L, 1, typeof(gcloud_voice.IGCloudVoiceExtension));
			int nHour = (int)LuaDLL.luaL_checknumber(L, 2);
			int o = iGCloudVoiceExtension.SetRecSaveTs(nHour);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Three slots: the object, a string and a number, with the number truncated to int.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetPlayFileIndex(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			gcloud_voice.IGCloudVoiceExtension iGCloudVoiceExtension = (gcloud_voice.IGCloudVoiceExtension)ToLua.CheckObject(L, 1, typeof(gcloud_voice.IGCloudVoiceExtension));
			string openID = ToLua.CheckString(L, 2);
			int playTime = (int)LuaDLL.luaL_checknumber(L, 3);
			int o = iGCloudVoiceExtension.SetPlayFileIndex(openID, playTime);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// One number after the object, truncated to int before it reaches StartPlaySaveVoiceTs.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int StartPlaySaveVoiceTs(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			gcloud_voice.IGCloudVoiceExtension iGCloudVoiceExtension = (gcloud_voice.IGCloudVoiceExtension)ToLua.CheckObject(L, 1, typeof(gcloud_voice.IGCloudVoiceExtension));
			int nHour = (int)LuaDLL.luaL_checknumber(L, 2);
			int o = iGCloudVoiceExtension.StartPlaySaveVoiceTs(nHour);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes only the object and returns the interface's int result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int StopPlaySaveVoice(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			gcloud_voice.IGCloudVoiceExtension iGCloudVoiceExtension = (gcloud_voice.IGCloudVoiceExtension)ToLua.CheckObject(L, 1, typeof(gcloud_voice.IGCloudVoiceExtension));
			int o = iGCloudVoiceExtension.StopPlaySaveVoice();
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Three slots: the object, a string and a number truncated to int, the same layout as
	/// SetPlayFileIndex.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int DelAllSaveVoiceFile(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			gcloud_voice.IGCloudVoiceExtension iGCloudVoiceExtension = (gcloud_voice.IGCloudVoiceExtension)ToLua.CheckObject(L, 1, typeof(gcloud_voice.IGCloudVoiceExtension));
			string openID = ToLua.CheckString(L, 2);
			int playtime = (int)LuaDLL.luaL_checknumber(L, 3);
			int o = iGCloudVoiceExtension.DelAllSaveVoiceFile(openID, playtime);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// One boolean after the object, forwarded as is; the int result is returned to Lua like the
	/// other setters.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int EnableCivilVoice(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			gcloud_voice.IGCloudVoiceExtension iGCloudVoiceExtension = (gcloud_voice.IGCloudVoiceExtension)ToLua.CheckObject(L, 1, typeof(gcloud_voice.IGCloudVoiceExtension));
			bool bEnableCivilVoice = LuaDLL.luaL_checkboolean(L, 2);
			int o = iGCloudVoiceExtension.EnableCivilVoice(bEnableCivilVoice);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
