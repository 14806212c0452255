/*
 * Builds typed .NET delegates over Lua functions, one factory method per delegate type. Each
 * factory returns one of three shapes. With no function, it returns a delegate that does nothing
 * and returns the type's default. With flag false, the delegate is bound to the wrapper's Call.
 * With flag true, it is bound to CallWithSelf, and the stored table becomes the first Lua
 * argument. Every wrapper runs the same sequence on its LuaFunction: BeginPCall, push the
 * arguments left to right, PCall, read any result, EndPCall. Numeric results come back as a double
 * and are cast to the delegate's type, so the casts decide truncation and range.
 */
using System;
using LuaInterface;

/// <summary>
/// The rest of the generated factory methods (Register lists them in DelegateFactory.cs), the
/// DelegateValue signature they share, and the *_Event wrappers that every factory builds: each
/// wrapper calls its Lua function (after self when one is given) with the delegate's arguments and
/// returns the function's first result as the delegate's return type.
/// </summary>
public static partial class DelegateFactory
{
	/// <summary>
	/// Every factory in this class has exactly this shape, so all of them can be held and called
	/// through one delegate type. func may be null. self is used only when flag is true.
	/// </summary>
	public delegate Delegate DelegateValue(LuaFunction func, LuaTable self, bool flag);

	/// <summary>
	/// This factory backs Comparison&lt;Vector3&gt;. It makes a new wrapper on every call. Two
	/// delegates made from the same Lua function therefore have different targets and do not
	/// compare equal. Keep the returned delegate if it must later be removed from an event.
	/// </summary>
	public static Delegate System_Comparison_UnityEngine_Vector3(LuaFunction func, LuaTable self, bool flag) 
	{		
		// The null case is handled first, so a wrapper is never built around a missing function.
		// The caller gets a callable delegate either way. In this case it returns default(int), 0,
		// and a sort treats every pair of vectors as equal.
		if (func == null)
		{
			return new System.Comparison<UnityEngine.Vector3>(delegate (UnityEngine.Vector3 param0, UnityEngine.Vector3 param1)
			{
				return default(System.Int32);
			});
		}
		else if (!flag)
		{
			// With flag false, self is ignored and only func is stored. Call then pushes just the
			// two vectors, so the Lua function receives (a, b).
			System_Comparison_UnityEngine_Vector3_Event target = new System_Comparison_UnityEngine_Vector3_Event(func);
			// target.Call is bound as a method group, so the returned delegate holds a reference
			// to the wrapper. The wrapper, and the Lua function it holds, stay reachable as long
			// as the delegate does.
			return new System.Comparison<UnityEngine.Vector3>(target.Call);
		}
		else
		{
			// With flag true, the same wrapper type also keeps self, and the delegate is bound to
			// CallWithSelf. Lua then receives (self, a, b), the form that a Lua function declared
			// with a colon expects.
			System_Comparison_UnityEngine_Vector3_Event target = new System_Comparison_UnityEngine_Vector3_Event(func,self);
			return new System.Comparison<UnityEngine.Vector3>(target.CallWithSelf);
		}	
	}

	/// <summary>
	/// This factory backs Predicate&lt;PointerEventData&gt;. Without a function, the delegate
	/// returns default(bool), false, for every event data. A filter built on it therefore matches
	/// nothing.
	/// </summary>
	public static Delegate System_Predicate_UnityEngine_EventSystems_PointerEventData(LuaFunction func, LuaTable self, bool flag) 
	{		
		if (func == null)
		{
			return new System.Predicate<UnityEngine.EventSystems.PointerEventData>(delegate (UnityEngine.EventSystems.PointerEventData param0)
			{
				return default(System.Boolean);
			});
		}
		else if (!flag)
		{
			// With flag false, Lua receives only the event data. Its first result must be a
			// boolean for the wrapper's CheckBoolean read.
			System_Predicate_UnityEngine_EventSystems_PointerEventData_Event target = new System_Predicate_UnityEngine_EventSystems_PointerEventData_Event(func);
			return new System.Predicate<UnityEngine.EventSystems.PointerEventData>(target.Call);
		}
		else
		{
			System_Predicate_UnityEngine_EventSystems_PointerEventData_Event target = new System_Predicate_UnityEngine_EventSystems_PointerEventData_Event(func,self);
			return new System.Predicate<UnityEngine.EventSystems.PointerEventData>(target.CallWithSelf);
		}	
	}

	/// <summary>
	/// This factory backs Comparison&lt;PointerEventData&gt;. Without a function, every pair
	/// compares as 0, equal, so a stable ordering keeps the input order.
	/// </summary>
	public static Delegate System_Comparison_UnityEngine_EventSystems_PointerEventData(LuaFunction func, LuaTable self, bool flag) 
	{		
		if (func == null)
		{
			return new System.Comparison<UnityEngine.EventSystems.PointerEventData>(delegate (UnityEngine.EventSystems.PointerEventData param0, UnityEngine.EventSystems.PointerEventData param1)
			{
				return default(System.Int32);
			});
		}
		else if (!flag)
		{
			// The wrapper returns the Lua function's first result truncated to an int. The sign is
			// what a comparison uses.
			System_Comparison_UnityEngine_EventSystems_PointerEventData_Event target = new System_Comparison_UnityEngine_EventSystems_PointerEventData_Event(func);
			return new System.Comparison<UnityEngine.EventSystems.PointerEventData>(target.Call);
		}
		else
		{
			System_Comparison_UnityEngine_EventSystems_PointerEventData_Event target = new System_Comparison_UnityEngine_EventSystems_PointerEventData_Event(func,self);
			return new System.Comparison<UnityEngine.EventSystems.PointerEventData>(target.CallWithSelf);
		}	
	}

	/// <summary>
	/// This factory backs Predicate&lt;PKAreaInfo.PKAreaUnit&gt;. Without a function, every unit is
	/// rejected, because the delegate returns false.
	/// </summary>
	public static Delegate System_Predicate_PKAreaInfo_PKAreaUnit(LuaFunction func, LuaTable self, bool flag) 
	{		
		if (func == null)
		{
			return new System.Predicate<PKAreaInfo.PKAreaUnit>(delegate (PKAreaInfo.PKAreaUnit param0)
			{
				return default(System.Boolean);
			});
		}
		else if (!flag)
		{
			// Without self, the Lua function gets the single unit as its only argument.
			System_Predicate_PKAreaInfo_PKAreaUnit_Event target = new System_Predicate_PKAreaInfo_PKAreaUnit_Event(func);
			return new System.Predicate<PKAreaInfo.PKAreaUnit>(target.Call);
		}
		else
		{
			System_Predicate_PKAreaInfo_PKAreaUnit_Event target = new System_Predicate_PKAreaInfo_PKAreaUnit_Event(func,self);
			return new System.Predicate<PKAreaInfo.PKAreaUnit>(target.CallWithSelf);
		}	
	}

	/// <summary>
	/// This factory backs Action&lt;PKAreaInfo.PKAreaUnit&gt;. Without a function, the delegate
	/// accepts the unit and returns at once. Nothing reaches Lua.
	/// </summary>
	public static Delegate System_Action_PKAreaInfo_PKAreaUnit(LuaFunction func, LuaTable self, bool flag) 
	{		
		if (func == null)
		{
			return new System.Action<PKAreaInfo.PKAreaUnit>(delegate (PKAreaInfo.PKAreaUnit param0)
			{
				return;
			});
		}
		else if (!flag)
		{
			// The wrapper's Call reads no result, so whatever the Lua function returns is dropped.
			System_Action_PKAreaInfo_PKAreaUnit_Event target = new System_Action_PKAreaInfo_PKAreaUnit_Event(func);
			return new System.Action<PKAreaInfo.PKAreaUnit>(target.Call);
		}
		else
		{
			System_Action_PKAreaInfo_PKAreaUnit_Event target = new System_Action_PKAreaInfo_PKAreaUnit_Event(func,self);
			return new System.Action<PKAreaInfo.PKAreaUnit>(target.CallWithSelf);
		}	
	}

	/// <summary>
	/// This factory backs Comparison&lt;PKAreaInfo.PKAreaUnit&gt;. Without a function it returns 0
	/// for every pair. With one, the Lua result is truncated toward zero.
	/// </summary>
	public static Delegate System_Comparison_PKAreaInfo_PKAreaUnit(LuaFunction func, LuaTable self, bool flag) 
	{		
		if (func == null)
		{
			return new System.Comparison<PKAreaInfo.PKAreaUnit>(delegate (PKAreaInfo.PKAreaUnit param0, PKAreaInfo.PKAreaUnit param1)
			{
				return default(System.Int32);
			});
		}
		else if (!flag)
		{
			// Without self, Lua receives (a, b). With self, it receives (self, a, b).
			System_Comparison_PKAreaInfo_PKAreaUnit_Event target = new System_Comparison_PKAreaInfo_PKAreaUnit_Event(func);
			return new System.Comparison<PKAreaInfo.PKAreaUnit>(target.Call);
		}
		else
		{
			System_Comparison_PKAreaInfo_PKAreaUnit_Event target = new System_Comparison_PKAreaInfo_PKAreaUnit_Event(func,self);
			return new System.Comparison<PKAreaInfo.PKAreaUnit>(target.CallWithSelf);
		}	
	}

	/// <summary>
	/// This factory backs Action&lt;byte[], string, object&gt;. The three arguments reach Lua in
	/// declaration order. With flag true, the Lua function gets four values, and self comes first.
	/// </summary>
	public static Delegate System_Action_bytes_string_object(LuaFunction func, LuaTable self, bool flag) 
	{		
		if (func == null)
		{
			// This delegate takes the bytes, string and object and ignores all three. Nothing is
			// pushed or called.
			return new System.Action<System.Byte[],System.String,System.Object>(delegate (System.Byte[] param0, System.String param1, System.Object param2)
			{
				return;
			});
		}
		else if (!flag)
		{
			System_Action_bytes_string_object_Event target = new System_Action_bytes_string_object_Event(func);
			return new System.Action<System.Byte[],System.String,System.Object>(target.Call);
		}
		else
		{
			System_Action_bytes_string_object_Event target = new System_Action_bytes_string_object_Event(func,self);
			return new System.Action<System.Byte[],System.String,System.Object>(target.CallWithSelf);
		}	
	}

	/// <summary>
	/// This factory backs DynamicLuaBehaviour.LuaFuncType, which has no parameters. With flag
	/// false, the Lua function is called with no arguments. With flag true, self is its only
	/// argument.
	/// </summary>
	public static Delegate DynamicLuaBehaviour_LuaFuncType(LuaFunction func, LuaTable self, bool flag) 
	{		
		if (func == null)
		{
			// Without a function, invoking the delegate has no effect.
			return new DynamicLuaBehaviour.LuaFuncType(delegate ()
			{
				return;
			});
		}
		else if (!flag)
		{
			DynamicLuaBehaviour_LuaFuncType_Event target = new DynamicLuaBehaviour_LuaFuncType_Event(func);
			return new DynamicLuaBehaviour.LuaFuncType(target.Call);
		}
		else
		{
			DynamicLuaBehaviour_LuaFuncType_Event target = new DynamicLuaBehaviour_LuaFuncType_Event(func,self);
			return new DynamicLuaBehaviour.LuaFuncType(target.CallWithSelf);
		}	
	}

	/// <summary>
	/// This factory backs USSequencer.PlaybackDelegate. The sequencer passed to the delegate is the
	/// one value sent to Lua, or the second value after self.
	/// </summary>
	public static Delegate WellFired_USSequencer_PlaybackDelegate(LuaFunction func, LuaTable self, bool flag) 
	{		
		if (func == null)
		{
			return new WellFired.USSequencer.PlaybackDelegate(delegate (WellFired.USSequencer param0)
			{
				return;
			});
		}
		else if (!flag)
		{
			// This is the flag-false branch, so the sequencer is the Lua function's first
			// argument.
			WellFired_USSequencer_PlaybackDelegate_Event target = new WellFired_USSequencer_PlaybackDelegate_Event(func);
			return new WellFired.USSequencer.PlaybackDelegate(target.Call);
		}
		else
		{
			WellFired_USSequencer_PlaybackDelegate_Event target = new WellFired_USSequencer_PlaybackDelegate_Event(func,self);
			return new WellFired.USSequencer.PlaybackDelegate(target.CallWithSelf);
		}	
	}

	/// <summary>
	/// This factory backs USSequencer.UpdateDelegate. The sequencer and then the float go to Lua in
	/// that order. With self, the order is self, sequencer, float.
	/// </summary>
	public static Delegate WellFired_USSequencer_UpdateDelegate(LuaFunction func, LuaTable self, bool flag) 
	{		
		if (func == null)
		{
			// Without a function, the sequencer and float are ignored.
			return new WellFired.USSequencer.UpdateDelegate(delegate (WellFired.USSequencer param0, System.Single param1)
			{
				return;
			});
		}
		else if (!flag)
		{
			WellFired_USSequencer_UpdateDelegate_Event target = new WellFired_USSequencer_UpdateDelegate_Event(func);
			return new WellFired.USSequencer.UpdateDelegate(target.Call);
		}
		else
		{
			WellFired_USSequencer_UpdateDelegate_Event target = new WellFired_USSequencer_UpdateDelegate_Event(func,self);
			return new WellFired.USSequencer.UpdateDelegate(target.CallWithSelf);
		}	
	}

	/// <summary>
	/// This factory backs SDKInterface.EventCallBack, a single-string callback. The string is
	/// passed to Lua unchanged. The delegate returns nothing, so any Lua result is ignored.
	/// </summary>
	public static Delegate SDKInterface_EventCallBack(LuaFunction func, LuaTable self, bool flag) 
	{		
		if (func == null)
		{
			return new SDKInterface.EventCallBack(delegate (System.String param0)
			{
				return;
			});
		}
		else if (!flag)
		{
			// Here the string becomes the Lua function's first argument. With flag true, it would
			// follow self instead.
			SDKInterface_EventCallBack_Event target = new SDKInterface_EventCallBack_Event(func);
			return new SDKInterface.EventCallBack(target.Call);
		}
		else
		{
			SDKInterface_EventCallBack_Event target = new SDKInterface_EventCallBack_Event(func,self);
			return new SDKInterface.EventCallBack(target.CallWithSelf);
		}	
	}

	/// <summary>
	/// This factory backs DOGetter&lt;float&gt;. DOTween calls a getter to read the value it
	/// animates from. Without a function, the getter reports 0f. A tween built on it therefore
	/// starts from zero.
	/// </summary>
	public static Delegate DG_Tweening_Core_DOGetter_float(LuaFunction func, LuaTable self, bool flag) 
	{		
		if (func == null)
		{
			return new DG.Tweening.Core.DOGetter<System.Single>(delegate ()
			{
				return default(System.Single);
			});
		}
		else if (!flag)
		{
			// Lua's numeric result is narrowed from double to float by the wrapper.
			DG_Tweening_Core_DOGetter_float_Event target = new DG_Tweening_Core_DOGetter_float_Event(func);
			return new DG.Tweening.Core.DOGetter<System.Single>(target.Call);
		}
		else
		{
			DG_Tweening_Core_DOGetter_float_Event target = new DG_Tweening_Core_DOGetter_float_Event(func,self);
			return new DG.Tweening.Core.DOGetter<System.Single>(target.CallWithSelf);
		}	
	}

