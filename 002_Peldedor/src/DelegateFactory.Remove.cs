/*
 * Builds .NET delegates that invoke Lua functions, and removes them again from multicast
 * delegates. Each factory takes a LuaFunction, a LuaTable and a flag and returns one fixed
 * delegate type: a do-nothing placeholder for a null function, else a delegate bound to Call, or
 * to CallWithSelf when the flag is set, on a new wrapper object. Because each factory call makes a
 * new wrapper, delegates from separate calls with one Lua function never compare equal, so the
 * RemoveDelegate overloads scan the invocation list for a LuaDelegate target instead. A matching
 * entry is removed and its Lua references go to DelayDispose.
 */
using System;
using System.Diagnostics;
using UnityEngine;
using LuaInterface;
using System.Collections.Generic;

public static partial class DelegateFactory
{
    /// <summary>
    /// Removes from obj the first invocation-list entry whose target is a LuaDelegate holding
    /// exactly this LuaFunction, and returns the updated delegate. Both obj and func must be
    /// non-null, since instance methods are called on each of them straight away; if no entry
    /// matches, obj comes back unchanged.
    /// </summary>
    [NoToLua]
	public static Delegate RemoveDelegate(System.Delegate obj, LuaFunction func)
	{
		// The state is read from func before the loop so that the matched function can be queued
		// for disposal on the state it belongs to.
		LuaState state = func.GetLuaState();
		// GetInvocationList gives the entries as single-target delegates in call order, so each
		// one can be inspected and removed on its own.
		Delegate[] lds = obj.GetInvocationList();

		for (int i = 0; i < lds.Length; i++)
		{
			// Entries whose target is not a LuaDelegate, such as ordinary C# handlers, give null
			// here and are skipped.
			LuaDelegate ld = lds[i].Target as LuaDelegate;

			// Matching is by the LuaFunction reference the wrapper holds, not by delegate
			// equality, since a delegate made by a separate factory call has a different target
			// object and would never equal the stored entry.
			if (ld != null && ld.func == func)
			{
				// Delegate.Remove returns a new delegate without that entry; when it was the only
				// entry the result is null, so callers must accept a null return.
				obj = Delegate.Remove(obj, lds[i]);
				// Disposal is deferred through the state rather than done here, and only func is
				// queued; the wrapper's self table is not passed on in this overload.
				state.DelayDispose(ld.func);
				// Stops at the first match, so a Lua function added twice loses one subscription
				// per call: two adds followed by one removal leave one entry.
				break;
			}
		}

		// Delegates are immutable, so the caller has to store this result back into the field or
		// event it read obj from, or the removal has no effect.
		return obj;
	}

    /// <summary>
    /// Removes the specific delegate dg from obj. A dg whose target is not a LuaDelegate is removed
    /// by plain delegate equality; otherwise the entry whose target is that same wrapper is removed
    /// and its function and self table are queued for disposal. Both obj and dg must be non-null.
    /// </summary>
    [NoToLua]
	public static Delegate RemoveDelegate(System.Delegate obj, Delegate dg)
	{
		LuaDelegate target = dg.Target as LuaDelegate;

		// Handlers without a LuaDelegate target hold no Lua references to release here, so
		// equality-based removal is all that is done.
		if (target == null)
		{
			obj = Delegate.Remove(obj, dg);
			return obj;
		}

		// The state comes from the wrapper's own function, because this overload receives no
		// separate LuaFunction.
		LuaState state = target.func.GetLuaState();
		Delegate[] ds = obj.GetInvocationList();
  		
		for (int i = 0; i < ds.Length; i++)
		{
			LuaDelegate ld = ds[i].Target as LuaDelegate;

			// The match here is on the wrapper object itself rather than on its function, so only
			// the entry built around that wrapper qualifies, even when other entries wrap the same
			// Lua function.
			if (ld != null && ld == target)
			{
				obj = Delegate.Remove(obj, ds[i]);
				// Both the func and the self held by the removed wrapper are queued here, whereas
				// the LuaFunction overload queues func alone.
				state.DelayDispose(ld.func);
				state.DelayDispose(ld.self);
				break;
			}
		}
		
		// As with the other overload, the result is null when the last entry was removed, and is
		// obj untouched when dg's wrapper was not in the list.
		return obj;
	}

