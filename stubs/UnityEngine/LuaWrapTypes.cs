// Stand-in for the UnityEngine engine API: the types that only the Lua wraps, LuaBinder and DelegateFactory name (plain declarations).

namespace UnityEngine
{
    public partial class Light : Behaviour { }
    public partial class AudioSource : Behaviour { }
    public partial class TrackedReference { }
    public static partial class Physics { }
    public partial class Collider : Component { }
    public partial class Texture : Object { }
    public partial class Texture2D : Texture { }
    public partial class Shader : Object { }
    public enum CameraClearFlags { Skybox = 1, Color = 2, SolidColor = 2, Depth = 3, Nothing = 4 }
    public partial class ParticleSystem : Component { }
    public enum LightType { Spot = 0, Directional = 1, Point = 2, Area = 3 }
    public partial class Animator : Behaviour { }
    public partial class AnimatorOverrideController : RuntimeAnimatorController { }
    public partial class Gyroscope { }
    /// <summary>
    /// Holds only a subset of Unity's KeyCode members: those present keep Unity's numeric values,
    /// but keys such as punctuation or the joystick buttons have no member here.
    /// </summary>
    public enum KeyCode { None = 0, Backspace = 8, Tab = 9, Clear = 12, Return = 13, Pause = 19, Escape = 27, Space = 32, Alpha0 = 48, Alpha1, Alpha2, Alpha3, Alpha4, Alpha5, Alpha6, Alpha7, Alpha8, Alpha9, A = 97, B, C, D, E, F, G, H, I, J, K, L, M, N, O, P, Q, R, S, T, U, V, W, X, Y, Z, Delete = 127, Keypad0 = 256, Keypad1, Keypad2, Keypad3, Keypad4, Keypad5, Keypad6, Keypad7, Keypad8, Keypad9, UpArrow = 273, DownArrow, RightArrow, LeftArrow, Insert, Home, End, PageUp, PageDown, F1, F2, F3, F4, F5, F6, F7, F8, F9, F10, F11, F12, RightShift = 303, LeftShift, RightControl, LeftControl, RightAlt, LeftAlt, Mouse0 = 323, Mouse1, Mouse2, Mouse3, Mouse4, Mouse5, Mouse6 }
    public enum ScreenOrientation { Unknown = 0, Portrait = 1, PortraitUpsideDown = 2, LandscapeLeft = 3, LandscapeRight = 4, AutoRotation = 5, Landscape = 3 }
    public enum DeviceOrientation { Unknown = 0, Portrait = 1, PortraitUpsideDown = 2, LandscapeLeft = 3, LandscapeRight = 4, FaceUp = 5, FaceDown = 6 }
    public enum AnimatorCullingMode { AlwaysAnimate = 0, CullUpdateTransforms = 1, CullCompletely = 2 }
    public partial class RuntimeAnimatorController : Object { }
    public partial class AnimationClipPair { }
    public enum AnimationBlendMode { Blend = 0, Additive = 1 }
    public partial struct AnimatorStateInfo { }
    public enum QueueMode { CompleteOthers = 0, PlayNow = 2 }
    public enum PlayMode { StopSameLayer = 0, StopAll = 4 }
    public enum WrapMode { Once = 1, Loop = 2, PingPong = 4, Default = 0, ClampForever = 8, Clamp = 1 }
    public partial class QualitySettings : Object { }
    public partial class RenderSettings : Object { }
    public partial class TextAsset : Object { }
    public enum TextAnchor { UpperLeft = 0, UpperCenter, UpperRight, MiddleLeft, MiddleCenter, MiddleRight, LowerLeft, LowerCenter, LowerRight }
    public enum TextClipping { Overflow = 0, Clip = 1 }
    public partial class TextGenerator { }
    public partial struct UICharInfo { }
    public partial struct UILineInfo { }
    public partial class Sprite : Object { }
    public static partial class SystemInfo { }
    public static partial class PlayerPrefs { }
    public enum SystemLanguage { Afrikaans = 0, Arabic, Basque, Belarusian, Bulgarian, Catalan, Chinese, Czech, Danish, Dutch, English, Estonian, Faroese, Finnish, French, German, Greek, Hebrew, Hugarian, Icelandic, Indonesian, Italian, Japanese, Korean, Latvian, Lithuanian, Norwegian, Polish, Portuguese, Romanian, Russian, SerboCroatian, Slovak, Slovenian, Spanish, Swedish, Thai, Turkish, Ukrainian, Vietnamese, ChineseSimplified, ChineseTraditional, Unknown }
    public enum ParticleSystemScalingMode { Hierarchy = 0, Local = 1, Shape = 2 }
    public partial class SpriteRenderer : Renderer { }
    public enum DeviceType { Unknown = 0, Handheld = 1, Console = 2, Desktop = 3 }
    public partial class Projector : Behaviour { }
    public partial class AudioListener : Behaviour { }
    public static partial class Profiler { }
    public enum RenderTextureFormat { ARGB32 = 0, Depth = 1, ARGBHalf = 2, Shadowmap = 3, RGB565 = 4, ARGB4444 = 5, ARGB1555 = 6, Default = 7, ARGB2101010 = 8, DefaultHDR = 9, ARGBFloat = 11, RGFloat = 12, RGHalf = 13, RFloat = 14, RHalf = 15, R8 = 16 }
    public enum FontStyle { Normal = 0, Bold = 1, Italic = 2, BoldAndItalic = 3 }
    public partial class MeshRenderer : Renderer { }
    public partial class ParticleEmitter : Component { }
    public partial class ParticleRenderer : Renderer { }
    public partial class ParticleAnimator : Component { }
    public partial class BoxCollider : Collider { }
    public partial class MeshCollider : Collider { }
    public partial class SphereCollider : Collider { }
    public partial class CharacterController : Collider { }
    public partial class CapsuleCollider : Collider { }
    public partial class AnimationState : TrackedReference { }
    public enum BlendWeights { OneBone = 1, TwoBones = 2, FourBones = 4 }
    public partial class RenderTexture : Texture { }
    public partial class Rigidbody : Component { }
}

