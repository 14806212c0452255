/*
 * Maps delegate types to factory functions so a Lua function, optionally with a Lua table as its
 * receiver, can be turned into a CLR delegate of a requested type. The static constructor fills
 * the shared table once, before first use of the class. Each CreateDelegate overload looks up the
 * exact requested Type there and invokes the stored DelegateValue with the Lua function, the table
 * and a flag. The factory methods themselves live in other parts of this partial class. A type
 * with no entry cannot be converted, and the caller gets a LuaException instead of a delegate.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using LuaInterface;

public static partial class DelegateFactory
{
	/// <summary>
	/// Shared lookup keyed by exact delegate Type. Every CreateDelegate call reads it. It is public
	/// and mutable, so other code can add or replace factories after Register has run. Keys are
	/// matched by exact Type, so closed generics with different arguments are separate entries.
	/// </summary>
	public static Dictionary<Type,DelegateValue> dict = new Dictionary<Type,DelegateValue>();

	/// <summary>
	/// Runs Register before the first access to any static member, so dict is already populated
	/// when CreateDelegate first reads it.
	/// </summary>
	static DelegateFactory(){
        Register();
    }

	/// <summary>
	/// Rebuilds the table from scratch. Because Register is public, it can be called again later to
	/// reset the table to exactly this list, which discards any entries added elsewhere.
	/// </summary>
	[NoToLua]
    public static void Register()
	{
        // Dictionary.Add throws on a key that is already present, so clearing first is what lets a
        // second call to Register succeed instead of failing on the first entry.
        dict.Clear();
		// Each line pairs a delegate Type with the method group that builds a delegate of that
		// type. Only these listed types can be produced. For example, Action<float,float> is
		// registered, but Action<float> has no entry and would make CreateDelegate throw.
		dict.Add(typeof(System.Action),new DelegateValue(System_Action));
		dict.Add(typeof(UnityEngine.Events.UnityAction),new DelegateValue(UnityEngine_Events_UnityAction));
		// Predicate, Action and Comparison are registered together for the same element type (int
		// here, and Vector3, PointerEventData and PKAreaUnit below). This covers the three
		// delegate kinds that List<T> methods such as Find, ForEach and Sort take.
		dict.Add(typeof(System.Predicate<System.Int32>),new DelegateValue(System_Predicate_int));
		dict.Add(typeof(System.Action<System.Int32>),new DelegateValue(System_Action_int));
		dict.Add(typeof(System.Comparison<System.Int32>),new DelegateValue(System_Comparison_int));
		dict.Add(typeof(System.Action<System.Single,System.Single>),new DelegateValue(System_Action_float_float));
		dict.Add(typeof(UnityEngine.Camera.CameraCallback),new DelegateValue(UnityEngine_Camera_CameraCallback));
		dict.Add(typeof(UnityEngine.Application.LogCallback),new DelegateValue(UnityEngine_Application_LogCallback));
		dict.Add(typeof(UnityEngine.Application.AdvertisingIdentifierCallback),new DelegateValue(UnityEngine_Application_AdvertisingIdentifierCallback));
		dict.Add(typeof(UnityEngine.AudioClip.PCMReaderCallback),new DelegateValue(UnityEngine_AudioClip_PCMReaderCallback));
		dict.Add(typeof(UnityEngine.AudioClip.PCMSetPositionCallback),new DelegateValue(UnityEngine_AudioClip_PCMSetPositionCallback));
		dict.Add(typeof(UnityEngine.Events.UnityAction<System.Boolean>),new DelegateValue(UnityEngine_Events_UnityAction_bool));
		// Entries for project types such as ActorAttribute, and for nested delegate types under
		// Peldedor, follow the same pattern. Each key must be a distinct Type, or Add throws
		// during static construction.
		dict.Add(typeof(System.Action<ActorAttribute>),new DelegateValue(System_Action_ActorAttribute));
		dict.Add(typeof(UnityEngine.RectTransform.ReapplyDrivenProperties),new DelegateValue(UnityEngine_RectTransform_ReapplyDrivenProperties));
		dict.Add(typeof(UnityEngine.Canvas.WillRenderCanvases),new DelegateValue(UnityEngine_Canvas_WillRenderCanvases));
		dict.Add(typeof(UnityEngine.Events.UnityAction<UnityEngine.Vector2>),new DelegateValue(UnityEngine_Events_UnityAction_UnityEngine_Vector2));
		dict.Add(typeof(UnityEngine.UI.InputField.OnValidateInput),new DelegateValue(UnityEngine_UI_InputField_OnValidateInput));
		dict.Add(typeof(UnityEngine.Events.UnityAction<System.String>),new DelegateValue(UnityEngine_Events_UnityAction_string));
		dict.Add(typeof(System.Func<UnityEngine.UI.ILayoutElement,System.Single>),new DelegateValue(System_Func_UnityEngine_UI_ILayoutElement_float));
		dict.Add(typeof(System.Diagnostics.DataReceivedEventHandler),new DelegateValue(System_Diagnostics_DataReceivedEventHandler));
		dict.Add(typeof(System.EventHandler),new DelegateValue(System_EventHandler));
		dict.Add(typeof(UnityEngine.Events.UnityAction<UnityEngine.EventSystems.BaseEventData>),new DelegateValue(UnityEngine_Events_UnityAction_UnityEngine_EventSystems_BaseEventData));
		// These nested delegate types are each keyed separately even where their signatures match,
		// such as the two OnInitializeItem types. A delegate built for one type cannot be used
		// where the other type is expected.
		dict.Add(typeof(Peldedor.AutoUpdatePackager.callbackFun),new DelegateValue(Peldedor_AutoUpdatePackager_callbackFun));
		dict.Add(typeof(Peldedor.UIWrapContent.OnInitializeItem),new DelegateValue(Peldedor_UIWrapContent_OnInitializeItem));
		dict.Add(typeof(Peldedor.UIWrapAutoContent.OnInitializeItem),new DelegateValue(Peldedor_UIWrapAutoContent_OnInitializeItem));
		dict.Add(typeof(UnityEngine.Events.UnityAction<UnityEngine.EventSystems.PointerEventData>),new DelegateValue(UnityEngine_Events_UnityAction_UnityEngine_EventSystems_PointerEventData));
		dict.Add(typeof(Peldedor.MyButton.FollowCheck),new DelegateValue(Peldedor_MyButton_FollowCheck));
		dict.Add(typeof(System.Action<System.String>),new DelegateValue(System_Action_string));
		dict.Add(typeof(System.Action<UnityEngine.GameObject,System.Object>),new DelegateValue(System_Action_UnityEngine_GameObject_object));
		dict.Add(typeof(System.Action<UnityEngine.Transform>),new DelegateValue(System_Action_UnityEngine_Transform));
		dict.Add(typeof(System.Action<System.Object,System.Object>),new DelegateValue(System_Action_object_object));
		dict.Add(typeof(System.Action<UnityEngine.EventSystems.PointerEventData>),new DelegateValue(System_Action_UnityEngine_EventSystems_PointerEventData));
		dict.Add(typeof(System.Predicate<UnityEngine.Vector3>),new DelegateValue(System_Predicate_UnityEngine_Vector3));
		dict.Add(typeof(System.Action<UnityEngine.Vector3>),new DelegateValue(System_Action_UnityEngine_Vector3));
		dict.Add(typeof(System.Comparison<UnityEngine.Vector3>),new DelegateValue(System_Comparison_UnityEngine_Vector3));
		dict.Add(typeof(System.Predicate<UnityEngine.EventSystems.PointerEventData>),new DelegateValue(System_Predicate_UnityEngine_EventSystems_PointerEventData));
		dict.Add(typeof(System.Comparison<UnityEngine.EventSystems.PointerEventData>),new DelegateValue(System_Comparison_UnityEngine_EventSystems_PointerEventData));
		dict.Add(typeof(System.Predicate<PKAreaInfo.PKAreaUnit>),new DelegateValue(System_Predicate_PKAreaInfo_PKAreaUnit));
		dict.Add(typeof(System.Action<PKAreaInfo.PKAreaUnit>),new DelegateValue(System_Action_PKAreaInfo_PKAreaUnit));
		dict.Add(typeof(System.Comparison<PKAreaInfo.PKAreaUnit>),new DelegateValue(System_Comparison_PKAreaInfo_PKAreaUnit));
		// The byte[] in this generic argument list is keyed as the array Type itself, so only
		// Action<byte[],string,object> matches. An Action<byte[],string> would not.
		dict.Add(typeof(System.Action<System.Byte[],System.String,System.Object>),new DelegateValue(System_Action_bytes_string_object));
		dict.Add(typeof(DynamicLuaBehaviour.LuaFuncType),new DelegateValue(DynamicLuaBehaviour_LuaFuncType));
		dict.Add(typeof(WellFired.USSequencer.PlaybackDelegate),new DelegateValue(WellFired_USSequencer_PlaybackDelegate));
		dict.Add(typeof(WellFired.USSequencer.UpdateDelegate),new DelegateValue(WellFired_USSequencer_UpdateDelegate));
		dict.Add(typeof(SDKInterface.EventCallBack),new DelegateValue(SDKInterface_EventCallBack));
		// Getter and setter pairs for the DG.Tweening core delegates, one pair per value type from
		// float to RectOffset. A tween on a value type with no pair here cannot be given a Lua
		// getter or setter through this table.
		dict.Add(typeof(DG.Tweening.Core.DOGetter<System.Single>),new DelegateValue(DG_Tweening_Core_DOGetter_float));
		dict.Add(typeof(DG.Tweening.Core.DOSetter<System.Single>),new DelegateValue(DG_Tweening_Core_DOSetter_float));
		dict.Add(typeof(DG.Tweening.Core.DOGetter<System.Double>),new DelegateValue(DG_Tweening_Core_DOGetter_double));
		dict.Add(typeof(DG.Tweening.Core.DOSetter<System.Double>),new DelegateValue(DG_Tweening_Core_DOSetter_double));
		dict.Add(typeof(DG.Tweening.Core.DOGetter<System.Int32>),new DelegateValue(DG_Tweening_Core_DOGetter_int));
		dict.Add(typeof(DG.Tweening.Core.DOSetter<System.Int32>),new DelegateValue(DG_Tweening_Core_DOSetter_int));
		dict.Add(typeof(DG.Tweening.Core.DOGetter<System.UInt32>),new DelegateValue(DG_Tweening_Core_DOGetter_uint));
		dict.Add(typeof(DG.Tweening.Core.DOSetter<System.UInt32>),new DelegateValue(DG_Tweening_Core_DOSetter_uint));
		dict.Add(typeof(DG.Tweening.Core.DOGetter<System.Int64>),new DelegateValue(DG_Tweening_Core_DOGetter_long));
		dict.Add(typeof(DG.Tweening.Core.DOSetter<System.Int64>),new DelegateValue(DG_Tweening_Core_DOSetter_long));
		dict.Add(typeof(DG.Tweening.Core.DOGetter<System.UInt64>),new DelegateValue(DG_Tweening_Core_DOGetter_ulong));
		dict.Add(typeof(DG.Tweening.Core.DOSetter<System.UInt64>),new DelegateValue(DG_Tweening_Core_DOSetter_ulong));
		dict.Add(typeof(DG.Tweening.Core.DOGetter<System.String>),new DelegateValue(DG_Tweening_Core_DOGetter_string));
		dict.Add(typeof(DG.Tweening.Core.DOSetter<System.String>),new DelegateValue(DG_Tweening_Core_DOSetter_string));
		dict.Add(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Vector2>),new DelegateValue(DG_Tweening_Core_DOGetter_UnityEngine_Vector2));
		dict.Add(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Vector2>),new DelegateValue(DG_Tweening_Core_DOSetter_UnityEngine_Vector2));
		dict.Add(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Vector3>),new DelegateValue(DG_Tweening_Core_DOGetter_UnityEngine_Vector3));
		dict.Add(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Vector3>),new DelegateValue(DG_Tweening_Core_DOSetter_UnityEngine_Vector3));
		dict.Add(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Vector4>),new DelegateValue(DG_Tweening_Core_DOGetter_UnityEngine_Vector4));
		dict.Add(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Vector4>),new DelegateValue(DG_Tweening_Core_DOSetter_UnityEngine_Vector4));
		dict.Add(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Quaternion>),new DelegateValue(DG_Tweening_Core_DOGetter_UnityEngine_Quaternion));
		dict.Add(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Quaternion>),new DelegateValue(DG_Tweening_Core_DOSetter_UnityEngine_Quaternion));
		dict.Add(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Color>),new DelegateValue(DG_Tweening_Core_DOGetter_UnityEngine_Color));
		dict.Add(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Color>),new DelegateValue(DG_Tweening_Core_DOSetter_UnityEngine_Color));
		dict.Add(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Rect>),new DelegateValue(DG_Tweening_Core_DOGetter_UnityEngine_Rect));
		dict.Add(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Rect>),new DelegateValue(DG_Tweening_Core_DOSetter_UnityEngine_Rect));
		dict.Add(typeof(DG.Tweening.Core.DOGetter<UnityEngine.RectOffset>),new DelegateValue(DG_Tweening_Core_DOGetter_UnityEngine_RectOffset));
		dict.Add(typeof(DG.Tweening.Core.DOSetter<UnityEngine.RectOffset>),new DelegateValue(DG_Tweening_Core_DOSetter_UnityEngine_RectOffset));
		// A parameterless callback type distinct from System.Action. Even though the signatures
		// match, it needs its own entry because lookup is by Type.
		dict.Add(typeof(DG.Tweening.TweenCallback),new DelegateValue(DG_Tweening_TweenCallback));
		// Handler types nested in IGCloudVoiceNotify, one entry for each notification the
		// interface declares here. The type names are used exactly as spelled, misspellings
		// included, since they must equal the declared Types.
		dict.Add(typeof(gcloud_voice.IGCloudVoiceNotify.JoinRoomCompleteHandler),new DelegateValue(gcloud_voice_IGCloudVoiceNotify_JoinRoomCompleteHandler));
		dict.Add(typeof(gcloud_voice.IGCloudVoiceNotify.MemberVoiceHandler),new DelegateValue(gcloud_voice_IGCloudVoiceNotify_MemberVoiceHandler));
		dict.Add(typeof(gcloud_voice.IGCloudVoiceNotify.RoomMemberVoiceHandler),new DelegateValue(gcloud_voice_IGCloudVoiceNotify_RoomMemberVoiceHandler));
		dict.Add(typeof(gcloud_voice.IGCloudVoiceNotify.ChangeRoleCompleteHandler),new DelegateValue(gcloud_voice_IGCloudVoiceNotify_ChangeRoleCompleteHandler));
		dict.Add(typeof(gcloud_voice.IGCloudVoiceNotify.StatusUpdateHandler),new DelegateValue(gcloud_voice_IGCloudVoiceNotify_StatusUpdateHandler));
		dict.Add(typeof(gcloud_voice.IGCloudVoiceNotify.QuitRoomCompleteHandler),new DelegateValue(gcloud_voice_IGCloudVoiceNotify_QuitRoomCompleteHandler));
		dict.Add(typeof(gcloud_voice.IGCloudVoiceNotify.ApplyMessageKeyCompleteHandler),new DelegateValue(gcloud_voice_IGCloudVoiceNotify_ApplyMessageKeyCompleteHandler));
		dict.Add(typeof(gcloud_voice.IGCloudVoiceNotify.UploadReccordFileCompleteHandler),new DelegateValue(gcloud_voice_IGCloudVoiceNotify_UploadReccordFileCompleteHandler));
		dict.Add(typeof(gcloud_voice.IGCloudVoiceNotify.DownloadRecordFileCompleteHandler),new DelegateValue(gcloud_voice_IGCloudVoiceNotify_DownloadRecordFileCompleteHandler));
		dict.Add(typeof(gcloud_voice.IGCloudVoiceNotify.PlayRecordFilCompleteHandler),new DelegateValue(gcloud_voice_IGCloudVoiceNotify_PlayRecordFilCompleteHandler));
		dict.Add(typeof(gcloud_voice.IGCloudVoiceNotify.SpeechToTextHandler),new DelegateValue(gcloud_voice_IGCloudVoiceNotify_SpeechToTextHandler));
		dict.Add(typeof(gcloud_voice.IGCloudVoiceNotify.StreamSpeechToTextHandler),new DelegateValue(gcloud_voice_IGCloudVoiceNotify_StreamSpeechToTextHandler));
		dict.Add(typeof(gcloud_voice.IGCloudVoiceNotify.EventUpdateHandler),new DelegateValue(gcloud_voice_IGCloudVoiceNotify_EventUpdateHandler));
		dict.Add(typeof(gcloud_voice.IGCloudVoiceNotify.MuteSwitchResultHandler),new DelegateValue(gcloud_voice_IGCloudVoiceNotify_MuteSwitchResultHandler));
		dict.Add(typeof(gcloud_voice.IGCloudVoiceNotify.ReportPlayerHandler),new DelegateValue(gcloud_voice_IGCloudVoiceNotify_ReportPlayerHandler));
		dict.Add(typeof(gcloud_voice.IGCloudVoiceNotify.SaveRecFileIndexHandler),new DelegateValue(gcloud_voice_IGCloudVoiceNotify_SaveRecFileIndexHandler));
		dict.Add(typeof(gcloud_voice.IGCloudVoiceNotify.RoomMemberChangedCompleteHandler),new DelegateValue(gcloud_voice_IGCloudVoiceNotify_RoomMemberChangedCompleteHandler));
		// This is the last registration. Anything added after this point in Register would also be
		// removed by the Clear at the top on the next call.
		dict.Add(typeof(gcloud_voice.IGCloudVoiceNotify.SpeechTranslateHandler),new DelegateValue(gcloud_voice_IGCloudVoiceNotify_SpeechTranslateHandler));
    }

    /// <summary>
    /// Builds a delegate with no receiver table. func defaults to null, and that null is passed on
    /// to the factory unchanged. What the resulting delegate does with it is decided by the
    /// factory.
    /// </summary>
    [NoToLua]
	public static System.Delegate CreateDelegate(Type t, LuaFunction func = null)
    {
		// TryGetValue does a single lookup and leaves create null on a miss. The miss is handled
		// before create is ever invoked.
		DelegateValue create = null;
		
		if (!dict.TryGetValue(t, out create))
		{
			// The message uses LuaMisc.GetTypeName rather than Type.Name. An unregistered type
			// becomes a LuaException for the Lua caller instead of a KeyNotFoundException.
			throw new LuaException(string.Format("Delegate {0} not register", LuaMisc.GetTypeName(t)));
		}

		// Passing null for the table and false for the flag selects the form with no receiver
		// table. The returned Delegate can be cast by the caller to t, assuming the registered
		// factory builds that type.
		return create(func,null,false);
	}

    /// <summary>
    /// Same lookup and failure path as the overload above, but with an explicit receiver table. The
    /// func parameter has no default here, which keeps calls with two arguments resolving to the
    /// first overload.
    /// </summary>
    [NoToLua]
	public static System.Delegate CreateDelegate(Type t, LuaFunction func, LuaTable self)
    {
		DelegateValue create = null;
		
		if (!dict.TryGetValue(t, out create))
		{
			throw new LuaException(string.Format("Delegate {0} not register", LuaMisc.GetTypeName(t)));
		}

		// Passing true tells the factory that self is meant to be used. A null self is still
		// passed with true, which is different from calling the overload that takes no table.
		return create(func, self,true);
	}
}