	/// <summary>
	/// Factory for a parameterless System.Action; its three branches (null function, flag false,
	/// flag true) are repeated by every factory below, with only the delegate type and the wrapper
	/// class changing.
	/// </summary>
	public static Delegate System_Action(LuaFunction func, LuaTable self, bool flag) 
	{		
		// A null func still yields a callable delegate, so invoking or subscribing the result
		// never meets a null reference; the placeholder just returns.
		if (func == null)
		{
			return new System.Action(delegate ()
			{
				return;
			});
		}
		else if (!flag)
		{
			// With flag false the wrapper is built from func alone, so any self table passed in is
			// ignored.
			System_Action_Event target = new System_Action_Event(func);
			return new System.Action(target.Call);
		}
		else
		{
			// Only this branch hands self to the wrapper, and the delegate is bound to
			// CallWithSelf instead of Call.
			System_Action_Event target = new System_Action_Event(func,self);
			return new System.Action(target.CallWithSelf);
		}	
	}

	/// <summary>
	/// Same shape as System_Action but yields UnityEngine.Events.UnityAction; the two delegate
	/// types cannot be converted into each other, so each needs its own factory.
	/// </summary>
	public static Delegate UnityEngine_Events_UnityAction(LuaFunction func, LuaTable self, bool flag) 
	{		
		if (func == null)
		{
			return new UnityEngine.Events.UnityAction(delegate ()
			{
				return;
			});
		}
		else if (!flag)
		{
			UnityEngine_Events_UnityAction_Event target = new UnityEngine_Events_UnityAction_Event(func);
			return new UnityEngine.Events.UnityAction(target.Call);
		}
		else
		{
			UnityEngine_Events_UnityAction_Event target = new UnityEngine_Events_UnityAction_Event(func,self);
			return new UnityEngine.Events.UnityAction(target.CallWithSelf);
		}	
	}

	public static Delegate System_Predicate_int(LuaFunction func, LuaTable self, bool flag) 
	{		
		if (func == null)
		{
			// The placeholder returns default(bool), which is false, so a search such as
			// List<int>.Find given this predicate matches no element.
			return new System.Predicate<System.Int32>(delegate (System.Int32 param0)
			{
				return default(System.Boolean);
			});
		}
		else if (!flag)
		{
			System_Predicate_int_Event target = new System_Predicate_int_Event(func);
			return new System.Predicate<System.Int32>(target.Call);
		}
		else
		{
			System_Predicate_int_Event target = new System_Predicate_int_Event(func,self);
			return new System.Predicate<System.Int32>(target.CallWithSelf);
		}	
	}

	public static Delegate System_Action_int(LuaFunction func, LuaTable self, bool flag) 
	{		
		if (func == null)
		{
			// The placeholder accepts its int argument and discards it.
			return new System.Action<System.Int32>(delegate (System.Int32 param0)
			{
				return;
			});
		}
		else if (!flag)
		{
			System_Action_int_Event target = new System_Action_int_Event(func);
			return new System.Action<System.Int32>(target.Call);
		}
		else
		{
			System_Action_int_Event target = new System_Action_int_Event(func,self);
			return new System.Action<System.Int32>(target.CallWithSelf);
		}	
	}

	public static Delegate System_Comparison_int(LuaFunction func, LuaTable self, bool flag) 
	{		
		if (func == null)
		{
			// The placeholder returns 0 for every pair, so a sort using it treats all elements as
			// equal: comparing 3 with 7 yields 0 rather than a negative value.
			return new System.Comparison<System.Int32>(delegate (System.Int32 param0, System.Int32 param1)
			{
				return default(System.Int32);
			});
		}
		else if (!flag)
		{
			System_Comparison_int_Event target = new System_Comparison_int_Event(func);
			return new System.Comparison<System.Int32>(target.Call);
		}
		else
		{
			System_Comparison_int_Event target = new System_Comparison_int_Event(func,self);
			return new System.Comparison<System.Int32>(target.CallWithSelf);
		}	
	}

