/*
 * Registers the game's own classes and enums with a Lua state, one static Register method per
 * type, in the same two forms as the library wraps. A class is opened with BeginClass(type, base)
 * and closed at once by EndClass. An enum is handed to LuaWrapEnum.Register. No wrap holds state
 * or calls another. The base argument is the type's direct base, and several project types form
 * chains inside this file, such as GameObjectManager to Manager to Base to MonoBehaviour, or
 * FileUtilsIOS to FileUtilsMac to FileUtils.
 */
using LuaInterface;

// Wraps that LuaBinder registers, for the project's own types. No script calls a member of these
// types, so each wrap registers its type only: a class with its base, an enum with its values and
// IntToEnum. Members are reached through the Lua stand-in's reflection fallback.

public class DebuggerWrap
{
	/// <summary>
	/// The registered type is LuaInterface.Debugger, but this wrap name has no namespace prefix,
	/// unlike the Peldedor_ and LuaFramework_ wraps further down. The name alone therefore does not
	/// give the full type path.
	/// </summary>
	public static void Register(LuaState L) { L.BeginClass(typeof(LuaInterface.Debugger), typeof(System.Object)); L.EndClass(); }
}

public class TypewriterEffectWrap
{
	/// <summary>
	/// The second argument is the direct base of the registered type. Component types like this one
	/// pass UnityEngine.MonoBehaviour, while plain classes such as ActorAttribute below pass
	/// System.Object.
	/// </summary>
	public static void Register(LuaState L) { L.BeginClass(typeof(TypewriterEffect), typeof(UnityEngine.MonoBehaviour)); L.EndClass(); }
}

public class FitContentSizeWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(FitContentSize), typeof(UnityEngine.MonoBehaviour)); L.EndClass(); }
}

public class ActorAttributeWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(ActorAttribute), typeof(System.Object)); L.EndClass(); }
}

public class ScaleManagerWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(ScaleManager), typeof(UnityEngine.MonoBehaviour)); L.EndClass(); }
}

public class LinkedEffectControlWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(LinkedEffectControl), typeof(UnityEngine.MonoBehaviour)); L.EndClass(); }
}

public class BlurPostWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(BlurPost), typeof(UnityEngine.MonoBehaviour)); L.EndClass(); }
}

public class UILanguageWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(UILanguage), typeof(UnityEngine.MonoBehaviour)); L.EndClass(); }
}

public class MyTextWrap
{
	/// <summary>
	/// MyText names UnityEngine.UI.Text as base. The UI wraps register Text on MaskableGraphic,
	/// MaskableGraphic on Graphic, Graphic on UIBehaviour and UIBehaviour on MonoBehaviour, so
	/// every link from MyText up to MonoBehaviour is registered somewhere.
	/// </summary>
	public static void Register(LuaState L) { L.BeginClass(typeof(MyText), typeof(UnityEngine.UI.Text)); L.EndClass(); }
}

public class MyGraphicRaycasterWrap
{
	/// <summary>
	/// MyGraphicRaycaster extends GraphicRaycaster, which the UI wraps place on BaseRaycaster and
	/// then UIBehaviour.
	/// </summary>
	public static void Register(LuaState L) { L.BeginClass(typeof(MyGraphicRaycaster), typeof(UnityEngine.UI.GraphicRaycaster)); L.EndClass(); }
}

public class CommonWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(Common), typeof(System.Object)); L.EndClass(); }
}

public class MathUtilityWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(MathUtility), typeof(System.Object)); L.EndClass(); }
}

public class ResourceMgrWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(ResourceMgr), typeof(System.Object)); L.EndClass(); }
}

public class uActorWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(uActor), typeof(UnityEngine.MonoBehaviour)); L.EndClass(); }
}

public class SkinnedMeshBoneWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(SkinnedMeshBone), typeof(UnityEngine.MonoBehaviour)); L.EndClass(); }
}

public class SkinnedMeshHelperWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(SkinnedMeshHelper), typeof(System.Object)); L.EndClass(); }
}

public class SceneLogicWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(SceneLogic), typeof(UnityEngine.MonoBehaviour)); L.EndClass(); }
}

