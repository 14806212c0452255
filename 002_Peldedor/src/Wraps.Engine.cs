/*
 * Each Register call adds one type to a LuaState: class wraps pair BeginClass(type, base) with an
 * immediate EndClass, and enum wraps pass their type to LuaWrapEnum. The base argument chains the
 * entries, so SkinnedMeshRenderer leads to Renderer, then Component, then UnityEngine.Object.
 * Static-only types use System.Object as their base, and struct types such as Rect pass null. Each
 * Begin must be closed by its End before the next type opens, and every wrap here keeps that
 * pairing inside its own Register.
 */
using LuaInterface;

// Wraps that LuaBinder registers, for UnityEngine types (and the preloaded ones). No script calls
// a member of these types, so each wrap registers its type only: a class with its base, an enum
// with its values and IntToEnum. Members are reached through the Lua stand-in's reflection
// fallback.

/// <summary>
/// Registers an enum the way UnityEngine_DeviceOrientationWrap does: each value as a read-only var,
/// then IntToEnum.
/// </summary>
public static class LuaWrapEnum
{
	/// <summary>
	/// Shared by every enum wrap, so all registered enums get the same shape in Lua: t must be an
	/// enum type, because Enum.GetNames, Enum.Parse and Enum.ToObject throw for any other type.
	/// </summary>
	public static void Register(LuaState L, System.Type t)
	{
		// Everything registered between BeginEnum and EndEnum goes into t's enum table, so the
		// loop and the IntToEnum registration must stay inside that pair.
		L.BeginEnum(t);
		// GetNames yields every declared name, including aliases that share a value, so each alias
		// gets its own var pushing the same enum value.
		foreach (string name in System.Enum.GetNames(t))
		{
			// value is declared inside the loop body, so each lambda below captures its own copy;
			// hoisting it out of the loop would make every var push the same value.
			System.Enum value = (System.Enum)System.Enum.Parse(t, name);
			// The getter pushes the boxed enum value and reports one result; passing null as the
			// setter leaves the var read-only, so assigning to it from Lua is not accepted.
			L.RegVar(name, l => { ToLua.Push(l, value); return 1; }, null);
		}
		// The Lua number is read as a double and cast to int, which truncates toward zero:
		// IntToEnum(2.9) pushes the value 2. Enum.ToObject does not check names, so a number with
		// no declared member still yields an enum of type t.
		L.RegFunction("IntToEnum", l => { ToLua.Push(l, (System.Enum)System.Enum.ToObject(t, (int)LuaDLL.lua_tonumber(l, 1))); return 1; });
		L.EndEnum();
	}
}

public class UnityEngine_ComponentWrap
{
	/// <summary>
	/// Component sits directly on UnityEngine.Object; Transform, Behaviour, Collider, Renderer and
	/// others below name it as their base.
	/// </summary>
	public static void Register(LuaState L) { L.BeginClass(typeof(UnityEngine.Component), typeof(UnityEngine.Object)); L.EndClass(); }
}

public class UnityEngine_TransformWrap
{
	/// <summary>
	/// Transform sits on Component, and RectTransform further down builds on Transform.
	/// </summary>
	public static void Register(LuaState L) { L.BeginClass(typeof(UnityEngine.Transform), typeof(UnityEngine.Component)); L.EndClass(); }
}

public class UnityEngine_MaterialWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(UnityEngine.Material), typeof(UnityEngine.Object)); L.EndClass(); }
}

public class UnityEngine_LightWrap
{
	/// <summary>
	/// Light, Camera and AudioSource all name Behaviour, whose own entry chains on to Component.
	/// </summary>
	public static void Register(LuaState L) { L.BeginClass(typeof(UnityEngine.Light), typeof(UnityEngine.Behaviour)); L.EndClass(); }
}

public class UnityEngine_CameraWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(UnityEngine.Camera), typeof(UnityEngine.Behaviour)); L.EndClass(); }
}

public class UnityEngine_AudioSourceWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(UnityEngine.AudioSource), typeof(UnityEngine.Behaviour)); L.EndClass(); }
}

public class UnityEngine_BehaviourWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(UnityEngine.Behaviour), typeof(UnityEngine.Component)); L.EndClass(); }
}