	public static Delegate System_Action_float_float(LuaFunction func, LuaTable self, bool flag) 
	{		
		if (func == null)
		{
			// Both float arguments are ignored by the placeholder; Call and CallWithSelf bound
			// below must accept the same (float, float) signature for the delegate to be
			// constructed.
			return new System.Action<System.Single,System.Single>(delegate (System.Single param0, System.Single param1)
			{
				return;
			});
		}
		else if (!flag)
		{
			System_Action_float_float_Event target = new System_Action_float_float_Event(func);
			return new System.Action<System.Single,System.Single>(target.Call);
		}
		else
		{
			System_Action_float_float_Event target = new System_Action_float_float_Event(func,self);
			return new System.Action<System.Single,System.Single>(target.CallWithSelf);
		}	
	}

	public static Delegate UnityEngine_Camera_CameraCallback(LuaFunction func, LuaTable self, bool flag) 
	{		
		if (func == null)
		{
			return new UnityEngine.Camera.CameraCallback(delegate (UnityEngine.Camera param0)
			{
				return;
			});
		}
		else if (!flag)
		{
			UnityEngine_Camera_CameraCallback_Event target = new UnityEngine_Camera_CameraCallback_Event(func);
			return new UnityEngine.Camera.CameraCallback(target.Call);
		}
		else
		{
			// CallWithSelf has to match the CameraCallback signature, a single Camera argument,
			// for this delegate construction to compile.
			UnityEngine_Camera_CameraCallback_Event target = new UnityEngine_Camera_CameraCallback_Event(func,self);
			return new UnityEngine.Camera.CameraCallback(target.CallWithSelf);
		}	
	}

	public static Delegate UnityEngine_Application_LogCallback(LuaFunction func, LuaTable self, bool flag) 
	{		
		if (func == null)
		{
			// The placeholder takes the three log arguments, two strings and a LogType, and
			// discards them.
			return new UnityEngine.Application.LogCallback(delegate (System.String param0, System.String param1, UnityEngine.LogType param2)
			{
				return;
			});
		}
		else if (!flag)
		{
			UnityEngine_Application_LogCallback_Event target = new UnityEngine_Application_LogCallback_Event(func);
			return new UnityEngine.Application.LogCallback(target.Call);
		}
		else
		{
			UnityEngine_Application_LogCallback_Event target = new UnityEngine_Application_LogCallback_Event(func,self);
			return new UnityEngine.Application.LogCallback(target.CallWithSelf);
		}	
	}

	public static Delegate UnityEngine_Application_AdvertisingIdentifierCallback(LuaFunction func, LuaTable self, bool flag) 
	{		
		if (func == null)
		{
			// Argument order here is string, bool, string; the wrapper methods bound in the other
			// branches take the same order.
			return new UnityEngine.Application.AdvertisingIdentifierCallback(delegate (System.String param0, System.Boolean param1, System.String param2)
			{
				return;
			});
		}
		else if (!flag)
		{
			UnityEngine_Application_AdvertisingIdentifierCallback_Event target = new UnityEngine_Application_AdvertisingIdentifierCallback_Event(func);
			return new UnityEngine.Application.AdvertisingIdentifierCallback(target.Call);
		}
		else
		{
			UnityEngine_Application_AdvertisingIdentifierCallback_Event target = new UnityEngine_Application_AdvertisingIdentifierCallback_Event(func,self);
			return new UnityEngine.Application.AdvertisingIdentifierCallback(target.CallWithSelf);
		}	
	}

	public static Delegate UnityEngine_AudioClip_PCMReaderCallback(LuaFunction func, LuaTable self, bool flag) 
	{		
		if (func == null)
		{
			// The placeholder leaves the float array exactly as it was passed, writing nothing
			// into it.
			return new UnityEngine.AudioClip.PCMReaderCallback(delegate (System.Single[] param0)
			{
				return;
			});
		}
		else if (!flag)
		{
			UnityEngine_AudioClip_PCMReaderCallback_Event target = new UnityEngine_AudioClip_PCMReaderCallback_Event(func);
			return new UnityEngine.AudioClip.PCMReaderCallback(target.Call);
		}
		else
		{
			UnityEngine_AudioClip_PCMReaderCallback_Event target = new UnityEngine_AudioClip_PCMReaderCallback_Event(func,self);
			return new UnityEngine.AudioClip.PCMReaderCallback(target.CallWithSelf);
		}	
	}

