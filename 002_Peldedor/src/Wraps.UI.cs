/*
 * Registers UnityEngine.UI and UnityEngine.EventSystems types with a Lua state, using the same two
 * forms as the other wrap files. A class gets BeginClass with its direct base followed at once by
 * EndClass, and an enum is passed to LuaWrapEnum.Register. Most wraps here name another type in
 * this file as base, so the UI class tree can be read off by following bases down to UIBehaviour
 * and MonoBehaviour. The project wraps for MyText, MyButton, Outline8 and MyInputModule extend
 * into this tree.
 */
using LuaInterface;

// Wraps that LuaBinder registers, for UnityEngine.UI and UnityEngine.EventSystems types. No script
// calls a member of these types, so each wrap registers its type only: a class with its base, an
// enum with its values and IntToEnum. Members are reached through the Lua stand-in's reflection
// fallback.

public class UnityEngine_UI_VerticalLayoutGroupWrap
{
	/// <summary>
	/// VerticalLayoutGroup and HorizontalLayoutGroup both name HorizontalOrVerticalLayoutGroup,
	/// which names LayoutGroup, which names UIBehaviour.
	/// </summary>
	public static void Register(LuaState L) { L.BeginClass(typeof(UnityEngine.UI.VerticalLayoutGroup), typeof(UnityEngine.UI.HorizontalOrVerticalLayoutGroup)); L.EndClass(); }
}

public class UnityEngine_UI_GridLayoutGroupWrap
{
	/// <summary>
	/// GridLayoutGroup skips HorizontalOrVerticalLayoutGroup and sits directly on LayoutGroup.
	/// </summary>
	public static void Register(LuaState L) { L.BeginClass(typeof(UnityEngine.UI.GridLayoutGroup), typeof(UnityEngine.UI.LayoutGroup)); L.EndClass(); }
}

public class UnityEngine_UI_GraphicRaycasterWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(UnityEngine.UI.GraphicRaycaster), typeof(UnityEngine.EventSystems.BaseRaycaster)); L.EndClass(); }
}

public class UnityEngine_UI_TextWrap
{
	/// <summary>
	/// Text, Image and RawImage all name MaskableGraphic as base. MaskableGraphic then names
	/// Graphic, and Graphic names UIBehaviour.
	/// </summary>
	public static void Register(LuaState L) { L.BeginClass(typeof(UnityEngine.UI.Text), typeof(UnityEngine.UI.MaskableGraphic)); L.EndClass(); }
}

public class UnityEngine_UI_OutlineWrap
{
	/// <summary>
	/// Outline extends Shadow, and Shadow extends BaseMeshEffect, the same base the project's
	/// TextSpacing and GradientColor use.
	/// </summary>
	public static void Register(LuaState L) { L.BeginClass(typeof(UnityEngine.UI.Outline), typeof(UnityEngine.UI.Shadow)); L.EndClass(); }
}

public class UnityEngine_UI_ImageWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(UnityEngine.UI.Image), typeof(UnityEngine.UI.MaskableGraphic)); L.EndClass(); }
}

public class UnityEngine_UI_RawImageWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(UnityEngine.UI.RawImage), typeof(UnityEngine.UI.MaskableGraphic)); L.EndClass(); }
}

public class UnityEngine_UI_SliderWrap
{
	/// <summary>
	/// Slider, Scrollbar, Toggle, InputField and Button all name Selectable as base, which then
	/// names UIBehaviour.
	/// </summary>
	public static void Register(LuaState L) { L.BeginClass(typeof(UnityEngine.UI.Slider), typeof(UnityEngine.UI.Selectable)); L.EndClass(); }
}

public class UnityEngine_UI_ScrollRectWrap
{
	/// <summary>
	/// ScrollRect is registered directly on UIBehaviour, not on Selectable like the other controls.
	/// </summary>
	public static void Register(LuaState L) { L.BeginClass(typeof(UnityEngine.UI.ScrollRect), typeof(UnityEngine.EventSystems.UIBehaviour)); L.EndClass(); }
}

public class UnityEngine_UI_ScrollbarWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(UnityEngine.UI.Scrollbar), typeof(UnityEngine.UI.Selectable)); L.EndClass(); }
}

public class UnityEngine_UI_ShadowWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(UnityEngine.UI.Shadow), typeof(UnityEngine.UI.BaseMeshEffect)); L.EndClass(); }
}