public class UnityEngine_MonoBehaviourWrap
{
	/// <summary>
	/// MonoBehaviour's chain runs MonoBehaviour, then Behaviour, then Component, then
	/// UnityEngine.Object, all through entries in this document.
	/// </summary>
	public static void Register(LuaState L) { L.BeginClass(typeof(UnityEngine.MonoBehaviour), typeof(UnityEngine.Behaviour)); L.EndClass(); }
}

public class UnityEngine_GameObjectWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(UnityEngine.GameObject), typeof(UnityEngine.Object)); L.EndClass(); }
}

public class UnityEngine_TrackedReferenceWrap
{
	/// <summary>
	/// TrackedReference uses System.Object as its base; AnimationState further down names it as its
	/// own base.
	/// </summary>
	public static void Register(LuaState L) { L.BeginClass(typeof(UnityEngine.TrackedReference), typeof(System.Object)); L.EndClass(); }
}

public class UnityEngine_ApplicationWrap
{
	/// <summary>
	/// Application, Physics, Time, Screen, Input and the other types with only static members here
	/// all take System.Object as base, not UnityEngine.Object.
	/// </summary>
	public static void Register(LuaState L) { L.BeginClass(typeof(UnityEngine.Application), typeof(System.Object)); L.EndClass(); }
}

public class UnityEngine_PhysicsWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(UnityEngine.Physics), typeof(System.Object)); L.EndClass(); }
}

public class UnityEngine_ColliderWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(UnityEngine.Collider), typeof(UnityEngine.Component)); L.EndClass(); }
}

public class UnityEngine_TimeWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(UnityEngine.Time), typeof(System.Object)); L.EndClass(); }
}

public class UnityEngine_TextureWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(UnityEngine.Texture), typeof(UnityEngine.Object)); L.EndClass(); }
}

public class UnityEngine_Texture2DWrap
{
	/// <summary>
	/// Texture2D, like RenderTexture further down, uses Texture as its base, and Texture chains to
	/// UnityEngine.Object.
	/// </summary>
	public static void Register(LuaState L) { L.BeginClass(typeof(UnityEngine.Texture2D), typeof(UnityEngine.Texture)); L.EndClass(); }
}

public class UnityEngine_ShaderWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(UnityEngine.Shader), typeof(UnityEngine.Object)); L.EndClass(); }
}

public class UnityEngine_RendererWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(UnityEngine.Renderer), typeof(UnityEngine.Component)); L.EndClass(); }
}

public class UnityEngine_WWWWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(UnityEngine.WWW), typeof(System.Object)); L.EndClass(); }
}

public class UnityEngine_WWWFormWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(UnityEngine.WWWForm), typeof(System.Object)); L.EndClass(); }
}

public class UnityEngine_ScreenWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(UnityEngine.Screen), typeof(System.Object)); L.EndClass(); }
}

public class UnityEngine_CameraClearFlagsWrap
{
	/// <summary>
	/// The enum wraps hold no per-type code; the name list and IntToEnum come entirely from
	/// LuaWrapEnum.
	/// </summary>
	public static void Register(LuaState L) { LuaWrapEnum.Register(L, typeof(UnityEngine.CameraClearFlags)); }
}

public class UnityEngine_AudioClipWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(UnityEngine.AudioClip), typeof(UnityEngine.Object)); L.EndClass(); }
}

public class UnityEngine_ParticleSystemWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(UnityEngine.ParticleSystem), typeof(UnityEngine.Component)); L.EndClass(); }
}

public class UnityEngine_AsyncOperationWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(UnityEngine.AsyncOperation), typeof(System.Object)); L.EndClass(); }
}

public class UnityEngine_LightTypeWrap
{
	public static void Register(LuaState L) { LuaWrapEnum.Register(L, typeof(UnityEngine.LightType)); }
}

public class UnityEngine_AnimatorWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(UnityEngine.Animator), typeof(UnityEngine.Behaviour)); L.EndClass(); }
}

public class UnityEngine_AnimatorOverrideControllerWrap
{
	/// <summary>
	/// AnimatorOverrideController names RuntimeAnimatorController, which has its own entry with
	/// UnityEngine.Object as base.
	/// </summary>
	public static void Register(LuaState L) { L.BeginClass(typeof(UnityEngine.AnimatorOverrideController), typeof(UnityEngine.RuntimeAnimatorController)); L.EndClass(); }
}

public class UnityEngine_InputWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(UnityEngine.Input), typeof(System.Object)); L.EndClass(); }
}

public class UnityEngine_GyroscopeWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(UnityEngine.Gyroscope), typeof(System.Object)); L.EndClass(); }
}