	public static Delegate UnityEngine_AudioClip_PCMSetPositionCallback(LuaFunction func, LuaTable self, bool flag) 
	{		
		if (func == null)
		{
			// The placeholder ignores the int position it receives.
			return new UnityEngine.AudioClip.PCMSetPositionCallback(delegate (System.Int32 param0)
			{
				return;
			});
		}
		else if (!flag)
		{
			UnityEngine_AudioClip_PCMSetPositionCallback_Event target = new UnityEngine_AudioClip_PCMSetPositionCallback_Event(func);
			return new UnityEngine.AudioClip.PCMSetPositionCallback(target.Call);
		}
		else
		{
			UnityEngine_AudioClip_PCMSetPositionCallback_Event target = new UnityEngine_AudioClip_PCMSetPositionCallback_Event(func,self);
			return new UnityEngine.AudioClip.PCMSetPositionCallback(target.CallWithSelf);
		}	
	}

	public static Delegate UnityEngine_Events_UnityAction_bool(LuaFunction func, LuaTable self, bool flag) 
	{		
		if (func == null)
		{
			// The bool argument is discarded by the placeholder.
			return new UnityEngine.Events.UnityAction<System.Boolean>(delegate (System.Boolean param0)
			{
				return;
			});
		}
		else if (!flag)
		{
			UnityEngine_Events_UnityAction_bool_Event target = new UnityEngine_Events_UnityAction_bool_Event(func);
			return new UnityEngine.Events.UnityAction<System.Boolean>(target.Call);
		}
		else
		{
			UnityEngine_Events_UnityAction_bool_Event target = new UnityEngine_Events_UnityAction_bool_Event(func,self);
			return new UnityEngine.Events.UnityAction<System.Boolean>(target.CallWithSelf);
		}	
	}

	public static Delegate System_Action_ActorAttribute(LuaFunction func, LuaTable self, bool flag) 
	{		
		if (func == null)
		{
			// Nothing in this factory is specific to ActorAttribute; only the delegate and wrapper
			// types differ from the other single-argument factories.
			return new System.Action<ActorAttribute>(delegate (ActorAttribute param0)
			{
				return;
			});
		}
		else if (!flag)
		{
			System_Action_ActorAttribute_Event target = new System_Action_ActorAttribute_Event(func);
			return new System.Action<ActorAttribute>(target.Call);
		}
		else
		{
			System_Action_ActorAttribute_Event target = new System_Action_ActorAttribute_Event(func,self);
			return new System.Action<ActorAttribute>(target.CallWithSelf);
		}	
	}

	public static Delegate UnityEngine_RectTransform_ReapplyDrivenProperties(LuaFunction func, LuaTable self, bool flag) 
	{		
		if (func == null)
		{
			// The placeholder receives the RectTransform and does nothing with it.
			return new UnityEngine.RectTransform.ReapplyDrivenProperties(delegate (UnityEngine.RectTransform param0)
			{
				return;
			});
		}
		else if (!flag)
		{
			UnityEngine_RectTransform_ReapplyDrivenProperties_Event target = new UnityEngine_RectTransform_ReapplyDrivenProperties_Event(func);
			return new UnityEngine.RectTransform.ReapplyDrivenProperties(target.Call);
		}
		else
		{
			UnityEngine_RectTransform_ReapplyDrivenProperties_Event target = new UnityEngine_RectTransform_ReapplyDrivenProperties_Event(func,self);
			return new UnityEngine.RectTransform.ReapplyDrivenProperties(target.CallWithSelf);
		}	
	}

	public static Delegate UnityEngine_Canvas_WillRenderCanvases(LuaFunction func, LuaTable self, bool flag) 
	{		
		if (func == null)
		{
			// Parameterless, like System_Action and UnityAction, but a distinct delegate type with
			// its own wrapper class.
			return new UnityEngine.Canvas.WillRenderCanvases(delegate ()
			{
				return;
			});
		}
		else if (!flag)
		{
			UnityEngine_Canvas_WillRenderCanvases_Event target = new UnityEngine_Canvas_WillRenderCanvases_Event(func);
			return new UnityEngine.Canvas.WillRenderCanvases(target.Call);
		}
		else
		{
			UnityEngine_Canvas_WillRenderCanvases_Event target = new UnityEngine_Canvas_WillRenderCanvases_Event(func,self);
			return new UnityEngine.Canvas.WillRenderCanvases(target.CallWithSelf);
		}	
	}

