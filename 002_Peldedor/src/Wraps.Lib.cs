/*
 * Registers platform, tween-library and voice-SDK types with a Lua state. Each static Register
 * method takes the LuaState and does one of two things: it opens a class entry with
 * BeginClass(type, base) and closes it right away with EndClass, or it passes an enum type to
 * LuaWrapEnum.Register. The wraps hold no fields and do not call each other. The base given to
 * BeginClass is the type's direct base, so the inheritance chain of a type can be followed from
 * one wrap to the next.
 */
using LuaInterface;

// Wraps that LuaBinder registers, for System, WellFired, DOTween and GCloudVoice types. No script
// calls a member of these types, so each wrap registers its type only: a class with its base, an
// enum with its values and IntToEnum. Members are reached through the Lua stand-in's reflection
// fallback.

public class System_TimeSpanWrap
{
	/// <summary>
	/// TimeSpan is a struct, so it has no class base to name, and null goes where the other wraps
	/// pass a base type.
	/// </summary>
	public static void Register(LuaState L) { L.BeginClass(typeof(System.TimeSpan), null); L.EndClass(); }
}

public class System_ConvertWrap
{
	/// <summary>
	/// Convert, GC, File and Directory are static classes, but they are still given System.Object
	/// as base, because in the CLR a static class also derives from Object.
	/// </summary>
	public static void Register(LuaState L) { L.BeginClass(typeof(System.Convert), typeof(System.Object)); L.EndClass(); }
}

public class System_GCWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(System.GC), typeof(System.Object)); L.EndClass(); }
}

public class System_MarshalByRefObjectWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(System.MarshalByRefObject), typeof(System.Object)); L.EndClass(); }
}

public class System_IO_FileWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(System.IO.File), typeof(System.Object)); L.EndClass(); }
}

public class System_IO_DirectoryWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(System.IO.Directory), typeof(System.Object)); L.EndClass(); }
}

public class System_Diagnostics_StopwatchWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(System.Diagnostics.Stopwatch), typeof(System.Object)); L.EndClass(); }
}

public class System_Diagnostics_ProcessWrap
{
	/// <summary>
	/// Process is given Component as base. Component's wrap below gives MarshalByRefObject, and
	/// that wrap gives System.Object, so the chain runs Process, Component, MarshalByRefObject,
	/// Object.
	/// </summary>
	public static void Register(LuaState L) { L.BeginClass(typeof(System.Diagnostics.Process), typeof(System.ComponentModel.Component)); L.EndClass(); }
}

/// <summary>
/// A wrap's name is the full type name with each dot replaced by an underscore and the generic
/// argument appended the same way. For example, List&lt;int&gt; in System.Collections.Generic
/// becomes System_Collections_Generic_List_intWrap. A closed generic list is registered like any
/// other class, with System.Object as base.
/// </summary>
public class System_Collections_Generic_List_intWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(System.Collections.Generic.List<int>), typeof(System.Object)); L.EndClass(); }
}

public class System_Collections_Generic_List_UnityEngine_Vector3Wrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(System.Collections.Generic.List<UnityEngine.Vector3>), typeof(System.Object)); L.EndClass(); }
}

public class System_Collections_Generic_List_UnityEngine_EventSystems_PointerEventDataWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(System.Collections.Generic.List<UnityEngine.EventSystems.PointerEventData>), typeof(System.Object)); L.EndClass(); }
}

public class System_Collections_Generic_List_PKAreaInfo_PKAreaUnitWrap
{
	/// <summary>
	/// The item type here is nested, so its outer and inner class names are joined by an underscore
	/// in the wrap name. PKAreaUnit also has its own wrap in Wraps.Own.cs.
	/// </summary>
	public static void Register(LuaState L) { L.BeginClass(typeof(System.Collections.Generic.List<PKAreaInfo.PKAreaUnit>), typeof(System.Object)); L.EndClass(); }
}

public class System_ComponentModel_ComponentWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(System.ComponentModel.Component), typeof(System.MarshalByRefObject)); L.EndClass(); }
}

public class WellFired_USSequencerWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(WellFired.USSequencer), typeof(UnityEngine.MonoBehaviour)); L.EndClass(); }
}

public class DG_Tweening_DOTweenWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(DG.Tweening.DOTween), typeof(System.Object)); L.EndClass(); }
}

public class DG_Tweening_ShortcutExtensionsWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(DG.Tweening.ShortcutExtensions), typeof(System.Object)); L.EndClass(); }
}

public class DG_Tweening_ShortcutExtensions46Wrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(DG.Tweening.ShortcutExtensions46), typeof(System.Object)); L.EndClass(); }
}

public class DG_Tweening_TweenSettingsExtensionsWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(DG.Tweening.TweenSettingsExtensions), typeof(System.Object)); L.EndClass(); }
}

public class DG_Tweening_TweenExtensionsWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(DG.Tweening.TweenExtensions), typeof(System.Object)); L.EndClass(); }
}

public class DG_Tweening_RotateModeWrap
{
	/// <summary>
	/// An enum takes one call instead of the BeginClass and EndClass pair. Its Type is the only
	/// argument besides L, and no base type is passed.
	/// </summary>
	public static void Register(LuaState L) { LuaWrapEnum.Register(L, typeof(DG.Tweening.RotateMode)); }
}

public class DG_Tweening_AxisConstraintWrap
{
	public static void Register(LuaState L) { LuaWrapEnum.Register(L, typeof(DG.Tweening.AxisConstraint)); }
}

public class DG_Tweening_PathModeWrap
{
	public static void Register(LuaState L) { LuaWrapEnum.Register(L, typeof(DG.Tweening.PathMode)); }
}

public class DG_Tweening_TweenerWrap
{
	/// <summary>
	/// Tweener names Tween as its base, and Tween names ABSSequentiable, so these wraps give the
	/// chain Tweener, Tween, ABSSequentiable, Object.
	/// </summary>
	public static void Register(LuaState L) { L.BeginClass(typeof(DG.Tweening.Tweener), typeof(DG.Tweening.Tween)); L.EndClass(); }
}

public class DG_Tweening_EaseWrap
{
	public static void Register(LuaState L) { LuaWrapEnum.Register(L, typeof(DG.Tweening.Ease)); }
}

public class DG_Tweening_LoopTypeWrap
{
	public static void Register(LuaState L) { LuaWrapEnum.Register(L, typeof(DG.Tweening.LoopType)); }
}

public class DG_Tweening_TweenWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(DG.Tweening.Tween), typeof(DG.Tweening.Core.ABSSequentiable)); L.EndClass(); }
}

public class DG_Tweening_Core_ABSSequentiableWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(DG.Tweening.Core.ABSSequentiable), typeof(System.Object)); L.EndClass(); }
}

public class gcloud_voice_IGCloudVoiceWrap
{
	/// <summary>
	/// IGCloudVoice is given IGCloudVoiceExtension as base rather than System.Object.
	/// </summary>
	public static void Register(LuaState L) { L.BeginClass(typeof(gcloud_voice.IGCloudVoice), typeof(gcloud_voice.IGCloudVoiceExtension)); L.EndClass(); }
}

public class gcloud_voice_GCloudVoiceCompleteCodeWrap
{
	public static void Register(LuaState L) { LuaWrapEnum.Register(L, typeof(gcloud_voice.GCloudVoiceCompleteCode)); }
}

public class gcloud_voice_GCloudVoiceRoleWrap
{
	public static void Register(LuaState L) { LuaWrapEnum.Register(L, typeof(gcloud_voice.GCloudVoiceRole)); }
}