public class uMapWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(uMap), typeof(UnityEngine.MonoBehaviour)); L.EndClass(); }
}

public class MapInfoWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(MapInfo), typeof(UnityEngine.MonoBehaviour)); L.EndClass(); }
}

public class PKAreaInfoWrap
{
	/// <summary>
	/// PKAreaInfo is registered as a plain class. Its nested PKAreaUnit has its own wrap near the
	/// end of this file, and List&lt;PKAreaUnit&gt; is registered among the library wraps. The
	/// outer type, the item type and the list of items are therefore three separate registrations.
	/// </summary>
	public static void Register(LuaState L) { L.BeginClass(typeof(PKAreaInfo), typeof(System.Object)); L.EndClass(); }
}

public class DynamicLuaBehaviourWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(DynamicLuaBehaviour), typeof(UnityEngine.MonoBehaviour)); L.EndClass(); }
}

public class UIFollowModelWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(UIFollowModel), typeof(UnityEngine.MonoBehaviour)); L.EndClass(); }
}

public class FollowModelWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(FollowModel), typeof(UnityEngine.MonoBehaviour)); L.EndClass(); }
}

public class HudInfoWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(HudInfo), typeof(UnityEngine.MonoBehaviour)); L.EndClass(); }
}

public class CameraPathCtrlWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(CameraPathCtrl), typeof(UnityEngine.MonoBehaviour)); L.EndClass(); }
}

public class ViewCullSystemWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(ViewCullSystem), typeof(System.Object)); L.EndClass(); }
}

public class ObjectCullSystemWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(ObjectCullSystem), typeof(System.Object)); L.EndClass(); }
}

public class UpdateRotationWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(UpdateRotation), typeof(UnityEngine.MonoBehaviour)); L.EndClass(); }
}

public class TurbulencePostWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(TurbulencePost), typeof(UnityEngine.MonoBehaviour)); L.EndClass(); }
}

public class ScreenWaterWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(ScreenWater), typeof(UnityEngine.MonoBehaviour)); L.EndClass(); }
}

public class LightEffectPostWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(LightEffectPost), typeof(UnityEngine.MonoBehaviour)); L.EndClass(); }
}

public class LightWeatherEffectWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(LightWeatherEffect), typeof(UnityEngine.MonoBehaviour)); L.EndClass(); }
}

public class LuaLooperWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(LuaLooper), typeof(UnityEngine.MonoBehaviour)); L.EndClass(); }
}

public class GrayPostWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(GrayPost), typeof(UnityEngine.MonoBehaviour)); L.EndClass(); }
}

public class BloomPostWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(BloomPost), typeof(UnityEngine.MonoBehaviour)); L.EndClass(); }
}

public class DepthofFieldPostWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(DepthofFieldPost), typeof(UnityEngine.MonoBehaviour)); L.EndClass(); }
}

public class GrassSystemWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(GrassSystem), typeof(System.Object)); L.EndClass(); }
}

public class SDKInterfaceWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(SDKInterface), typeof(UnityEngine.MonoBehaviour)); L.EndClass(); }
}

public class ObjectFactoryWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(ObjectFactory), typeof(System.Object)); L.EndClass(); }
}

public class uPreLoadAssetWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(uPreLoadAsset), typeof(System.Object)); L.EndClass(); }
}

public class uLoadAssetDefineWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(uLoadAssetDefine), typeof(System.Object)); L.EndClass(); }
}

public class ManualFpsWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(ManualFps), typeof(UnityEngine.MonoBehaviour)); L.EndClass(); }
}

public class WipeGlassWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(WipeGlass), typeof(UnityEngine.MonoBehaviour)); L.EndClass(); }
}

public class TweenSettingsWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(TweenSettings), typeof(System.Object)); L.EndClass(); }
}

public class TweenPositionWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(TweenPosition), typeof(UnityEngine.MonoBehaviour)); L.EndClass(); }
}

public class TweenRotateWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(TweenRotate), typeof(UnityEngine.MonoBehaviour)); L.EndClass(); }
}

public class TweenScaleWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(TweenScale), typeof(UnityEngine.MonoBehaviour)); L.EndClass(); }
}