public class UnityEngine_KeyCodeWrap
{
	/// <summary>
	/// KeyCode has many names, and each becomes its own read-only var in the KeyCode table.
	/// </summary>
	public static void Register(LuaState L) { LuaWrapEnum.Register(L, typeof(UnityEngine.KeyCode)); }
}

public class UnityEngine_SkinnedMeshRendererWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(UnityEngine.SkinnedMeshRenderer), typeof(UnityEngine.Renderer)); L.EndClass(); }
}

public class UnityEngine_SpaceWrap
{
	public static void Register(LuaState L) { LuaWrapEnum.Register(L, typeof(UnityEngine.Space)); }
}

public class UnityEngine_ScreenOrientationWrap
{
	public static void Register(LuaState L) { LuaWrapEnum.Register(L, typeof(UnityEngine.ScreenOrientation)); }
}

public class UnityEngine_AnimatorCullingModeWrap
{
	public static void Register(LuaState L) { LuaWrapEnum.Register(L, typeof(UnityEngine.AnimatorCullingMode)); }
}

public class UnityEngine_RuntimeAnimatorControllerWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(UnityEngine.RuntimeAnimatorController), typeof(UnityEngine.Object)); L.EndClass(); }
}

public class UnityEngine_AnimationClipPairWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(UnityEngine.AnimationClipPair), typeof(System.Object)); L.EndClass(); }
}

public class UnityEngine_AnimationBlendModeWrap
{
	public static void Register(LuaState L) { LuaWrapEnum.Register(L, typeof(UnityEngine.AnimationBlendMode)); }
}

public class UnityEngine_AnimatorStateInfoWrap
{
	/// <summary>
	/// AnimatorStateInfo is a struct, so it is given a null base instead of a class.
	/// </summary>
	public static void Register(LuaState L) { L.BeginClass(typeof(UnityEngine.AnimatorStateInfo), null); L.EndClass(); }
}

public class UnityEngine_QueueModeWrap
{
	public static void Register(LuaState L) { LuaWrapEnum.Register(L, typeof(UnityEngine.QueueMode)); }
}

public class UnityEngine_PlayModeWrap
{
	public static void Register(LuaState L) { LuaWrapEnum.Register(L, typeof(UnityEngine.PlayMode)); }
}

public class UnityEngine_WrapModeWrap
{
	public static void Register(LuaState L) { LuaWrapEnum.Register(L, typeof(UnityEngine.WrapMode)); }
}

public class UnityEngine_QualitySettingsWrap
{
	/// <summary>
	/// QualitySettings and RenderSettings are given UnityEngine.Object as their base.
	/// </summary>
	public static void Register(LuaState L) { L.BeginClass(typeof(UnityEngine.QualitySettings), typeof(UnityEngine.Object)); L.EndClass(); }
}

public class UnityEngine_RenderSettingsWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(UnityEngine.RenderSettings), typeof(UnityEngine.Object)); L.EndClass(); }
}

public class UnityEngine_TextAssetWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(UnityEngine.TextAsset), typeof(UnityEngine.Object)); L.EndClass(); }
}

public class UnityEngine_TextAnchorWrap
{
	public static void Register(LuaState L) { LuaWrapEnum.Register(L, typeof(UnityEngine.TextAnchor)); }
}

public class UnityEngine_TextClippingWrap
{
	public static void Register(LuaState L) { LuaWrapEnum.Register(L, typeof(UnityEngine.TextClipping)); }
}

public class UnityEngine_RectTransformWrap
{
	/// <summary>
	/// RectTransform's chain: RectTransform, Transform, Component, UnityEngine.Object.
	/// </summary>
	public static void Register(LuaState L) { L.BeginClass(typeof(UnityEngine.RectTransform), typeof(UnityEngine.Transform)); L.EndClass(); }
}

public class UnityEngine_RectTransformUtilityWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(UnityEngine.RectTransformUtility), typeof(System.Object)); L.EndClass(); }
}

public class UnityEngine_RectWrap
{
	/// <summary>
	/// Rect is a struct and is registered with no base.
	/// </summary>
	public static void Register(LuaState L) { L.BeginClass(typeof(UnityEngine.Rect), null); L.EndClass(); }
}

public class UnityEngine_TextGeneratorWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(UnityEngine.TextGenerator), typeof(System.Object)); L.EndClass(); }
}