	public static Delegate UnityEngine_Events_UnityAction_UnityEngine_Vector2(LuaFunction func, LuaTable self, bool flag) 
	{		
		if (func == null)
		{
			// The Vector2 argument is ignored by the placeholder.
			return new UnityEngine.Events.UnityAction<UnityEngine.Vector2>(delegate (UnityEngine.Vector2 param0)
			{
				return;
			});
		}
		else if (!flag)
		{
			UnityEngine_Events_UnityAction_UnityEngine_Vector2_Event target = new UnityEngine_Events_UnityAction_UnityEngine_Vector2_Event(func);
			return new UnityEngine.Events.UnityAction<UnityEngine.Vector2>(target.Call);
		}
		else
		{
			UnityEngine_Events_UnityAction_UnityEngine_Vector2_Event target = new UnityEngine_Events_UnityAction_UnityEngine_Vector2_Event(func,self);
			return new UnityEngine.Events.UnityAction<UnityEngine.Vector2>(target.CallWithSelf);
		}	
	}

	public static Delegate UnityEngine_UI_InputField_OnValidateInput(LuaFunction func, LuaTable self, bool flag) 
	{		
		if (func == null)
		{
			// The placeholder returns default(char), the '\0' character, whatever text, position
			// and added character it receives.
			return new UnityEngine.UI.InputField.OnValidateInput(delegate (System.String param0, System.Int32 param1, System.Char param2)
			{
				return default(System.Char);
			});
		}
		else if (!flag)
		{
			UnityEngine_UI_InputField_OnValidateInput_Event target = new UnityEngine_UI_InputField_OnValidateInput_Event(func);
			return new UnityEngine.UI.InputField.OnValidateInput(target.Call);
		}
		else
		{
			UnityEngine_UI_InputField_OnValidateInput_Event target = new UnityEngine_UI_InputField_OnValidateInput_Event(func,self);
			return new UnityEngine.UI.InputField.OnValidateInput(target.CallWithSelf);
		}	
	}

	public static Delegate UnityEngine_Events_UnityAction_string(LuaFunction func, LuaTable self, bool flag) 
	{		
		if (func == null)
		{
			// Same parameter as the System.Action<string> factory further down, but a different
			// delegate type, so the two results are not interchangeable.
			return new UnityEngine.Events.UnityAction<System.String>(delegate (System.String param0)
			{
				return;
			});
		}
		else if (!flag)
		{
			UnityEngine_Events_UnityAction_string_Event target = new UnityEngine_Events_UnityAction_string_Event(func);
			return new UnityEngine.Events.UnityAction<System.String>(target.Call);
		}
		else
		{
			UnityEngine_Events_UnityAction_string_Event target = new UnityEngine_Events_UnityAction_string_Event(func,self);
			return new UnityEngine.Events.UnityAction<System.String>(target.CallWithSelf);
		}	
	}

	public static Delegate System_Func_UnityEngine_UI_ILayoutElement_float(LuaFunction func, LuaTable self, bool flag) 
	{		
		if (func == null)
		{
			// The placeholder returns 0f for any layout element passed to it.
			return new System.Func<UnityEngine.UI.ILayoutElement,System.Single>(delegate (UnityEngine.UI.ILayoutElement param0)
			{
				return default(System.Single);
			});
		}
		else if (!flag)
		{
			System_Func_UnityEngine_UI_ILayoutElement_float_Event target = new System_Func_UnityEngine_UI_ILayoutElement_float_Event(func);
			return new System.Func<UnityEngine.UI.ILayoutElement,System.Single>(target.Call);
		}
		else
		{
			System_Func_UnityEngine_UI_ILayoutElement_float_Event target = new System_Func_UnityEngine_UI_ILayoutElement_float_Event(func,self);
			return new System.Func<UnityEngine.UI.ILayoutElement,System.Single>(target.CallWithSelf);
		}	
	}

	public static Delegate System_Diagnostics_DataReceivedEventHandler(LuaFunction func, LuaTable self, bool flag) 
	{		
		if (func == null)
		{
			// The placeholder has the sender plus DataReceivedEventArgs signature and ignores both
			// arguments.
			return new System.Diagnostics.DataReceivedEventHandler(delegate (System.Object param0, System.Diagnostics.DataReceivedEventArgs param1)
			{
				return;
			});
		}
		else if (!flag)
		{
			System_Diagnostics_DataReceivedEventHandler_Event target = new System_Diagnostics_DataReceivedEventHandler_Event(func);
			return new System.Diagnostics.DataReceivedEventHandler(target.Call);
		}
		else
		{
			System_Diagnostics_DataReceivedEventHandler_Event target = new System_Diagnostics_DataReceivedEventHandler_Event(func,self);
			return new System.Diagnostics.DataReceivedEventHandler(target.CallWithSelf);
		}	
	}