public class TweenAlphaWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(TweenAlpha), typeof(UnityEngine.MonoBehaviour)); L.EndClass(); }
}

public class Outline8Wrap
{
	/// <summary>
	/// Outline8 is based on ModifiedShadow, whose wrap below names UnityEngine.UI.Shadow, so the
	/// full chain is Outline8, ModifiedShadow, Shadow, BaseMeshEffect, UIBehaviour, MonoBehaviour.
	/// </summary>
	public static void Register(LuaState L) { L.BeginClass(typeof(Outline8), typeof(ModifiedShadow)); L.EndClass(); }
}

public class TextSpacingWrap
{
	/// <summary>
	/// TextSpacing sits directly on BaseMeshEffect and does not pass through Shadow the way
	/// Outline8 does.
	/// </summary>
	public static void Register(LuaState L) { L.BeginClass(typeof(TextSpacing), typeof(UnityEngine.UI.BaseMeshEffect)); L.EndClass(); }
}

public class DonotDestoryWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(DonotDestory), typeof(UnityEngine.MonoBehaviour)); L.EndClass(); }
}

public class WinInterfaceWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(WinInterface), typeof(System.Object)); L.EndClass(); }
}

public class ManagerWrap
{
	/// <summary>
	/// Manager's base is Base, whose wrap follows. Peldedor.GameObjectManager builds on Manager,
	/// and Peldedor.Base_ev builds on Base directly, so Base heads a small hierarchy of project
	/// types.
	/// </summary>
	public static void Register(LuaState L) { L.BeginClass(typeof(Manager), typeof(Base)); L.EndClass(); }
}

public class BaseWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(Base), typeof(UnityEngine.MonoBehaviour)); L.EndClass(); }
}

public class ModifiedShadowWrap
{
	/// <summary>
	/// ModifiedShadow links the project's Outline8 to the UI library's Shadow registration.
	/// </summary>
	public static void Register(LuaState L) { L.BeginClass(typeof(ModifiedShadow), typeof(UnityEngine.UI.Shadow)); L.EndClass(); }
}

public class ScaleManager_AnimScaleParamWrap
{
	/// <summary>
	/// AnimScaleParam is nested in ScaleManager, so the outer class name comes first, joined by an
	/// underscore. Unlike its outer MonoBehaviour type, it is registered with System.Object as
	/// base.
	/// </summary>
	public static void Register(LuaState L) { L.BeginClass(typeof(ScaleManager.AnimScaleParam), typeof(System.Object)); L.EndClass(); }
}

public class LuaFramework_ByteBufferWrap
{
	/// <summary>
	/// The LuaFramework namespace becomes the LuaFramework_ prefix of the wrap name, in the same
	/// way Peldedor types get Peldedor_.
	/// </summary>
	public static void Register(LuaState L) { L.BeginClass(typeof(LuaFramework.ByteBuffer), typeof(System.Object)); L.EndClass(); }
}

public class Peldedor_PlayerPrefsWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(Peldedor.PlayerPrefs), typeof(System.Object)); L.EndClass(); }
}

public class Peldedor_WinProcessInfoWrap
{
	/// <summary>
	/// Like the TimeSpan wrap, this wrap and the next pass null instead of a base type.
	/// </summary>
	public static void Register(LuaState L) { L.BeginClass(typeof(Peldedor.WinProcessInfo), null); L.EndClass(); }
}

public class Peldedor_ProcessModulesInfoWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(Peldedor.ProcessModulesInfo), null); L.EndClass(); }
}

public class Peldedor_Md5AsyncWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(Peldedor.Md5Async), typeof(System.Object)); L.EndClass(); }
}

public class Peldedor_GameWorldWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(Peldedor.GameWorld), typeof(UnityEngine.MonoBehaviour)); L.EndClass(); }
}

public class Peldedor_GameConstWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(Peldedor.GameConst), typeof(System.Object)); L.EndClass(); }
}

public class Peldedor_LuaHelperWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(Peldedor.LuaHelper), typeof(System.Object)); L.EndClass(); }
}