	/// <summary>
	/// This factory backs DOSetter&lt;float&gt;, which DOTween calls with each new value. Without a
	/// function, every value is discarded.
	/// </summary>
	public static Delegate DG_Tweening_Core_DOSetter_float(LuaFunction func, LuaTable self, bool flag) 
	{		
		if (func == null)
		{
			return new DG.Tweening.Core.DOSetter<System.Single>(delegate (System.Single param0)
			{
				return;
			});
		}
		else if (!flag)
		{
			// Without self, each tweened value is the Lua function's only argument.
			DG_Tweening_Core_DOSetter_float_Event target = new DG_Tweening_Core_DOSetter_float_Event(func);
			return new DG.Tweening.Core.DOSetter<System.Single>(target.Call);
		}
		else
		{
			DG_Tweening_Core_DOSetter_float_Event target = new DG_Tweening_Core_DOSetter_float_Event(func,self);
			return new DG.Tweening.Core.DOSetter<System.Single>(target.CallWithSelf);
		}	
	}

	/// <summary>
	/// This factory backs DOGetter&lt;double&gt;. Without a function it returns 0.0. With one,
	/// Lua's number is returned as the same double with no cast.
	/// </summary>
	public static Delegate DG_Tweening_Core_DOGetter_double(LuaFunction func, LuaTable self, bool flag) 
	{		
		if (func == null)
		{
			return new DG.Tweening.Core.DOGetter<System.Double>(delegate ()
			{
				return default(System.Double);
			});
		}
		else if (!flag)
		{
			// This is the plain binding, with no self pushed before the call.
			DG_Tweening_Core_DOGetter_double_Event target = new DG_Tweening_Core_DOGetter_double_Event(func);
			return new DG.Tweening.Core.DOGetter<System.Double>(target.Call);
		}
		else
		{
			DG_Tweening_Core_DOGetter_double_Event target = new DG_Tweening_Core_DOGetter_double_Event(func,self);
			return new DG.Tweening.Core.DOGetter<System.Double>(target.CallWithSelf);
		}	
	}

	/// <summary>
	/// This factory backs DOSetter&lt;double&gt;. Without a function, every value passed in is
	/// dropped.
	/// </summary>
	public static Delegate DG_Tweening_Core_DOSetter_double(LuaFunction func, LuaTable self, bool flag) 
	{		
		if (func == null)
		{
			return new DG.Tweening.Core.DOSetter<System.Double>(delegate (System.Double param0)
			{
				return;
			});
		}
		else if (!flag)
		{
			// Each value reaches Lua as the only argument.
			DG_Tweening_Core_DOSetter_double_Event target = new DG_Tweening_Core_DOSetter_double_Event(func);
			return new DG.Tweening.Core.DOSetter<System.Double>(target.Call);
		}
		else
		{
			DG_Tweening_Core_DOSetter_double_Event target = new DG_Tweening_Core_DOSetter_double_Event(func,self);
			return new DG.Tweening.Core.DOSetter<System.Double>(target.CallWithSelf);
		}	
	}

	/// <summary>
	/// This factory backs DOGetter&lt;int&gt;. Without a function it returns 0. With one, the Lua
	/// number is truncated toward zero, so 3.9 becomes 3 and -3.9 becomes -3.
	/// </summary>
	public static Delegate DG_Tweening_Core_DOGetter_int(LuaFunction func, LuaTable self, bool flag) 
	{		
		if (func == null)
		{
			return new DG.Tweening.Core.DOGetter<System.Int32>(delegate ()
			{
				return default(System.Int32);
			});
		}
		else if (!flag)
		{
			// Here the getter is called with no arguments. With flag true, it would receive self
			// alone.
			DG_Tweening_Core_DOGetter_int_Event target = new DG_Tweening_Core_DOGetter_int_Event(func);
			return new DG.Tweening.Core.DOGetter<System.Int32>(target.Call);
		}
		else
		{
			DG_Tweening_Core_DOGetter_int_Event target = new DG_Tweening_Core_DOGetter_int_Event(func,self);
			return new DG.Tweening.Core.DOGetter<System.Int32>(target.CallWithSelf);
		}	
	}

	/// <summary>
	/// This factory backs DOSetter&lt;int&gt;. Without a function it ignores the int.
	/// </summary>
	public static Delegate DG_Tweening_Core_DOSetter_int(LuaFunction func, LuaTable self, bool flag) 
	{		
		if (func == null)
		{
			return new DG.Tweening.Core.DOSetter<System.Int32>(delegate (System.Int32 param0)
			{
				return;
			});
		}
		else if (!flag)
		{
			// Each int value becomes the single Lua argument.
			DG_Tweening_Core_DOSetter_int_Event target = new DG_Tweening_Core_DOSetter_int_Event(func);
			return new DG.Tweening.Core.DOSetter<System.Int32>(target.Call);
		}
		else
		{
			DG_Tweening_Core_DOSetter_int_Event target = new DG_Tweening_Core_DOSetter_int_Event(func,self);
			return new DG.Tweening.Core.DOSetter<System.Int32>(target.CallWithSelf);
		}	
	}

	/// <summary>
	/// This factory backs DOGetter&lt;uint&gt;. Without a function it returns 0u. The Lua result
	/// has to stay within 0 to 4294967295, because C# leaves a double-to-uint conversion outside
	/// that range unspecified.
	/// </summary>
	public static Delegate DG_Tweening_Core_DOGetter_uint(LuaFunction func, LuaTable self, bool flag) 
	{		
		if (func == null)
		{
			return new DG.Tweening.Core.DOGetter<System.UInt32>(delegate ()
			{
				return default(System.UInt32);
			});
		}
		else if (!flag)
		{
			// This is the plain getter binding, with no arguments on the Lua side.
			DG_Tweening_Core_DOGetter_uint_Event target = new DG_Tweening_Core_DOGetter_uint_Event(func);
			return new DG.Tweening.Core.DOGetter<System.UInt32>(target.Call);
		}
		else
		{
			DG_Tweening_Core_DOGetter_uint_Event target = new DG_Tweening_Core_DOGetter_uint_Event(func,self);
			return new DG.Tweening.Core.DOGetter<System.UInt32>(target.CallWithSelf);
		}	
	}

	/// <summary>
	/// This factory backs DOSetter&lt;uint&gt;. Without a function, every value is dropped.
	/// </summary>
	public static Delegate DG_Tweening_Core_DOSetter_uint(LuaFunction func, LuaTable self, bool flag) 
	{		
		if (func == null)
		{
			return new DG.Tweening.Core.DOSetter<System.UInt32>(delegate (System.UInt32 param0)
			{
				return;
			});
		}
		else if (!flag)
		{
			// The uint value is the only argument Lua receives.
			DG_Tweening_Core_DOSetter_uint_Event target = new DG_Tweening_Core_DOSetter_uint_Event(func);
			return new DG.Tweening.Core.DOSetter<System.UInt32>(target.Call);
		}
		else
		{
			DG_Tweening_Core_DOSetter_uint_Event target = new DG_Tweening_Core_DOSetter_uint_Event(func,self);
			return new DG.Tweening.Core.DOSetter<System.UInt32>(target.CallWithSelf);
		}	
	}

	/// <summary>
	/// This factory backs DOGetter&lt;long&gt;. Without a function it returns 0L. Lua's result
	/// passes through a double, so integers above 2^53 cannot all come back exactly.
	/// </summary>
	public static Delegate DG_Tweening_Core_DOGetter_long(LuaFunction func, LuaTable self, bool flag) 
	{		
		if (func == null)
		{
			return new DG.Tweening.Core.DOGetter<System.Int64>(delegate ()
			{
				return default(System.Int64);
			});
		}
		else if (!flag)
		{
			// This is the plain binding, with no self.
			DG_Tweening_Core_DOGetter_long_Event target = new DG_Tweening_Core_DOGetter_long_Event(func);
			return new DG.Tweening.Core.DOGetter<System.Int64>(target.Call);
		}
		else
		{
			DG_Tweening_Core_DOGetter_long_Event target = new DG_Tweening_Core_DOGetter_long_Event(func,self);
			return new DG.Tweening.Core.DOGetter<System.Int64>(target.CallWithSelf);
		}	
	}

	/// <summary>
	/// This factory backs DOSetter&lt;long&gt;. Without a function it ignores every value.
	/// </summary>
	public static Delegate DG_Tweening_Core_DOSetter_long(LuaFunction func, LuaTable self, bool flag) 
	{		
		if (func == null)
		{
			return new DG.Tweening.Core.DOSetter<System.Int64>(delegate (System.Int64 param0)
			{
				return;
			});
		}
		else if (!flag)
		{
			// Each long value is the one Lua argument.
			DG_Tweening_Core_DOSetter_long_Event target = new DG_Tweening_Core_DOSetter_long_Event(func);
			return new DG.Tweening.Core.DOSetter<System.Int64>(target.Call);
		}
		else
		{
			DG_Tweening_Core_DOSetter_long_Event target = new DG_Tweening_Core_DOSetter_long_Event(func,self);
			return new DG.Tweening.Core.DOSetter<System.Int64>(target.CallWithSelf);
		}	
	}

	/// <summary>
	/// This factory backs DOGetter&lt;ulong&gt;. Without a function it returns 0UL. The result
	/// passes through a double first, so negative or very large Lua values do not map cleanly.
	/// </summary>
	public static Delegate DG_Tweening_Core_DOGetter_ulong(LuaFunction func, LuaTable self, bool flag) 
	{		
		if (func == null)
		{
			return new DG.Tweening.Core.DOGetter<System.UInt64>(delegate ()
			{
				return default(System.UInt64);
			});
		}
		else if (!flag)
		{
			// This is the plain binding, with no self.
			DG_Tweening_Core_DOGetter_ulong_Event target = new DG_Tweening_Core_DOGetter_ulong_Event(func);
			return new DG.Tweening.Core.DOGetter<System.UInt64>(target.Call);
		}
		else
		{
			DG_Tweening_Core_DOGetter_ulong_Event target = new DG_Tweening_Core_DOGetter_ulong_Event(func,self);
			return new DG.Tweening.Core.DOGetter<System.UInt64>(target.CallWithSelf);
		}	
	}

	/// <summary>
	/// This factory backs DOSetter&lt;ulong&gt;. Without a function it drops every value.
	/// </summary>
	public static Delegate DG_Tweening_Core_DOSetter_ulong(LuaFunction func, LuaTable self, bool flag) 
	{		
		if (func == null)
		{
			return new DG.Tweening.Core.DOSetter<System.UInt64>(delegate (System.UInt64 param0)
			{
				return;
			});
		}
		else if (!flag)
		{
			// Each value becomes the only Lua argument.
			DG_Tweening_Core_DOSetter_ulong_Event target = new DG_Tweening_Core_DOSetter_ulong_Event(func);
			return new DG.Tweening.Core.DOSetter<System.UInt64>(target.Call);
		}
		else
		{
			DG_Tweening_Core_DOSetter_ulong_Event target = new DG_Tweening_Core_DOSetter_ulong_Event(func,self);
			return new DG.Tweening.Core.DOSetter<System.UInt64>(target.CallWithSelf);
		}	
	}

	/// <summary>
	/// This factory backs DOGetter&lt;string&gt;. Without a function it returns null,
	/// default(string), not an empty string. Callers of the getter must accept null.
	/// </summary>
	public static Delegate DG_Tweening_Core_DOGetter_string(LuaFunction func, LuaTable self, bool flag) 
	{		
		if (func == null)
		{
			return new DG.Tweening.Core.DOGetter<System.String>(delegate ()
			{
				return default(System.String);
			});
		}
		else if (!flag)
		{
			// This is the plain binding. The wrapper reads the first Lua result as a string.
			DG_Tweening_Core_DOGetter_string_Event target = new DG_Tweening_Core_DOGetter_string_Event(func);
			return new DG.Tweening.Core.DOGetter<System.String>(target.Call);
		}
		else
		{
			DG_Tweening_Core_DOGetter_string_Event target = new DG_Tweening_Core_DOGetter_string_Event(func,self);
			return new DG.Tweening.Core.DOGetter<System.String>(target.CallWithSelf);
		}	
	}

	/// <summary>
	/// This factory backs DOSetter&lt;string&gt;. Without a function, the string is ignored.
	/// </summary>
	public static Delegate DG_Tweening_Core_DOSetter_string(LuaFunction func, LuaTable self, bool flag) 
	{		
		if (func == null)
		{
			return new DG.Tweening.Core.DOSetter<System.String>(delegate (System.String param0)
			{
				return;
			});
		}
		else if (!flag)
		{
			// Each string is passed to Lua as the only argument.
			DG_Tweening_Core_DOSetter_string_Event target = new DG_Tweening_Core_DOSetter_string_Event(func);
			return new DG.Tweening.Core.DOSetter<System.String>(target.Call);
		}
		else
		{
			DG_Tweening_Core_DOSetter_string_Event target = new DG_Tweening_Core_DOSetter_string_Event(func,self);
			return new DG.Tweening.Core.DOSetter<System.String>(target.CallWithSelf);
		}	
	}

	/// <summary>
	/// This factory backs DOGetter&lt;Vector2&gt;. Without a function it returns default(Vector2),
	/// (0, 0).
	/// </summary>
	public static Delegate DG_Tweening_Core_DOGetter_UnityEngine_Vector2(LuaFunction func, LuaTable self, bool flag) 
	{		
		if (func == null)
		{
			return new DG.Tweening.Core.DOGetter<UnityEngine.Vector2>(delegate ()
			{
				return default(UnityEngine.Vector2);
			});
		}
		else if (!flag)
		{
			// The wrapper reads the Lua result as a Vector2 value, not as a number.
			DG_Tweening_Core_DOGetter_UnityEngine_Vector2_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_Vector2_Event(func);
			return new DG.Tweening.Core.DOGetter<UnityEngine.Vector2>(target.Call);
		}
		else
		{
			DG_Tweening_Core_DOGetter_UnityEngine_Vector2_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_Vector2_Event(func,self);
			return new DG.Tweening.Core.DOGetter<UnityEngine.Vector2>(target.CallWithSelf);
		}	
	}

	/// <summary>
	/// This factory backs DOSetter&lt;Vector2&gt;. Without a function, each vector is dropped.
	/// </summary>
	public static Delegate DG_Tweening_Core_DOSetter_UnityEngine_Vector2(LuaFunction func, LuaTable self, bool flag) 
	{		
		if (func == null)
		{
			return new DG.Tweening.Core.DOSetter<UnityEngine.Vector2>(delegate (UnityEngine.Vector2 param0)
			{
				return;
			});
		}
		else if (!flag)
		{
			// The vector is the Lua function's only argument.
			DG_Tweening_Core_DOSetter_UnityEngine_Vector2_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_Vector2_Event(func);
			return new DG.Tweening.Core.DOSetter<UnityEngine.Vector2>(target.Call);
		}
		else
		{
			DG_Tweening_Core_DOSetter_UnityEngine_Vector2_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_Vector2_Event(func,self);
			return new DG.Tweening.Core.DOSetter<UnityEngine.Vector2>(target.CallWithSelf);
		}	
	}