public class UnityEngine_UICharInfoWrap
{
	/// <summary>
	/// UICharInfo and UILineInfo are structs, so both pass a null base.
	/// </summary>
	public static void Register(LuaState L) { L.BeginClass(typeof(UnityEngine.UICharInfo), null); L.EndClass(); }
}

public class UnityEngine_UILineInfoWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(UnityEngine.UILineInfo), null); L.EndClass(); }
}

public class UnityEngine_SpriteWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(UnityEngine.Sprite), typeof(UnityEngine.Object)); L.EndClass(); }
}

public class UnityEngine_CanvasWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(UnityEngine.Canvas), typeof(UnityEngine.Behaviour)); L.EndClass(); }
}

public class UnityEngine_RectOffsetWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(UnityEngine.RectOffset), typeof(System.Object)); L.EndClass(); }
}

public class UnityEngine_ResourcesWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(UnityEngine.Resources), typeof(System.Object)); L.EndClass(); }
}

public class UnityEngine_SystemInfoWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(UnityEngine.SystemInfo), typeof(System.Object)); L.EndClass(); }
}

public class UnityEngine_PlayerPrefsWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(UnityEngine.PlayerPrefs), typeof(System.Object)); L.EndClass(); }
}

public class UnityEngine_SystemLanguageWrap
{
	public static void Register(LuaState L) { LuaWrapEnum.Register(L, typeof(UnityEngine.SystemLanguage)); }
}

public class UnityEngine_RuntimePlatformWrap
{
	public static void Register(LuaState L) { LuaWrapEnum.Register(L, typeof(UnityEngine.RuntimePlatform)); }
}

public class UnityEngine_CanvasGroupWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(UnityEngine.CanvasGroup), typeof(UnityEngine.Behaviour)); L.EndClass(); }
}

public class UnityEngine_ParticleSystemScalingModeWrap
{
	public static void Register(LuaState L) { LuaWrapEnum.Register(L, typeof(UnityEngine.ParticleSystemScalingMode)); }
}

public class UnityEngine_SpriteRendererWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(UnityEngine.SpriteRenderer), typeof(UnityEngine.Renderer)); L.EndClass(); }
}

public class UnityEngine_DeviceTypeWrap
{
	public static void Register(LuaState L) { LuaWrapEnum.Register(L, typeof(UnityEngine.DeviceType)); }
}

public class UnityEngine_ProjectorWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(UnityEngine.Projector), typeof(UnityEngine.Behaviour)); L.EndClass(); }
}

public class UnityEngine_DebugWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(UnityEngine.Debug), typeof(System.Object)); L.EndClass(); }
}

public class UnityEngine_AudioListenerWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(UnityEngine.AudioListener), typeof(UnityEngine.Behaviour)); L.EndClass(); }
}

public class UnityEngine_ProfilerWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(UnityEngine.Profiler), typeof(System.Object)); L.EndClass(); }
}

public class UnityEngine_RenderTextureFormatWrap
{
	public static void Register(LuaState L) { LuaWrapEnum.Register(L, typeof(UnityEngine.RenderTextureFormat)); }
}

public class UnityEngine_FontStyleWrap
{
	public static void Register(LuaState L) { LuaWrapEnum.Register(L, typeof(UnityEngine.FontStyle)); }
}

public class UnityEngine_SceneManagement_SceneManagerWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(UnityEngine.SceneManagement.SceneManager), typeof(System.Object)); L.EndClass(); }
}

public class UnityEngine_SceneManagement_SceneWrap
{
	/// <summary>
	/// Scene is a struct and is registered with a null base, while SceneManager above uses
	/// System.Object.
	/// </summary>
	public static void Register(LuaState L) { L.BeginClass(typeof(UnityEngine.SceneManagement.Scene), null); L.EndClass(); }
}

public class UnityEngine_Rendering_GraphicsDeviceTypeWrap
{
	public static void Register(LuaState L) { LuaWrapEnum.Register(L, typeof(UnityEngine.Rendering.GraphicsDeviceType)); }
}

public class UnityEngine_Experimental_Director_DirectorPlayerWrap
{
	/// <summary>
	/// DirectorPlayer uses Behaviour as its base, like the other behaviours.
	/// </summary>
	public static void Register(LuaState L) { L.BeginClass(typeof(UnityEngine.Experimental.Director.DirectorPlayer), typeof(UnityEngine.Behaviour)); L.EndClass(); }
}