public class UnityEngine_UI_ToggleWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(UnityEngine.UI.Toggle), typeof(UnityEngine.UI.Selectable)); L.EndClass(); }
}

public class UnityEngine_UI_InputFieldWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(UnityEngine.UI.InputField), typeof(UnityEngine.UI.Selectable)); L.EndClass(); }
}

public class UnityEngine_UI_LayoutElementWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(UnityEngine.UI.LayoutElement), typeof(UnityEngine.EventSystems.UIBehaviour)); L.EndClass(); }
}

public class UnityEngine_UI_LayoutUtilityWrap
{
	/// <summary>
	/// LayoutUtility and LayoutRebuilder are given System.Object, so they sit outside the component
	/// tree.
	/// </summary>
	public static void Register(LuaState L) { L.BeginClass(typeof(UnityEngine.UI.LayoutUtility), typeof(System.Object)); L.EndClass(); }
}

public class UnityEngine_UI_LayoutRebuilderWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(UnityEngine.UI.LayoutRebuilder), typeof(System.Object)); L.EndClass(); }
}

public class UnityEngine_UI_CanvasScalerWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(UnityEngine.UI.CanvasScaler), typeof(UnityEngine.EventSystems.UIBehaviour)); L.EndClass(); }
}

public class UnityEngine_UI_HorizontalLayoutGroupWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(UnityEngine.UI.HorizontalLayoutGroup), typeof(UnityEngine.UI.HorizontalOrVerticalLayoutGroup)); L.EndClass(); }
}

public class UnityEngine_UI_HorizontalOrVerticalLayoutGroupWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(UnityEngine.UI.HorizontalOrVerticalLayoutGroup), typeof(UnityEngine.UI.LayoutGroup)); L.EndClass(); }
}

public class UnityEngine_UI_LayoutGroupWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(UnityEngine.UI.LayoutGroup), typeof(UnityEngine.EventSystems.UIBehaviour)); L.EndClass(); }
}

public class UnityEngine_UI_MaskableGraphicWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(UnityEngine.UI.MaskableGraphic), typeof(UnityEngine.UI.Graphic)); L.EndClass(); }
}

public class UnityEngine_UI_GraphicWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(UnityEngine.UI.Graphic), typeof(UnityEngine.EventSystems.UIBehaviour)); L.EndClass(); }
}

public class UnityEngine_UI_SelectableWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(UnityEngine.UI.Selectable), typeof(UnityEngine.EventSystems.UIBehaviour)); L.EndClass(); }
}

public class UnityEngine_UI_BaseMeshEffectWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(UnityEngine.UI.BaseMeshEffect), typeof(UnityEngine.EventSystems.UIBehaviour)); L.EndClass(); }
}

public class UnityEngine_UI_ButtonWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(UnityEngine.UI.Button), typeof(UnityEngine.UI.Selectable)); L.EndClass(); }
}

public class UnityEngine_UI_Toggle_ToggleEventWrap
{
	/// <summary>
	/// Event classes pass a closed generic UnityEvent as base, with the event's argument type
	/// filled in. ToggleEvent uses bool, ScrollRectEvent uses Vector2, and OnChangeEvent and
	/// SubmitEvent both use string.
	/// </summary>
	public static void Register(LuaState L) { L.BeginClass(typeof(UnityEngine.UI.Toggle.ToggleEvent), typeof(UnityEngine.Events.UnityEvent<bool>)); L.EndClass(); }
}

public class UnityEngine_UI_Toggle_ToggleTransitionWrap
{
	/// <summary>
	/// Enums nested in UI controls keep the control's name in the wrap name, for example
	/// Toggle.ToggleTransition becomes UnityEngine_UI_Toggle_ToggleTransitionWrap.
	/// </summary>
	public static void Register(LuaState L) { LuaWrapEnum.Register(L, typeof(UnityEngine.UI.Toggle.ToggleTransition)); }
}

public class UnityEngine_UI_ScrollRect_ScrollRectEventWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(UnityEngine.UI.ScrollRect.ScrollRectEvent), typeof(UnityEngine.Events.UnityEvent<UnityEngine.Vector2>)); L.EndClass(); }
}

public class UnityEngine_UI_InputField_OnChangeEventWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(UnityEngine.UI.InputField.OnChangeEvent), typeof(UnityEngine.Events.UnityEvent<string>)); L.EndClass(); }
}