	/// <summary>
	/// This factory backs DOGetter&lt;Vector3&gt;. Without a function it returns (0, 0, 0).
	/// </summary>
	public static Delegate DG_Tweening_Core_DOGetter_UnityEngine_Vector3(LuaFunction func, LuaTable self, bool flag) 
	{		
		if (func == null)
		{
			return new DG.Tweening.Core.DOGetter<UnityEngine.Vector3>(delegate ()
			{
				return default(UnityEngine.Vector3);
			});
		}
		else if (!flag)
		{
			// This is the plain binding. The result is read as a Vector3 value.
			DG_Tweening_Core_DOGetter_UnityEngine_Vector3_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_Vector3_Event(func);
			return new DG.Tweening.Core.DOGetter<UnityEngine.Vector3>(target.Call);
		}
		else
		{
			DG_Tweening_Core_DOGetter_UnityEngine_Vector3_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_Vector3_Event(func,self);
			return new DG.Tweening.Core.DOGetter<UnityEngine.Vector3>(target.CallWithSelf);
		}	
	}

	/// <summary>
	/// This factory backs DOSetter&lt;Vector3&gt;. Without a function, each value is ignored.
	/// </summary>
	public static Delegate DG_Tweening_Core_DOSetter_UnityEngine_Vector3(LuaFunction func, LuaTable self, bool flag) 
	{		
		if (func == null)
		{
			return new DG.Tweening.Core.DOSetter<UnityEngine.Vector3>(delegate (UnityEngine.Vector3 param0)
			{
				return;
			});
		}
		else if (!flag)
		{
			// Each vector reaches Lua alone, or after self when flag is true.
			DG_Tweening_Core_DOSetter_UnityEngine_Vector3_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_Vector3_Event(func);
			return new DG.Tweening.Core.DOSetter<UnityEngine.Vector3>(target.Call);
		}
		else
		{
			DG_Tweening_Core_DOSetter_UnityEngine_Vector3_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_Vector3_Event(func,self);
			return new DG.Tweening.Core.DOSetter<UnityEngine.Vector3>(target.CallWithSelf);
		}	
	}

	/// <summary>
	/// This factory backs DOGetter&lt;Vector4&gt;. Without a function it returns (0, 0, 0, 0).
	/// </summary>
	public static Delegate DG_Tweening_Core_DOGetter_UnityEngine_Vector4(LuaFunction func, LuaTable self, bool flag) 
	{		
		if (func == null)
		{
			return new DG.Tweening.Core.DOGetter<UnityEngine.Vector4>(delegate ()
			{
				return default(UnityEngine.Vector4);
			});
		}
		else if (!flag)
		{
			// The Lua result is read as a Vector4.
			DG_Tweening_Core_DOGetter_UnityEngine_Vector4_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_Vector4_Event(func);
			return new DG.Tweening.Core.DOGetter<UnityEngine.Vector4>(target.Call);
		}
		else
		{
			DG_Tweening_Core_DOGetter_UnityEngine_Vector4_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_Vector4_Event(func,self);
			return new DG.Tweening.Core.DOGetter<UnityEngine.Vector4>(target.CallWithSelf);
		}	
	}

	/// <summary>
	/// This factory backs DOSetter&lt;Vector4&gt;. Without a function, values are dropped.
	/// </summary>
	public static Delegate DG_Tweening_Core_DOSetter_UnityEngine_Vector4(LuaFunction func, LuaTable self, bool flag) 
	{		
		if (func == null)
		{
			return new DG.Tweening.Core.DOSetter<UnityEngine.Vector4>(delegate (UnityEngine.Vector4 param0)
			{
				return;
			});
		}
		else if (!flag)
		{
			// Each value is the single Lua argument.
			DG_Tweening_Core_DOSetter_UnityEngine_Vector4_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_Vector4_Event(func);
			return new DG.Tweening.Core.DOSetter<UnityEngine.Vector4>(target.Call);
		}
		else
		{
			DG_Tweening_Core_DOSetter_UnityEngine_Vector4_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_Vector4_Event(func,self);
			return new DG.Tweening.Core.DOSetter<UnityEngine.Vector4>(target.CallWithSelf);
		}	
	}

	/// <summary>
	/// This factory backs DOGetter&lt;Quaternion&gt;. Without a function it returns
	/// default(Quaternion), which is (0, 0, 0, 0). That is not the identity rotation (0, 0, 0, 1).
	/// </summary>
	public static Delegate DG_Tweening_Core_DOGetter_UnityEngine_Quaternion(LuaFunction func, LuaTable self, bool flag) 
	{		
		if (func == null)
		{
			return new DG.Tweening.Core.DOGetter<UnityEngine.Quaternion>(delegate ()
			{
				return default(UnityEngine.Quaternion);
			});
		}
		else if (!flag)
		{
			// The Lua result is read as a Quaternion value.
			DG_Tweening_Core_DOGetter_UnityEngine_Quaternion_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_Quaternion_Event(func);
			return new DG.Tweening.Core.DOGetter<UnityEngine.Quaternion>(target.Call);
		}
		else
		{
			DG_Tweening_Core_DOGetter_UnityEngine_Quaternion_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_Quaternion_Event(func,self);
			return new DG.Tweening.Core.DOGetter<UnityEngine.Quaternion>(target.CallWithSelf);
		}	
	}

	/// <summary>
	/// This factory backs DOSetter&lt;Quaternion&gt;. Without a function, each rotation is ignored.
	/// </summary>
	public static Delegate DG_Tweening_Core_DOSetter_UnityEngine_Quaternion(LuaFunction func, LuaTable self, bool flag) 
	{		
		if (func == null)
		{
			return new DG.Tweening.Core.DOSetter<UnityEngine.Quaternion>(delegate (UnityEngine.Quaternion param0)
			{
				return;
			});
		}
		else if (!flag)
		{
			// Each rotation is the only Lua argument.
			DG_Tweening_Core_DOSetter_UnityEngine_Quaternion_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_Quaternion_Event(func);
			return new DG.Tweening.Core.DOSetter<UnityEngine.Quaternion>(target.Call);
		}
		else
		{
			DG_Tweening_Core_DOSetter_UnityEngine_Quaternion_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_Quaternion_Event(func,self);
			return new DG.Tweening.Core.DOSetter<UnityEngine.Quaternion>(target.CallWithSelf);
		}	
	}

	/// <summary>
	/// This factory backs DOGetter&lt;Color&gt;. Without a function it returns default(Color): all
	/// four channels are 0, which is transparent black.
	/// </summary>
	public static Delegate DG_Tweening_Core_DOGetter_UnityEngine_Color(LuaFunction func, LuaTable self, bool flag) 
	{		
		if (func == null)
		{
			return new DG.Tweening.Core.DOGetter<UnityEngine.Color>(delegate ()
			{
				return default(UnityEngine.Color);
			});
		}
		else if (!flag)
		{
			// The Lua result is read as a Color value.
			DG_Tweening_Core_DOGetter_UnityEngine_Color_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_Color_Event(func);
			return new DG.Tweening.Core.DOGetter<UnityEngine.Color>(target.Call);
		}
		else
		{
			DG_Tweening_Core_DOGetter_UnityEngine_Color_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_Color_Event(func,self);
			return new DG.Tweening.Core.DOGetter<UnityEngine.Color>(target.CallWithSelf);
		}	
	}

	/// <summary>
	/// This factory backs DOSetter&lt;Color&gt;. Without a function, each colour is dropped.
	/// </summary>
	public static Delegate DG_Tweening_Core_DOSetter_UnityEngine_Color(LuaFunction func, LuaTable self, bool flag) 
	{		
		if (func == null)
		{
			return new DG.Tweening.Core.DOSetter<UnityEngine.Color>(delegate (UnityEngine.Color param0)
			{
				return;
			});
		}
		else if (!flag)
		{
			// Each colour reaches Lua as the one argument.
			DG_Tweening_Core_DOSetter_UnityEngine_Color_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_Color_Event(func);
			return new DG.Tweening.Core.DOSetter<UnityEngine.Color>(target.Call);
		}
		else
		{
			DG_Tweening_Core_DOSetter_UnityEngine_Color_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_Color_Event(func,self);
			return new DG.Tweening.Core.DOSetter<UnityEngine.Color>(target.CallWithSelf);
		}	
	}

	/// <summary>
	/// This factory backs DOGetter&lt;Rect&gt;. Without a function it returns a zero-size rect at
	/// (0, 0).
	/// </summary>
	public static Delegate DG_Tweening_Core_DOGetter_UnityEngine_Rect(LuaFunction func, LuaTable self, bool flag) 
	{		
		if (func == null)
		{
			return new DG.Tweening.Core.DOGetter<UnityEngine.Rect>(delegate ()
			{
				return default(UnityEngine.Rect);
			});
		}
		else if (!flag)
		{
			// The Lua result is read as a Rect value.
			DG_Tweening_Core_DOGetter_UnityEngine_Rect_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_Rect_Event(func);
			return new DG.Tweening.Core.DOGetter<UnityEngine.Rect>(target.Call);
		}
		else
		{
			DG_Tweening_Core_DOGetter_UnityEngine_Rect_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_Rect_Event(func,self);
			return new DG.Tweening.Core.DOGetter<UnityEngine.Rect>(target.CallWithSelf);
		}	
	}

	/// <summary>
	/// This factory backs DOSetter&lt;Rect&gt;. Without a function, each rect is ignored.
	/// </summary>
	public static Delegate DG_Tweening_Core_DOSetter_UnityEngine_Rect(LuaFunction func, LuaTable self, bool flag) 
	{		
		if (func == null)
		{
			return new DG.Tweening.Core.DOSetter<UnityEngine.Rect>(delegate (UnityEngine.Rect param0)
			{
				return;
			});
		}
		else if (!flag)
		{
			// Each rect is the Lua function's only argument.
			DG_Tweening_Core_DOSetter_UnityEngine_Rect_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_Rect_Event(func);
			return new DG.Tweening.Core.DOSetter<UnityEngine.Rect>(target.Call);
		}
		else
		{
			DG_Tweening_Core_DOSetter_UnityEngine_Rect_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_Rect_Event(func,self);
			return new DG.Tweening.Core.DOSetter<UnityEngine.Rect>(target.CallWithSelf);
		}	
	}

	/// <summary>
	/// This factory backs DOGetter&lt;RectOffset&gt;. RectOffset is a class, so without a function
	/// the getter returns null, not an empty offset.
	/// </summary>
	public static Delegate DG_Tweening_Core_DOGetter_UnityEngine_RectOffset(LuaFunction func, LuaTable self, bool flag) 
	{		
		if (func == null)
		{
			return new DG.Tweening.Core.DOGetter<UnityEngine.RectOffset>(delegate ()
			{
				return default(UnityEngine.RectOffset);
			});
		}
		else if (!flag)
		{
			// The wrapper reads the result as an object of type RectOffset and casts it.
			DG_Tweening_Core_DOGetter_UnityEngine_RectOffset_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_RectOffset_Event(func);
			return new DG.Tweening.Core.DOGetter<UnityEngine.RectOffset>(target.Call);
		}
		else
		{
			DG_Tweening_Core_DOGetter_UnityEngine_RectOffset_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_RectOffset_Event(func,self);
			return new DG.Tweening.Core.DOGetter<UnityEngine.RectOffset>(target.CallWithSelf);
		}	
	}

	/// <summary>
	/// This factory backs DOSetter&lt;RectOffset&gt;. Without a function, each value, null
	/// included, is dropped.
	/// </summary>
	public static Delegate DG_Tweening_Core_DOSetter_UnityEngine_RectOffset(LuaFunction func, LuaTable self, bool flag) 
	{		
		if (func == null)
		{
			return new DG.Tweening.Core.DOSetter<UnityEngine.RectOffset>(delegate (UnityEngine.RectOffset param0)
			{
				return;
			});
		}
		else if (!flag)
		{
			// Each RectOffset reference is passed to Lua as the only argument.
			DG_Tweening_Core_DOSetter_UnityEngine_RectOffset_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_RectOffset_Event(func);
			return new DG.Tweening.Core.DOSetter<UnityEngine.RectOffset>(target.Call);
		}
		else
		{
			DG_Tweening_Core_DOSetter_UnityEngine_RectOffset_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_RectOffset_Event(func,self);
			return new DG.Tweening.Core.DOSetter<UnityEngine.RectOffset>(target.CallWithSelf);
		}	
	}

	/// <summary>
	/// This factory backs TweenCallback, which has no parameters. Without a function, the callback
	/// does nothing when invoked.
	/// </summary>
	public static Delegate DG_Tweening_TweenCallback(LuaFunction func, LuaTable self, bool flag) 
	{		
		if (func == null)
		{
			return new DG.Tweening.TweenCallback(delegate ()
			{
				return;
			});
		}
		else if (!flag)
		{
			// Lua is called with no arguments, or with self alone in the next branch.
			DG_Tweening_TweenCallback_Event target = new DG_Tweening_TweenCallback_Event(func);
			return new DG.Tweening.TweenCallback(target.Call);
		}
		else
		{
			DG_Tweening_TweenCallback_Event target = new DG_Tweening_TweenCallback_Event(func,self);
			return new DG.Tweening.TweenCallback(target.CallWithSelf);
		}	
	}

	/// <summary>
	/// This factory backs JoinRoomCompleteHandler. The three values go to Lua in declaration order:
	/// complete code, string, int.
	/// </summary>
	public static Delegate gcloud_voice_IGCloudVoiceNotify_JoinRoomCompleteHandler(LuaFunction func, LuaTable self, bool flag) 
	{		
		if (func == null)
		{
			// Without a function, all three values are ignored.
			return new gcloud_voice.IGCloudVoiceNotify.JoinRoomCompleteHandler(delegate (gcloud_voice.GCloudVoiceCompleteCode param0, System.String param1, System.Int32 param2)
			{
				return;
			});
		}
		else if (!flag)
		{
			gcloud_voice_IGCloudVoiceNotify_JoinRoomCompleteHandler_Event target = new gcloud_voice_IGCloudVoiceNotify_JoinRoomCompleteHandler_Event(func);
			return new gcloud_voice.IGCloudVoiceNotify.JoinRoomCompleteHandler(target.Call);
		}
		else
		{
			gcloud_voice_IGCloudVoiceNotify_JoinRoomCompleteHandler_Event target = new gcloud_voice_IGCloudVoiceNotify_JoinRoomCompleteHandler_Event(func,self);
			return new gcloud_voice.IGCloudVoiceNotify.JoinRoomCompleteHandler(target.CallWithSelf);
		}	
	}

	/// <summary>
	/// This factory backs MemberVoiceHandler. It takes an int array and an int, and both are passed
	/// to Lua in that order.
	/// </summary>
	public static Delegate gcloud_voice_IGCloudVoiceNotify_MemberVoiceHandler(LuaFunction func, LuaTable self, bool flag) 
	{		
		if (func == null)
		{
			// Without a function, the array and count are dropped and nothing is called.
			return new gcloud_voice.IGCloudVoiceNotify.MemberVoiceHandler(delegate (System.Int32[] param0, System.Int32 param1)
			{
				return;
			});
		}
		else if (!flag)
		{
			gcloud_voice_IGCloudVoiceNotify_MemberVoiceHandler_Event target = new gcloud_voice_IGCloudVoiceNotify_MemberVoiceHandler_Event(func);
			return new gcloud_voice.IGCloudVoiceNotify.MemberVoiceHandler(target.Call);
		}
		else
		{
			gcloud_voice_IGCloudVoiceNotify_MemberVoiceHandler_Event target = new gcloud_voice_IGCloudVoiceNotify_MemberVoiceHandler_Event(func,self);
			return new gcloud_voice.IGCloudVoiceNotify.MemberVoiceHandler(target.CallWithSelf);
		}	
	}