	public static Delegate System_EventHandler(LuaFunction func, LuaTable self, bool flag) 
	{		
		if (func == null)
		{
			// Sender and EventArgs are both discarded by the placeholder.
			return new System.EventHandler(delegate (System.Object param0, System.EventArgs param1)
			{
				return;
			});
		}
		else if (!flag)
		{
			System_EventHandler_Event target = new System_EventHandler_Event(func);
			return new System.EventHandler(target.Call);
		}
		else
		{
			System_EventHandler_Event target = new System_EventHandler_Event(func,self);
			return new System.EventHandler(target.CallWithSelf);
		}	
	}

	public static Delegate UnityEngine_Events_UnityAction_UnityEngine_EventSystems_BaseEventData(LuaFunction func, LuaTable self, bool flag) 
	{		
		if (func == null)
		{
			// The placeholder ignores the BaseEventData it is given.
			return new UnityEngine.Events.UnityAction<UnityEngine.EventSystems.BaseEventData>(delegate (UnityEngine.EventSystems.BaseEventData param0)
			{
				return;
			});
		}
		else if (!flag)
		{
			UnityEngine_Events_UnityAction_UnityEngine_EventSystems_BaseEventData_Event target = new UnityEngine_Events_UnityAction_UnityEngine_EventSystems_BaseEventData_Event(func);
			return new UnityEngine.Events.UnityAction<UnityEngine.EventSystems.BaseEventData>(target.Call);
		}
		else
		{
			UnityEngine_Events_UnityAction_UnityEngine_EventSystems_BaseEventData_Event target = new UnityEngine_Events_UnityAction_UnityEngine_EventSystems_BaseEventData_Event(func,self);
			return new UnityEngine.Events.UnityAction<UnityEngine.EventSystems.BaseEventData>(target.CallWithSelf);
		}	
	}

	public static Delegate Peldedor_AutoUpdatePackager_callbackFun(LuaFunction func, LuaTable self, bool flag) 
	{		
		if (func == null)
		{
			// The placeholder accepts the single string argument and returns without using it.
			return new Peldedor.AutoUpdatePackager.callbackFun(delegate (System.String param0)
			{
				return;
			});
		}
		else if (!flag)
		{
			Peldedor_AutoUpdatePackager_callbackFun_Event target = new Peldedor_AutoUpdatePackager_callbackFun_Event(func);
			return new Peldedor.AutoUpdatePackager.callbackFun(target.Call);
		}
		else
		{
			Peldedor_AutoUpdatePackager_callbackFun_Event target = new Peldedor_AutoUpdatePackager_callbackFun_Event(func,self);
			return new Peldedor.AutoUpdatePackager.callbackFun(target.CallWithSelf);
		}	
	}

	public static Delegate Peldedor_UIWrapContent_OnInitializeItem(LuaFunction func, LuaTable self, bool flag) 
	{		
		if (func == null)
		{
			// The placeholder takes a GameObject and three ints and discards all four.
			return new Peldedor.UIWrapContent.OnInitializeItem(delegate (UnityEngine.GameObject param0, System.Int32 param1, System.Int32 param2, System.Int32 param3)
			{
				return;
			});
		}
		else if (!flag)
		{
			Peldedor_UIWrapContent_OnInitializeItem_Event target = new Peldedor_UIWrapContent_OnInitializeItem_Event(func);
			return new Peldedor.UIWrapContent.OnInitializeItem(target.Call);
		}
		else
		{
			Peldedor_UIWrapContent_OnInitializeItem_Event target = new Peldedor_UIWrapContent_OnInitializeItem_Event(func,self);
			return new Peldedor.UIWrapContent.OnInitializeItem(target.CallWithSelf);
		}	
	}