public class Peldedor_LuaBehaviourWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(Peldedor.LuaBehaviour), typeof(UnityEngine.MonoBehaviour)); L.EndClass(); }
}

public class Peldedor_GameObjectManagerWrap
{
	/// <summary>
	/// GameObjectManager is based on Manager, so its chain runs GameObjectManager, Manager, Base,
	/// MonoBehaviour, and each of those links has a wrap.
	/// </summary>
	public static void Register(LuaState L) { L.BeginClass(typeof(Peldedor.GameObjectManager), typeof(Manager)); L.EndClass(); }
}

public class Peldedor_EventTriggerListenerWrap
{
	/// <summary>
	/// EventTriggerListener extends UnityEngine.EventSystems.EventTrigger, which the UI wraps
	/// register directly on MonoBehaviour.
	/// </summary>
	public static void Register(LuaState L) { L.BeginClass(typeof(Peldedor.EventTriggerListener), typeof(UnityEngine.EventSystems.EventTrigger)); L.EndClass(); }
}

public class Peldedor_UtilsWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(Peldedor.Utils), typeof(System.Object)); L.EndClass(); }
}

public class Peldedor_LuaFileWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(Peldedor.LuaFile), typeof(System.Object)); L.EndClass(); }
}

public class Peldedor_UpdateErrorCodeWrap
{
	/// <summary>
	/// This is the only Peldedor enum here apart from the nested eDirection further down.
	/// </summary>
	public static void Register(LuaState L) { LuaWrapEnum.Register(L, typeof(Peldedor.UpdateErrorCode)); }
}

public class Peldedor_AutoUpdatePackagerWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(Peldedor.AutoUpdatePackager), typeof(System.Object)); L.EndClass(); }
}

public class Peldedor_VoiceManagerWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(Peldedor.VoiceManager), typeof(System.Object)); L.EndClass(); }
}

public class Peldedor_XXTEA_CSharpWrap
{
	/// <summary>
	/// The type's own name contains an underscore, so Peldedor_XXTEA_CSharpWrap mixes namespace
	/// underscores with name underscores, and the wrap name cannot be split back into namespace and
	/// type by underscores alone.
	/// </summary>
	public static void Register(LuaState L) { L.BeginClass(typeof(Peldedor.XXTEA_CSharp), typeof(System.Object)); L.EndClass(); }
}

public class Peldedor_UIWrapContentWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(Peldedor.UIWrapContent), typeof(UnityEngine.MonoBehaviour)); L.EndClass(); }
}

public class Peldedor_UIWrapAutoContentWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(Peldedor.UIWrapAutoContent), typeof(UnityEngine.MonoBehaviour)); L.EndClass(); }
}

public class Peldedor_UIWrapCaculateHeightWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(Peldedor.UIWrapCaculateHeight), typeof(UnityEngine.MonoBehaviour)); L.EndClass(); }
}

public class Peldedor_UIWrapUpdatePosWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(Peldedor.UIWrapUpdatePos), typeof(UnityEngine.MonoBehaviour)); L.EndClass(); }
}

public class Peldedor_MyButtonWrap
{
	/// <summary>
	/// MyButton extends UnityEngine.UI.Button, which the UI wraps place on Selectable and then
	/// UIBehaviour.
	/// </summary>
	public static void Register(LuaState L) { L.BeginClass(typeof(Peldedor.MyButton), typeof(UnityEngine.UI.Button)); L.EndClass(); }
}

public class Peldedor_AssetBundleLoaderWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(Peldedor.AssetBundleLoader), typeof(System.Object)); L.EndClass(); }
}

public class Peldedor_MyInputModuleWrap
{
	/// <summary>
	/// MyInputModule extends StandaloneInputModule, giving the chain StandaloneInputModule,
	/// PointerInputModule, BaseInputModule, UIBehaviour, MonoBehaviour in the UI wraps.
	/// </summary>
	public static void Register(LuaState L) { L.BeginClass(typeof(Peldedor.MyInputModule), typeof(UnityEngine.EventSystems.StandaloneInputModule)); L.EndClass(); }
}