	/// <summary>
	/// This factory backs RoomMemberVoiceHandler. It takes a string and two ints, pushed left to
	/// right.
	/// </summary>
	public static Delegate gcloud_voice_IGCloudVoiceNotify_RoomMemberVoiceHandler(LuaFunction func, LuaTable self, bool flag) 
	{		
		if (func == null)
		{
			return new gcloud_voice.IGCloudVoiceNotify.RoomMemberVoiceHandler(delegate (System.String param0, System.Int32 param1, System.Int32 param2)
			{
				return;
			});
		}
		else if (!flag)
		{
			// With flag false, Lua receives exactly those three values.
			gcloud_voice_IGCloudVoiceNotify_RoomMemberVoiceHandler_Event target = new gcloud_voice_IGCloudVoiceNotify_RoomMemberVoiceHandler_Event(func);
			return new gcloud_voice.IGCloudVoiceNotify.RoomMemberVoiceHandler(target.Call);
		}
		else
		{
			gcloud_voice_IGCloudVoiceNotify_RoomMemberVoiceHandler_Event target = new gcloud_voice_IGCloudVoiceNotify_RoomMemberVoiceHandler_Event(func,self);
			return new gcloud_voice.IGCloudVoiceNotify.RoomMemberVoiceHandler(target.CallWithSelf);
		}	
	}

	/// <summary>
	/// This factory backs ChangeRoleCompleteHandler. Its four parameters make it one of the longer
	/// gcloud_voice calls: four Lua arguments, or five with self.
	/// </summary>
	public static Delegate gcloud_voice_IGCloudVoiceNotify_ChangeRoleCompleteHandler(LuaFunction func, LuaTable self, bool flag) 
	{		
		if (func == null)
		{
			// Without a function, all four values are dropped.
			return new gcloud_voice.IGCloudVoiceNotify.ChangeRoleCompleteHandler(delegate (gcloud_voice.GCloudVoiceCompleteCode param0, System.String param1, System.Int32 param2, System.Int32 param3)
			{
				return;
			});
		}
		else if (!flag)
		{
			gcloud_voice_IGCloudVoiceNotify_ChangeRoleCompleteHandler_Event target = new gcloud_voice_IGCloudVoiceNotify_ChangeRoleCompleteHandler_Event(func);
			return new gcloud_voice.IGCloudVoiceNotify.ChangeRoleCompleteHandler(target.Call);
		}
		else
		{
			gcloud_voice_IGCloudVoiceNotify_ChangeRoleCompleteHandler_Event target = new gcloud_voice_IGCloudVoiceNotify_ChangeRoleCompleteHandler_Event(func,self);
			return new gcloud_voice.IGCloudVoiceNotify.ChangeRoleCompleteHandler(target.CallWithSelf);
		}	
	}

	/// <summary>
	/// This factory backs StatusUpdateHandler. It has the same code, string, int shape as
	/// JoinRoomCompleteHandler, but its own wrapper type.
	/// </summary>
	public static Delegate gcloud_voice_IGCloudVoiceNotify_StatusUpdateHandler(LuaFunction func, LuaTable self, bool flag) 
	{		
		if (func == null)
		{
			return new gcloud_voice.IGCloudVoiceNotify.StatusUpdateHandler(delegate (gcloud_voice.GCloudVoiceCompleteCode param0, System.String param1, System.Int32 param2)
			{
				return;
			});
		}
		else if (!flag)
		{
			// Lua receives the three values with no self.
			gcloud_voice_IGCloudVoiceNotify_StatusUpdateHandler_Event target = new gcloud_voice_IGCloudVoiceNotify_StatusUpdateHandler_Event(func);
			return new gcloud_voice.IGCloudVoiceNotify.StatusUpdateHandler(target.Call);
		}
		else
		{
			gcloud_voice_IGCloudVoiceNotify_StatusUpdateHandler_Event target = new gcloud_voice_IGCloudVoiceNotify_StatusUpdateHandler_Event(func,self);
			return new gcloud_voice.IGCloudVoiceNotify.StatusUpdateHandler(target.CallWithSelf);
		}	
	}

	/// <summary>
	/// This factory backs QuitRoomCompleteHandler. It passes a complete code, a string and an int.
	/// </summary>
	public static Delegate gcloud_voice_IGCloudVoiceNotify_QuitRoomCompleteHandler(LuaFunction func, LuaTable self, bool flag) 
	{		
		if (func == null)
		{
			return new gcloud_voice.IGCloudVoiceNotify.QuitRoomCompleteHandler(delegate (gcloud_voice.GCloudVoiceCompleteCode param0, System.String param1, System.Int32 param2)
			{
				return;
			});
		}
		else if (!flag)
		{
			// This is the plain binding, with three Lua arguments.
			gcloud_voice_IGCloudVoiceNotify_QuitRoomCompleteHandler_Event target = new gcloud_voice_IGCloudVoiceNotify_QuitRoomCompleteHandler_Event(func);
			return new gcloud_voice.IGCloudVoiceNotify.QuitRoomCompleteHandler(target.Call);
		}
		else
		{
			gcloud_voice_IGCloudVoiceNotify_QuitRoomCompleteHandler_Event target = new gcloud_voice_IGCloudVoiceNotify_QuitRoomCompleteHandler_Event(func,self);
			return new gcloud_voice.IGCloudVoiceNotify.QuitRoomCompleteHandler(target.CallWithSelf);
		}	
	}

	/// <summary>
	/// This factory backs ApplyMessageKeyCompleteHandler. Its only value is the complete code, so
	/// Lua gets one argument, or two with self.
	/// </summary>
	public static Delegate gcloud_voice_IGCloudVoiceNotify_ApplyMessageKeyCompleteHandler(LuaFunction func, LuaTable self, bool flag) 
	{		
		if (func == null)
		{
			// Without a function, the complete code is ignored.
			return new gcloud_voice.IGCloudVoiceNotify.ApplyMessageKeyCompleteHandler(delegate (gcloud_voice.GCloudVoiceCompleteCode param0)
			{
				return;
			});
		}
		else if (!flag)
		{
			gcloud_voice_IGCloudVoiceNotify_ApplyMessageKeyCompleteHandler_Event target = new gcloud_voice_IGCloudVoiceNotify_ApplyMessageKeyCompleteHandler_Event(func);
			return new gcloud_voice.IGCloudVoiceNotify.ApplyMessageKeyCompleteHandler(target.Call);
		}
		else
		{
			gcloud_voice_IGCloudVoiceNotify_ApplyMessageKeyCompleteHandler_Event target = new gcloud_voice_IGCloudVoiceNotify_ApplyMessageKeyCompleteHandler_Event(func,self);
			return new gcloud_voice.IGCloudVoiceNotify.ApplyMessageKeyCompleteHandler(target.CallWithSelf);
		}	
	}

	/// <summary>
	/// This factory backs UploadReccordFileCompleteHandler, with the name kept as declared. It
	/// passes a complete code followed by two strings.
	/// </summary>
	public static Delegate gcloud_voice_IGCloudVoiceNotify_UploadReccordFileCompleteHandler(LuaFunction func, LuaTable self, bool flag) 
	{		
		if (func == null)
		{
			return new gcloud_voice.IGCloudVoiceNotify.UploadReccordFileCompleteHandler(delegate (gcloud_voice.GCloudVoiceCompleteCode param0, System.String param1, System.String param2)
			{
				return;
			});
		}
		else if (!flag)
		{
			// Without self, Lua receives the code and both strings.
			gcloud_voice_IGCloudVoiceNotify_UploadReccordFileCompleteHandler_Event target = new gcloud_voice_IGCloudVoiceNotify_UploadReccordFileCompleteHandler_Event(func);
			return new gcloud_voice.IGCloudVoiceNotify.UploadReccordFileCompleteHandler(target.Call);
		}
		else
		{
			gcloud_voice_IGCloudVoiceNotify_UploadReccordFileCompleteHandler_Event target = new gcloud_voice_IGCloudVoiceNotify_UploadReccordFileCompleteHandler_Event(func,self);
			return new gcloud_voice.IGCloudVoiceNotify.UploadReccordFileCompleteHandler(target.CallWithSelf);
		}	
	}

	/// <summary>
	/// This factory backs DownloadRecordFileCompleteHandler. It has the same code, string, string
	/// shape as the upload handler above.
	/// </summary>
	public static Delegate gcloud_voice_IGCloudVoiceNotify_DownloadRecordFileCompleteHandler(LuaFunction func, LuaTable self, bool flag) 
	{		
		if (func == null)
		{
			return new gcloud_voice.IGCloudVoiceNotify.DownloadRecordFileCompleteHandler(delegate (gcloud_voice.GCloudVoiceCompleteCode param0, System.String param1, System.String param2)
			{
				return;
			});
		}
		else if (!flag)
		{
			// This is the plain binding, with three Lua arguments.
			gcloud_voice_IGCloudVoiceNotify_DownloadRecordFileCompleteHandler_Event target = new gcloud_voice_IGCloudVoiceNotify_DownloadRecordFileCompleteHandler_Event(func);
			return new gcloud_voice.IGCloudVoiceNotify.DownloadRecordFileCompleteHandler(target.Call);
		}
		else
		{
			gcloud_voice_IGCloudVoiceNotify_DownloadRecordFileCompleteHandler_Event target = new gcloud_voice_IGCloudVoiceNotify_DownloadRecordFileCompleteHandler_Event(func,self);
			return new gcloud_voice.IGCloudVoiceNotify.DownloadRecordFileCompleteHandler(target.CallWithSelf);
		}	
	}

	/// <summary>
	/// This factory backs PlayRecordFilCompleteHandler, with the name kept as declared. It passes a
	/// complete code and one string.
	/// </summary>
	public static Delegate gcloud_voice_IGCloudVoiceNotify_PlayRecordFilCompleteHandler(LuaFunction func, LuaTable self, bool flag) 
	{		
		if (func == null)
		{
			return new gcloud_voice.IGCloudVoiceNotify.PlayRecordFilCompleteHandler(delegate (gcloud_voice.GCloudVoiceCompleteCode param0, System.String param1)
			{
				return;
			});
		}
		else if (!flag)
		{
			// Lua receives two values here, and three with self.
			gcloud_voice_IGCloudVoiceNotify_PlayRecordFilCompleteHandler_Event target = new gcloud_voice_IGCloudVoiceNotify_PlayRecordFilCompleteHandler_Event(func);
			return new gcloud_voice.IGCloudVoiceNotify.PlayRecordFilCompleteHandler(target.Call);
		}
		else
		{
			gcloud_voice_IGCloudVoiceNotify_PlayRecordFilCompleteHandler_Event target = new gcloud_voice_IGCloudVoiceNotify_PlayRecordFilCompleteHandler_Event(func,self);
			return new gcloud_voice.IGCloudVoiceNotify.PlayRecordFilCompleteHandler(target.CallWithSelf);
		}	
	}

	/// <summary>
	/// This factory backs SpeechToTextHandler. It passes a complete code and two strings, in that
	/// order.
	/// </summary>
	public static Delegate gcloud_voice_IGCloudVoiceNotify_SpeechToTextHandler(LuaFunction func, LuaTable self, bool flag) 
	{		
		if (func == null)
		{
			return new gcloud_voice.IGCloudVoiceNotify.SpeechToTextHandler(delegate (gcloud_voice.GCloudVoiceCompleteCode param0, System.String param1, System.String param2)
			{
				return;
			});
		}
		else if (!flag)
		{
			// This is the plain binding, with no self.
			gcloud_voice_IGCloudVoiceNotify_SpeechToTextHandler_Event target = new gcloud_voice_IGCloudVoiceNotify_SpeechToTextHandler_Event(func);
			return new gcloud_voice.IGCloudVoiceNotify.SpeechToTextHandler(target.Call);
		}
		else
		{
			gcloud_voice_IGCloudVoiceNotify_SpeechToTextHandler_Event target = new gcloud_voice_IGCloudVoiceNotify_SpeechToTextHandler_Event(func,self);
			return new gcloud_voice.IGCloudVoiceNotify.SpeechToTextHandler(target.CallWithSelf);
		}	
	}

	/// <summary>
	/// This factory backs StreamSpeechToTextHandler. The int comes second here, before the two
	/// strings: code, int, string, string.
	/// </summary>
	public static Delegate gcloud_voice_IGCloudVoiceNotify_StreamSpeechToTextHandler(LuaFunction func, LuaTable self, bool flag) 
	{		
		if (func == null)
		{
			// Without a function, the four values are dropped.
			return new gcloud_voice.IGCloudVoiceNotify.StreamSpeechToTextHandler(delegate (gcloud_voice.GCloudVoiceCompleteCode param0, System.Int32 param1, System.String param2, System.String param3)
			{
				return;
			});
		}
		else if (!flag)
		{
			gcloud_voice_IGCloudVoiceNotify_StreamSpeechToTextHandler_Event target = new gcloud_voice_IGCloudVoiceNotify_StreamSpeechToTextHandler_Event(func);
			return new gcloud_voice.IGCloudVoiceNotify.StreamSpeechToTextHandler(target.Call);
		}
		else
		{
			gcloud_voice_IGCloudVoiceNotify_StreamSpeechToTextHandler_Event target = new gcloud_voice_IGCloudVoiceNotify_StreamSpeechToTextHandler_Event(func,self);
			return new gcloud_voice.IGCloudVoiceNotify.StreamSpeechToTextHandler(target.CallWithSelf);
		}	
	}

	/// <summary>
	/// This factory backs EventUpdateHandler. Its first parameter is a GCloudVoiceEvent, not the
	/// complete code the other handlers pass.
	/// </summary>
	public static Delegate gcloud_voice_IGCloudVoiceNotify_EventUpdateHandler(LuaFunction func, LuaTable self, bool flag) 
	{		
		if (func == null)
		{
			return new gcloud_voice.IGCloudVoiceNotify.EventUpdateHandler(delegate (gcloud_voice.GCloudVoiceEvent param0, System.String param1)
			{
				return;
			});
		}
		else if (!flag)
		{
			// Lua receives the event value and the string.
			gcloud_voice_IGCloudVoiceNotify_EventUpdateHandler_Event target = new gcloud_voice_IGCloudVoiceNotify_EventUpdateHandler_Event(func);
			return new gcloud_voice.IGCloudVoiceNotify.EventUpdateHandler(target.Call);
		}
		else
		{
			gcloud_voice_IGCloudVoiceNotify_EventUpdateHandler_Event target = new gcloud_voice_IGCloudVoiceNotify_EventUpdateHandler_Event(func,self);
			return new gcloud_voice.IGCloudVoiceNotify.EventUpdateHandler(target.CallWithSelf);
		}	
	}