public class UnityEngine_Events_UnityEvent_boolWrap
{
	/// <summary>
	/// Each closed generic, UnityEvent of bool, Vector2 or string, has its own wrap, and each names
	/// UnityEventBase as its base.
	/// </summary>
	public static void Register(LuaState L) { L.BeginClass(typeof(UnityEngine.Events.UnityEvent<bool>), typeof(UnityEngine.Events.UnityEventBase)); L.EndClass(); }
}

public class UnityEngine_Events_UnityEventBaseWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(UnityEngine.Events.UnityEventBase), typeof(System.Object)); L.EndClass(); }
}

public class UnityEngine_Events_UnityEvent_UnityEngine_Vector2Wrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(UnityEngine.Events.UnityEvent<UnityEngine.Vector2>), typeof(UnityEngine.Events.UnityEventBase)); L.EndClass(); }
}

public class UnityEngine_Events_UnityEvent_stringWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(UnityEngine.Events.UnityEvent<string>), typeof(UnityEngine.Events.UnityEventBase)); L.EndClass(); }
}

public class UnityEngine_MeshRendererWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(UnityEngine.MeshRenderer), typeof(UnityEngine.Renderer)); L.EndClass(); }
}

public class UnityEngine_ParticleEmitterWrap
{
	/// <summary>
	/// ParticleEmitter and ParticleAnimator name Component, while ParticleRenderer names Renderer.
	/// </summary>
	public static void Register(LuaState L) { L.BeginClass(typeof(UnityEngine.ParticleEmitter), typeof(UnityEngine.Component)); L.EndClass(); }
}

public class UnityEngine_ParticleRendererWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(UnityEngine.ParticleRenderer), typeof(UnityEngine.Renderer)); L.EndClass(); }
}

public class UnityEngine_ParticleAnimatorWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(UnityEngine.ParticleAnimator), typeof(UnityEngine.Component)); L.EndClass(); }
}

public class UnityEngine_BoxColliderWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(UnityEngine.BoxCollider), typeof(UnityEngine.Collider)); L.EndClass(); }
}

public class UnityEngine_MeshColliderWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(UnityEngine.MeshCollider), typeof(UnityEngine.Collider)); L.EndClass(); }
}

public class UnityEngine_SphereColliderWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(UnityEngine.SphereCollider), typeof(UnityEngine.Collider)); L.EndClass(); }
}

public class UnityEngine_CharacterControllerWrap
{
	/// <summary>
	/// CharacterController uses Collider as its base, alongside the Box, Mesh, Sphere and Capsule
	/// colliders.
	/// </summary>
	public static void Register(LuaState L) { L.BeginClass(typeof(UnityEngine.CharacterController), typeof(UnityEngine.Collider)); L.EndClass(); }
}

public class UnityEngine_CapsuleColliderWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(UnityEngine.CapsuleCollider), typeof(UnityEngine.Collider)); L.EndClass(); }
}

public class UnityEngine_AnimationWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(UnityEngine.Animation), typeof(UnityEngine.Behaviour)); L.EndClass(); }
}

public class UnityEngine_AnimationClipWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(UnityEngine.AnimationClip), typeof(UnityEngine.Object)); L.EndClass(); }
}

public class UnityEngine_AnimationStateWrap
{
	/// <summary>
	/// AnimationState's chain runs through TrackedReference to System.Object, not to
	/// UnityEngine.Object.
	/// </summary>
	public static void Register(LuaState L) { L.BeginClass(typeof(UnityEngine.AnimationState), typeof(UnityEngine.TrackedReference)); L.EndClass(); }
}

public class UnityEngine_BlendWeightsWrap
{
	/// <summary>
	/// BlendWeights is registered the same way as the other enums, through LuaWrapEnum.
	/// </summary>
	public static void Register(LuaState L) { LuaWrapEnum.Register(L, typeof(UnityEngine.BlendWeights)); }
}

public class UnityEngine_RenderTextureWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(UnityEngine.RenderTexture), typeof(UnityEngine.Texture)); L.EndClass(); }
}

public class UnityEngine_RigidbodyWrap
{
	/// <summary>
	/// Rigidbody uses Component directly as its base.
	/// </summary>
	public static void Register(LuaState L) { L.BeginClass(typeof(UnityEngine.Rigidbody), typeof(UnityEngine.Component)); L.EndClass(); }
}
