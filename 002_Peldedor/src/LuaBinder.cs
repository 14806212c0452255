/// <summary>
/// Exposes C# and Unity types to Lua scripts by building a tree of nested Lua tables that mirrors
/// their namespaces and running the wrap registrations into that tree. Bind is the entry point. It
/// opens the global scope, then opens and closes named modules in strict stack order, registering
/// class wraps and delegate constructor functions into whichever module is current. It ends by
/// recording a small set of Unity types as preloads that are registered only when first resolved.
/// Most of the static int methods are Lua-callable functions that turn a Lua function, optionally
/// with a self table, into a typed C# delegate and push it back. The LuaOpen_ methods carry out the
/// deferred registration for one preloaded type, and any exception in these methods is returned to
/// Lua as an error.
/// </summary>
public static class LuaBinder
{
	/// <summary>
	/// Names registered here exist in Lua only after this call returns. Each Register call writes
	/// into the table made current by the BeginModule and EndModule calls around it. Moving a line
	/// across a module boundary therefore changes the Lua path at which that type or function
	/// appears.
	/// </summary>
	public static void Bind(LuaInterface.LuaState L)
	{
		// Start time in seconds, read from the real-time clock so the cost logged at the end is
		// not affected by Time.timeScale. It is subtracted from a second reading taken after
		// EndPreLoad.
		float t = UnityEngine.Time.realtimeSinceStartup;
		// A null name opens the global table itself, so the wraps registered next sit directly at
		// the top level of Lua. This outermost open is closed by the last EndModule, the one after
		// the SDKInterface module, and every open and close in between must balance for that to
		// hold.
		L.BeginModule(null);
		// The wraps from here up to the UnityEngine module are types outside any C# namespace.
		// Several of them, such as ScaleManager, PKAreaInfo, DynamicLuaBehaviour and SDKInterface,
		// get nested modules of the same name further down, which hold their nested types and
		// delegates.
		DebuggerWrap.Register(L);
		TypewriterEffectWrap.Register(L);
		FitContentSizeWrap.Register(L);
		ActorAttributeWrap.Register(L);
		ScaleManagerWrap.Register(L);
		LinkedEffectControlWrap.Register(L);
		BlurPostWrap.Register(L);
		UILanguageWrap.Register(L);
		MyTextWrap.Register(L);
		MyGraphicRaycasterWrap.Register(L);
		CommonWrap.Register(L);
		MathUtilityWrap.Register(L);
		ResourceMgrWrap.Register(L);
		uActorWrap.Register(L);
		SkinnedMeshBoneWrap.Register(L);
		SkinnedMeshHelperWrap.Register(L);
		SceneLogicWrap.Register(L);
		uMapWrap.Register(L);
		MapInfoWrap.Register(L);
		PKAreaInfoWrap.Register(L);
		DynamicLuaBehaviourWrap.Register(L);
		UIFollowModelWrap.Register(L);
		FollowModelWrap.Register(L);
		HudInfoWrap.Register(L);
		CameraPathCtrlWrap.Register(L);
		ViewCullSystemWrap.Register(L);
		ObjectCullSystemWrap.Register(L);
		UpdateRotationWrap.Register(L);
		TurbulencePostWrap.Register(L);
		ScreenWaterWrap.Register(L);
		LightEffectPostWrap.Register(L);
		LightWeatherEffectWrap.Register(L);
		LuaLooperWrap.Register(L);
		GrayPostWrap.Register(L);
		BloomPostWrap.Register(L);
		DepthofFieldPostWrap.Register(L);
		GrassSystemWrap.Register(L);
		SDKInterfaceWrap.Register(L);
		ObjectFactoryWrap.Register(L);
		uPreLoadAssetWrap.Register(L);
		uLoadAssetDefineWrap.Register(L);
		ManualFpsWrap.Register(L);
		WipeGlassWrap.Register(L);
		TweenSettingsWrap.Register(L);
		TweenPositionWrap.Register(L);
		TweenRotateWrap.Register(L);
		TweenScaleWrap.Register(L);
		TweenAlphaWrap.Register(L);
		Outline8Wrap.Register(L);
		TextSpacingWrap.Register(L);
		DonotDestoryWrap.Register(L);
		WinInterfaceWrap.Register(L);
		ManagerWrap.Register(L);
		BaseWrap.Register(L);
		ModifiedShadowWrap.Register(L);
		// Opens UnityEngine, which stays current until the EndModule just before ScaleManager. UI,
		// SceneManagement, Rendering, EventSystems, Experimental, Events and the per-class
		// callback modules are therefore nested inside it, giving paths such as
		// UnityEngine.UI.Text.
		L.BeginModule("UnityEngine");
		UnityEngine_ComponentWrap.Register(L);
		UnityEngine_TransformWrap.Register(L);
		UnityEngine_MaterialWrap.Register(L);
		UnityEngine_LightWrap.Register(L);
		UnityEngine_CameraWrap.Register(L);
		UnityEngine_AudioSourceWrap.Register(L);
		UnityEngine_BehaviourWrap.Register(L);
		UnityEngine_MonoBehaviourWrap.Register(L);
		UnityEngine_GameObjectWrap.Register(L);
		UnityEngine_TrackedReferenceWrap.Register(L);
		UnityEngine_ApplicationWrap.Register(L);
		UnityEngine_PhysicsWrap.Register(L);
		UnityEngine_ColliderWrap.Register(L);
		UnityEngine_TimeWrap.Register(L);
		UnityEngine_TextureWrap.Register(L);
		UnityEngine_Texture2DWrap.Register(L);
		UnityEngine_ShaderWrap.Register(L);
		UnityEngine_RendererWrap.Register(L);
		UnityEngine_WWWWrap.Register(L);
		UnityEngine_WWWFormWrap.Register(L);
		UnityEngine_ScreenWrap.Register(L);
		UnityEngine_CameraClearFlagsWrap.Register(L);
		UnityEngine_AudioClipWrap.Register(L);
		UnityEngine_ParticleSystemWrap.Register(L);
		UnityEngine_AsyncOperationWrap.Register(L);
		UnityEngine_LightTypeWrap.Register(L);
		UnityEngine_AnimatorWrap.Register(L);
		UnityEngine_AnimatorOverrideControllerWrap.Register(L);
		UnityEngine_InputWrap.Register(L);
		UnityEngine_GyroscopeWrap.Register(L);
		UnityEngine_KeyCodeWrap.Register(L);
		UnityEngine_SkinnedMeshRendererWrap.Register(L);
		UnityEngine_SpaceWrap.Register(L);
		UnityEngine_DeviceOrientationWrap.Register(L);
		UnityEngine_ScreenOrientationWrap.Register(L);
		UnityEngine_AnimatorCullingModeWrap.Register(L);
		UnityEngine_RuntimeAnimatorControllerWrap.Register(L);
		UnityEngine_AnimationClipPairWrap.Register(L);
		UnityEngine_AnimationBlendModeWrap.Register(L);
		UnityEngine_AnimatorStateInfoWrap.Register(L);
		UnityEngine_QueueModeWrap.Register(L);
		UnityEngine_PlayModeWrap.Register(L);
		UnityEngine_WrapModeWrap.Register(L);
		UnityEngine_QualitySettingsWrap.Register(L);
		UnityEngine_RenderSettingsWrap.Register(L);
		UnityEngine_TextAssetWrap.Register(L);
		UnityEngine_TextAnchorWrap.Register(L);
		UnityEngine_TextClippingWrap.Register(L);
		UnityEngine_RectTransformWrap.Register(L);
		UnityEngine_RectTransformUtilityWrap.Register(L);
		UnityEngine_RectWrap.Register(L);
		UnityEngine_TextGeneratorWrap.Register(L);
		UnityEngine_UICharInfoWrap.Register(L);
		UnityEngine_UILineInfoWrap.Register(L);
		UnityEngine_SpriteWrap.Register(L);
		UnityEngine_CanvasWrap.Register(L);
		UnityEngine_RectOffsetWrap.Register(L);
		UnityEngine_ResourcesWrap.Register(L);
		UnityEngine_SystemInfoWrap.Register(L);
		UnityEngine_PlayerPrefsWrap.Register(L);
		UnityEngine_SystemLanguageWrap.Register(L);
		UnityEngine_RuntimePlatformWrap.Register(L);
		UnityEngine_CanvasGroupWrap.Register(L);
		UnityEngine_ParticleSystemScalingModeWrap.Register(L);
		UnityEngine_SpriteRendererWrap.Register(L);
		UnityEngine_DeviceTypeWrap.Register(L);
		UnityEngine_ProjectorWrap.Register(L);
		UnityEngine_DebugWrap.Register(L);
		UnityEngine_AudioListenerWrap.Register(L);
		UnityEngine_ProfilerWrap.Register(L);
		UnityEngine_RenderTextureFormatWrap.Register(L);
		UnityEngine_FontStyleWrap.Register(L);
		// UnityEngine.UI stays open across the Toggle, ScrollRect and InputField sub-modules. It
		// is closed by the second of the two consecutive EndModule calls that follow
		// OnValidateInput.
		L.BeginModule("UI");
		UnityEngine_UI_VerticalLayoutGroupWrap.Register(L);
		UnityEngine_UI_GridLayoutGroupWrap.Register(L);
		UnityEngine_UI_GraphicRaycasterWrap.Register(L);
		UnityEngine_UI_TextWrap.Register(L);
		UnityEngine_UI_OutlineWrap.Register(L);
		UnityEngine_UI_ImageWrap.Register(L);
		UnityEngine_UI_RawImageWrap.Register(L);
		UnityEngine_UI_SliderWrap.Register(L);
		UnityEngine_UI_ScrollRectWrap.Register(L);
		UnityEngine_UI_ScrollbarWrap.Register(L);
		UnityEngine_UI_ShadowWrap.Register(L);
		UnityEngine_UI_ToggleWrap.Register(L);
		UnityEngine_UI_InputFieldWrap.Register(L);
		UnityEngine_UI_LayoutElementWrap.Register(L);
		UnityEngine_UI_LayoutUtilityWrap.Register(L);
		UnityEngine_UI_LayoutRebuilderWrap.Register(L);
		UnityEngine_UI_CanvasScalerWrap.Register(L);
		UnityEngine_UI_HorizontalLayoutGroupWrap.Register(L);
		UnityEngine_UI_HorizontalOrVerticalLayoutGroupWrap.Register(L);
		UnityEngine_UI_LayoutGroupWrap.Register(L);
		UnityEngine_UI_MaskableGraphicWrap.Register(L);
		UnityEngine_UI_GraphicWrap.Register(L);
		UnityEngine_UI_SelectableWrap.Register(L);
		UnityEngine_UI_BaseMeshEffectWrap.Register(L);
		UnityEngine_UI_ButtonWrap.Register(L);
		// Nested types of Toggle go in a module named after the class, so their Lua paths follow
		// the C# nesting Toggle.ToggleEvent and Toggle.ToggleTransition under UnityEngine.UI.
		L.BeginModule("Toggle");
		UnityEngine_UI_Toggle_ToggleEventWrap.Register(L);
		UnityEngine_UI_Toggle_ToggleTransitionWrap.Register(L);
		// Closes Toggle only, so UI is current again for the ScrollRect module that follows.
		L.EndModule();
		L.BeginModule("ScrollRect");
		UnityEngine_UI_ScrollRect_ScrollRectEventWrap.Register(L);
		L.EndModule();
		L.BeginModule("InputField");
		UnityEngine_UI_InputField_OnChangeEventWrap.Register(L);
		UnityEngine_UI_InputField_SubmitEventWrap.Register(L);
		UnityEngine_UI_InputField_ContentTypeWrap.Register(L);
		UnityEngine_UI_InputField_LineTypeWrap.Register(L);
		// Registered as a plain function rather than a class wrap. A script calls
		// UnityEngine.UI.InputField.OnValidateInput(fn) to obtain a delegate of that C# type, and
		// the work is done by UnityEngine_UI_InputField_OnValidateInput below.
		L.RegFunction("OnValidateInput", new LuaInterface.LuaCSFunction(UnityEngine_UI_InputField_OnValidateInput));
		L.EndModule();
		// This second close ends UI. Without it, SceneManagement and the rest of the section would
		// be registered as UnityEngine.UI.SceneManagement and so on.
		L.EndModule();
		// Back directly under UnityEngine, so SceneManager and Scene become
		// UnityEngine.SceneManagement.SceneManager and UnityEngine.SceneManagement.Scene.
		L.BeginModule("SceneManagement");
		UnityEngine_SceneManagement_SceneManagerWrap.Register(L);
		UnityEngine_SceneManagement_SceneWrap.Register(L);
		L.EndModule();
		L.BeginModule("Rendering");
		UnityEngine_Rendering_GraphicsDeviceTypeWrap.Register(L);
		L.EndModule();
		// UnityEngine.EventSystems holds the event data and input module wraps. The
		// PointerEventData delegates and list wrap registered later under System take arguments of
		// a type registered here.
		L.BeginModule("EventSystems");
		UnityEngine_EventSystems_RaycastResultWrap.Register(L);
		UnityEngine_EventSystems_BaseEventDataWrap.Register(L);
		UnityEngine_EventSystems_PointerEventDataWrap.Register(L);
		UnityEngine_EventSystems_AxisEventDataWrap.Register(L);
		UnityEngine_EventSystems_EventTriggerTypeWrap.Register(L);
		UnityEngine_EventSystems_EventSystemWrap.Register(L);
		UnityEngine_EventSystems_UIBehaviourWrap.Register(L);
		UnityEngine_EventSystems_BaseRaycasterWrap.Register(L);
		UnityEngine_EventSystems_AbstractEventDataWrap.Register(L);
		UnityEngine_EventSystems_EventTriggerWrap.Register(L);
		UnityEngine_EventSystems_StandaloneInputModuleWrap.Register(L);
		UnityEngine_EventSystems_PointerInputModuleWrap.Register(L);
		UnityEngine_EventSystems_BaseInputModuleWrap.Register(L);
		L.EndModule();
		// A two-level path, UnityEngine.Experimental.Director, closed by the two EndModule calls
		// after DirectorPlayer.
		L.BeginModule("Experimental");
		L.BeginModule("Director");
		UnityEngine_Experimental_Director_DirectorPlayerWrap.Register(L);
		L.EndModule();
		L.EndModule();
		// Generic UnityEvent and UnityAction types cannot carry angle brackets in a Lua name, so
		// their type arguments are spelled out with underscores. UnityAction<bool> is reached as
		// UnityEngine.Events.UnityAction_bool, while the non-generic UnityAction keeps the bare
		// name.
		L.BeginModule("Events");
		UnityEngine_Events_UnityEvent_boolWrap.Register(L);
		UnityEngine_Events_UnityEventBaseWrap.Register(L);
		UnityEngine_Events_UnityEvent_UnityEngine_Vector2Wrap.Register(L);
		UnityEngine_Events_UnityEvent_stringWrap.Register(L);
		// The UnityAction constructors here match the UnityEvent wraps just above by argument
		// type: bool, Vector2 and string. They also cover the two EventSystems data types used by
		// event triggers and pointer handlers.
		L.RegFunction("UnityAction", new LuaInterface.LuaCSFunction(UnityEngine_Events_UnityAction));
		L.RegFunction("UnityAction_bool", new LuaInterface.LuaCSFunction(UnityEngine_Events_UnityAction_bool));
		L.RegFunction("UnityAction_UnityEngine_Vector2", new LuaInterface.LuaCSFunction(UnityEngine_Events_UnityAction_UnityEngine_Vector2));
		L.RegFunction("UnityAction_string", new LuaInterface.LuaCSFunction(UnityEngine_Events_UnityAction_string));
		L.RegFunction("UnityAction_UnityEngine_EventSystems_BaseEventData", new LuaInterface.LuaCSFunction(UnityEngine_Events_UnityAction_UnityEngine_EventSystems_BaseEventData));
		L.RegFunction("UnityAction_UnityEngine_EventSystems_PointerEventData", new LuaInterface.LuaCSFunction(UnityEngine_Events_UnityAction_UnityEngine_EventSystems_PointerEventData));
		L.EndModule();
		// The Camera, Application, AudioClip, RectTransform and Canvas modules hold only delegate
		// constructors for delegate types nested in those classes, giving names such as
		// UnityEngine.Camera.CameraCallback. The class wraps themselves were registered earlier in
		// UnityEngine.
		L.BeginModule("Camera");
		L.RegFunction("CameraCallback", new LuaInterface.LuaCSFunction(UnityEngine_Camera_CameraCallback));
		L.EndModule();
		L.BeginModule("Application");
		L.RegFunction("LogCallback", new LuaInterface.LuaCSFunction(UnityEngine_Application_LogCallback));
		L.RegFunction("AdvertisingIdentifierCallback", new LuaInterface.LuaCSFunction(UnityEngine_Application_AdvertisingIdentifierCallback));
		L.EndModule();
		L.BeginModule("AudioClip");
		L.RegFunction("PCMReaderCallback", new LuaInterface.LuaCSFunction(UnityEngine_AudioClip_PCMReaderCallback));
		L.RegFunction("PCMSetPositionCallback", new LuaInterface.LuaCSFunction(UnityEngine_AudioClip_PCMSetPositionCallback));
		L.EndModule();
		L.BeginModule("RectTransform");
		L.RegFunction("ReapplyDrivenProperties", new LuaInterface.LuaCSFunction(UnityEngine_RectTransform_ReapplyDrivenProperties));
		L.EndModule();
		L.BeginModule("Canvas");
		L.RegFunction("WillRenderCanvases", new LuaInterface.LuaCSFunction(UnityEngine_Canvas_WillRenderCanvases));
		L.EndModule();
		// Closes UnityEngine, so the modules that follow are top-level again.
		L.EndModule();
		// AnimScaleParam is a nested type of ScaleManager, whose class wrap went in at global
		// level near the start. It is reached as ScaleManager.AnimScaleParam.
		L.BeginModule("ScaleManager");
		ScaleManager_AnimScaleParamWrap.Register(L);
		L.EndModule();
		// LuaFramework exposes only ByteBuffer, reached as LuaFramework.ByteBuffer.
		L.BeginModule("LuaFramework");
		LuaFramework_ByteBufferWrap.Register(L);
		L.EndModule();
		// Peldedor stays open for all of its wraps and the nested modules after them, down to its own
		// EndModule after MyButton.
		L.BeginModule("Peldedor");
		// Peldedor.PlayerPrefs lives in the Peldedor table, so it does not collide in Lua with
		// UnityEngine.PlayerPrefs registered above, even though both wraps end in PlayerPrefs.
		Peldedor_PlayerPrefsWrap.Register(L);
		Peldedor_WinProcessInfoWrap.Register(L);
		Peldedor_ProcessModulesInfoWrap.Register(L);
		Peldedor_Md5AsyncWrap.Register(L);
		Peldedor_GameWorldWrap.Register(L);
		Peldedor_GameConstWrap.Register(L);
		Peldedor_LuaHelperWrap.Register(L);
		Peldedor_LuaBehaviourWrap.Register(L);
		Peldedor_GameObjectManagerWrap.Register(L);
		Peldedor_EventTriggerListenerWrap.Register(L);
		Peldedor_UtilsWrap.Register(L);
		Peldedor_LuaFileWrap.Register(L);
		Peldedor_UpdateErrorCodeWrap.Register(L);
		Peldedor_AutoUpdatePackagerWrap.Register(L);
		Peldedor_VoiceManagerWrap.Register(L);
		Peldedor_XXTEA_CSharpWrap.Register(L);
		Peldedor_UIWrapContentWrap.Register(L);
		Peldedor_UIWrapAutoContentWrap.Register(L);
		Peldedor_UIWrapCaculateHeightWrap.Register(L);
		Peldedor_UIWrapUpdatePosWrap.Register(L);
		Peldedor_MyButtonWrap.Register(L);
		Peldedor_AssetBundleLoaderWrap.Register(L);
		Peldedor_MyInputModuleWrap.Register(L);
		Peldedor_UIParticalOrderWrap.Register(L);
		Peldedor_FileUtilsWrap.Register(L);
		// The file utility wraps for the different platforms are all registered unconditionally.
		// Nothing in this method chooses among them by the running platform.
		Peldedor_FileUtilsWin32Wrap.Register(L);
		Peldedor_FileUtilsMacWrap.Register(L);
		Peldedor_FileUtilsIOSWrap.Register(L);
		Peldedor_FileUtilsAndroidWrap.Register(L);
		Peldedor_UIWrapAutoAligningWrap.Register(L);
		Peldedor_UIGroupMenuWrap.Register(L);
		Peldedor_SpriteAnimationWrap.Register(L);
		Peldedor_AutoPlaySequenceWrap.Register(L);
		Peldedor_GameObjectUtilWrap.Register(L);
		Peldedor_TransfromUtilWrap.Register(L);
		Peldedor_QRCodeUtilsWrap.Register(L);
		Peldedor_LanMgrWrap.Register(L);
		Peldedor_ButtonRectWrap.Register(L);
		Peldedor_Base_evWrap.Register(L);
		// eDirection is a nested type of UIWrapAutoAligning, so it goes in a module named after
		// its outer class and is reached as Peldedor.UIWrapAutoAligning.eDirection.
		L.BeginModule("UIWrapAutoAligning");
		Peldedor_UIWrapAutoAligning_eDirectionWrap.Register(L);
		L.EndModule();
		L.BeginModule("AutoUpdatePackager");
		L.RegFunction("callbackFun", new LuaInterface.LuaCSFunction(Peldedor_AutoUpdatePackager_callbackFun));
		L.EndModule();
		// UIWrapContent and UIWrapAutoContent each get a function with the same Lua name,
		// OnInitializeItem. They stay apart only because each is registered in its own module.
		L.BeginModule("UIWrapContent");
		L.RegFunction("OnInitializeItem", new LuaInterface.LuaCSFunction(Peldedor_UIWrapContent_OnInitializeItem));
		L.EndModule();
		L.BeginModule("UIWrapAutoContent");
		L.RegFunction("OnInitializeItem", new LuaInterface.LuaCSFunction(Peldedor_UIWrapAutoContent_OnInitializeItem));
		L.EndModule();
		L.BeginModule("MyButton");
		L.RegFunction("FollowCheck", new LuaInterface.LuaCSFunction(Peldedor_MyButton_FollowCheck));
		L.EndModule();
		// Closes Peldedor. The MyButton module nested inside it was closed on the line just
		// before.
		L.EndModule();
		// Opens System, which stays current across IO, Diagnostics, Collections.Generic and
		// ComponentModel until the EndModule after ComponentModel.
		L.BeginModule("System");
		System_TimeSpanWrap.Register(L);
		System_ConvertWrap.Register(L);
		System_GCWrap.Register(L);
		System_MarshalByRefObjectWrap.Register(L);
		// Delegate constructors for standard delegate types are named by their type arguments
		// joined with underscores. Action<float, float> becomes System.Action_float_float, and
		// Action<byte[], string, object> becomes System.Action_bytes_string_object, so byte[] is
		// spelled bytes.
		L.RegFunction("Action", new LuaInterface.LuaCSFunction(System_Action));
		L.RegFunction("Predicate_int", new LuaInterface.LuaCSFunction(System_Predicate_int));
		L.RegFunction("Action_int", new LuaInterface.LuaCSFunction(System_Action_int));
		L.RegFunction("Comparison_int", new LuaInterface.LuaCSFunction(System_Comparison_int));
		L.RegFunction("Action_float_float", new LuaInterface.LuaCSFunction(System_Action_float_float));
		// A type argument from the global namespace appears by its bare name, as ActorAttribute. A
		// nested type appears as outer_inner, as PKAreaInfo_PKAreaUnit.
		L.RegFunction("Action_ActorAttribute", new LuaInterface.LuaCSFunction(System_Action_ActorAttribute));
		L.RegFunction("Func_UnityEngine_UI_ILayoutElement_float", new LuaInterface.LuaCSFunction(System_Func_UnityEngine_UI_ILayoutElement_float));
		L.RegFunction("EventHandler", new LuaInterface.LuaCSFunction(System_EventHandler));
		L.RegFunction("Action_string", new LuaInterface.LuaCSFunction(System_Action_string));
		L.RegFunction("Action_UnityEngine_GameObject_object", new LuaInterface.LuaCSFunction(System_Action_UnityEngine_GameObject_object));
		L.RegFunction("Action_UnityEngine_Transform", new LuaInterface.LuaCSFunction(System_Action_UnityEngine_Transform));
		L.RegFunction("Action_object_object", new LuaInterface.LuaCSFunction(System_Action_object_object));
		L.RegFunction("Action_UnityEngine_EventSystems_PointerEventData", new LuaInterface.LuaCSFunction(System_Action_UnityEngine_EventSystems_PointerEventData));
		L.RegFunction("Predicate_UnityEngine_Vector3", new LuaInterface.LuaCSFunction(System_Predicate_UnityEngine_Vector3));
		L.RegFunction("Action_UnityEngine_Vector3", new LuaInterface.LuaCSFunction(System_Action_UnityEngine_Vector3));
		L.RegFunction("Comparison_UnityEngine_Vector3", new LuaInterface.LuaCSFunction(System_Comparison_UnityEngine_Vector3));
		L.RegFunction("Predicate_UnityEngine_EventSystems_PointerEventData", new LuaInterface.LuaCSFunction(System_Predicate_UnityEngine_EventSystems_PointerEventData));
		L.RegFunction("Comparison_UnityEngine_EventSystems_PointerEventData", new LuaInterface.LuaCSFunction(System_Comparison_UnityEngine_EventSystems_PointerEventData));
		// The Predicate, Action and Comparison constructors for Vector3, PointerEventData and
		// PKAreaUnit match the List wraps of the same element types registered under
		// Collections.Generic below.
		L.RegFunction("Predicate_PKAreaInfo_PKAreaUnit", new LuaInterface.LuaCSFunction(System_Predicate_PKAreaInfo_PKAreaUnit));
		L.RegFunction("Action_PKAreaInfo_PKAreaUnit", new LuaInterface.LuaCSFunction(System_Action_PKAreaInfo_PKAreaUnit));
		L.RegFunction("Comparison_PKAreaInfo_PKAreaUnit", new LuaInterface.LuaCSFunction(System_Comparison_PKAreaInfo_PKAreaUnit));
		L.RegFunction("Action_bytes_string_object", new LuaInterface.LuaCSFunction(System_Action_bytes_string_object));
		L.BeginModule("IO");
		System_IO_FileWrap.Register(L);
		System_IO_DirectoryWrap.Register(L);
		L.EndModule();
		L.BeginModule("Diagnostics");
		System_Diagnostics_StopwatchWrap.Register(L);
		System_Diagnostics_ProcessWrap.Register(L);
		// DataReceivedEventHandler is a delegate type of System.Diagnostics, so its constructor
		// lives in that module rather than with the System delegates above.
		L.RegFunction("DataReceivedEventHandler", new LuaInterface.LuaCSFunction(System_Diagnostics_DataReceivedEventHandler));
		L.EndModule();
		// Closed List<T> types are registered one per element type, named like the delegates
		// above, e.g. System.Collections.Generic.List_int. A list of any other element type gets
		// no wrap from this method.
		L.BeginModule("Collections");
		L.BeginModule("Generic");
		System_Collections_Generic_List_intWrap.Register(L);
		System_Collections_Generic_List_UnityEngine_Vector3Wrap.Register(L);
		System_Collections_Generic_List_UnityEngine_EventSystems_PointerEventDataWrap.Register(L);
		System_Collections_Generic_List_PKAreaInfo_PKAreaUnitWrap.Register(L);
		L.EndModule();
		L.EndModule();
		L.BeginModule("ComponentModel");
		System_ComponentModel_ComponentWrap.Register(L);
		L.EndModule();
		// Closes System after ComponentModel. Collections and Generic each got their own EndModule
		// just before.
		L.EndModule();
		// PKAreaUnit is nested in PKAreaInfo, whose class wrap was registered at global level. The
		// nested type therefore goes in a PKAreaInfo module, while the list and delegates over it
		// were exposed under System.
		L.BeginModule("PKAreaInfo");
		PKAreaInfo_PKAreaUnitWrap.Register(L);
		L.EndModule();
		// WellFired.USSequencer gets a class wrap here. The USSequencer module opened next holds
		// the constructors for its two nested delegate types.
		L.BeginModule("WellFired");
		WellFired_USSequencerWrap.Register(L);
		L.BeginModule("USSequencer");
		L.RegFunction("PlaybackDelegate", new LuaInterface.LuaCSFunction(WellFired_USSequencer_PlaybackDelegate));
		L.RegFunction("UpdateDelegate", new LuaInterface.LuaCSFunction(WellFired_USSequencer_UpdateDelegate));
		L.EndModule();
		L.EndModule();
		// DG.Tweening holds the tween class, extension and enum wraps, the TweenCallback
		// constructor and a Core sub-module of getter and setter constructors.
		L.BeginModule("DG");
		L.BeginModule("Tweening");
		DG_Tweening_DOTweenWrap.Register(L);
		DG_Tweening_ShortcutExtensionsWrap.Register(L);
		DG_Tweening_ShortcutExtensions46Wrap.Register(L);
		DG_Tweening_TweenSettingsExtensionsWrap.Register(L);
		DG_Tweening_TweenExtensionsWrap.Register(L);
		DG_Tweening_RotateModeWrap.Register(L);
		DG_Tweening_AxisConstraintWrap.Register(L);
		DG_Tweening_PathModeWrap.Register(L);
		DG_Tweening_TweenerWrap.Register(L);
		DG_Tweening_EaseWrap.Register(L);
		DG_Tweening_LoopTypeWrap.Register(L);
		DG_Tweening_TweenWrap.Register(L);
		L.RegFunction("TweenCallback", new LuaInterface.LuaCSFunction(DG_Tweening_TweenCallback));
		// Getter and setter delegate constructors come in pairs for each value type listed, e.g.
		// DG.Tweening.Core.DOGetter_float and DOSetter_float. A tween over a type not in this list
		// has no constructor here.
		L.BeginModule("Core");
		DG_Tweening_Core_ABSSequentiableWrap.Register(L);
		L.RegFunction("DOGetter_float", new LuaInterface.LuaCSFunction(DG_Tweening_Core_DOGetter_float));
		L.RegFunction("DOSetter_float", new LuaInterface.LuaCSFunction(DG_Tweening_Core_DOSetter_float));
		L.RegFunction("DOGetter_double", new LuaInterface.LuaCSFunction(DG_Tweening_Core_DOGetter_double));
		L.RegFunction("DOSetter_double", new LuaInterface.LuaCSFunction(DG_Tweening_Core_DOSetter_double));
		L.RegFunction("DOGetter_int", new LuaInterface.LuaCSFunction(DG_Tweening_Core_DOGetter_int));
		L.RegFunction("DOSetter_int", new LuaInterface.LuaCSFunction(DG_Tweening_Core_DOSetter_int));
		L.RegFunction("DOGetter_uint", new LuaInterface.LuaCSFunction(DG_Tweening_Core_DOGetter_uint));
		L.RegFunction("DOSetter_uint", new LuaInterface.LuaCSFunction(DG_Tweening_Core_DOSetter_uint));
		L.RegFunction("DOGetter_long", new LuaInterface.LuaCSFunction(DG_Tweening_Core_DOGetter_long));
		L.RegFunction("DOSetter_long", new LuaInterface.LuaCSFunction(DG_Tweening_Core_DOSetter_long));
		L.RegFunction("DOGetter_ulong", new LuaInterface.LuaCSFunction(DG_Tweening_Core_DOGetter_ulong));
		L.RegFunction("DOSetter_ulong", new LuaInterface.LuaCSFunction(DG_Tweening_Core_DOSetter_ulong));
		L.RegFunction("DOGetter_string", new LuaInterface.LuaCSFunction(DG_Tweening_Core_DOGetter_string));
		L.RegFunction("DOSetter_string", new LuaInterface.LuaCSFunction(DG_Tweening_Core_DOSetter_string));
		L.RegFunction("DOGetter_UnityEngine_Vector2", new LuaInterface.LuaCSFunction(DG_Tweening_Core_DOGetter_UnityEngine_Vector2));
		L.RegFunction("DOSetter_UnityEngine_Vector2", new LuaInterface.LuaCSFunction(DG_Tweening_Core_DOSetter_UnityEngine_Vector2));
		L.RegFunction("DOGetter_UnityEngine_Vector3", new LuaInterface.LuaCSFunction(DG_Tweening_Core_DOGetter_UnityEngine_Vector3));
		L.RegFunction("DOSetter_UnityEngine_Vector3", new LuaInterface.LuaCSFunction(DG_Tweening_Core_DOSetter_UnityEngine_Vector3));
		L.RegFunction("DOGetter_UnityEngine_Vector4", new LuaInterface.LuaCSFunction(DG_Tweening_Core_DOGetter_UnityEngine_Vector4));
		L.RegFunction("DOSetter_UnityEngine_Vector4", new LuaInterface.LuaCSFunction(DG_Tweening_Core_DOSetter_UnityEngine_Vector4));
		L.RegFunction("DOGetter_UnityEngine_Quaternion", new LuaInterface.LuaCSFunction(DG_Tweening_Core_DOGetter_UnityEngine_Quaternion));
		L.RegFunction("DOSetter_UnityEngine_Quaternion", new LuaInterface.LuaCSFunction(DG_Tweening_Core_DOSetter_UnityEngine_Quaternion));
		L.RegFunction("DOGetter_UnityEngine_Color", new LuaInterface.LuaCSFunction(DG_Tweening_Core_DOGetter_UnityEngine_Color));
		L.RegFunction("DOSetter_UnityEngine_Color", new LuaInterface.LuaCSFunction(DG_Tweening_Core_DOSetter_UnityEngine_Color));
		L.RegFunction("DOGetter_UnityEngine_Rect", new LuaInterface.LuaCSFunction(DG_Tweening_Core_DOGetter_UnityEngine_Rect));
		L.RegFunction("DOSetter_UnityEngine_Rect", new LuaInterface.LuaCSFunction(DG_Tweening_Core_DOSetter_UnityEngine_Rect));
		L.RegFunction("DOGetter_UnityEngine_RectOffset", new LuaInterface.LuaCSFunction(DG_Tweening_Core_DOGetter_UnityEngine_RectOffset));
		L.RegFunction("DOSetter_UnityEngine_RectOffset", new LuaInterface.LuaCSFunction(DG_Tweening_Core_DOSetter_UnityEngine_RectOffset));
		L.EndModule();
		L.EndModule();
		// Three closes in a row end Core, Tweening and DG in that order. One fewer would leave
		// gcloud_voice nested inside DG.
		L.EndModule();
		// gcloud_voice wraps its interface, enum and notify types. The handler delegate types
		// nested in IGCloudVoiceNotify get constructors in the module opened below.
		L.BeginModule("gcloud_voice");
		gcloud_voice_IGCloudVoiceWrap.Register(L);
		gcloud_voice_GCloudVoiceCompleteCodeWrap.Register(L);
		gcloud_voice_GCloudVoiceErrWrap.Register(L);
		gcloud_voice_GCloudVoiceRoleWrap.Register(L);
		gcloud_voice_GCloudVoiceModeWrap.Register(L);
		gcloud_voice_IGCloudVoiceExtensionWrap.Register(L);
		gcloud_voice_IGCloudVoiceNotifyWrap.Register(L);
		L.BeginModule("IGCloudVoiceNotify");
		L.RegFunction("JoinRoomCompleteHandler", new LuaInterface.LuaCSFunction(gcloud_voice_IGCloudVoiceNotify_JoinRoomCompleteHandler));
		L.RegFunction("MemberVoiceHandler", new LuaInterface.LuaCSFunction(gcloud_voice_IGCloudVoiceNotify_MemberVoiceHandler));
		L.RegFunction("RoomMemberVoiceHandler", new LuaInterface.LuaCSFunction(gcloud_voice_IGCloudVoiceNotify_RoomMemberVoiceHandler));
		L.RegFunction("ChangeRoleCompleteHandler", new LuaInterface.LuaCSFunction(gcloud_voice_IGCloudVoiceNotify_ChangeRoleCompleteHandler));
		L.RegFunction("StatusUpdateHandler", new LuaInterface.LuaCSFunction(gcloud_voice_IGCloudVoiceNotify_StatusUpdateHandler));
		L.RegFunction("QuitRoomCompleteHandler", new LuaInterface.LuaCSFunction(gcloud_voice_IGCloudVoiceNotify_QuitRoomCompleteHandler));
		L.RegFunction("ApplyMessageKeyCompleteHandler", new LuaInterface.LuaCSFunction(gcloud_voice_IGCloudVoiceNotify_ApplyMessageKeyCompleteHandler));
		L.RegFunction("UploadReccordFileCompleteHandler", new LuaInterface.LuaCSFunction(gcloud_voice_IGCloudVoiceNotify_UploadReccordFileCompleteHandler));
		L.RegFunction("DownloadRecordFileCompleteHandler", new LuaInterface.LuaCSFunction(gcloud_voice_IGCloudVoiceNotify_DownloadRecordFileCompleteHandler));
		L.RegFunction("PlayRecordFilCompleteHandler", new LuaInterface.LuaCSFunction(gcloud_voice_IGCloudVoiceNotify_PlayRecordFilCompleteHandler));
		L.RegFunction("SpeechToTextHandler", new LuaInterface.LuaCSFunction(gcloud_voice_IGCloudVoiceNotify_SpeechToTextHandler));
		L.RegFunction("StreamSpeechToTextHandler", new LuaInterface.LuaCSFunction(gcloud_voice_IGCloudVoiceNotify_StreamSpeechToTextHandler));
		L.RegFunction("EventUpdateHandler", new LuaInterface.LuaCSFunction(gcloud_voice_IGCloudVoiceNotify_EventUpdateHandler));
		L.RegFunction("MuteSwitchResultHandler", new LuaInterface.LuaCSFunction(gcloud_voice_IGCloudVoiceNotify_MuteSwitchResultHandler));
		L.RegFunction("ReportPlayerHandler", new LuaInterface.LuaCSFunction(gcloud_voice_IGCloudVoiceNotify_ReportPlayerHandler));
		L.RegFunction("SaveRecFileIndexHandler", new LuaInterface.LuaCSFunction(gcloud_voice_IGCloudVoiceNotify_SaveRecFileIndexHandler));
		L.RegFunction("RoomMemberChangedCompleteHandler", new LuaInterface.LuaCSFunction(gcloud_voice_IGCloudVoiceNotify_RoomMemberChangedCompleteHandler));
		L.RegFunction("SpeechTranslateHandler", new LuaInterface.LuaCSFunction(gcloud_voice_IGCloudVoiceNotify_SpeechTranslateHandler));
		L.EndModule();
		L.EndModule();
		L.BeginModule("UiEffect");
		UiEffect_GradientColorWrap.Register(L);
		L.EndModule();
		// These two modules hold delegate constructors nested in DynamicLuaBehaviour and
		// SDKInterface, whose class wraps went in at global level near the start.
		L.BeginModule("DynamicLuaBehaviour");
		L.RegFunction("LuaFuncType", new LuaInterface.LuaCSFunction(DynamicLuaBehaviour_LuaFuncType));
		L.EndModule();
		L.BeginModule("SDKInterface");
		L.RegFunction("EventCallBack", new LuaInterface.LuaCSFunction(SDKInterface_EventCallBack));
		L.EndModule();
		// Closes the global scope opened by BeginModule(null). It lands on the root only if the
		// opens and closes above balance exactly.
		L.EndModule();
		// The types below are not registered now. Each AddPreLoad records a Lua name, a loader and
		// the Type, and the loader runs that type's wrap only when the preload name is first
		// resolved. Their registration cost therefore moves out of Bind.
		L.BeginPreLoad();
		// The dotted name must agree with the module the loader opens, UnityEngine in every loader
		// here. Otherwise the lazily loaded class would land in a different table than the one
		// scripts look up.
		L.AddPreLoad("UnityEngine.MeshRenderer", LuaOpen_UnityEngine_MeshRenderer, typeof(UnityEngine.MeshRenderer));
		L.AddPreLoad("UnityEngine.ParticleEmitter", LuaOpen_UnityEngine_ParticleEmitter, typeof(UnityEngine.ParticleEmitter));
		L.AddPreLoad("UnityEngine.ParticleRenderer", LuaOpen_UnityEngine_ParticleRenderer, typeof(UnityEngine.ParticleRenderer));
		L.AddPreLoad("UnityEngine.ParticleAnimator", LuaOpen_UnityEngine_ParticleAnimator, typeof(UnityEngine.ParticleAnimator));
		L.AddPreLoad("UnityEngine.BoxCollider", LuaOpen_UnityEngine_BoxCollider, typeof(UnityEngine.BoxCollider));
		L.AddPreLoad("UnityEngine.MeshCollider", LuaOpen_UnityEngine_MeshCollider, typeof(UnityEngine.MeshCollider));
		L.AddPreLoad("UnityEngine.SphereCollider", LuaOpen_UnityEngine_SphereCollider, typeof(UnityEngine.SphereCollider));
		L.AddPreLoad("UnityEngine.CharacterController", LuaOpen_UnityEngine_CharacterController, typeof(UnityEngine.CharacterController));
		L.AddPreLoad("UnityEngine.CapsuleCollider", LuaOpen_UnityEngine_CapsuleCollider, typeof(UnityEngine.CapsuleCollider));
		L.AddPreLoad("UnityEngine.Animation", LuaOpen_UnityEngine_Animation, typeof(UnityEngine.Animation));
		L.AddPreLoad("UnityEngine.AnimationClip", LuaOpen_UnityEngine_AnimationClip, typeof(UnityEngine.AnimationClip));
		L.AddPreLoad("UnityEngine.AnimationState", LuaOpen_UnityEngine_AnimationState, typeof(UnityEngine.AnimationState));
		L.AddPreLoad("UnityEngine.BlendWeights", LuaOpen_UnityEngine_BlendWeights, typeof(UnityEngine.BlendWeights));
		L.AddPreLoad("UnityEngine.RenderTexture", LuaOpen_UnityEngine_RenderTexture, typeof(UnityEngine.RenderTexture));
		L.AddPreLoad("UnityEngine.Rigidbody", LuaOpen_UnityEngine_Rigidbody, typeof(UnityEngine.Rigidbody));
		// Closes the preload batch opened by BeginPreLoad.
		L.EndPreLoad();
		// Logs the elapsed real time in seconds: start and end readings of 2.50 and 2.58 log 0.08.
		// The preloaded types are not included, since their wraps run later.
		LuaInterface.Debugger.Log("Register lua type cost time: {0}", UnityEngine.Time.realtimeSinceStartup - t);
	}