	public static Delegate Peldedor_UIWrapAutoContent_OnInitializeItem(LuaFunction func, LuaTable self, bool flag) 
	{		
		if (func == null)
		{
			// A separate factory from the UIWrapContent one above even though the parameter list
			// is identical, because the two delegate types are distinct and cannot be converted
			// into each other.
			return new Peldedor.UIWrapAutoContent.OnInitializeItem(delegate (UnityEngine.GameObject param0, System.Int32 param1, System.Int32 param2, System.Int32 param3)
			{
				return;
			});
		}
		else if (!flag)
		{
			Peldedor_UIWrapAutoContent_OnInitializeItem_Event target = new Peldedor_UIWrapAutoContent_OnInitializeItem_Event(func);
			return new Peldedor.UIWrapAutoContent.OnInitializeItem(target.Call);
		}
		else
		{
			Peldedor_UIWrapAutoContent_OnInitializeItem_Event target = new Peldedor_UIWrapAutoContent_OnInitializeItem_Event(func,self);
			return new Peldedor.UIWrapAutoContent.OnInitializeItem(target.CallWithSelf);
		}	
	}

	public static Delegate UnityEngine_Events_UnityAction_UnityEngine_EventSystems_PointerEventData(LuaFunction func, LuaTable self, bool flag) 
	{		
		if (func == null)
		{
			// The PointerEventData argument is ignored by the placeholder.
			return new UnityEngine.Events.UnityAction<UnityEngine.EventSystems.PointerEventData>(delegate (UnityEngine.EventSystems.PointerEventData param0)
			{
				return;
			});
		}
		else if (!flag)
		{
			UnityEngine_Events_UnityAction_UnityEngine_EventSystems_PointerEventData_Event target = new UnityEngine_Events_UnityAction_UnityEngine_EventSystems_PointerEventData_Event(func);
			return new UnityEngine.Events.UnityAction<UnityEngine.EventSystems.PointerEventData>(target.Call);
		}
		else
		{
			UnityEngine_Events_UnityAction_UnityEngine_EventSystems_PointerEventData_Event target = new UnityEngine_Events_UnityAction_UnityEngine_EventSystems_PointerEventData_Event(func,self);
			return new UnityEngine.Events.UnityAction<UnityEngine.EventSystems.PointerEventData>(target.CallWithSelf);
		}	
	}

	public static Delegate Peldedor_MyButton_FollowCheck(LuaFunction func, LuaTable self, bool flag) 
	{		
		if (func == null)
		{
			// The placeholder returns default(int), which is 0, for any pointer event.
			return new Peldedor.MyButton.FollowCheck(delegate (UnityEngine.EventSystems.PointerEventData param0)
			{
				return default(System.Int32);
			});
		}
		else if (!flag)
		{
			Peldedor_MyButton_FollowCheck_Event target = new Peldedor_MyButton_FollowCheck_Event(func);
			return new Peldedor.MyButton.FollowCheck(target.Call);
		}
		else
		{
			Peldedor_MyButton_FollowCheck_Event target = new Peldedor_MyButton_FollowCheck_Event(func,self);
			return new Peldedor.MyButton.FollowCheck(target.CallWithSelf);
		}	
	}

	public static Delegate System_Action_string(LuaFunction func, LuaTable self, bool flag) 
	{		
		if (func == null)
		{
			// Same string parameter as the UnityAction<string> factory, but this result is a
			// System.Action<string>.
			return new System.Action<System.String>(delegate (System.String param0)
			{
				return;
			});
		}
		else if (!flag)
		{
			System_Action_string_Event target = new System_Action_string_Event(func);
			return new System.Action<System.String>(target.Call);
		}
		else
		{
			System_Action_string_Event target = new System_Action_string_Event(func,self);
			return new System.Action<System.String>(target.CallWithSelf);
		}	
	}

	public static Delegate System_Action_UnityEngine_GameObject_object(LuaFunction func, LuaTable self, bool flag) 
	{		
		if (func == null)
		{
			// The placeholder ignores both the GameObject and the object argument.
			return new System.Action<UnityEngine.GameObject,System.Object>(delegate (UnityEngine.GameObject param0, System.Object param1)
			{
				return;
			});
		}
		else if (!flag)
		{
			System_Action_UnityEngine_GameObject_object_Event target = new System_Action_UnityEngine_GameObject_object_Event(func);
			return new System.Action<UnityEngine.GameObject,System.Object>(target.Call);
		}
		else
		{
			System_Action_UnityEngine_GameObject_object_Event target = new System_Action_UnityEngine_GameObject_object_Event(func,self);
			return new System.Action<UnityEngine.GameObject,System.Object>(target.CallWithSelf);
		}	
	}