	/// <summary>
	/// This factory backs MuteSwitchResultHandler. It has a single int parameter.
	/// </summary>
	public static Delegate gcloud_voice_IGCloudVoiceNotify_MuteSwitchResultHandler(LuaFunction func, LuaTable self, bool flag) 
	{		
		if (func == null)
		{
			// Without a function, the int is ignored.
			return new gcloud_voice.IGCloudVoiceNotify.MuteSwitchResultHandler(delegate (System.Int32 param0)
			{
				return;
			});
		}
		else if (!flag)
		{
			gcloud_voice_IGCloudVoiceNotify_MuteSwitchResultHandler_Event target = new gcloud_voice_IGCloudVoiceNotify_MuteSwitchResultHandler_Event(func);
			return new gcloud_voice.IGCloudVoiceNotify.MuteSwitchResultHandler(target.Call);
		}
		else
		{
			gcloud_voice_IGCloudVoiceNotify_MuteSwitchResultHandler_Event target = new gcloud_voice_IGCloudVoiceNotify_MuteSwitchResultHandler_Event(func,self);
			return new gcloud_voice.IGCloudVoiceNotify.MuteSwitchResultHandler(target.CallWithSelf);
		}	
	}

	/// <summary>
	/// This factory backs ReportPlayerHandler. It passes a complete code and a string.
	/// </summary>
	public static Delegate gcloud_voice_IGCloudVoiceNotify_ReportPlayerHandler(LuaFunction func, LuaTable self, bool flag) 
	{		
		if (func == null)
		{
			return new gcloud_voice.IGCloudVoiceNotify.ReportPlayerHandler(delegate (gcloud_voice.GCloudVoiceCompleteCode param0, System.String param1)
			{
				return;
			});
		}
		else if (!flag)
		{
			// This is the plain binding, with two Lua arguments.
			gcloud_voice_IGCloudVoiceNotify_ReportPlayerHandler_Event target = new gcloud_voice_IGCloudVoiceNotify_ReportPlayerHandler_Event(func);
			return new gcloud_voice.IGCloudVoiceNotify.ReportPlayerHandler(target.Call);
		}
		else
		{
			gcloud_voice_IGCloudVoiceNotify_ReportPlayerHandler_Event target = new gcloud_voice_IGCloudVoiceNotify_ReportPlayerHandler_Event(func,self);
			return new gcloud_voice.IGCloudVoiceNotify.ReportPlayerHandler(target.CallWithSelf);
		}	
	}

	/// <summary>
	/// This factory backs SaveRecFileIndexHandler. It passes a complete code, a string and an int.
	/// </summary>
	public static Delegate gcloud_voice_IGCloudVoiceNotify_SaveRecFileIndexHandler(LuaFunction func, LuaTable self, bool flag) 
	{		
		if (func == null)
		{
			return new gcloud_voice.IGCloudVoiceNotify.SaveRecFileIndexHandler(delegate (gcloud_voice.GCloudVoiceCompleteCode param0, System.String param1, System.Int32 param2)
			{
				return;
			});
		}
		else if (!flag)
		{
			// Lua receives three values, with no self.
			gcloud_voice_IGCloudVoiceNotify_SaveRecFileIndexHandler_Event target = new gcloud_voice_IGCloudVoiceNotify_SaveRecFileIndexHandler_Event(func);
			return new gcloud_voice.IGCloudVoiceNotify.SaveRecFileIndexHandler(target.Call);
		}
		else
		{
			gcloud_voice_IGCloudVoiceNotify_SaveRecFileIndexHandler_Event target = new gcloud_voice_IGCloudVoiceNotify_SaveRecFileIndexHandler_Event(func,self);
			return new gcloud_voice.IGCloudVoiceNotify.SaveRecFileIndexHandler(target.CallWithSelf);
		}	
	}

	/// <summary>
	/// This factory backs RoomMemberChangedCompleteHandler. It passes a code, a string, an int and
	/// a string, in that order.
	/// </summary>
	public static Delegate gcloud_voice_IGCloudVoiceNotify_RoomMemberChangedCompleteHandler(LuaFunction func, LuaTable self, bool flag) 
	{		
		if (func == null)
		{
			return new gcloud_voice.IGCloudVoiceNotify.RoomMemberChangedCompleteHandler(delegate (gcloud_voice.GCloudVoiceCompleteCode param0, System.String param1, System.Int32 param2, System.String param3)
			{
				return;
			});
		}
		else if (!flag)
		{
			// This is the plain binding, with four Lua arguments.
			gcloud_voice_IGCloudVoiceNotify_RoomMemberChangedCompleteHandler_Event target = new gcloud_voice_IGCloudVoiceNotify_RoomMemberChangedCompleteHandler_Event(func);
			return new gcloud_voice.IGCloudVoiceNotify.RoomMemberChangedCompleteHandler(target.Call);
		}
		else
		{
			gcloud_voice_IGCloudVoiceNotify_RoomMemberChangedCompleteHandler_Event target = new gcloud_voice_IGCloudVoiceNotify_RoomMemberChangedCompleteHandler_Event(func,self);
			return new gcloud_voice.IGCloudVoiceNotify.RoomMemberChangedCompleteHandler(target.CallWithSelf);
		}	
	}

	/// <summary>
	/// This factory backs SpeechTranslateHandler. With five parameters, it is the widest signature
	/// here: code, three strings, then an int. Lua gets six arguments when self is used.
	/// </summary>
	public static Delegate gcloud_voice_IGCloudVoiceNotify_SpeechTranslateHandler(LuaFunction func, LuaTable self, bool flag) 
	{		
		if (func == null)
		{
			// Without a function, all five values are ignored.
			return new gcloud_voice.IGCloudVoiceNotify.SpeechTranslateHandler(delegate (gcloud_voice.GCloudVoiceCompleteCode param0, System.String param1, System.String param2, System.String param3, System.Int32 param4)
			{
				return;
			});
		}
		else if (!flag)
		{
			// The wrapper pushes the five values in declaration order.
			gcloud_voice_IGCloudVoiceNotify_SpeechTranslateHandler_Event target = new gcloud_voice_IGCloudVoiceNotify_SpeechTranslateHandler_Event(func);
			return new gcloud_voice.IGCloudVoiceNotify.SpeechTranslateHandler(target.Call);
		}
		else
		{
			gcloud_voice_IGCloudVoiceNotify_SpeechTranslateHandler_Event target = new gcloud_voice_IGCloudVoiceNotify_SpeechTranslateHandler_Event(func,self);
			return new gcloud_voice.IGCloudVoiceNotify.SpeechTranslateHandler(target.CallWithSelf);
		}	
	}