	/// <summary>
	/// Lua-callable constructor for InputField.OnValidateInput delegates. The MonoPInvokeCallback
	/// attribute lets native Lua code call this static method under ahead-of-time compilation,
	/// where a plain managed method cannot serve as a native callback.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int UnityEngine_UI_InputField_OnValidateInput(System.IntPtr L)
	{
		try
		{
			// Number of arguments the script passed: 1 for OnValidateInput(fn), 2 for
			// OnValidateInput(obj.Validate, obj).
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			// Argument 1 must be a Lua function. With no arguments, or a non-function first, this
			// check fails and raises an error before any delegate is made.
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			
			// A count of exactly one means a free function. Any call reaching the else branch has
			// two or more arguments, and only argument 2 is read, so extra arguments are ignored.
			if (count == 1)
			{
				// The factory wraps the Lua function in a delegate of the InputField type. C# code
				// invoking it then calls into Lua with the delegate's own parameters and gets the
				// Lua result back as the delegate's return value.
				System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(UnityEngine.UI.InputField.OnValidateInput), func);
				// Pushes the delegate to Lua so the script can assign it to an input field's
				// onValidateInput.
				LuaInterface.ToLua.Push(L, arg0);
			}
			else
			{
				// Argument 2 must be a table. Passing a number or string there makes this check
				// fail.
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				// Binding self makes the delegate call func with the table as its first argument.
				// This is how a Lua method defined with colon syntax receives self.
				System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(UnityEngine.UI.InputField.OnValidateInput), func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			
			// One result, the delegate, is returned to the Lua caller in both branches.
			return 1;
		}
		catch(System.Exception e)
		{
			// Converts any C# exception from the checks or the factory into a Lua error carrying
			// it, so it does not cross the native boundary as a managed exception.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Builds the parameterless UnityEngine.Events.UnityAction, the listener type taken by
	/// UnityEvent.AddListener. For example, a click handler from Lua comes through here with one
	/// argument, or with two when a handler table is bound as self.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int UnityEngine_Events_UnityAction(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			
			if (count == 1)
			{
				System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(UnityEngine.Events.UnityAction), func);
				LuaInterface.ToLua.Push(L, arg0);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(UnityEngine.Events.UnityAction), func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Reached as UnityEngine.Events.UnityAction_bool, matching the UnityEvent_bool wrap in the
	/// same module. The Lua function receives the bool the event is invoked with, such as a
	/// toggle's new state.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int UnityEngine_Events_UnityAction_bool(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			
			if (count == 1)
			{
				System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(UnityEngine.Events.UnityAction<bool>), func);
				LuaInterface.ToLua.Push(L, arg0);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(UnityEngine.Events.UnityAction<bool>), func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// UnityAction&lt;Vector2&gt;, matching the UnityEvent_UnityEngine_Vector2 wrap. The Lua
	/// function receives one Vector2, such as a scroll position passed by a ScrollRect event.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int UnityEngine_Events_UnityAction_UnityEngine_Vector2(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			
			if (count == 1)
			{
				System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(UnityEngine.Events.UnityAction<UnityEngine.Vector2>), func);
				LuaInterface.ToLua.Push(L, arg0);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(UnityEngine.Events.UnityAction<UnityEngine.Vector2>), func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// UnityAction&lt;string&gt;. The InputField OnChangeEvent and SubmitEvent registered under UI
	/// carry a string, so a listener built here receives the field's text.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int UnityEngine_Events_UnityAction_string(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			
			if (count == 1)
			{
				System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(UnityEngine.Events.UnityAction<string>), func);
				LuaInterface.ToLua.Push(L, arg0);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(UnityEngine.Events.UnityAction<string>), func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// UnityAction&lt;BaseEventData&gt;, the callback type of EventTrigger entries. The handler
	/// receives the event data as its argument, placed after self when a table is bound.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int UnityEngine_Events_UnityAction_UnityEngine_EventSystems_BaseEventData(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			
			if (count == 1)
			{
				System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(UnityEngine.Events.UnityAction<UnityEngine.EventSystems.BaseEventData>), func);
				LuaInterface.ToLua.Push(L, arg0);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(UnityEngine.Events.UnityAction<UnityEngine.EventSystems.BaseEventData>), func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Typed for PointerEventData specifically. A delegate from the BaseEventData constructor above
	/// is a different delegate type and cannot be used where this one is required.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int UnityEngine_Events_UnityAction_UnityEngine_EventSystems_PointerEventData(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			
			if (count == 1)
			{
				System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(UnityEngine.Events.UnityAction<UnityEngine.EventSystems.PointerEventData>), func);
				LuaInterface.ToLua.Push(L, arg0);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(UnityEngine.Events.UnityAction<UnityEngine.EventSystems.PointerEventData>), func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Reached as UnityEngine.Camera.CameraCallback. The Lua function receives the Camera that the
	/// invoking C# code passes to the delegate.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int UnityEngine_Camera_CameraCallback(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			
			if (count == 1)
			{
				System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(UnityEngine.Camera.CameraCallback), func);
				LuaInterface.ToLua.Push(L, arg0);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(UnityEngine.Camera.CameraCallback), func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Reached as UnityEngine.Application.LogCallback. The delegate is invoked with the log text,
	/// the stack trace and the LogType, which arrive as the Lua function's arguments in that order,
	/// after self when one is bound.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int UnityEngine_Application_LogCallback(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			
			if (count == 1)
			{
				System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(UnityEngine.Application.LogCallback), func);
				LuaInterface.ToLua.Push(L, arg0);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(UnityEngine.Application.LogCallback), func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Reached as UnityEngine.Application.AdvertisingIdentifierCallback. It has the same one- or
	/// two-argument form: a second argument must be a table and is bound as self.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int UnityEngine_Application_AdvertisingIdentifierCallback(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			
			if (count == 1)
			{
				System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(UnityEngine.Application.AdvertisingIdentifierCallback), func);
				LuaInterface.ToLua.Push(L, arg0);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(UnityEngine.Application.AdvertisingIdentifierCallback), func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Reached as UnityEngine.AudioClip.PCMReaderCallback. The delegate receives a float[] sample
	/// buffer and returns nothing, so any samples must be written into that array rather than
	/// returned.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int UnityEngine_AudioClip_PCMReaderCallback(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			
			if (count == 1)
			{
				System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(UnityEngine.AudioClip.PCMReaderCallback), func);
				LuaInterface.ToLua.Push(L, arg0);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(UnityEngine.AudioClip.PCMReaderCallback), func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Reached as UnityEngine.AudioClip.PCMSetPositionCallback. The Lua function receives a single
	/// int position.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int UnityEngine_AudioClip_PCMSetPositionCallback(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			
			if (count == 1)
			{
				System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(UnityEngine.AudioClip.PCMSetPositionCallback), func);
				LuaInterface.ToLua.Push(L, arg0);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(UnityEngine.AudioClip.PCMSetPositionCallback), func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Reached as UnityEngine.RectTransform.ReapplyDrivenProperties. The Lua function receives the
	/// RectTransform the delegate is invoked with.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int UnityEngine_RectTransform_ReapplyDrivenProperties(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			
			if (count == 1)
			{
				System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(UnityEngine.RectTransform.ReapplyDrivenProperties), func);
				LuaInterface.ToLua.Push(L, arg0);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(UnityEngine.RectTransform.ReapplyDrivenProperties), func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Reached as UnityEngine.Canvas.WillRenderCanvases. This delegate has no parameters, so a free
	/// Lua function gets no arguments and a bound one gets only its self table.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int UnityEngine_Canvas_WillRenderCanvases(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			
			if (count == 1)
			{
				System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(UnityEngine.Canvas.WillRenderCanvases), func);
				LuaInterface.ToLua.Push(L, arg0);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(UnityEngine.Canvas.WillRenderCanvases), func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Builds Peldedor.AutoUpdatePackager.callbackFun. Scripts reach it through the AutoUpdatePackager
	/// module nested under Peldedor.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Peldedor_AutoUpdatePackager_callbackFun(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			
			// With one argument the delegate is unbound. A second argument must be a table, and it
			// is bound as self when the callback is a method on a Lua object.
			if (count == 1)
			{
				System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(Peldedor.AutoUpdatePackager.callbackFun), func);
				LuaInterface.ToLua.Push(L, arg0);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(Peldedor.AutoUpdatePackager.callbackFun), func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Builds Peldedor.UIWrapContent.OnInitializeItem. The same Lua name exists under
	/// UIWrapAutoContent for a different delegate type.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Peldedor_UIWrapContent_OnInitializeItem(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			
			// The count is read before argument 1 is checked, but the branch is taken only after
			// that check passes. A call with only a table therefore fails even though a table is
			// accepted in second place.
			if (count == 1)
			{
				System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(Peldedor.UIWrapContent.OnInitializeItem), func);
				LuaInterface.ToLua.Push(L, arg0);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(Peldedor.UIWrapContent.OnInitializeItem), func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Builds Peldedor.UIWrapAutoContent.OnInitializeItem. A delegate from the UIWrapContent version
	/// is not interchangeable with this one.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Peldedor_UIWrapAutoContent_OnInitializeItem(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			
			// Both branches push exactly one delegate and differ only in whether a self table is
			// bound, which keeps the return count of 1 correct.
			if (count == 1)
			{
				System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(Peldedor.UIWrapAutoContent.OnInitializeItem), func);
				LuaInterface.ToLua.Push(L, arg0);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(Peldedor.UIWrapAutoContent.OnInitializeItem), func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Builds Peldedor.MyButton.FollowCheck, reached as Peldedor.MyButton.FollowCheck.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Peldedor_MyButton_FollowCheck(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			
			// A count of 1 selects the unbound delegate, while a call such as FollowCheck(check,
			// owner) takes the else branch and binds owner as self.
			if (count == 1)
			{
				System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(Peldedor.MyButton.FollowCheck), func);
				LuaInterface.ToLua.Push(L, arg0);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(Peldedor.MyButton.FollowCheck), func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Reached as System.Action. With no parameters, the bound form passes only self, so
	/// System.Action(obj.Run, obj) calls obj.Run(obj) each time the delegate fires.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int System_Action(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			
			if (count == 1)
			{
				System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(System.Action), func);
				LuaInterface.ToLua.Push(L, arg0);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(System.Action), func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// System.Predicate_int builds Predicate&lt;int&gt;. The Lua function receives the int, and its
	/// return value becomes the delegate's bool result.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int System_Predicate_int(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			
			if (count == 1)
			{
				System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(System.Predicate<int>), func);
				LuaInterface.ToLua.Push(L, arg0);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(System.Predicate<int>), func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// System.Action_int builds Action&lt;int&gt;. The Lua function receives one integer as a Lua
	/// number and returns nothing.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int System_Action_int(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			
			if (count == 1)
			{
				System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(System.Action<int>), func);
				LuaInterface.ToLua.Push(L, arg0);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(System.Action<int>), func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// System.Comparison_int builds Comparison&lt;int&gt;. The Lua function gets two ints and
	/// returns a number whose sign orders them: for 3 and 5, returning a - b gives -2, which places
	/// 3 first.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int System_Comparison_int(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			
			if (count == 1)
			{
				System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(System.Comparison<int>), func);
				LuaInterface.ToLua.Push(L, arg0);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(System.Comparison<int>), func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Action&lt;float, float&gt;, with both type arguments joined by underscores in the name. The
	/// Lua function receives the two floats in order.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int System_Action_float_float(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			
			if (count == 1)
			{
				System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(System.Action<float, float>), func);
				LuaInterface.ToLua.Push(L, arg0);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(System.Action<float, float>), func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Action&lt;ActorAttribute&gt;, named with the bare class name because ActorAttribute is in
	/// the global namespace, where its class wrap was also registered.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int System_Action_ActorAttribute(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			
			if (count == 1)
			{
				System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(System.Action<ActorAttribute>), func);
				LuaInterface.ToLua.Push(L, arg0);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(System.Action<ActorAttribute>), func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Func&lt;ILayoutElement, float&gt; as System.Func_UnityEngine_UI_ILayoutElement_float. The
	/// last type argument is the result, so the Lua function receives the layout element and must
	/// return a number.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int System_Func_UnityEngine_UI_ILayoutElement_float(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			
			if (count == 1)
			{
				System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(System.Func<UnityEngine.UI.ILayoutElement, float>), func);
				LuaInterface.ToLua.Push(L, arg0);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(System.Func<UnityEngine.UI.ILayoutElement, float>), func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// System.EventHandler. The Lua function receives the sender and the EventArgs as two
	/// arguments, after self when one is bound.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int System_EventHandler(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			
			if (count == 1)
			{
				System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(System.EventHandler), func);
				LuaInterface.ToLua.Push(L, arg0);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(System.EventHandler), func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Action&lt;string&gt;, a different delegate type from UnityEngine.Events.UnityAction_string.
	/// The two are not interchangeable even though both take one string.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int System_Action_string(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			
			if (count == 1)
			{
				System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(System.Action<string>), func);
				LuaInterface.ToLua.Push(L, arg0);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(System.Action<string>), func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Action&lt;GameObject, object&gt;. Because the second parameter is typed object, whatever C#
	/// passes there reaches Lua in the pushed form of its runtime type.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int System_Action_UnityEngine_GameObject_object(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			
			if (count == 1)
			{
				System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(System.Action<UnityEngine.GameObject, object>), func);
				LuaInterface.ToLua.Push(L, arg0);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(System.Action<UnityEngine.GameObject, object>), func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Action&lt;Transform&gt;. The Lua function receives one Transform and returns nothing.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int System_Action_UnityEngine_Transform(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			
			if (count == 1)
			{
				System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(System.Action<UnityEngine.Transform>), func);
				LuaInterface.ToLua.Push(L, arg0);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(System.Action<UnityEngine.Transform>), func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Action&lt;object, object&gt;. Both arguments are untyped on the C# side and are pushed to
	/// Lua by their runtime types.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int System_Action_object_object(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			
			if (count == 1)
			{
				System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(System.Action<object, object>), func);
				LuaInterface.ToLua.Push(L, arg0);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(System.Action<object, object>), func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// System.Action_UnityEngine_EventSystems_PointerEventData builds
	/// Action&lt;PointerEventData&gt;. It is a separate delegate type from the UnityAction with the
	/// same argument under UnityEngine.Events.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int System_Action_UnityEngine_EventSystems_PointerEventData(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			
			if (count == 1)
			{
				System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(System.Action<UnityEngine.EventSystems.PointerEventData>), func);
				LuaInterface.ToLua.Push(L, arg0);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(System.Action<UnityEngine.EventSystems.PointerEventData>), func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Predicate&lt;Vector3&gt;, one of three delegate shapes registered for Vector3 next to the
	/// List_UnityEngine_Vector3 wrap. The Lua function returns a bool for one vector.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int System_Predicate_UnityEngine_Vector3(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			
			if (count == 1)
			{
				System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(System.Predicate<UnityEngine.Vector3>), func);
				LuaInterface.ToLua.Push(L, arg0);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(System.Predicate<UnityEngine.Vector3>), func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Action&lt;Vector3&gt;. The Lua function receives one vector and returns nothing.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int System_Action_UnityEngine_Vector3(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			
			if (count == 1)
			{
				System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(System.Action<UnityEngine.Vector3>), func);
				LuaInterface.ToLua.Push(L, arg0);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(System.Action<UnityEngine.Vector3>), func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Comparison&lt;Vector3&gt;. The sign of the returned number orders two vectors: comparing by
	/// y, vectors with y of 1 and 4 return 1 - 4 = -3, which puts the first one earlier.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int System_Comparison_UnityEngine_Vector3(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			
			if (count == 1)
			{
				System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(System.Comparison<UnityEngine.Vector3>), func);
				LuaInterface.ToLua.Push(L, arg0);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(System.Comparison<UnityEngine.Vector3>), func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Predicate&lt;PointerEventData&gt;, matching the PointerEventData list wrap. A Lua result
	/// that is true keeps or matches the element, depending on which list method uses the
	/// predicate.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int System_Predicate_UnityEngine_EventSystems_PointerEventData(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			
			if (count == 1)
			{
				System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(System.Predicate<UnityEngine.EventSystems.PointerEventData>), func);
				LuaInterface.ToLua.Push(L, arg0);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(System.Predicate<UnityEngine.EventSystems.PointerEventData>), func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Comparison&lt;PointerEventData&gt;. The Lua function gets two event data objects and returns
	/// a negative, zero or positive number.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int System_Comparison_UnityEngine_EventSystems_PointerEventData(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			
			if (count == 1)
			{
				System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(System.Comparison<UnityEngine.EventSystems.PointerEventData>), func);
				LuaInterface.ToLua.Push(L, arg0);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(System.Comparison<UnityEngine.EventSystems.PointerEventData>), func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Predicate&lt;PKAreaInfo.PKAreaUnit&gt;. The nested type is spelled PKAreaInfo_PKAreaUnit in
	/// the Lua name.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int System_Predicate_PKAreaInfo_PKAreaUnit(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			
			if (count == 1)
			{
				System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(System.Predicate<PKAreaInfo.PKAreaUnit>), func);
				LuaInterface.ToLua.Push(L, arg0);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(System.Predicate<PKAreaInfo.PKAreaUnit>), func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Action&lt;PKAreaInfo.PKAreaUnit&gt;. The Lua function receives one PKAreaUnit and returns
	/// nothing.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int System_Action_PKAreaInfo_PKAreaUnit(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			
			if (count == 1)
			{
				System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(System.Action<PKAreaInfo.PKAreaUnit>), func);
				LuaInterface.ToLua.Push(L, arg0);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(System.Action<PKAreaInfo.PKAreaUnit>), func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Comparison&lt;PKAreaInfo.PKAreaUnit&gt;. It completes the Predicate, Action and Comparison
	/// trio for the PKAreaUnit list wrap.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int System_Comparison_PKAreaInfo_PKAreaUnit(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			
			if (count == 1)
			{
				System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(System.Comparison<PKAreaInfo.PKAreaUnit>), func);
				LuaInterface.ToLua.Push(L, arg0);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(System.Comparison<PKAreaInfo.PKAreaUnit>), func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Action&lt;byte[], string, object&gt;, with byte[] spelled bytes in the Lua name. The Lua
	/// function receives three arguments in that order, the byte array first.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int System_Action_bytes_string_object(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			
			if (count == 1)
			{
				System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(System.Action<byte[], string, object>), func);
				LuaInterface.ToLua.Push(L, arg0);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(System.Action<byte[], string, object>), func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// System.Diagnostics.DataReceivedEventHandler. The Lua function receives the sender and a
	/// DataReceivedEventArgs, the handler shape of the Process output events whose wrap sits in the
	/// same module.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int System_Diagnostics_DataReceivedEventHandler(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			
			if (count == 1)
			{
				System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(System.Diagnostics.DataReceivedEventHandler), func);
				LuaInterface.ToLua.Push(L, arg0);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(System.Diagnostics.DataReceivedEventHandler), func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Reached as WellFired.USSequencer.PlaybackDelegate through the USSequencer module nested in
	/// WellFired.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int WellFired_USSequencer_PlaybackDelegate(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			
			if (count == 1)
			{
				System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(WellFired.USSequencer.PlaybackDelegate), func);
				LuaInterface.ToLua.Push(L, arg0);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(WellFired.USSequencer.PlaybackDelegate), func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Reached as WellFired.USSequencer.UpdateDelegate. It is a different delegate type from
	/// PlaybackDelegate despite being registered in the same module.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int WellFired_USSequencer_UpdateDelegate(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			
			if (count == 1)
			{
				System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(WellFired.USSequencer.UpdateDelegate), func);
				LuaInterface.ToLua.Push(L, arg0);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(WellFired.USSequencer.UpdateDelegate), func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// DG.Tweening.TweenCallback has no parameters; it is the type taken by tween hooks such as
	/// OnComplete. A Lua callback built here runs with no arguments, or with only self when one is
	/// bound.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int DG_Tweening_TweenCallback(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			
			if (count == 1)
			{
				System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(DG.Tweening.TweenCallback), func);
				LuaInterface.ToLua.Push(L, arg0);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(DG.Tweening.TweenCallback), func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// DG.Tweening.Core.DOGetter_float. The Lua function takes no arguments and returns the current
	/// float, which the tween reads as its value.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int DG_Tweening_Core_DOGetter_float(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			
			if (count == 1)
			{
				System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(DG.Tweening.Core.DOGetter<float>), func);
				LuaInterface.ToLua.Push(L, arg0);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(DG.Tweening.Core.DOGetter<float>), func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pairs with DOGetter_float. The Lua function receives each new float the tween computes:
	/// tweening 0 to 10 with linear easing passes about 5 at the halfway point.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int DG_Tweening_Core_DOSetter_float(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			
			if (count == 1)
			{
				System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(DG.Tweening.Core.DOSetter<float>), func);
				LuaInterface.ToLua.Push(L, arg0);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(DG.Tweening.Core.DOSetter<float>), func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// DOGetter&lt;double&gt;. The Lua function returns the current double.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int DG_Tweening_Core_DOGetter_double(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			
			if (count == 1)
			{
				System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(DG.Tweening.Core.DOGetter<double>), func);
				LuaInterface.ToLua.Push(L, arg0);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(DG.Tweening.Core.DOGetter<double>), func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// DOSetter&lt;double&gt;. The Lua function receives each interpolated double.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int DG_Tweening_Core_DOSetter_double(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			
			if (count == 1)
			{
				System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(DG.Tweening.Core.DOSetter<double>), func);
				LuaInterface.ToLua.Push(L, arg0);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(DG.Tweening.Core.DOSetter<double>), func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// DOGetter&lt;int&gt;. The Lua function returns the current int value.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int DG_Tweening_Core_DOGetter_int(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			
			if (count == 1)
			{
				System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(DG.Tweening.Core.DOGetter<int>), func);
				LuaInterface.ToLua.Push(L, arg0);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(DG.Tweening.Core.DOGetter<int>), func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// DOSetter&lt;int&gt;. The Lua function receives each int value the tween produces.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int DG_Tweening_Core_DOSetter_int(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			
			if (count == 1)
			{
				System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(DG.Tweening.Core.DOSetter<int>), func);
				LuaInterface.ToLua.Push(L, arg0);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(DG.Tweening.Core.DOSetter<int>), func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// DOGetter&lt;uint&gt;. The Lua number returned is read back as an unsigned int.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int DG_Tweening_Core_DOGetter_uint(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			
			if (count == 1)
			{
				System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(DG.Tweening.Core.DOGetter<uint>), func);
				LuaInterface.ToLua.Push(L, arg0);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(DG.Tweening.Core.DOGetter<uint>), func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// DOSetter&lt;uint&gt;. The Lua function receives each unsigned value.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int DG_Tweening_Core_DOSetter_uint(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			
			if (count == 1)
			{
				System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(DG.Tweening.Core.DOSetter<uint>), func);
				LuaInterface.ToLua.Push(L, arg0);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(DG.Tweening.Core.DOSetter<uint>), func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// DOGetter&lt;long&gt;. The Lua function returns the current long.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int DG_Tweening_Core_DOGetter_long(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			
			if (count == 1)
			{
				System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(DG.Tweening.Core.DOGetter<long>), func);
				LuaInterface.ToLua.Push(L, arg0);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(DG.Tweening.Core.DOGetter<long>), func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// DOSetter&lt;long&gt;. The Lua function receives each long value.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int DG_Tweening_Core_DOSetter_long(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			
			if (count == 1)
			{
				System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(DG.Tweening.Core.DOSetter<long>), func);
				LuaInterface.ToLua.Push(L, arg0);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(DG.Tweening.Core.DOSetter<long>), func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// DOGetter&lt;ulong&gt;. The Lua function returns the current unsigned long.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int DG_Tweening_Core_DOGetter_ulong(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			
			if (count == 1)
			{
				System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(DG.Tweening.Core.DOGetter<ulong>), func);
				LuaInterface.ToLua.Push(L, arg0);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(DG.Tweening.Core.DOGetter<ulong>), func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// DOSetter&lt;ulong&gt;. The Lua function receives each unsigned long value.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int DG_Tweening_Core_DOSetter_ulong(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			
			if (count == 1)
			{
				System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(DG.Tweening.Core.DOSetter<ulong>), func);
				LuaInterface.ToLua.Push(L, arg0);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(DG.Tweening.Core.DOSetter<ulong>), func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// DOGetter&lt;string&gt;. The Lua function returns the current text.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int DG_Tweening_Core_DOGetter_string(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			
			if (count == 1)
			{
				System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(DG.Tweening.Core.DOGetter<string>), func);
				LuaInterface.ToLua.Push(L, arg0);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(DG.Tweening.Core.DOGetter<string>), func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// DOSetter&lt;string&gt;. The Lua function receives each intermediate string the tween
	/// produces.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int DG_Tweening_Core_DOSetter_string(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			
			if (count == 1)
			{
				System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(DG.Tweening.Core.DOSetter<string>), func);
				LuaInterface.ToLua.Push(L, arg0);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(DG.Tweening.Core.DOSetter<string>), func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// DOGetter&lt;Vector2&gt;. The Lua function returns a Vector2.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int DG_Tweening_Core_DOGetter_UnityEngine_Vector2(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			
			if (count == 1)
			{
				System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Vector2>), func);
				LuaInterface.ToLua.Push(L, arg0);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Vector2>), func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// DOSetter&lt;Vector2&gt;. The Lua function receives each interpolated Vector2.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int DG_Tweening_Core_DOSetter_UnityEngine_Vector2(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			
			if (count == 1)
			{
				System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Vector2>), func);
				LuaInterface.ToLua.Push(L, arg0);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Vector2>), func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// DOGetter&lt;Vector3&gt;. The Lua function returns a Vector3, such as a position.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int DG_Tweening_Core_DOGetter_UnityEngine_Vector3(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			
			if (count == 1)
			{
				System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Vector3>), func);
				LuaInterface.ToLua.Push(L, arg0);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Vector3>), func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// DOSetter&lt;Vector3&gt;. The Lua function receives each interpolated Vector3.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int DG_Tweening_Core_DOSetter_UnityEngine_Vector3(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			
			if (count == 1)
			{
				System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Vector3>), func);
				LuaInterface.ToLua.Push(L, arg0);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Vector3>), func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// DOGetter&lt;Vector4&gt;. The Lua function returns a Vector4.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int DG_Tweening_Core_DOGetter_UnityEngine_Vector4(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			
			if (count == 1)
			{
				System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Vector4>), func);
				LuaInterface.ToLua.Push(L, arg0);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Vector4>), func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// DOSetter&lt;Vector4&gt;. The Lua function receives each interpolated Vector4.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int DG_Tweening_Core_DOSetter_UnityEngine_Vector4(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			
			if (count == 1)
			{
				System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Vector4>), func);
				LuaInterface.ToLua.Push(L, arg0);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Vector4>), func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// DOGetter&lt;Quaternion&gt;. The Lua function returns a rotation.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int DG_Tweening_Core_DOGetter_UnityEngine_Quaternion(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			
			if (count == 1)
			{
				System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Quaternion>), func);
				LuaInterface.ToLua.Push(L, arg0);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Quaternion>), func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// DOSetter&lt;Quaternion&gt;. The Lua function receives each interpolated rotation.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int DG_Tweening_Core_DOSetter_UnityEngine_Quaternion(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			
			if (count == 1)
			{
				System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Quaternion>), func);
				LuaInterface.ToLua.Push(L, arg0);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Quaternion>), func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// DOGetter&lt;Color&gt;. The Lua function returns a Color.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int DG_Tweening_Core_DOGetter_UnityEngine_Color(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			
			if (count == 1)
			{
				System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Color>), func);
				LuaInterface.ToLua.Push(L, arg0);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Color>), func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// DOSetter&lt;Color&gt;. The Lua function receives each interpolated Color.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int DG_Tweening_Core_DOSetter_UnityEngine_Color(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			
			if (count == 1)
			{
				System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Color>), func);
				LuaInterface.ToLua.Push(L, arg0);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Color>), func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// DOGetter&lt;Rect&gt;. The Lua function returns a Rect.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int DG_Tweening_Core_DOGetter_UnityEngine_Rect(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			
			if (count == 1)
			{
				System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Rect>), func);
				LuaInterface.ToLua.Push(L, arg0);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Rect>), func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// DOSetter&lt;Rect&gt;. The Lua function receives each interpolated Rect.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int DG_Tweening_Core_DOSetter_UnityEngine_Rect(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			
			if (count == 1)
			{
				System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Rect>), func);
				LuaInterface.ToLua.Push(L, arg0);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Rect>), func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// DOGetter&lt;RectOffset&gt;. Unlike the types above, RectOffset is a class, so the getter
	/// returns an object reference rather than a value.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int DG_Tweening_Core_DOGetter_UnityEngine_RectOffset(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			
			if (count == 1)
			{
				System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(DG.Tweening.Core.DOGetter<UnityEngine.RectOffset>), func);
				LuaInterface.ToLua.Push(L, arg0);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(DG.Tweening.Core.DOGetter<UnityEngine.RectOffset>), func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// DOSetter&lt;RectOffset&gt;, the last of the getter and setter pairs registered under
	/// DG.Tweening.Core.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int DG_Tweening_Core_DOSetter_UnityEngine_RectOffset(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			
			if (count == 1)
			{
				System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(DG.Tweening.Core.DOSetter<UnityEngine.RectOffset>), func);
				LuaInterface.ToLua.Push(L, arg0);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(DG.Tweening.Core.DOSetter<UnityEngine.RectOffset>), func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Reached as gcloud_voice.IGCloudVoiceNotify.JoinRoomCompleteHandler through the module nested
	/// in gcloud_voice.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int gcloud_voice_IGCloudVoiceNotify_JoinRoomCompleteHandler(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			
			if (count == 1)
			{
				System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(gcloud_voice.IGCloudVoiceNotify.JoinRoomCompleteHandler), func);
				LuaInterface.ToLua.Push(L, arg0);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(gcloud_voice.IGCloudVoiceNotify.JoinRoomCompleteHandler), func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Reached as gcloud_voice.IGCloudVoiceNotify.MemberVoiceHandler. It accepts a free function or
	/// a function plus a self table.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int gcloud_voice_IGCloudVoiceNotify_MemberVoiceHandler(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			
			if (count == 1)
			{
				System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(gcloud_voice.IGCloudVoiceNotify.MemberVoiceHandler), func);
				LuaInterface.ToLua.Push(L, arg0);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(gcloud_voice.IGCloudVoiceNotify.MemberVoiceHandler), func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Reached as gcloud_voice.IGCloudVoiceNotify.RoomMemberVoiceHandler, a different delegate type
	/// from MemberVoiceHandler above.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int gcloud_voice_IGCloudVoiceNotify_RoomMemberVoiceHandler(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			
			if (count == 1)
			{
				System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(gcloud_voice.IGCloudVoiceNotify.RoomMemberVoiceHandler), func);
				LuaInterface.ToLua.Push(L, arg0);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(gcloud_voice.IGCloudVoiceNotify.RoomMemberVoiceHandler), func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Reached as gcloud_voice.IGCloudVoiceNotify.ChangeRoleCompleteHandler.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int gcloud_voice_IGCloudVoiceNotify_ChangeRoleCompleteHandler(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			
			if (count == 1)
			{
				System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(gcloud_voice.IGCloudVoiceNotify.ChangeRoleCompleteHandler), func);
				LuaInterface.ToLua.Push(L, arg0);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(gcloud_voice.IGCloudVoiceNotify.ChangeRoleCompleteHandler), func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Reached as gcloud_voice.IGCloudVoiceNotify.StatusUpdateHandler.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int gcloud_voice_IGCloudVoiceNotify_StatusUpdateHandler(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			
			if (count == 1)
			{
				System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(gcloud_voice.IGCloudVoiceNotify.StatusUpdateHandler), func);
				LuaInterface.ToLua.Push(L, arg0);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(gcloud_voice.IGCloudVoiceNotify.StatusUpdateHandler), func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Reached as gcloud_voice.IGCloudVoiceNotify.QuitRoomCompleteHandler.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int gcloud_voice_IGCloudVoiceNotify_QuitRoomCompleteHandler(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			
			if (count == 1)
			{
				System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(gcloud_voice.IGCloudVoiceNotify.QuitRoomCompleteHandler), func);
				LuaInterface.ToLua.Push(L, arg0);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(gcloud_voice.IGCloudVoiceNotify.QuitRoomCompleteHandler), func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Reached as gcloud_voice.IGCloudVoiceNotify.ApplyMessageKeyCompleteHandler.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int gcloud_voice_IGCloudVoiceNotify_ApplyMessageKeyCompleteHandler(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			
			if (count == 1)
			{
				System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(gcloud_voice.IGCloudVoiceNotify.ApplyMessageKeyCompleteHandler), func);
				LuaInterface.ToLua.Push(L, arg0);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(gcloud_voice.IGCloudVoiceNotify.ApplyMessageKeyCompleteHandler), func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Reached as gcloud_voice.IGCloudVoiceNotify.UploadReccordFileCompleteHandler. The Lua name
	/// matches the C# delegate name exactly.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int gcloud_voice_IGCloudVoiceNotify_UploadReccordFileCompleteHandler(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			
			if (count == 1)
			{
				System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(gcloud_voice.IGCloudVoiceNotify.UploadReccordFileCompleteHandler), func);
				LuaInterface.ToLua.Push(L, arg0);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(gcloud_voice.IGCloudVoiceNotify.UploadReccordFileCompleteHandler), func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Reached as gcloud_voice.IGCloudVoiceNotify.DownloadRecordFileCompleteHandler.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int gcloud_voice_IGCloudVoiceNotify_DownloadRecordFileCompleteHandler(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			
			if (count == 1)
			{
				System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(gcloud_voice.IGCloudVoiceNotify.DownloadRecordFileCompleteHandler), func);
				LuaInterface.ToLua.Push(L, arg0);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(gcloud_voice.IGCloudVoiceNotify.DownloadRecordFileCompleteHandler), func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Reached as gcloud_voice.IGCloudVoiceNotify.PlayRecordFilCompleteHandler. The Lua name
	/// matches the C# delegate name exactly.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int gcloud_voice_IGCloudVoiceNotify_PlayRecordFilCompleteHandler(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			
			if (count == 1)
			{
				System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(gcloud_voice.IGCloudVoiceNotify.PlayRecordFilCompleteHandler), func);
				LuaInterface.ToLua.Push(L, arg0);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(gcloud_voice.IGCloudVoiceNotify.PlayRecordFilCompleteHandler), func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Reached as gcloud_voice.IGCloudVoiceNotify.SpeechToTextHandler.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int gcloud_voice_IGCloudVoiceNotify_SpeechToTextHandler(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			
			if (count == 1)
			{
				System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(gcloud_voice.IGCloudVoiceNotify.SpeechToTextHandler), func);
				LuaInterface.ToLua.Push(L, arg0);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(gcloud_voice.IGCloudVoiceNotify.SpeechToTextHandler), func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Reached as gcloud_voice.IGCloudVoiceNotify.StreamSpeechToTextHandler, a different delegate
	/// type from SpeechToTextHandler.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int gcloud_voice_IGCloudVoiceNotify_StreamSpeechToTextHandler(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			
			if (count == 1)
			{
				System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(gcloud_voice.IGCloudVoiceNotify.StreamSpeechToTextHandler), func);
				LuaInterface.ToLua.Push(L, arg0);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(gcloud_voice.IGCloudVoiceNotify.StreamSpeechToTextHandler), func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Reached as gcloud_voice.IGCloudVoiceNotify.EventUpdateHandler.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int gcloud_voice_IGCloudVoiceNotify_EventUpdateHandler(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			
			if (count == 1)
			{
				System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(gcloud_voice.IGCloudVoiceNotify.EventUpdateHandler), func);
				LuaInterface.ToLua.Push(L, arg0);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(gcloud_voice.IGCloudVoiceNotify.EventUpdateHandler), func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Reached as gcloud_voice.IGCloudVoiceNotify.MuteSwitchResultHandler.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int gcloud_voice_IGCloudVoiceNotify_MuteSwitchResultHandler(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			
			if (count == 1)
			{
				System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(gcloud_voice.IGCloudVoiceNotify.MuteSwitchResultHandler), func);
				LuaInterface.ToLua.Push(L, arg0);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(gcloud_voice.IGCloudVoiceNotify.MuteSwitchResultHandler), func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Reached as gcloud_voice.IGCloudVoiceNotify.ReportPlayerHandler.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int gcloud_voice_IGCloudVoiceNotify_ReportPlayerHandler(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			
			if (count == 1)
			{
				System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(gcloud_voice.IGCloudVoiceNotify.ReportPlayerHandler), func);
				LuaInterface.ToLua.Push(L, arg0);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(gcloud_voice.IGCloudVoiceNotify.ReportPlayerHandler), func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Reached as gcloud_voice.IGCloudVoiceNotify.SaveRecFileIndexHandler.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int gcloud_voice_IGCloudVoiceNotify_SaveRecFileIndexHandler(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			
			if (count == 1)
			{
				System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(gcloud_voice.IGCloudVoiceNotify.SaveRecFileIndexHandler), func);
				LuaInterface.ToLua.Push(L, arg0);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(gcloud_voice.IGCloudVoiceNotify.SaveRecFileIndexHandler), func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Reached as gcloud_voice.IGCloudVoiceNotify.RoomMemberChangedCompleteHandler.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int gcloud_voice_IGCloudVoiceNotify_RoomMemberChangedCompleteHandler(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			
			if (count == 1)
			{
				System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(gcloud_voice.IGCloudVoiceNotify.RoomMemberChangedCompleteHandler), func);
				LuaInterface.ToLua.Push(L, arg0);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(gcloud_voice.IGCloudVoiceNotify.RoomMemberChangedCompleteHandler), func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Reached as gcloud_voice.IGCloudVoiceNotify.SpeechTranslateHandler, the last handler
	/// constructor in that module.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int gcloud_voice_IGCloudVoiceNotify_SpeechTranslateHandler(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			
			if (count == 1)
			{
				System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(gcloud_voice.IGCloudVoiceNotify.SpeechTranslateHandler), func);
				LuaInterface.ToLua.Push(L, arg0);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(gcloud_voice.IGCloudVoiceNotify.SpeechTranslateHandler), func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Reached as DynamicLuaBehaviour.LuaFuncType, the delegate nested in the DynamicLuaBehaviour
	/// class whose wrap is registered at global level.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int DynamicLuaBehaviour_LuaFuncType(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			
			if (count == 1)
			{
				System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(DynamicLuaBehaviour.LuaFuncType), func);
				LuaInterface.ToLua.Push(L, arg0);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(DynamicLuaBehaviour.LuaFuncType), func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Reached as SDKInterface.EventCallBack, the delegate nested in SDKInterface. It is the last
	/// constructor registered before the global scope closes.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int SDKInterface_EventCallBack(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			
			if (count == 1)
			{
				System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(SDKInterface.EventCallBack), func);
				LuaInterface.ToLua.Push(L, arg0);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(SDKInterface.EventCallBack), func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Loader for the UnityEngine.MeshRenderer preload entry. It runs the MeshRenderer wrap only
	/// when that entry is first resolved, not during Bind.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int LuaOpen_UnityEngine_MeshRenderer(System.IntPtr L)
	{
		try
		{
			// Recovers the managed LuaState from the raw pointer, since a native callback receives
			// only the lua_State pointer.
			LuaInterface.LuaState luaState = LuaInterface.LuaState.Get(L);
			// Makes UnityEngine the target table, the same module as in the AddPreLoad name, so
			// the lazily registered class sits beside the eagerly registered UnityEngine types.
			luaState.BeginPreModule("UnityEngine");
			// Registers the class as Bind would have, only later.
			UnityEngine_MeshRendererWrap.Register(luaState);
			// Looks up the metatable reference that the registration just created for
			// MeshRenderer. It must come after Register, because before that there is nothing for
			// this type to find.
			int reference = luaState.GetMetaReference(typeof(UnityEngine.MeshRenderer));
			// Closes the pre-module, passing the reference so the loaded class is available to the
			// caller.
			luaState.EndPreModule(reference);
			// Reports one return value to the Lua code that resolved the preload.
			return 1;
		}
		catch(System.Exception e)
		{
			// A failure during registration becomes a Lua error where the preload is resolved, not
			// at start-up.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Loader for UnityEngine.ParticleEmitter. It follows the same steps as the MeshRenderer
	/// loader, and the type passed to GetMetaReference must be the one whose wrap was just
	/// registered.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int LuaOpen_UnityEngine_ParticleEmitter(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaState luaState = LuaInterface.LuaState.Get(L);
			luaState.BeginPreModule("UnityEngine");
			UnityEngine_ParticleEmitterWrap.Register(luaState);
			int reference = luaState.GetMetaReference(typeof(UnityEngine.ParticleEmitter));
			luaState.EndPreModule(reference);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Loader for UnityEngine.ParticleRenderer, deferred like the other preloads so its wrap cost
	/// is paid on first use.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int LuaOpen_UnityEngine_ParticleRenderer(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaState luaState = LuaInterface.LuaState.Get(L);
			luaState.BeginPreModule("UnityEngine");
			UnityEngine_ParticleRendererWrap.Register(luaState);
			int reference = luaState.GetMetaReference(typeof(UnityEngine.ParticleRenderer));
			luaState.EndPreModule(reference);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Loader for UnityEngine.ParticleAnimator. Its class is placed in the UnityEngine table by
	/// BeginPreModule before registration.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int LuaOpen_UnityEngine_ParticleAnimator(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaState luaState = LuaInterface.LuaState.Get(L);
			luaState.BeginPreModule("UnityEngine");
			UnityEngine_ParticleAnimatorWrap.Register(luaState);
			int reference = luaState.GetMetaReference(typeof(UnityEngine.ParticleAnimator));
			luaState.EndPreModule(reference);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Loader for UnityEngine.BoxCollider. The Collider wrap is registered eagerly in Bind, but
	/// this derived type is loaded only here.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int LuaOpen_UnityEngine_BoxCollider(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaState luaState = LuaInterface.LuaState.Get(L);
			luaState.BeginPreModule("UnityEngine");
			UnityEngine_BoxColliderWrap.Register(luaState);
			int reference = luaState.GetMetaReference(typeof(UnityEngine.BoxCollider));
			luaState.EndPreModule(reference);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Loader for UnityEngine.MeshCollider, another Collider type registered lazily rather than in
	/// the UnityEngine section of Bind.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int LuaOpen_UnityEngine_MeshCollider(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaState luaState = LuaInterface.LuaState.Get(L);
			luaState.BeginPreModule("UnityEngine");
			UnityEngine_MeshColliderWrap.Register(luaState);
			int reference = luaState.GetMetaReference(typeof(UnityEngine.MeshCollider));
			luaState.EndPreModule(reference);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Loader for UnityEngine.SphereCollider. It has the same begin, register, reference and end
	/// sequence as the other collider loaders.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int LuaOpen_UnityEngine_SphereCollider(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaState luaState = LuaInterface.LuaState.Get(L);
			luaState.BeginPreModule("UnityEngine");
			UnityEngine_SphereColliderWrap.Register(luaState);
			int reference = luaState.GetMetaReference(typeof(UnityEngine.SphereCollider));
			luaState.EndPreModule(reference);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Loader for UnityEngine.CharacterController, registered on first resolution of its preload
	/// name.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int LuaOpen_UnityEngine_CharacterController(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaState luaState = LuaInterface.LuaState.Get(L);
			luaState.BeginPreModule("UnityEngine");
			UnityEngine_CharacterControllerWrap.Register(luaState);
			int reference = luaState.GetMetaReference(typeof(UnityEngine.CharacterController));
			luaState.EndPreModule(reference);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Loader for UnityEngine.CapsuleCollider, the last of the collider types handled through
	/// preloading.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int LuaOpen_UnityEngine_CapsuleCollider(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaState luaState = LuaInterface.LuaState.Get(L);
			luaState.BeginPreModule("UnityEngine");
			UnityEngine_CapsuleColliderWrap.Register(luaState);
			int reference = luaState.GetMetaReference(typeof(UnityEngine.CapsuleCollider));
			luaState.EndPreModule(reference);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Loader for UnityEngine.Animation. The Animator wraps are registered eagerly in Bind, while
	/// Animation waits for this loader.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int LuaOpen_UnityEngine_Animation(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaState luaState = LuaInterface.LuaState.Get(L);
			luaState.BeginPreModule("UnityEngine");
			UnityEngine_AnimationWrap.Register(luaState);
			int reference = luaState.GetMetaReference(typeof(UnityEngine.Animation));
			luaState.EndPreModule(reference);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Loader for UnityEngine.AnimationClip. Bind registers AnimationClipPair eagerly, but the clip
	/// class itself comes only from here.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int LuaOpen_UnityEngine_AnimationClip(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaState luaState = LuaInterface.LuaState.Get(L);
			luaState.BeginPreModule("UnityEngine");
			UnityEngine_AnimationClipWrap.Register(luaState);
			int reference = luaState.GetMetaReference(typeof(UnityEngine.AnimationClip));
			luaState.EndPreModule(reference);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Loader for UnityEngine.AnimationState, registered into UnityEngine on first use.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int LuaOpen_UnityEngine_AnimationState(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaState luaState = LuaInterface.LuaState.Get(L);
			luaState.BeginPreModule("UnityEngine");
			UnityEngine_AnimationStateWrap.Register(luaState);
			int reference = luaState.GetMetaReference(typeof(UnityEngine.AnimationState));
			luaState.EndPreModule(reference);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Loader for UnityEngine.BlendWeights. The name, module and type all agree, as with the other
	/// loaders.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int LuaOpen_UnityEngine_BlendWeights(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaState luaState = LuaInterface.LuaState.Get(L);
			luaState.BeginPreModule("UnityEngine");
			UnityEngine_BlendWeightsWrap.Register(luaState);
			int reference = luaState.GetMetaReference(typeof(UnityEngine.BlendWeights));
			luaState.EndPreModule(reference);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Loader for UnityEngine.RenderTexture. Bind registers RenderTextureFormat eagerly, while the
	/// texture class is loaded here.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int LuaOpen_UnityEngine_RenderTexture(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaState luaState = LuaInterface.LuaState.Get(L);
			luaState.BeginPreModule("UnityEngine");
			UnityEngine_RenderTextureWrap.Register(luaState);
			int reference = luaState.GetMetaReference(typeof(UnityEngine.RenderTexture));
			luaState.EndPreModule(reference);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Loader for UnityEngine.Rigidbody, the last preload entry added in Bind.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int LuaOpen_UnityEngine_Rigidbody(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaState luaState = LuaInterface.LuaState.Get(L);
			luaState.BeginPreModule("UnityEngine");
			UnityEngine_RigidbodyWrap.Register(luaState);
			int reference = luaState.GetMetaReference(typeof(UnityEngine.Rigidbody));
			luaState.EndPreModule(reference);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
}