public class UnityEngine_UI_InputField_SubmitEventWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(UnityEngine.UI.InputField.SubmitEvent), typeof(UnityEngine.Events.UnityEvent<string>)); L.EndClass(); }
}

public class UnityEngine_UI_InputField_ContentTypeWrap
{
	public static void Register(LuaState L) { LuaWrapEnum.Register(L, typeof(UnityEngine.UI.InputField.ContentType)); }
}

public class UnityEngine_UI_InputField_LineTypeWrap
{
	public static void Register(LuaState L) { LuaWrapEnum.Register(L, typeof(UnityEngine.UI.InputField.LineType)); }
}

public class UnityEngine_EventSystems_RaycastResultWrap
{
	/// <summary>
	/// RaycastResult is a struct, so, as with TimeSpan, null is passed where a base type would go.
	/// </summary>
	public static void Register(LuaState L) { L.BeginClass(typeof(UnityEngine.EventSystems.RaycastResult), null); L.EndClass(); }
}

public class UnityEngine_EventSystems_BaseEventDataWrap
{
	/// <summary>
	/// BaseEventData names AbstractEventData, which names System.Object. PointerEventData and
	/// AxisEventData both build on BaseEventData.
	/// </summary>
	public static void Register(LuaState L) { L.BeginClass(typeof(UnityEngine.EventSystems.BaseEventData), typeof(UnityEngine.EventSystems.AbstractEventData)); L.EndClass(); }
}

public class UnityEngine_EventSystems_PointerEventDataWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(UnityEngine.EventSystems.PointerEventData), typeof(UnityEngine.EventSystems.BaseEventData)); L.EndClass(); }
}

public class UnityEngine_EventSystems_AxisEventDataWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(UnityEngine.EventSystems.AxisEventData), typeof(UnityEngine.EventSystems.BaseEventData)); L.EndClass(); }
}

public class UnityEngine_EventSystems_EventTriggerTypeWrap
{
	public static void Register(LuaState L) { LuaWrapEnum.Register(L, typeof(UnityEngine.EventSystems.EventTriggerType)); }
}

public class UnityEngine_EventSystems_EventSystemWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(UnityEngine.EventSystems.EventSystem), typeof(UnityEngine.EventSystems.UIBehaviour)); L.EndClass(); }
}

public class UnityEngine_EventSystems_UIBehaviourWrap
{
	/// <summary>
	/// UIBehaviour is the common root that most UI wraps in this file lead back to, and it names
	/// MonoBehaviour.
	/// </summary>
	public static void Register(LuaState L) { L.BeginClass(typeof(UnityEngine.EventSystems.UIBehaviour), typeof(UnityEngine.MonoBehaviour)); L.EndClass(); }
}

public class UnityEngine_EventSystems_BaseRaycasterWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(UnityEngine.EventSystems.BaseRaycaster), typeof(UnityEngine.EventSystems.UIBehaviour)); L.EndClass(); }
}

public class UnityEngine_EventSystems_AbstractEventDataWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(UnityEngine.EventSystems.AbstractEventData), typeof(System.Object)); L.EndClass(); }
}

public class UnityEngine_EventSystems_EventTriggerWrap
{
	/// <summary>
	/// EventTrigger sits directly on MonoBehaviour rather than UIBehaviour. The project's
	/// EventTriggerListener builds on this wrap.
	/// </summary>
	public static void Register(LuaState L) { L.BeginClass(typeof(UnityEngine.EventSystems.EventTrigger), typeof(UnityEngine.MonoBehaviour)); L.EndClass(); }
}

public class UnityEngine_EventSystems_StandaloneInputModuleWrap
{
	/// <summary>
	/// The input module chain runs StandaloneInputModule, PointerInputModule, BaseInputModule,
	/// UIBehaviour, and each link is registered here.
	/// </summary>
	public static void Register(LuaState L) { L.BeginClass(typeof(UnityEngine.EventSystems.StandaloneInputModule), typeof(UnityEngine.EventSystems.PointerInputModule)); L.EndClass(); }
}

public class UnityEngine_EventSystems_PointerInputModuleWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(UnityEngine.EventSystems.PointerInputModule), typeof(UnityEngine.EventSystems.BaseInputModule)); L.EndClass(); }
}

public class UnityEngine_EventSystems_BaseInputModuleWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(UnityEngine.EventSystems.BaseInputModule), typeof(UnityEngine.EventSystems.UIBehaviour)); L.EndClass(); }
}