	/// <summary>
	/// This wrapper backs a parameterless System.Action. Call invokes the Lua function with nothing
	/// pushed and reads nothing back.
	/// </summary>
	class System_Action_Event : LuaDelegate
	{
		public System_Action_Event(LuaFunction func) : base(func) { }
		public System_Action_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call()
		{
			// BeginPCall opens the call before anything is pushed, so the arguments line up behind
			// the function. EndPCall closes it, so each invocation starts from the same state.
			func.BeginPCall();
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf()
		{
			func.BeginPCall();
			// self is pushed before any delegate argument, which makes it the Lua function's first
			// parameter.
			func.Push(self);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// This wrapper backs a parameterless UnityAction. Its body matches System_Action_Event, but it
	/// exists as a separate class for the UnityAction delegate type.
	/// </summary>
	class UnityEngine_Events_UnityAction_Event : LuaDelegate
	{
		public UnityEngine_Events_UnityAction_Event(LuaFunction func) : base(func) { }
		public UnityEngine_Events_UnityAction_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call()
		{
			func.BeginPCall();
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf()
		{
			// When self is used, it is the only value Lua receives.
			func.BeginPCall();
			func.Push(self);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// This wrapper backs Predicate&lt;int&gt;. The Lua function gets the int, and its first result
	/// is read as a boolean.
	/// </summary>
	class System_Predicate_int_Event : LuaDelegate
	{
		public System_Predicate_int_Event(LuaFunction func) : base(func) { }
		public System_Predicate_int_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public bool Call(int param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			// The result is read after PCall and before EndPCall, while it is still on the stack.
			// Moving it after EndPCall would read from a closed call.
			bool ret = func.CheckBoolean();
			func.EndPCall();
			return ret;
		}

		public bool CallWithSelf(int param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			// With self, Lua sees (self, n). The boolean is still the first result.
			bool ret = func.CheckBoolean();
			func.EndPCall();
			return ret;
		}
	}

	/// <summary>
	/// This wrapper backs Action&lt;int&gt;. The int is pushed and any Lua result is dropped.
	/// </summary>
	class System_Action_int_Event : LuaDelegate
	{
		public System_Action_int_Event(LuaFunction func) : base(func) { }
		public System_Action_int_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(int param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(int param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// This wrapper backs Comparison&lt;int&gt;. The Lua result decides the order of two ints.
	/// </summary>
	class System_Comparison_int_Event : LuaDelegate
	{
		public System_Comparison_int_Event(LuaFunction func) : base(func) { }
		public System_Comparison_int_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public int Call(int param0, int param1)
		{
			func.BeginPCall();
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			// The double result is truncated toward zero. 2.7 becomes 2, but -0.5 becomes 0, which
			// reads as equal, so Lua should return whole numbers such as -1, 0 or 1.
			int ret = (int)func.CheckNumber();
			func.EndPCall();
			return ret;
		}

		public int CallWithSelf(int param0, int param1)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			// The same truncation applies when the call is made with self.
			int ret = (int)func.CheckNumber();
			func.EndPCall();
			return ret;
		}
	}

	/// <summary>
	/// This wrapper backs Action&lt;float, float&gt;. Both floats are pushed in order, giving two
	/// Lua arguments, or three with self.
	/// </summary>
	class System_Action_float_float_Event : LuaDelegate
	{
		public System_Action_float_float_Event(LuaFunction func) : base(func) { }
		public System_Action_float_float_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(float param0, float param1)
		{
			func.BeginPCall();
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(float param0, float param1)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// This wrapper backs Camera.CameraCallback. The camera is the single argument passed to Lua.
	/// </summary>
	class UnityEngine_Camera_CameraCallback_Event : LuaDelegate
	{
		public UnityEngine_Camera_CameraCallback_Event(LuaFunction func) : base(func) { }
		public UnityEngine_Camera_CameraCallback_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UnityEngine.Camera param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(UnityEngine.Camera param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// This wrapper backs Application.LogCallback. The log message, stack trace and LogType are
	/// pushed in that order.
	/// </summary>
	class UnityEngine_Application_LogCallback_Event : LuaDelegate
	{
		public UnityEngine_Application_LogCallback_Event(LuaFunction func) : base(func) { }
		public UnityEngine_Application_LogCallback_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(string param0, string param1, UnityEngine.LogType param2)
		{
			func.BeginPCall();
			func.Push(param0);
			func.Push(param1);
			func.Push(param2);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(string param0, string param1, UnityEngine.LogType param2)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.Push(param1);
			// The LogType is pushed last, after both strings, matching the delegate's parameter
			// order.
			func.Push(param2);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// This wrapper backs Application.AdvertisingIdentifierCallback. It passes a string, a bool and
	/// a string, in that order.
	/// </summary>
	class UnityEngine_Application_AdvertisingIdentifierCallback_Event : LuaDelegate
	{
		public UnityEngine_Application_AdvertisingIdentifierCallback_Event(LuaFunction func) : base(func) { }
		public UnityEngine_Application_AdvertisingIdentifierCallback_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(string param0, bool param1, string param2)
		{
			func.BeginPCall();
			func.Push(param0);
			func.Push(param1);
			func.Push(param2);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(string param0, bool param1, string param2)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.Push(param1);
			func.Push(param2);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// This wrapper backs AudioClip.PCMReaderCallback. The float array is passed as the single
	/// argument, and the wrapper reads nothing back after the call.
	/// </summary>
	class UnityEngine_AudioClip_PCMReaderCallback_Event : LuaDelegate
	{
		public UnityEngine_AudioClip_PCMReaderCallback_Event(LuaFunction func) : base(func) { }
		public UnityEngine_AudioClip_PCMReaderCallback_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(float[] param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(float[] param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// This wrapper backs AudioClip.PCMSetPositionCallback. It passes a single int.
	/// </summary>
	class UnityEngine_AudioClip_PCMSetPositionCallback_Event : LuaDelegate
	{
		public UnityEngine_AudioClip_PCMSetPositionCallback_Event(LuaFunction func) : base(func) { }
		public UnityEngine_AudioClip_PCMSetPositionCallback_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(int param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(int param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// This wrapper backs UnityAction&lt;bool&gt;. The bool is the one Lua argument.
	/// </summary>
	class UnityEngine_Events_UnityAction_bool_Event : LuaDelegate
	{
		public UnityEngine_Events_UnityAction_bool_Event(LuaFunction func) : base(func) { }
		public UnityEngine_Events_UnityAction_bool_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(bool param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(bool param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// This wrapper backs Action&lt;ActorAttribute&gt;. The attribute object is pushed as is.
	/// </summary>
	class System_Action_ActorAttribute_Event : LuaDelegate
	{
		public System_Action_ActorAttribute_Event(LuaFunction func) : base(func) { }
		public System_Action_ActorAttribute_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(ActorAttribute param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(ActorAttribute param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// This wrapper backs RectTransform.ReapplyDrivenProperties. The RectTransform is the single
	/// argument.
	/// </summary>
	class UnityEngine_RectTransform_ReapplyDrivenProperties_Event : LuaDelegate
	{
		public UnityEngine_RectTransform_ReapplyDrivenProperties_Event(LuaFunction func) : base(func) { }
		public UnityEngine_RectTransform_ReapplyDrivenProperties_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UnityEngine.RectTransform param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(UnityEngine.RectTransform param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// This wrapper backs Canvas.WillRenderCanvases, which takes no arguments. Lua receives
	/// nothing, or self alone.
	/// </summary>
	class UnityEngine_Canvas_WillRenderCanvases_Event : LuaDelegate
	{
		public UnityEngine_Canvas_WillRenderCanvases_Event(LuaFunction func) : base(func) { }
		public UnityEngine_Canvas_WillRenderCanvases_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call()
		{
			func.BeginPCall();
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf()
		{
			func.BeginPCall();
			func.Push(self);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// This wrapper backs UnityAction&lt;Vector2&gt;. The vector is the one Lua argument.
	/// </summary>
	class UnityEngine_Events_UnityAction_UnityEngine_Vector2_Event : LuaDelegate
	{
		public UnityEngine_Events_UnityAction_UnityEngine_Vector2_Event(LuaFunction func) : base(func) { }
		public UnityEngine_Events_UnityAction_UnityEngine_Vector2_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UnityEngine.Vector2 param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(UnityEngine.Vector2 param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// This wrapper backs InputField.OnValidateInput. It passes the text, the index and the
	/// character, and returns the character Lua gives back.
	/// </summary>
	class UnityEngine_UI_InputField_OnValidateInput_Event : LuaDelegate
	{
		public UnityEngine_UI_InputField_OnValidateInput_Event(LuaFunction func) : base(func) { }
		public UnityEngine_UI_InputField_OnValidateInput_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public char Call(string param0, int param1, char param2)
		{
			func.BeginPCall();
			func.Push(param0);
			func.Push(param1);
			func.Push(param2);
			func.PCall();
			// The Lua number is converted to a char by code point, truncated first. 65 and 65.9
			// both become 'A'.
			char ret = (char)func.CheckNumber();
			func.EndPCall();
			return ret;
		}

		public char CallWithSelf(string param0, int param1, char param2)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.Push(param1);
			func.Push(param2);
			func.PCall();
			// The same numeric-to-char rule applies when self is pushed first.
			char ret = (char)func.CheckNumber();
			func.EndPCall();
			return ret;
		}
	}

	/// <summary>
	/// This wrapper backs UnityAction&lt;string&gt;. The string is the one Lua argument.
	/// </summary>
	class UnityEngine_Events_UnityAction_string_Event : LuaDelegate
	{
		public UnityEngine_Events_UnityAction_string_Event(LuaFunction func) : base(func) { }
		public UnityEngine_Events_UnityAction_string_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(string param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(string param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// This wrapper backs Func&lt;ILayoutElement, float&gt;. The layout element goes in, and the
	/// first Lua result comes back as a float.
	/// </summary>
	class System_Func_UnityEngine_UI_ILayoutElement_float_Event : LuaDelegate
	{
		public System_Func_UnityEngine_UI_ILayoutElement_float_Event(LuaFunction func) : base(func) { }
		public System_Func_UnityEngine_UI_ILayoutElement_float_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public float Call(UnityEngine.UI.ILayoutElement param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			// The double is narrowed to the nearest float. A Lua value of 0.1 arrives as 0.1f,
			// which is not exactly equal to the double 0.1.
			float ret = (float)func.CheckNumber();
			func.EndPCall();
			return ret;
		}

		public float CallWithSelf(UnityEngine.UI.ILayoutElement param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			float ret = (float)func.CheckNumber();
			func.EndPCall();
			return ret;
		}
	}

	/// <summary>
	/// This wrapper backs DataReceivedEventHandler. The sender and the event args are pushed in
	/// that order.
	/// </summary>
	class System_Diagnostics_DataReceivedEventHandler_Event : LuaDelegate
	{
		public System_Diagnostics_DataReceivedEventHandler_Event(LuaFunction func) : base(func) { }
		public System_Diagnostics_DataReceivedEventHandler_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(object param0, System.Diagnostics.DataReceivedEventArgs param1)
		{
			func.BeginPCall();
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(object param0, System.Diagnostics.DataReceivedEventArgs param1)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// This wrapper backs the plain EventHandler. The sender and the EventArgs are the two Lua
	/// arguments.
	/// </summary>
	class System_EventHandler_Event : LuaDelegate
	{
		public System_EventHandler_Event(LuaFunction func) : base(func) { }
		public System_EventHandler_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(object param0, System.EventArgs param1)
		{
			func.BeginPCall();
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(object param0, System.EventArgs param1)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// This wrapper backs UnityAction&lt;BaseEventData&gt;. The event data is the one argument.
	/// </summary>
	class UnityEngine_Events_UnityAction_UnityEngine_EventSystems_BaseEventData_Event : LuaDelegate
	{
		public UnityEngine_Events_UnityAction_UnityEngine_EventSystems_BaseEventData_Event(LuaFunction func) : base(func) { }
		public UnityEngine_Events_UnityAction_UnityEngine_EventSystems_BaseEventData_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UnityEngine.EventSystems.BaseEventData param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(UnityEngine.EventSystems.BaseEventData param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// This wrapper backs AutoUpdatePackager.callbackFun. It passes a single string and reads
	/// nothing back.
	/// </summary>
	class Peldedor_AutoUpdatePackager_callbackFun_Event : LuaDelegate
	{
		public Peldedor_AutoUpdatePackager_callbackFun_Event(LuaFunction func) : base(func) { }
		public Peldedor_AutoUpdatePackager_callbackFun_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(string param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(string param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// This wrapper backs UIWrapContent.OnInitializeItem. A GameObject and three ints are pushed in
	/// declaration order: four Lua arguments, or five with self.
	/// </summary>
	class Peldedor_UIWrapContent_OnInitializeItem_Event : LuaDelegate
	{
		public Peldedor_UIWrapContent_OnInitializeItem_Event(LuaFunction func) : base(func) { }
		public Peldedor_UIWrapContent_OnInitializeItem_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UnityEngine.GameObject param0, int param1, int param2, int param3)
		{
			func.BeginPCall();
			func.Push(param0);
			func.Push(param1);
			func.Push(param2);
			func.Push(param3);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(UnityEngine.GameObject param0, int param1, int param2, int param3)
		{
			func.BeginPCall();
			// self comes ahead of the GameObject, so every other value shifts one position to the
			// right on the Lua side.
			func.Push(self);
			func.Push(param0);
			func.Push(param1);
			func.Push(param2);
			func.Push(param3);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// This wrapper backs UIWrapAutoContent.OnInitializeItem. It has the same four-value signature
	/// and body as the UIWrapContent wrapper above.
	/// </summary>
	class Peldedor_UIWrapAutoContent_OnInitializeItem_Event : LuaDelegate
	{
		public Peldedor_UIWrapAutoContent_OnInitializeItem_Event(LuaFunction func) : base(func) { }
		public Peldedor_UIWrapAutoContent_OnInitializeItem_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UnityEngine.GameObject param0, int param1, int param2, int param3)
		{
			func.BeginPCall();
			func.Push(param0);
			func.Push(param1);
			func.Push(param2);
			func.Push(param3);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(UnityEngine.GameObject param0, int param1, int param2, int param3)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.Push(param1);
			func.Push(param2);
			func.Push(param3);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// This wrapper backs UnityAction&lt;PointerEventData&gt;. The event data is the one Lua
	/// argument.
	/// </summary>
	class UnityEngine_Events_UnityAction_UnityEngine_EventSystems_PointerEventData_Event : LuaDelegate
	{
		public UnityEngine_Events_UnityAction_UnityEngine_EventSystems_PointerEventData_Event(LuaFunction func) : base(func) { }
		public UnityEngine_Events_UnityAction_UnityEngine_EventSystems_PointerEventData_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UnityEngine.EventSystems.PointerEventData param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(UnityEngine.EventSystems.PointerEventData param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// This wrapper backs MyButton.FollowCheck. It passes the pointer event data and returns Lua's
	/// first result as an int.
	/// </summary>
	class Peldedor_MyButton_FollowCheck_Event : LuaDelegate
	{
		public Peldedor_MyButton_FollowCheck_Event(LuaFunction func) : base(func) { }
		public Peldedor_MyButton_FollowCheck_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public int Call(UnityEngine.EventSystems.PointerEventData param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			// The result is truncated toward zero, so 1.8 gives 1 and -1.8 gives -1.
			int ret = (int)func.CheckNumber();
			func.EndPCall();
			return ret;
		}

		public int CallWithSelf(UnityEngine.EventSystems.PointerEventData param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			int ret = (int)func.CheckNumber();
			func.EndPCall();
			return ret;
		}
	}

	/// <summary>
	/// This wrapper backs Action&lt;string&gt;. It has the same shape as the other single-string
	/// wrappers, but with its own delegate type.
	/// </summary>
	class System_Action_string_Event : LuaDelegate
	{
		public System_Action_string_Event(LuaFunction func) : base(func) { }
		public System_Action_string_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(string param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(string param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// This wrapper backs Action&lt;GameObject, object&gt;. Both values are pushed in order.
	/// </summary>
	class System_Action_UnityEngine_GameObject_object_Event : LuaDelegate
	{
		public System_Action_UnityEngine_GameObject_object_Event(LuaFunction func) : base(func) { }
		public System_Action_UnityEngine_GameObject_object_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UnityEngine.GameObject param0, object param1)
		{
			func.BeginPCall();
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(UnityEngine.GameObject param0, object param1)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// This wrapper backs Action&lt;Transform&gt;. The transform is the only Lua argument.
	/// </summary>
	class System_Action_UnityEngine_Transform_Event : LuaDelegate
	{
		public System_Action_UnityEngine_Transform_Event(LuaFunction func) : base(func) { }
		public System_Action_UnityEngine_Transform_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UnityEngine.Transform param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(UnityEngine.Transform param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// This wrapper backs Action&lt;object, object&gt;. Both values are pushed as given, and
	/// nothing is read back.
	/// </summary>
	class System_Action_object_object_Event : LuaDelegate
	{
		public System_Action_object_object_Event(LuaFunction func) : base(func) { }
		public System_Action_object_object_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(object param0, object param1)
		{
			func.BeginPCall();
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(object param0, object param1)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// This wrapper backs Action&lt;PointerEventData&gt;. It has the same body as the UnityAction
	/// wrapper for this type, but is bound to the System.Action delegate.
	/// </summary>
	class System_Action_UnityEngine_EventSystems_PointerEventData_Event : LuaDelegate
	{
		public System_Action_UnityEngine_EventSystems_PointerEventData_Event(LuaFunction func) : base(func) { }
		public System_Action_UnityEngine_EventSystems_PointerEventData_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UnityEngine.EventSystems.PointerEventData param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(UnityEngine.EventSystems.PointerEventData param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// This wrapper backs Predicate&lt;Vector3&gt;. The vector goes in, and a boolean is read back.
	/// </summary>
	class System_Predicate_UnityEngine_Vector3_Event : LuaDelegate
	{
		public System_Predicate_UnityEngine_Vector3_Event(LuaFunction func) : base(func) { }
		public System_Predicate_UnityEngine_Vector3_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public bool Call(UnityEngine.Vector3 param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			// The boolean is read between PCall and EndPCall, as every result-reading wrapper here
			// does.
			bool ret = func.CheckBoolean();
			func.EndPCall();
			return ret;
		}

		public bool CallWithSelf(UnityEngine.Vector3 param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			bool ret = func.CheckBoolean();
			func.EndPCall();
			return ret;
		}
	}

	/// <summary>
	/// This wrapper backs Action&lt;Vector3&gt;. The vector is the one argument.
	/// </summary>
	class System_Action_UnityEngine_Vector3_Event : LuaDelegate
	{
		public System_Action_UnityEngine_Vector3_Event(LuaFunction func) : base(func) { }
		public System_Action_UnityEngine_Vector3_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UnityEngine.Vector3 param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(UnityEngine.Vector3 param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// This is the wrapper behind the System_Comparison_UnityEngine_Vector3 factory. It takes two
	/// vectors and returns an int result.
	/// </summary>
	class System_Comparison_UnityEngine_Vector3_Event : LuaDelegate
	{
		public System_Comparison_UnityEngine_Vector3_Event(LuaFunction func) : base(func) { }
		public System_Comparison_UnityEngine_Vector3_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public int Call(UnityEngine.Vector3 param0, UnityEngine.Vector3 param1)
		{
			func.BeginPCall();
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			// The double result is truncated to an int. A Lua difference such as 0.4 becomes 0, so
			// two close vectors compare as equal.
			int ret = (int)func.CheckNumber();
			func.EndPCall();
			return ret;
		}

		public int CallWithSelf(UnityEngine.Vector3 param0, UnityEngine.Vector3 param1)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			int ret = (int)func.CheckNumber();
			func.EndPCall();
			return ret;
		}
	}

	/// <summary>
	/// This wrapper backs Predicate&lt;PointerEventData&gt;. The event data goes in, and the
	/// boolean comes from Lua's first result.
	/// </summary>
	class System_Predicate_UnityEngine_EventSystems_PointerEventData_Event : LuaDelegate
	{
		public System_Predicate_UnityEngine_EventSystems_PointerEventData_Event(LuaFunction func) : base(func) { }
		public System_Predicate_UnityEngine_EventSystems_PointerEventData_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public bool Call(UnityEngine.EventSystems.PointerEventData param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			// CheckBoolean reads that result while the call is still open.
			bool ret = func.CheckBoolean();
			func.EndPCall();
			return ret;
		}

		public bool CallWithSelf(UnityEngine.EventSystems.PointerEventData param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			bool ret = func.CheckBoolean();
			func.EndPCall();
			return ret;
		}
	}

	/// <summary>
	/// This wrapper backs Comparison&lt;PointerEventData&gt;. It pushes two event-data objects and
	/// reads an int back.
	/// </summary>
	class System_Comparison_UnityEngine_EventSystems_PointerEventData_Event : LuaDelegate
	{
		public System_Comparison_UnityEngine_EventSystems_PointerEventData_Event(LuaFunction func) : base(func) { }
		public System_Comparison_UnityEngine_EventSystems_PointerEventData_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public int Call(UnityEngine.EventSystems.PointerEventData param0, UnityEngine.EventSystems.PointerEventData param1)
		{
			func.BeginPCall();
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			// Fractional results are truncated toward zero before the sign is used.
			int ret = (int)func.CheckNumber();
			func.EndPCall();
			return ret;
		}

		public int CallWithSelf(UnityEngine.EventSystems.PointerEventData param0, UnityEngine.EventSystems.PointerEventData param1)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			int ret = (int)func.CheckNumber();
			func.EndPCall();
			return ret;
		}
	}

	/// <summary>
	/// This wrapper backs Predicate&lt;PKAreaInfo.PKAreaUnit&gt;. The unit goes in, and a boolean
	/// comes back.
	/// </summary>
	class System_Predicate_PKAreaInfo_PKAreaUnit_Event : LuaDelegate
	{
		public System_Predicate_PKAreaInfo_PKAreaUnit_Event(LuaFunction func) : base(func) { }
		public System_Predicate_PKAreaInfo_PKAreaUnit_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public bool Call(PKAreaInfo.PKAreaUnit param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			// The read happens before EndPCall.
			bool ret = func.CheckBoolean();
			func.EndPCall();
			return ret;
		}

		public bool CallWithSelf(PKAreaInfo.PKAreaUnit param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			bool ret = func.CheckBoolean();
			func.EndPCall();
			return ret;
		}
	}

	/// <summary>
	/// This wrapper backs Action&lt;PKAreaInfo.PKAreaUnit&gt;. The unit is passed, and any Lua
	/// result is ignored.
	/// </summary>
	class System_Action_PKAreaInfo_PKAreaUnit_Event : LuaDelegate
	{
		public System_Action_PKAreaInfo_PKAreaUnit_Event(LuaFunction func) : base(func) { }
		public System_Action_PKAreaInfo_PKAreaUnit_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(PKAreaInfo.PKAreaUnit param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(PKAreaInfo.PKAreaUnit param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// This wrapper backs Comparison&lt;PKAreaInfo.PKAreaUnit&gt;. It pushes two units and reads an
	/// int back.
	/// </summary>
	class System_Comparison_PKAreaInfo_PKAreaUnit_Event : LuaDelegate
	{
		public System_Comparison_PKAreaInfo_PKAreaUnit_Event(LuaFunction func) : base(func) { }
		public System_Comparison_PKAreaInfo_PKAreaUnit_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public int Call(PKAreaInfo.PKAreaUnit param0, PKAreaInfo.PKAreaUnit param1)
		{
			func.BeginPCall();
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			// The result is truncated: a Lua result of -0.9 gives 0, so the two units are treated
			// as equal.
			int ret = (int)func.CheckNumber();
			func.EndPCall();
			return ret;
		}

		public int CallWithSelf(PKAreaInfo.PKAreaUnit param0, PKAreaInfo.PKAreaUnit param1)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			int ret = (int)func.CheckNumber();
			func.EndPCall();
			return ret;
		}
	}

	/// <summary>
	/// This wrapper backs Action&lt;byte[], string, object&gt;. The three values are pushed in
	/// order, and nothing is read.
	/// </summary>
	class System_Action_bytes_string_object_Event : LuaDelegate
	{
		public System_Action_bytes_string_object_Event(LuaFunction func) : base(func) { }
		public System_Action_bytes_string_object_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(byte[] param0, string param1, object param2)
		{
			func.BeginPCall();
			func.Push(param0);
			func.Push(param1);
			func.Push(param2);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(byte[] param0, string param1, object param2)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.Push(param1);
			func.Push(param2);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// This wrapper backs DynamicLuaBehaviour.LuaFuncType. Nothing is pushed except self in
	/// CallWithSelf.
	/// </summary>
	class DynamicLuaBehaviour_LuaFuncType_Event : LuaDelegate
	{
		public DynamicLuaBehaviour_LuaFuncType_Event(LuaFunction func) : base(func) { }
		public DynamicLuaBehaviour_LuaFuncType_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call()
		{
			func.BeginPCall();
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf()
		{
			func.BeginPCall();
			func.Push(self);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// This wrapper backs USSequencer.PlaybackDelegate. The sequencer is the single argument.
	/// </summary>
	class WellFired_USSequencer_PlaybackDelegate_Event : LuaDelegate
	{
		public WellFired_USSequencer_PlaybackDelegate_Event(LuaFunction func) : base(func) { }
		public WellFired_USSequencer_PlaybackDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(WellFired.USSequencer param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(WellFired.USSequencer param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// This wrapper backs USSequencer.UpdateDelegate. The sequencer is pushed, then the float.
	/// </summary>
	class WellFired_USSequencer_UpdateDelegate_Event : LuaDelegate
	{
		public WellFired_USSequencer_UpdateDelegate_Event(LuaFunction func) : base(func) { }
		public WellFired_USSequencer_UpdateDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(WellFired.USSequencer param0, float param1)
		{
			func.BeginPCall();
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(WellFired.USSequencer param0, float param1)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// This wrapper backs SDKInterface.EventCallBack. The one string is passed through unchanged.
	/// </summary>
	class SDKInterface_EventCallBack_Event : LuaDelegate
	{
		public SDKInterface_EventCallBack_Event(LuaFunction func) : base(func) { }
		public SDKInterface_EventCallBack_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(string param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(string param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// This wrapper backs DOGetter&lt;float&gt;. It calls Lua with no arguments, or with self, and
	/// narrows the number to a float.
	/// </summary>
	class DG_Tweening_Core_DOGetter_float_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOGetter_float_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOGetter_float_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public float Call()
		{
			func.BeginPCall();
			func.PCall();
			// Rounding to the nearest float happens here. A Lua value of 16777217 comes back as
			// 16777216, because floats hold every integer only up to 2^24.
			float ret = (float)func.CheckNumber();
			func.EndPCall();
			return ret;
		}

		public float CallWithSelf()
		{
			func.BeginPCall();
			func.Push(self);
			func.PCall();
			float ret = (float)func.CheckNumber();
			func.EndPCall();
			return ret;
		}
	}

	/// <summary>
	/// This wrapper backs DOSetter&lt;float&gt;. Each value is pushed and nothing is read back.
	/// </summary>
	class DG_Tweening_Core_DOSetter_float_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOSetter_float_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOSetter_float_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(float param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(float param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// This wrapper backs DOGetter&lt;double&gt;. It is the only numeric getter here with no cast.
	/// </summary>
	class DG_Tweening_Core_DOGetter_double_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOGetter_double_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOGetter_double_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public double Call()
		{
			func.BeginPCall();
			func.PCall();
			// The double from Lua is returned unchanged, so no truncation or narrowing applies.
			double ret = func.CheckNumber();
			func.EndPCall();
			return ret;
		}

		public double CallWithSelf()
		{
			func.BeginPCall();
			func.Push(self);
			func.PCall();
			double ret = func.CheckNumber();
			func.EndPCall();
			return ret;
		}
	}

	/// <summary>
	/// This wrapper backs DOSetter&lt;double&gt;. Each value is pushed alone.
	/// </summary>
	class DG_Tweening_Core_DOSetter_double_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOSetter_double_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOSetter_double_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(double param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(double param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// This wrapper backs DOGetter&lt;int&gt;.
	/// </summary>
	class DG_Tweening_Core_DOGetter_int_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOGetter_int_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOGetter_int_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public int Call()
		{
			func.BeginPCall();
			func.PCall();
			// The value is truncated toward zero: 7.99 gives 7. It must fit in an int, because C#
			// leaves larger doubles unspecified.
			int ret = (int)func.CheckNumber();
			func.EndPCall();
			return ret;
		}

		public int CallWithSelf()
		{
			func.BeginPCall();
			func.Push(self);
			func.PCall();
			int ret = (int)func.CheckNumber();
			func.EndPCall();
			return ret;
		}
	}

	/// <summary>
	/// This wrapper backs DOSetter&lt;int&gt;. Each int is passed as the one argument.
	/// </summary>
	class DG_Tweening_Core_DOSetter_int_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOSetter_int_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOSetter_int_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(int param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(int param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// This wrapper backs DOGetter&lt;uint&gt;.
	/// </summary>
	class DG_Tweening_Core_DOGetter_uint_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOGetter_uint_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOGetter_uint_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public uint Call()
		{
			func.BeginPCall();
			func.PCall();
			// The value should stay between 0 and 4294967295. Inside that range, 12.6 becomes 12.
			// Negative values have no defined result in C#.
			uint ret = (uint)func.CheckNumber();
			func.EndPCall();
			return ret;
		}

		public uint CallWithSelf()
		{
			func.BeginPCall();
			func.Push(self);
			func.PCall();
			uint ret = (uint)func.CheckNumber();
			func.EndPCall();
			return ret;
		}
	}

	/// <summary>
	/// This wrapper backs DOSetter&lt;uint&gt;. Each value is pushed alone.
	/// </summary>
	class DG_Tweening_Core_DOSetter_uint_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOSetter_uint_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOSetter_uint_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(uint param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(uint param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// This wrapper backs DOGetter&lt;long&gt;.
	/// </summary>
	class DG_Tweening_Core_DOGetter_long_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOGetter_long_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOGetter_long_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public long Call()
		{
			func.BeginPCall();
			func.PCall();
			// The value comes through a double, so 9007199254740993 (2^53 + 1) arrives as
			// 9007199254740992. Only integers up to 2^53 are exact.
			long ret = (long)func.CheckNumber();
			func.EndPCall();
			return ret;
		}

		public long CallWithSelf()
		{
			func.BeginPCall();
			func.Push(self);
			func.PCall();
			long ret = (long)func.CheckNumber();
			func.EndPCall();
			return ret;
		}
	}

	/// <summary>
	/// This wrapper backs DOSetter&lt;long&gt;. Each long is pushed as the single argument.
	/// </summary>
	class DG_Tweening_Core_DOSetter_long_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOSetter_long_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOSetter_long_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(long param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(long param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// This wrapper backs DOGetter&lt;ulong&gt;.
	/// </summary>
	class DG_Tweening_Core_DOGetter_ulong_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOGetter_ulong_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOGetter_ulong_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public ulong Call()
		{
			func.BeginPCall();
			func.PCall();
			// The value is cast from a double, so it has the same 2^53 precision limit as the long
			// getter. Negative values have no defined result in C#.
			ulong ret = (ulong)func.CheckNumber();
			func.EndPCall();
			return ret;
		}

		public ulong CallWithSelf()
		{
			func.BeginPCall();
			func.Push(self);
			func.PCall();
			ulong ret = (ulong)func.CheckNumber();
			func.EndPCall();
			return ret;
		}
	}

	/// <summary>
	/// This wrapper backs DOSetter&lt;ulong&gt;. Each value is pushed alone.
	/// </summary>
	class DG_Tweening_Core_DOSetter_ulong_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOSetter_ulong_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOSetter_ulong_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(ulong param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(ulong param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// This wrapper backs DOGetter&lt;string&gt;. The Lua result is read with the string reader.
	/// </summary>
	class DG_Tweening_Core_DOGetter_string_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOGetter_string_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOGetter_string_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public string Call()
		{
			func.BeginPCall();
			func.PCall();
			// The string is taken before EndPCall, while the result is still available.
			string ret = func.CheckString();
			func.EndPCall();
			return ret;
		}

		public string CallWithSelf()
		{
			func.BeginPCall();
			func.Push(self);
			func.PCall();
			string ret = func.CheckString();
			func.EndPCall();
			return ret;
		}
	}

	/// <summary>
	/// This wrapper backs DOSetter&lt;string&gt;. Each string is passed as the one argument.
	/// </summary>
	class DG_Tweening_Core_DOSetter_string_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOSetter_string_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOSetter_string_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(string param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(string param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// This wrapper backs DOGetter&lt;Vector2&gt;. The result is read as a Vector2 value, not as a
	/// number.
	/// </summary>
	class DG_Tweening_Core_DOGetter_UnityEngine_Vector2_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOGetter_UnityEngine_Vector2_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOGetter_UnityEngine_Vector2_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public UnityEngine.Vector2 Call()
		{
			func.BeginPCall();
			func.PCall();
			// CheckValue<T> is used for Unity struct types. Scalar getters use CheckNumber, and
			// RectOffset uses CheckObject.
			UnityEngine.Vector2 ret = func.CheckValue<UnityEngine.Vector2>();
			func.EndPCall();
			return ret;
		}

		public UnityEngine.Vector2 CallWithSelf()
		{
			func.BeginPCall();
			func.Push(self);
			func.PCall();
			UnityEngine.Vector2 ret = func.CheckValue<UnityEngine.Vector2>();
			func.EndPCall();
			return ret;
		}
	}

	/// <summary>
	/// This wrapper backs DOSetter&lt;Vector2&gt;. The vector is pushed alone.
	/// </summary>
	class DG_Tweening_Core_DOSetter_UnityEngine_Vector2_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOSetter_UnityEngine_Vector2_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOSetter_UnityEngine_Vector2_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UnityEngine.Vector2 param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(UnityEngine.Vector2 param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// This wrapper backs DOGetter&lt;Vector3&gt;. The result is read as a Vector3 value.
	/// </summary>
	class DG_Tweening_Core_DOGetter_UnityEngine_Vector3_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOGetter_UnityEngine_Vector3_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOGetter_UnityEngine_Vector3_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public UnityEngine.Vector3 Call()
		{
			func.BeginPCall();
			func.PCall();
			UnityEngine.Vector3 ret = func.CheckValue<UnityEngine.Vector3>();
			func.EndPCall();
			return ret;
		}

		public UnityEngine.Vector3 CallWithSelf()
		{
			func.BeginPCall();
			func.Push(self);
			func.PCall();
			UnityEngine.Vector3 ret = func.CheckValue<UnityEngine.Vector3>();
			func.EndPCall();
			return ret;
		}
	}

	/// <summary>
	/// This wrapper backs DOSetter&lt;Vector3&gt;. Each vector is the single argument.
	/// </summary>
	class DG_Tweening_Core_DOSetter_UnityEngine_Vector3_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOSetter_UnityEngine_Vector3_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOSetter_UnityEngine_Vector3_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UnityEngine.Vector3 param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(UnityEngine.Vector3 param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// This wrapper backs DOGetter&lt;Vector4&gt;. The result is read as a Vector4 value.
	/// </summary>
	class DG_Tweening_Core_DOGetter_UnityEngine_Vector4_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOGetter_UnityEngine_Vector4_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOGetter_UnityEngine_Vector4_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public UnityEngine.Vector4 Call()
		{
			func.BeginPCall();
			func.PCall();
			UnityEngine.Vector4 ret = func.CheckValue<UnityEngine.Vector4>();
			func.EndPCall();
			return ret;
		}

		public UnityEngine.Vector4 CallWithSelf()
		{
			func.BeginPCall();
			func.Push(self);
			func.PCall();
			UnityEngine.Vector4 ret = func.CheckValue<UnityEngine.Vector4>();
			func.EndPCall();
			return ret;
		}
	}

	/// <summary>
	/// This wrapper backs DOSetter&lt;Vector4&gt;. Each vector is pushed alone.
	/// </summary>
	class DG_Tweening_Core_DOSetter_UnityEngine_Vector4_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOSetter_UnityEngine_Vector4_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOSetter_UnityEngine_Vector4_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UnityEngine.Vector4 param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(UnityEngine.Vector4 param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// This wrapper backs DOGetter&lt;Quaternion&gt;. The Lua result is read as a Quaternion value.
	/// </summary>
	class DG_Tweening_Core_DOGetter_UnityEngine_Quaternion_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOGetter_UnityEngine_Quaternion_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOGetter_UnityEngine_Quaternion_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public UnityEngine.Quaternion Call()
		{
			func.BeginPCall();
			func.PCall();
			UnityEngine.Quaternion ret = func.CheckValue<UnityEngine.Quaternion>();
			func.EndPCall();
			return ret;
		}

		public UnityEngine.Quaternion CallWithSelf()
		{
			func.BeginPCall();
			func.Push(self);
			func.PCall();
			UnityEngine.Quaternion ret = func.CheckValue<UnityEngine.Quaternion>();
			func.EndPCall();
			return ret;
		}
	}

	/// <summary>
	/// This wrapper backs DOSetter&lt;Quaternion&gt;. Each rotation is the one argument.
	/// </summary>
	class DG_Tweening_Core_DOSetter_UnityEngine_Quaternion_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOSetter_UnityEngine_Quaternion_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOSetter_UnityEngine_Quaternion_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UnityEngine.Quaternion param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(UnityEngine.Quaternion param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// This wrapper backs DOGetter&lt;Color&gt;. The result is read as a Color value.
	/// </summary>
	class DG_Tweening_Core_DOGetter_UnityEngine_Color_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOGetter_UnityEngine_Color_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOGetter_UnityEngine_Color_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public UnityEngine.Color Call()
		{
			func.BeginPCall();
			func.PCall();
			UnityEngine.Color ret = func.CheckValue<UnityEngine.Color>();
			func.EndPCall();
			return ret;
		}

		public UnityEngine.Color CallWithSelf()
		{
			func.BeginPCall();
			func.Push(self);
			func.PCall();
			UnityEngine.Color ret = func.CheckValue<UnityEngine.Color>();
			func.EndPCall();
			return ret;
		}
	}

	/// <summary>
	/// This wrapper backs DOSetter&lt;Color&gt;. Each colour is pushed alone.
	/// </summary>
	class DG_Tweening_Core_DOSetter_UnityEngine_Color_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOSetter_UnityEngine_Color_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOSetter_UnityEngine_Color_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UnityEngine.Color param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(UnityEngine.Color param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// This wrapper backs DOGetter&lt;Rect&gt;. The result is read as a Rect value.
	/// </summary>
	class DG_Tweening_Core_DOGetter_UnityEngine_Rect_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOGetter_UnityEngine_Rect_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOGetter_UnityEngine_Rect_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public UnityEngine.Rect Call()
		{
			func.BeginPCall();
			func.PCall();
			UnityEngine.Rect ret = func.CheckValue<UnityEngine.Rect>();
			func.EndPCall();
			return ret;
		}

		public UnityEngine.Rect CallWithSelf()
		{
			func.BeginPCall();
			func.Push(self);
			func.PCall();
			UnityEngine.Rect ret = func.CheckValue<UnityEngine.Rect>();
			func.EndPCall();
			return ret;
		}
	}

	/// <summary>
	/// This wrapper backs DOSetter&lt;Rect&gt;. Each rect is the single argument.
	/// </summary>
	class DG_Tweening_Core_DOSetter_UnityEngine_Rect_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOSetter_UnityEngine_Rect_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOSetter_UnityEngine_Rect_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UnityEngine.Rect param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(UnityEngine.Rect param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// This wrapper backs DOGetter&lt;RectOffset&gt;. It is the one getter here whose result is a
	/// class rather than a struct or a number.
	/// </summary>
	class DG_Tweening_Core_DOGetter_UnityEngine_RectOffset_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOGetter_UnityEngine_RectOffset_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOGetter_UnityEngine_RectOffset_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public UnityEngine.RectOffset Call()
		{
			func.BeginPCall();
			func.PCall();
			// CheckObject takes the expected type and returns an object, so an explicit cast to
			// RectOffset is needed.
			UnityEngine.RectOffset ret = (UnityEngine.RectOffset)func.CheckObject(typeof(UnityEngine.RectOffset));
			func.EndPCall();
			return ret;
		}

		public UnityEngine.RectOffset CallWithSelf()
		{
			func.BeginPCall();
			func.Push(self);
			func.PCall();
			UnityEngine.RectOffset ret = (UnityEngine.RectOffset)func.CheckObject(typeof(UnityEngine.RectOffset));
			func.EndPCall();
			return ret;
		}
	}

	/// <summary>
	/// This wrapper backs DOSetter&lt;RectOffset&gt;. The reference is pushed as given.
	/// </summary>
	class DG_Tweening_Core_DOSetter_UnityEngine_RectOffset_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOSetter_UnityEngine_RectOffset_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOSetter_UnityEngine_RectOffset_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UnityEngine.RectOffset param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(UnityEngine.RectOffset param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// This wrapper backs TweenCallback. Nothing is pushed apart from self.
	/// </summary>
	class DG_Tweening_TweenCallback_Event : LuaDelegate
	{
		public DG_Tweening_TweenCallback_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_TweenCallback_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call()
		{
			func.BeginPCall();
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf()
		{
			func.BeginPCall();
			func.Push(self);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// This wrapper backs JoinRoomCompleteHandler. It pushes the complete code, the string and the
	/// int, in that order.
	/// </summary>
	class gcloud_voice_IGCloudVoiceNotify_JoinRoomCompleteHandler_Event : LuaDelegate
	{
		public gcloud_voice_IGCloudVoiceNotify_JoinRoomCompleteHandler_Event(LuaFunction func) : base(func) { }
		public gcloud_voice_IGCloudVoiceNotify_JoinRoomCompleteHandler_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(gcloud_voice.GCloudVoiceCompleteCode param0, string param1, int param2)
		{
			func.BeginPCall();
			func.Push(param0);
			func.Push(param1);
			func.Push(param2);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(gcloud_voice.GCloudVoiceCompleteCode param0, string param1, int param2)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.Push(param1);
			func.Push(param2);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// This wrapper backs MemberVoiceHandler. The int array is pushed first, then the int.
	/// </summary>
	class gcloud_voice_IGCloudVoiceNotify_MemberVoiceHandler_Event : LuaDelegate
	{
		public gcloud_voice_IGCloudVoiceNotify_MemberVoiceHandler_Event(LuaFunction func) : base(func) { }
		public gcloud_voice_IGCloudVoiceNotify_MemberVoiceHandler_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(int[] param0, int param1)
		{
			func.BeginPCall();
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(int[] param0, int param1)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// This wrapper backs RoomMemberVoiceHandler. It pushes a string and then two ints.
	/// </summary>
	class gcloud_voice_IGCloudVoiceNotify_RoomMemberVoiceHandler_Event : LuaDelegate
	{
		public gcloud_voice_IGCloudVoiceNotify_RoomMemberVoiceHandler_Event(LuaFunction func) : base(func) { }
		public gcloud_voice_IGCloudVoiceNotify_RoomMemberVoiceHandler_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(string param0, int param1, int param2)
		{
			func.BeginPCall();
			func.Push(param0);
			func.Push(param1);
			func.Push(param2);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(string param0, int param1, int param2)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.Push(param1);
			func.Push(param2);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// This wrapper backs ChangeRoleCompleteHandler. It pushes the code, the string, and two ints.
	/// </summary>
	class gcloud_voice_IGCloudVoiceNotify_ChangeRoleCompleteHandler_Event : LuaDelegate
	{
		public gcloud_voice_IGCloudVoiceNotify_ChangeRoleCompleteHandler_Event(LuaFunction func) : base(func) { }
		public gcloud_voice_IGCloudVoiceNotify_ChangeRoleCompleteHandler_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(gcloud_voice.GCloudVoiceCompleteCode param0, string param1, int param2, int param3)
		{
			func.BeginPCall();
			func.Push(param0);
			func.Push(param1);
			func.Push(param2);
			func.Push(param3);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(gcloud_voice.GCloudVoiceCompleteCode param0, string param1, int param2, int param3)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.Push(param1);
			func.Push(param2);
			func.Push(param3);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// This wrapper backs StatusUpdateHandler. It pushes the code, the string and the int.
	/// </summary>
	class gcloud_voice_IGCloudVoiceNotify_StatusUpdateHandler_Event : LuaDelegate
	{
		public gcloud_voice_IGCloudVoiceNotify_StatusUpdateHandler_Event(LuaFunction func) : base(func) { }
		public gcloud_voice_IGCloudVoiceNotify_StatusUpdateHandler_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(gcloud_voice.GCloudVoiceCompleteCode param0, string param1, int param2)
		{
			func.BeginPCall();
			func.Push(param0);
			func.Push(param1);
			func.Push(param2);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(gcloud_voice.GCloudVoiceCompleteCode param0, string param1, int param2)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.Push(param1);
			func.Push(param2);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// This wrapper backs QuitRoomCompleteHandler. It has the same three-value order as the join
	/// handler.
	/// </summary>
	class gcloud_voice_IGCloudVoiceNotify_QuitRoomCompleteHandler_Event : LuaDelegate
	{
		public gcloud_voice_IGCloudVoiceNotify_QuitRoomCompleteHandler_Event(LuaFunction func) : base(func) { }
		public gcloud_voice_IGCloudVoiceNotify_QuitRoomCompleteHandler_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(gcloud_voice.GCloudVoiceCompleteCode param0, string param1, int param2)
		{
			func.BeginPCall();
			func.Push(param0);
			func.Push(param1);
			func.Push(param2);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(gcloud_voice.GCloudVoiceCompleteCode param0, string param1, int param2)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.Push(param1);
			func.Push(param2);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// This wrapper backs ApplyMessageKeyCompleteHandler. The code is the only value pushed.
	/// </summary>
	class gcloud_voice_IGCloudVoiceNotify_ApplyMessageKeyCompleteHandler_Event : LuaDelegate
	{
		public gcloud_voice_IGCloudVoiceNotify_ApplyMessageKeyCompleteHandler_Event(LuaFunction func) : base(func) { }
		public gcloud_voice_IGCloudVoiceNotify_ApplyMessageKeyCompleteHandler_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(gcloud_voice.GCloudVoiceCompleteCode param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(gcloud_voice.GCloudVoiceCompleteCode param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// This wrapper backs UploadReccordFileCompleteHandler. It pushes the code and then two
	/// strings.
	/// </summary>
	class gcloud_voice_IGCloudVoiceNotify_UploadReccordFileCompleteHandler_Event : LuaDelegate
	{
		public gcloud_voice_IGCloudVoiceNotify_UploadReccordFileCompleteHandler_Event(LuaFunction func) : base(func) { }
		public gcloud_voice_IGCloudVoiceNotify_UploadReccordFileCompleteHandler_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(gcloud_voice.GCloudVoiceCompleteCode param0, string param1, string param2)
		{
			func.BeginPCall();
			func.Push(param0);
			func.Push(param1);
			func.Push(param2);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(gcloud_voice.GCloudVoiceCompleteCode param0, string param1, string param2)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.Push(param1);
			func.Push(param2);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// This wrapper backs DownloadRecordFileCompleteHandler. It has the same code, string, string
	/// order as the upload wrapper.
	/// </summary>
	class gcloud_voice_IGCloudVoiceNotify_DownloadRecordFileCompleteHandler_Event : LuaDelegate
	{
		public gcloud_voice_IGCloudVoiceNotify_DownloadRecordFileCompleteHandler_Event(LuaFunction func) : base(func) { }
		public gcloud_voice_IGCloudVoiceNotify_DownloadRecordFileCompleteHandler_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(gcloud_voice.GCloudVoiceCompleteCode param0, string param1, string param2)
		{
			func.BeginPCall();
			func.Push(param0);
			func.Push(param1);
			func.Push(param2);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(gcloud_voice.GCloudVoiceCompleteCode param0, string param1, string param2)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.Push(param1);
			func.Push(param2);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// This wrapper backs PlayRecordFilCompleteHandler. It pushes the code and one string.
	/// </summary>
	class gcloud_voice_IGCloudVoiceNotify_PlayRecordFilCompleteHandler_Event : LuaDelegate
	{
		public gcloud_voice_IGCloudVoiceNotify_PlayRecordFilCompleteHandler_Event(LuaFunction func) : base(func) { }
		public gcloud_voice_IGCloudVoiceNotify_PlayRecordFilCompleteHandler_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(gcloud_voice.GCloudVoiceCompleteCode param0, string param1)
		{
			func.BeginPCall();
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(gcloud_voice.GCloudVoiceCompleteCode param0, string param1)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// This wrapper backs SpeechToTextHandler. It pushes the code and two strings.
	/// </summary>
	class gcloud_voice_IGCloudVoiceNotify_SpeechToTextHandler_Event : LuaDelegate
	{
		public gcloud_voice_IGCloudVoiceNotify_SpeechToTextHandler_Event(LuaFunction func) : base(func) { }
		public gcloud_voice_IGCloudVoiceNotify_SpeechToTextHandler_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(gcloud_voice.GCloudVoiceCompleteCode param0, string param1, string param2)
		{
			func.BeginPCall();
			func.Push(param0);
			func.Push(param1);
			func.Push(param2);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(gcloud_voice.GCloudVoiceCompleteCode param0, string param1, string param2)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.Push(param1);
			func.Push(param2);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// This wrapper backs StreamSpeechToTextHandler. The int is pushed second, before the two
	/// strings.
	/// </summary>
	class gcloud_voice_IGCloudVoiceNotify_StreamSpeechToTextHandler_Event : LuaDelegate
	{
		public gcloud_voice_IGCloudVoiceNotify_StreamSpeechToTextHandler_Event(LuaFunction func) : base(func) { }
		public gcloud_voice_IGCloudVoiceNotify_StreamSpeechToTextHandler_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(gcloud_voice.GCloudVoiceCompleteCode param0, int param1, string param2, string param3)
		{
			func.BeginPCall();
			func.Push(param0);
			func.Push(param1);
			func.Push(param2);
			func.Push(param3);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(gcloud_voice.GCloudVoiceCompleteCode param0, int param1, string param2, string param3)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.Push(param1);
			func.Push(param2);
			func.Push(param3);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// This wrapper backs EventUpdateHandler. A GCloudVoiceEvent is pushed first, then the string.
	/// </summary>
	class gcloud_voice_IGCloudVoiceNotify_EventUpdateHandler_Event : LuaDelegate
	{
		public gcloud_voice_IGCloudVoiceNotify_EventUpdateHandler_Event(LuaFunction func) : base(func) { }
		public gcloud_voice_IGCloudVoiceNotify_EventUpdateHandler_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(gcloud_voice.GCloudVoiceEvent param0, string param1)
		{
			func.BeginPCall();
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(gcloud_voice.GCloudVoiceEvent param0, string param1)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// This wrapper backs MuteSwitchResultHandler. A single int is pushed.
	/// </summary>
	class gcloud_voice_IGCloudVoiceNotify_MuteSwitchResultHandler_Event : LuaDelegate
	{
		public gcloud_voice_IGCloudVoiceNotify_MuteSwitchResultHandler_Event(LuaFunction func) : base(func) { }
		public gcloud_voice_IGCloudVoiceNotify_MuteSwitchResultHandler_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(int param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(int param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// This wrapper backs ReportPlayerHandler. It pushes the code and one string.
	/// </summary>
	class gcloud_voice_IGCloudVoiceNotify_ReportPlayerHandler_Event : LuaDelegate
	{
		public gcloud_voice_IGCloudVoiceNotify_ReportPlayerHandler_Event(LuaFunction func) : base(func) { }
		public gcloud_voice_IGCloudVoiceNotify_ReportPlayerHandler_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(gcloud_voice.GCloudVoiceCompleteCode param0, string param1)
		{
			func.BeginPCall();
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(gcloud_voice.GCloudVoiceCompleteCode param0, string param1)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// This wrapper backs SaveRecFileIndexHandler. It pushes the code, the string and the int.
	/// </summary>
	class gcloud_voice_IGCloudVoiceNotify_SaveRecFileIndexHandler_Event : LuaDelegate
	{
		public gcloud_voice_IGCloudVoiceNotify_SaveRecFileIndexHandler_Event(LuaFunction func) : base(func) { }
		public gcloud_voice_IGCloudVoiceNotify_SaveRecFileIndexHandler_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(gcloud_voice.GCloudVoiceCompleteCode param0, string param1, int param2)
		{
			func.BeginPCall();
			func.Push(param0);
			func.Push(param1);
			func.Push(param2);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(gcloud_voice.GCloudVoiceCompleteCode param0, string param1, int param2)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.Push(param1);
			func.Push(param2);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// This wrapper backs RoomMemberChangedCompleteHandler. It pushes the code, a string, an int
	/// and a string.
	/// </summary>
	class gcloud_voice_IGCloudVoiceNotify_RoomMemberChangedCompleteHandler_Event : LuaDelegate
	{
		public gcloud_voice_IGCloudVoiceNotify_RoomMemberChangedCompleteHandler_Event(LuaFunction func) : base(func) { }
		public gcloud_voice_IGCloudVoiceNotify_RoomMemberChangedCompleteHandler_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(gcloud_voice.GCloudVoiceCompleteCode param0, string param1, int param2, string param3)
		{
			func.BeginPCall();
			func.Push(param0);
			func.Push(param1);
			func.Push(param2);
			func.Push(param3);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(gcloud_voice.GCloudVoiceCompleteCode param0, string param1, int param2, string param3)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.Push(param1);
			func.Push(param2);
			func.Push(param3);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// This wrapper backs SpeechTranslateHandler. It pushes five values, and six in CallWithSelf,
	/// where self comes first.
	/// </summary>
	class gcloud_voice_IGCloudVoiceNotify_SpeechTranslateHandler_Event : LuaDelegate
	{
		public gcloud_voice_IGCloudVoiceNotify_SpeechTranslateHandler_Event(LuaFunction func) : base(func) { }
		public gcloud_voice_IGCloudVoiceNotify_SpeechTranslateHandler_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(gcloud_voice.GCloudVoiceCompleteCode param0, string param1, string param2, string param3, int param4)
		{
			func.BeginPCall();
			func.Push(param0);
			func.Push(param1);
			func.Push(param2);
			func.Push(param3);
			func.Push(param4);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(gcloud_voice.GCloudVoiceCompleteCode param0, string param1, string param2, string param3, int param4)
		{
			func.BeginPCall();
			// self takes the first Lua argument slot, so the complete code becomes the second
			// value and the trailing int the sixth.
			func.Push(self);
			func.Push(param0);
			func.Push(param1);
			func.Push(param2);
			func.Push(param3);
			func.Push(param4);
			func.PCall();
			func.EndPCall();
		}
	}
}