namespace UnityEngine.UI
{
    public partial class VerticalLayoutGroup : HorizontalOrVerticalLayoutGroup { }
    public partial class GridLayoutGroup : LayoutGroup { }
    public partial class Outline : Shadow { }
    public partial class Image : MaskableGraphic { }
    public partial class RawImage : MaskableGraphic { }
    public partial class Slider : Selectable { }
    public partial class Toggle : Selectable { }
    public partial class InputField : Selectable { }
    public partial class LayoutElement : UnityEngine.EventSystems.UIBehaviour { }
    public static partial class LayoutUtility { }
    public partial class LayoutRebuilder { }
    public partial class HorizontalLayoutGroup : HorizontalOrVerticalLayoutGroup { }
    public abstract partial class HorizontalOrVerticalLayoutGroup : LayoutGroup { }
    public abstract partial class LayoutGroup : UnityEngine.EventSystems.UIBehaviour { }
    public partial class Toggle { public partial class ToggleEvent : UnityEngine.Events.UnityEvent<bool> { } }
    public partial class Toggle { public enum ToggleTransition { None = 0, Fade = 1 } }
    public partial class InputField { public partial class OnChangeEvent : UnityEngine.Events.UnityEvent<string> { } }
    public partial class InputField { public partial class SubmitEvent : UnityEngine.Events.UnityEvent<string> { } }
    public partial class InputField { public enum ContentType { Standard = 0, Autocorrected, IntegerNumber, DecimalNumber, Alphanumeric, Name, EmailAddress, Password, Pin, Custom } }
    public partial class InputField { public enum LineType { SingleLine = 0, MultiLineSubmit, MultiLineNewline } }
}

namespace UnityEngine.SceneManagement
{
    public partial class SceneManager { }
    public partial struct Scene { }
}

namespace UnityEngine.Rendering
{
    public enum GraphicsDeviceType { OpenGL2 = 0, Direct3D9 = 1, Direct3D11 = 2, PlayStation3 = 3, Null = 4, Xbox360 = 6, OpenGLES2 = 8, OpenGLES3 = 11, PlayStationVita = 12, PlayStation4 = 13, XboxOne = 14, PlayStationMobile = 15, Metal = 16, OpenGLCore = 17, Direct3D12 = 18, N3DS = 19, Vulkan = 21 }
}

namespace UnityEngine.EventSystems
{
    public partial struct RaycastResult { }
    public partial class BaseEventData : AbstractEventData { }
    public partial class AxisEventData : BaseEventData { public AxisEventData(EventSystem eventSystem) : base(eventSystem) { } }
    public enum EventTriggerType { PointerEnter = 0, PointerExit, PointerDown, PointerUp, PointerClick, Drag, Drop, Scroll, UpdateSelected, Select, Deselect, Move, InitializePotentialDrag, BeginDrag, EndDrag, Submit, Cancel }
    public abstract partial class AbstractEventData { }
    public partial class EventTrigger : UnityEngine.MonoBehaviour { }
}

namespace UnityEngine.Experimental.Director
{
    public partial class DirectorPlayer : UnityEngine.Behaviour { }
}