public class Peldedor_UIParticalOrderWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(Peldedor.UIParticalOrder), typeof(UnityEngine.MonoBehaviour)); L.EndClass(); }
}

public class Peldedor_FileUtilsWrap
{
	/// <summary>
	/// FileUtils is the shared base of the platform wraps that follow. Win32, Mac and Android name
	/// it directly, while IOS reaches it through FileUtilsMac.
	/// </summary>
	public static void Register(LuaState L) { L.BeginClass(typeof(Peldedor.FileUtils), typeof(System.Object)); L.EndClass(); }
}

public class Peldedor_FileUtilsWin32Wrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(Peldedor.FileUtilsWin32), typeof(Peldedor.FileUtils)); L.EndClass(); }
}

public class Peldedor_FileUtilsMacWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(Peldedor.FileUtilsMac), typeof(Peldedor.FileUtils)); L.EndClass(); }
}

public class Peldedor_FileUtilsIOSWrap
{
	/// <summary>
	/// FileUtilsIOS is registered on FileUtilsMac, not on FileUtils, so its chain has one extra
	/// level.
	/// </summary>
	public static void Register(LuaState L) { L.BeginClass(typeof(Peldedor.FileUtilsIOS), typeof(Peldedor.FileUtilsMac)); L.EndClass(); }
}

public class Peldedor_FileUtilsAndroidWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(Peldedor.FileUtilsAndroid), typeof(Peldedor.FileUtils)); L.EndClass(); }
}

public class Peldedor_UIWrapAutoAligningWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(Peldedor.UIWrapAutoAligning), typeof(UnityEngine.MonoBehaviour)); L.EndClass(); }
}

public class Peldedor_UIGroupMenuWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(Peldedor.UIGroupMenu), typeof(UnityEngine.MonoBehaviour)); L.EndClass(); }
}

public class Peldedor_SpriteAnimationWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(Peldedor.SpriteAnimation), typeof(UnityEngine.MonoBehaviour)); L.EndClass(); }
}

public class Peldedor_AutoPlaySequenceWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(Peldedor.AutoPlaySequence), typeof(UnityEngine.MonoBehaviour)); L.EndClass(); }
}

public class Peldedor_GameObjectUtilWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(Peldedor.GameObjectUtil), typeof(System.Object)); L.EndClass(); }
}

public class Peldedor_TransfromUtilWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(Peldedor.TransfromUtil), typeof(System.Object)); L.EndClass(); }
}

public class Peldedor_QRCodeUtilsWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(Peldedor.QRCodeUtils), typeof(System.Object)); L.EndClass(); }
}

public class Peldedor_LanMgrWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(Peldedor.LanMgr), typeof(System.Object)); L.EndClass(); }
}

public class Peldedor_ButtonRectWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(Peldedor.ButtonRect), typeof(UnityEngine.MonoBehaviour)); L.EndClass(); }
}

public class Peldedor_Base_evWrap
{
	/// <summary>
	/// Base_ev names the same Base type as Manager does, not a type in the Peldedor namespace.
	/// </summary>
	public static void Register(LuaState L) { L.BeginClass(typeof(Peldedor.Base_ev), typeof(Base)); L.EndClass(); }
}

public class Peldedor_UIWrapAutoAligning_eDirectionWrap
{
	/// <summary>
	/// The nested enum eDirection is registered with the enum form, and its outer class
	/// UIWrapAutoAligning is joined to it in the wrap name.
	/// </summary>
	public static void Register(LuaState L) { LuaWrapEnum.Register(L, typeof(Peldedor.UIWrapAutoAligning.eDirection)); }
}

public class PKAreaInfo_PKAreaUnitWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(PKAreaInfo.PKAreaUnit), typeof(System.Object)); L.EndClass(); }
}

public class UiEffect_GradientColorWrap
{
	/// <summary>
	/// GradientColor, in the UiEffect namespace, sits directly on BaseMeshEffect, as TextSpacing
	/// does.
	/// </summary>
	public static void Register(LuaState L) { L.BeginClass(typeof(UiEffect.GradientColor), typeof(UnityEngine.UI.BaseMeshEffect)); L.EndClass(); }
}