	public static Delegate System_Action_UnityEngine_Transform(LuaFunction func, LuaTable self, bool flag) 
	{		
		if (func == null)
		{
			// The Transform argument is discarded by the placeholder.
			return new System.Action<UnityEngine.Transform>(delegate (UnityEngine.Transform param0)
			{
				return;
			});
		}
		else if (!flag)
		{
			System_Action_UnityEngine_Transform_Event target = new System_Action_UnityEngine_Transform_Event(func);
			return new System.Action<UnityEngine.Transform>(target.Call);
		}
		else
		{
			System_Action_UnityEngine_Transform_Event target = new System_Action_UnityEngine_Transform_Event(func,self);
			return new System.Action<UnityEngine.Transform>(target.CallWithSelf);
		}	
	}

	public static Delegate System_Action_object_object(LuaFunction func, LuaTable self, bool flag) 
	{		
		if (func == null)
		{
			// Both object arguments are ignored by the placeholder.
			return new System.Action<System.Object,System.Object>(delegate (System.Object param0, System.Object param1)
			{
				return;
			});
		}
		else if (!flag)
		{
			System_Action_object_object_Event target = new System_Action_object_object_Event(func);
			return new System.Action<System.Object,System.Object>(target.Call);
		}
		else
		{
			System_Action_object_object_Event target = new System_Action_object_object_Event(func,self);
			return new System.Action<System.Object,System.Object>(target.CallWithSelf);
		}	
	}

	public static Delegate System_Action_UnityEngine_EventSystems_PointerEventData(LuaFunction func, LuaTable self, bool flag) 
	{		
		if (func == null)
		{
			// Differs from the UnityAction<PointerEventData> factory above only in the delegate
			// type produced.
			return new System.Action<UnityEngine.EventSystems.PointerEventData>(delegate (UnityEngine.EventSystems.PointerEventData param0)
			{
				return;
			});
		}
		else if (!flag)
		{
			System_Action_UnityEngine_EventSystems_PointerEventData_Event target = new System_Action_UnityEngine_EventSystems_PointerEventData_Event(func);
			return new System.Action<UnityEngine.EventSystems.PointerEventData>(target.Call);
		}
		else
		{
			System_Action_UnityEngine_EventSystems_PointerEventData_Event target = new System_Action_UnityEngine_EventSystems_PointerEventData_Event(func,self);
			return new System.Action<UnityEngine.EventSystems.PointerEventData>(target.CallWithSelf);
		}	
	}

	public static Delegate System_Predicate_UnityEngine_Vector3(LuaFunction func, LuaTable self, bool flag) 
	{		
		if (func == null)
		{
			return new System.Predicate<UnityEngine.Vector3>(delegate (UnityEngine.Vector3 param0)
			{
				// The placeholder returns false for every Vector3, so any filter using it accepts
				// no point.
				return default(System.Boolean);
			});
		}
		else if (!flag)
		{
			System_Predicate_UnityEngine_Vector3_Event target = new System_Predicate_UnityEngine_Vector3_Event(func);
			return new System.Predicate<UnityEngine.Vector3>(target.Call);
		}
		else
		{
			System_Predicate_UnityEngine_Vector3_Event target = new System_Predicate_UnityEngine_Vector3_Event(func,self);
			return new System.Predicate<UnityEngine.Vector3>(target.CallWithSelf);
		}	
	}

	public static Delegate System_Action_UnityEngine_Vector3(LuaFunction func, LuaTable self, bool flag) 
	{		
		if (func == null)
		{
			// The placeholder ignores the Vector3 it receives.
			return new System.Action<UnityEngine.Vector3>(delegate (UnityEngine.Vector3 param0)
			{
				return;
			});
		}
		else if (!flag)
		{
			System_Action_UnityEngine_Vector3_Event target = new System_Action_UnityEngine_Vector3_Event(func);
			return new System.Action<UnityEngine.Vector3>(target.Call);
		}
		else
		{
			System_Action_UnityEngine_Vector3_Event target = new System_Action_UnityEngine_Vector3_Event(func,self);
			return new System.Action<UnityEngine.Vector3>(target.CallWithSelf);
		}	
	}
}
