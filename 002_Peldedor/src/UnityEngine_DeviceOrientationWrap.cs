/// <summary>
/// Exposes Unity's DeviceOrientation enum to Lua through ToLua. Register builds the enum table,
/// binding each member name to a getter that pushes its value and adding IntToEnum, which turns a
/// Lua number into the enum.
/// </summary>
public class UnityEngine_DeviceOrientationWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// BeginEnum and EndEnum bracket the registrations, so every RegVar and RegFunction between
		// them goes into this enum's table.
		L.BeginEnum(typeof(UnityEngine.DeviceOrientation));
		// Passing null as the setter gives each member a getter only.
		L.RegVar("Unknown", get_Unknown, null);
		L.RegVar("Portrait", get_Portrait, null);
		L.RegVar("PortraitUpsideDown", get_PortraitUpsideDown, null);
		L.RegVar("LandscapeLeft", get_LandscapeLeft, null);
		L.RegVar("LandscapeRight", get_LandscapeRight, null);
		L.RegVar("FaceUp", get_FaceUp, null);
		L.RegVar("FaceDown", get_FaceDown, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Unknown(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, UnityEngine.DeviceOrientation.Unknown);
		// Returning 1 tells Lua that the pushed enum is the one result; the other getters follow
		// the same pattern.
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Portrait(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, UnityEngine.DeviceOrientation.Portrait);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_PortraitUpsideDown(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, UnityEngine.DeviceOrientation.PortraitUpsideDown);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_LandscapeLeft(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, UnityEngine.DeviceOrientation.LandscapeLeft);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_LandscapeRight(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, UnityEngine.DeviceOrientation.LandscapeRight);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_FaceUp(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, UnityEngine.DeviceOrientation.FaceUp);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_FaceDown(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, UnityEngine.DeviceOrientation.FaceDown);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int IntToEnum(System.IntPtr L)
	{
		// Argument 1 arrives as a Lua number (a double), and the int cast truncates toward zero,
		// so 3.9 becomes 3.
		int arg0 = (int)LuaInterface.LuaDLL.lua_tonumber(L, 1);
		// The enum cast accepts any int, including values with no named member.
		UnityEngine.DeviceOrientation o = (UnityEngine.DeviceOrientation)arg0;
		LuaInterface.ToLua.Push(L, o);
		return 1;
	}
}
