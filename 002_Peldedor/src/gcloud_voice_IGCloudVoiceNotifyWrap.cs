/*
 * Exposes the gcloud_voice.IGCloudVoiceNotify type to Lua through the LuaInterface binding layer.
 * Register declares the class on a LuaState and gives each of its eighteen events a getter/setter
 * pair, and each of its eighteen nested handler delegate types a constructor function. Reading an
 * event from Lua yields a fresh EventObject that names it. Assigning to the event passes the
 * setter an EventObject carrying an Add or Sub operation and a Lua function; the setter then
 * subscribes a generated delegate or searches the invocation list to remove the matching one. The
 * handler constructors turn a Lua function, optionally with a self table, into a typed delegate,
 * and they and the setters report C# exceptions to Lua as errors.
 */
using System;
using LuaInterface;

/// <summary>
/// Holds only static callbacks and no fields, so each call works solely from the Lua stack it is
/// handed; the only state touched across calls is the event subscriptions on the notifier objects
/// themselves.
/// </summary>
public class gcloud_voice_IGCloudVoiceNotifyWrap
{
	/// <summary>
	/// Every RegVar and RegFunction call has to sit between BeginClass and EndClass, which open and
	/// close the class being filled; the quoted names are the keys Lua code uses to reach each
	/// member.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Binds the C# interface type as a Lua class and declares System.Object as its base type.
		L.BeginClass(typeof(gcloud_voice.IGCloudVoiceNotify), typeof(System.Object));
		// Reuses the library's shared tostring handler, so tostring() on a wrapped notifier goes
		// through ToLua.op_ToString instead of a type-specific function.
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Each event becomes a Lua variable with both accessors: reading it runs the getter, and
		// assigning to it runs the setter, which accepts only an EventObject value carrying an Add
		// or Sub request.
		L.RegVar("OnJoinRoomComplete", get_OnJoinRoomComplete, set_OnJoinRoomComplete);
		L.RegVar("OnMemberVoice", get_OnMemberVoice, set_OnMemberVoice);
		L.RegVar("OnRoomMemberVoice", get_OnRoomMemberVoice, set_OnRoomMemberVoice);
		// OnRoleChangeComplete takes ChangeRoleCompleteHandler delegates, so its setter and its
		// Lua constructor use a different name from the event; OnEvent, OnMuteSwitchState and
		// OnRoomMemberInfo below are paired with differently named delegate types in the same way.
		L.RegVar("OnRoleChangeComplete", get_OnRoleChangeComplete, set_OnRoleChangeComplete);
		L.RegVar("OnStatusUpdate", get_OnStatusUpdate, set_OnStatusUpdate);
		L.RegVar("OnQuitRoomComplete", get_OnQuitRoomComplete, set_OnQuitRoomComplete);
		L.RegVar("OnApplyMessageKeyComplete", get_OnApplyMessageKeyComplete, set_OnApplyMessageKeyComplete);
		// These event names must match the C# members, because each setter passes the same string
		// to LuaMisc.GetEventHandler when it removes a handler.
		L.RegVar("OnUploadReccordFileComplete", get_OnUploadReccordFileComplete, set_OnUploadReccordFileComplete);
		L.RegVar("OnDownloadRecordFileComplete", get_OnDownloadRecordFileComplete, set_OnDownloadRecordFileComplete);
		L.RegVar("OnPlayRecordFilComplete", get_OnPlayRecordFilComplete, set_OnPlayRecordFilComplete);
		L.RegVar("OnSpeechToText", get_OnSpeechToText, set_OnSpeechToText);
		L.RegVar("OnStreamSpeechToText", get_OnStreamSpeechToText, set_OnStreamSpeechToText);
		// OnEvent is bound to the EventUpdateHandler delegate type, so Lua code that builds a
		// handler for it calls EventUpdateHandler rather than a function named after the event.
		L.RegVar("OnEvent", get_OnEvent, set_OnEvent);
		// OnMuteSwitchState takes MuteSwitchResultHandler delegates, as its setter shows.
		L.RegVar("OnMuteSwitchState", get_OnMuteSwitchState, set_OnMuteSwitchState);
		L.RegVar("OnReportPlayer", get_OnReportPlayer, set_OnReportPlayer);
		L.RegVar("OnSaveRecFileIndex", get_OnSaveRecFileIndex, set_OnSaveRecFileIndex);
		// OnRoomMemberInfo takes RoomMemberChangedCompleteHandler delegates, so the constructor
		// registered for it below carries that name.
		L.RegVar("OnRoomMemberInfo", get_OnRoomMemberInfo, set_OnRoomMemberInfo);
		L.RegVar("OnSpeechTranslate", get_OnSpeechTranslate, set_OnSpeechTranslate);
		// Each delegate type gets a Lua-callable constructor registered under its bare name;
		// called as SpeechTranslateHandler(f) or SpeechTranslateHandler(f, self), it returns a C#
		// delegate wrapping f.
		L.RegFunction("SpeechTranslateHandler", gcloud_voice_IGCloudVoiceNotify_SpeechTranslateHandler);
		L.RegFunction("RoomMemberChangedCompleteHandler", gcloud_voice_IGCloudVoiceNotify_RoomMemberChangedCompleteHandler);
		L.RegFunction("SaveRecFileIndexHandler", gcloud_voice_IGCloudVoiceNotify_SaveRecFileIndexHandler);
		L.RegFunction("ReportPlayerHandler", gcloud_voice_IGCloudVoiceNotify_ReportPlayerHandler);
		L.RegFunction("MuteSwitchResultHandler", gcloud_voice_IGCloudVoiceNotify_MuteSwitchResultHandler);
		L.RegFunction("EventUpdateHandler", gcloud_voice_IGCloudVoiceNotify_EventUpdateHandler);
		L.RegFunction("StreamSpeechToTextHandler", gcloud_voice_IGCloudVoiceNotify_StreamSpeechToTextHandler);
		L.RegFunction("SpeechToTextHandler", gcloud_voice_IGCloudVoiceNotify_SpeechToTextHandler);
		L.RegFunction("PlayRecordFilCompleteHandler", gcloud_voice_IGCloudVoiceNotify_PlayRecordFilCompleteHandler);
		L.RegFunction("DownloadRecordFileCompleteHandler", gcloud_voice_IGCloudVoiceNotify_DownloadRecordFileCompleteHandler);
		L.RegFunction("UploadReccordFileCompleteHandler", gcloud_voice_IGCloudVoiceNotify_UploadReccordFileCompleteHandler);
		L.RegFunction("ApplyMessageKeyCompleteHandler", gcloud_voice_IGCloudVoiceNotify_ApplyMessageKeyCompleteHandler);
		L.RegFunction("QuitRoomCompleteHandler", gcloud_voice_IGCloudVoiceNotify_QuitRoomCompleteHandler);
		L.RegFunction("StatusUpdateHandler", gcloud_voice_IGCloudVoiceNotify_StatusUpdateHandler);
		L.RegFunction("ChangeRoleCompleteHandler", gcloud_voice_IGCloudVoiceNotify_ChangeRoleCompleteHandler);
		L.RegFunction("RoomMemberVoiceHandler", gcloud_voice_IGCloudVoiceNotify_RoomMemberVoiceHandler);
		L.RegFunction("MemberVoiceHandler", gcloud_voice_IGCloudVoiceNotify_MemberVoiceHandler);
		L.RegFunction("JoinRoomCompleteHandler", gcloud_voice_IGCloudVoiceNotify_JoinRoomCompleteHandler);
		// Pairs with BeginClass above; every member of this class is registered between the two
		// calls.
		L.EndClass();
	}

	/// <summary>
	/// Marks the static method as a LuaCSFunction callback that native Lua code can call through a
	/// function pointer, which ahead-of-time compiled Mono builds need for reverse P/Invoke.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_OnJoinRoomComplete(IntPtr L)
	{
		// Ignores the object at stack index 1 and allocates a new EventObject on every read,
		// holding only the fully qualified event name; it carries no handlers, so reading
		// OnJoinRoomComplete never exposes what is currently subscribed.
		ToLua.Push(L, new EventObject("gcloud_voice.IGCloudVoiceNotify.OnJoinRoomComplete"));
		// Tells Lua that exactly one value, the EventObject just pushed, is returned.
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_OnMemberVoice(IntPtr L)
	{
		// The string is the type's full name plus the event name, and it is the only data the
		// returned object is built from.
		ToLua.Push(L, new EventObject("gcloud_voice.IGCloudVoiceNotify.OnMemberVoice"));
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_OnRoomMemberVoice(IntPtr L)
	{
		// Because a new object is built per read, two reads of OnRoomMemberVoice give distinct
		// userdata; nothing here depends on them being the same object.
		ToLua.Push(L, new EventObject("gcloud_voice.IGCloudVoiceNotify.OnRoomMemberVoice"));
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_OnRoleChangeComplete(IntPtr L)
	{
		// The pushed name follows the event, OnRoleChangeComplete, not its delegate type
		// ChangeRoleCompleteHandler.
		ToLua.Push(L, new EventObject("gcloud_voice.IGCloudVoiceNotify.OnRoleChangeComplete"));
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_OnStatusUpdate(IntPtr L)
	{
		// Unlike the setters, this getter has no try/catch and reads no arguments, so a wrong
		// first argument is never checked here.
		ToLua.Push(L, new EventObject("gcloud_voice.IGCloudVoiceNotify.OnStatusUpdate"));
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_OnQuitRoomComplete(IntPtr L)
	{
		// One Push and a return of 1 keep the count of results in step with what is on the stack.
		ToLua.Push(L, new EventObject("gcloud_voice.IGCloudVoiceNotify.OnQuitRoomComplete"));
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_OnApplyMessageKeyComplete(IntPtr L)
	{
		ToLua.Push(L, new EventObject("gcloud_voice.IGCloudVoiceNotify.OnApplyMessageKeyComplete"));
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_OnUploadReccordFileComplete(IntPtr L)
	{
		ToLua.Push(L, new EventObject("gcloud_voice.IGCloudVoiceNotify.OnUploadReccordFileComplete"));
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_OnDownloadRecordFileComplete(IntPtr L)
	{
		ToLua.Push(L, new EventObject("gcloud_voice.IGCloudVoiceNotify.OnDownloadRecordFileComplete"));
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_OnPlayRecordFilComplete(IntPtr L)
	{
		ToLua.Push(L, new EventObject("gcloud_voice.IGCloudVoiceNotify.OnPlayRecordFilComplete"));
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_OnSpeechToText(IntPtr L)
	{
		// Reading OnSpeechToText has no side effect on the notifier; only a later assignment
		// through the setter changes its subscriptions.
		ToLua.Push(L, new EventObject("gcloud_voice.IGCloudVoiceNotify.OnSpeechToText"));
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_OnStreamSpeechToText(IntPtr L)
	{
		ToLua.Push(L, new EventObject("gcloud_voice.IGCloudVoiceNotify.OnStreamSpeechToText"));
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_OnEvent(IntPtr L)
	{
		// The event is named OnEvent here, although its handlers are EventUpdateHandler delegates.
		ToLua.Push(L, new EventObject("gcloud_voice.IGCloudVoiceNotify.OnEvent"));
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_OnMuteSwitchState(IntPtr L)
	{
		// The name is built as a single literal, so a renamed C# event needs this string, the
		// RegVar key and the setter's GetEventHandler argument changed together.
		ToLua.Push(L, new EventObject("gcloud_voice.IGCloudVoiceNotify.OnMuteSwitchState"));
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_OnReportPlayer(IntPtr L)
	{
		ToLua.Push(L, new EventObject("gcloud_voice.IGCloudVoiceNotify.OnReportPlayer"));
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_OnSaveRecFileIndex(IntPtr L)
	{
		ToLua.Push(L, new EventObject("gcloud_voice.IGCloudVoiceNotify.OnSaveRecFileIndex"));
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_OnRoomMemberInfo(IntPtr L)
	{
		// This getter reports OnRoomMemberInfo, whose delegates are
		// RoomMemberChangedCompleteHandler values.
		ToLua.Push(L, new EventObject("gcloud_voice.IGCloudVoiceNotify.OnRoomMemberInfo"));
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_OnSpeechTranslate(IntPtr L)
	{
		// Last getter; like the others it returns one EventObject and touches no notifier state.
		ToLua.Push(L, new EventObject("gcloud_voice.IGCloudVoiceNotify.OnSpeechTranslate"));
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_OnJoinRoomComplete(IntPtr L)
	{
		// Runs the whole body under try, so any C# exception, including a failed cast or a failure
		// while creating the delegate, becomes a Lua error in the catch instead of crossing the
		// native boundary.
		try 
		{
			// Argument 1 is checked against IGCloudVoiceNotify by CheckObject before any event is
			// touched.
			gcloud_voice.IGCloudVoiceNotify obj = (gcloud_voice.IGCloudVoiceNotify)ToLua.CheckObject(L, 1, typeof(gcloud_voice.IGCloudVoiceNotify));
			// Left null until argument 2 is known to be userdata, so op is never read on the error
			// path.
			EventObject op = null;

			// Argument 2 is the value being assigned; a plain Lua function, a number or nil here
			// means the event was assigned directly instead of through += or -=, and the else
			// branch rejects it.
			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				// Any userdata passes the test above, so a userdata that is not an EventObject
				// fails this cast with an InvalidCastException; a null result would fail at the
				// op.op read below instead; either way the catch turns it into a Lua error.
				op = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				// Reports the misuse to Lua as an error with this message; no handler is added or
				// removed in this case.
				return LuaDLL.luaL_throw(L, "The event 'gcloud_voice.IGCloudVoiceNotify.OnJoinRoomComplete' can only appear on the left hand side of += or -= when used outside of the type 'gcloud_voice.IGCloudVoiceNotify'");
			}
			
			// The EventObject's op chooses between subscribing and unsubscribing; any other op
			// value skips both branches, and the call returns 0 with no change.
			if (op.op == EventOp.Add)
			{
				// DelegateFactory wraps the Lua function in a delegate of the event's exact
				// handler type; the Sub branch later finds such wrappers by reading each
				// delegate's Target as a LuaDelegate and comparing its func.
				gcloud_voice.IGCloudVoiceNotify.JoinRoomCompleteHandler ev = (gcloud_voice.IGCloudVoiceNotify.JoinRoomCompleteHandler)DelegateFactory.CreateDelegate(typeof(gcloud_voice.IGCloudVoiceNotify.JoinRoomCompleteHandler), op.func);
				// Subscribing does not look for an existing entry, so adding the same Lua function
				// twice puts two delegates in the invocation list and it is called twice each time
				// the event is raised.
				obj.OnJoinRoomComplete += ev;
			}
			else if (op.op == EventOp.Sub)
			{
				// Reads the current handler chain by event name through LuaMisc, because code
				// outside the declaring type can only += or -= an event and cannot read its
				// delegate; the name string must match the C# event.
				gcloud_voice.IGCloudVoiceNotify.JoinRoomCompleteHandler ev = (gcloud_voice.IGCloudVoiceNotify.JoinRoomCompleteHandler)LuaMisc.GetEventHandler(obj, typeof(gcloud_voice.IGCloudVoiceNotify), "OnJoinRoomComplete");
				// With no subscribers the handler is null, so it becomes an empty array; the loop
				// then runs zero times and the request does nothing beyond the Dispose at the end.
				Delegate[] ds = ev != null ? ev.GetInvocationList() : new Delegate[0];
				// The LuaState is needed only to schedule DelayDispose on the removed handler's
				// function.
				LuaState state = LuaState.Get(L);

				// Scans subscribers in invocation order, so when the same function is subscribed
				// twice, the entry added first is the one removed.
				for (int i = 0; i < ds.Length; i++)
				{
					// Reuses ev for one single-target delegate at a time; every entry of this
					// invocation list has the event's delegate type, so the cast holds.
					ev = (gcloud_voice.IGCloudVoiceNotify.JoinRoomCompleteHandler)ds[i];
					// Handlers added from C# have a Target that is not a LuaDelegate, so ld is
					// null for them and a Lua -= request never removes them.
					LuaDelegate ld = ev.Target as LuaDelegate;

					// Compares, with ==, the LuaFunction carried by the EventObject against the
					// one held by the subscribed wrapper; a function that is not currently
					// subscribed matches nothing.
					if (ld != null && ld.func == op.func)
					{
						// Removing the exact single-target delegate taken from the list takes out
						// just that one entry and leaves the rest of the chain in place.
						obj.OnJoinRoomComplete -= ev;
						// The removed wrapper's function is released through the state's
						// delayed-dispose path rather than disposed on the spot.
						state.DelayDispose(ld.func);
						// Stops at the first match, so one -= removes one subscription; a function
						// added three times needs three -= calls to be fully detached.
						break;
					}
				}

				// The EventObject's own function reference is disposed whether or not a match was
				// found, so each -= releases the reference it carried; the Add branch keeps
				// op.func because the new delegate is built on it.
				op.func.Dispose();
			}

			// Returns no values to Lua, since an assignment has no result.
			return 0;
		}
		catch(Exception e) 
		{
			// Converts the caught exception into a Lua error on L and hands its return value back
			// as this callback's result.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_OnMemberVoice(IntPtr L)
	{
		try 
		{
			gcloud_voice.IGCloudVoiceNotify obj = (gcloud_voice.IGCloudVoiceNotify)ToLua.CheckObject(L, 1, typeof(gcloud_voice.IGCloudVoiceNotify));
			EventObject op = null;

			// Same guard as in set_OnJoinRoomComplete: only an EventObject assignment is accepted,
			// and the error text names OnMemberVoice so the Lua error message identifies which
			// event was misused.
			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				op = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				return LuaDLL.luaL_throw(L, "The event 'gcloud_voice.IGCloudVoiceNotify.OnMemberVoice' can only appear on the left hand side of += or -= when used outside of the type 'gcloud_voice.IGCloudVoiceNotify'");
			}
			
			if (op.op == EventOp.Add)
			{
				// The delegate type created here has to be the event's own type,
				// MemberVoiceHandler, or the += on the next line would not compile.
				gcloud_voice.IGCloudVoiceNotify.MemberVoiceHandler ev = (gcloud_voice.IGCloudVoiceNotify.MemberVoiceHandler)DelegateFactory.CreateDelegate(typeof(gcloud_voice.IGCloudVoiceNotify.MemberVoiceHandler), op.func);
				obj.OnMemberVoice += ev;
			}
			else if (op.op == EventOp.Sub)
			{
				gcloud_voice.IGCloudVoiceNotify.MemberVoiceHandler ev = (gcloud_voice.IGCloudVoiceNotify.MemberVoiceHandler)LuaMisc.GetEventHandler(obj, typeof(gcloud_voice.IGCloudVoiceNotify), "OnMemberVoice");
				Delegate[] ds = ev != null ? ev.GetInvocationList() : new Delegate[0];
				LuaState state = LuaState.Get(L);

				for (int i = 0; i < ds.Length; i++)
				{
					ev = (gcloud_voice.IGCloudVoiceNotify.MemberVoiceHandler)ds[i];
					LuaDelegate ld = ev.Target as LuaDelegate;

					if (ld != null && ld.func == op.func)
					{
						// Only the matching entry leaves OnMemberVoice; other Lua and C#
						// subscribers stay subscribed.
						obj.OnMemberVoice -= ev;
						state.DelayDispose(ld.func);
						break;
					}
				}

				op.func.Dispose();
			}

			return 0;
		}
		catch(Exception e) 
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_OnRoomMemberVoice(IntPtr L)
	{
		try 
		{
			gcloud_voice.IGCloudVoiceNotify obj = (gcloud_voice.IGCloudVoiceNotify)ToLua.CheckObject(L, 1, typeof(gcloud_voice.IGCloudVoiceNotify));
			EventObject op = null;

			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				op = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				return LuaDLL.luaL_throw(L, "The event 'gcloud_voice.IGCloudVoiceNotify.OnRoomMemberVoice' can only appear on the left hand side of += or -= when used outside of the type 'gcloud_voice.IGCloudVoiceNotify'");
			}
			
			// An EventObject whose op is Add subscribes a new RoomMemberVoiceHandler wrapper on
			// every call, even for a function already present.
			if (op.op == EventOp.Add)
			{
				gcloud_voice.IGCloudVoiceNotify.RoomMemberVoiceHandler ev = (gcloud_voice.IGCloudVoiceNotify.RoomMemberVoiceHandler)DelegateFactory.CreateDelegate(typeof(gcloud_voice.IGCloudVoiceNotify.RoomMemberVoiceHandler), op.func);
				obj.OnRoomMemberVoice += ev;
			}
			else if (op.op == EventOp.Sub)
			{
				gcloud_voice.IGCloudVoiceNotify.RoomMemberVoiceHandler ev = (gcloud_voice.IGCloudVoiceNotify.RoomMemberVoiceHandler)LuaMisc.GetEventHandler(obj, typeof(gcloud_voice.IGCloudVoiceNotify), "OnRoomMemberVoice");
				// ev is null when nothing is subscribed to OnRoomMemberVoice, and calling
				// GetInvocationList on null would throw, which this conditional avoids.
				Delegate[] ds = ev != null ? ev.GetInvocationList() : new Delegate[0];
				LuaState state = LuaState.Get(L);

				for (int i = 0; i < ds.Length; i++)
				{
					ev = (gcloud_voice.IGCloudVoiceNotify.RoomMemberVoiceHandler)ds[i];
					LuaDelegate ld = ev.Target as LuaDelegate;

					if (ld != null && ld.func == op.func)
					{
						obj.OnRoomMemberVoice -= ev;
						state.DelayDispose(ld.func);
						break;
					}
				}

				// Disposed after the loop, whether or not the loop removed anything.
				op.func.Dispose();
			}

			return 0;
		}
		catch(Exception e) 
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_OnRoleChangeComplete(IntPtr L)
	{
		try 
		{
			gcloud_voice.IGCloudVoiceNotify obj = (gcloud_voice.IGCloudVoiceNotify)ToLua.CheckObject(L, 1, typeof(gcloud_voice.IGCloudVoiceNotify));
			EventObject op = null;

			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				op = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				return LuaDLL.luaL_throw(L, "The event 'gcloud_voice.IGCloudVoiceNotify.OnRoleChangeComplete' can only appear on the left hand side of += or -= when used outside of the type 'gcloud_voice.IGCloudVoiceNotify'");
			}
			
			if (op.op == EventOp.Add)
			{
				// OnRoleChangeComplete takes ChangeRoleCompleteHandler delegates; this type, the
				// cast in the Sub branch and the Lua constructor ChangeRoleCompleteHandler must
				// all name the same delegate type.
				gcloud_voice.IGCloudVoiceNotify.ChangeRoleCompleteHandler ev = (gcloud_voice.IGCloudVoiceNotify.ChangeRoleCompleteHandler)DelegateFactory.CreateDelegate(typeof(gcloud_voice.IGCloudVoiceNotify.ChangeRoleCompleteHandler), op.func);
				obj.OnRoleChangeComplete += ev;
			}
			else if (op.op == EventOp.Sub)
			{
				// The lookup name is the event's, OnRoleChangeComplete, not the delegate's, since
				// GetEventHandler receives the event name.
				gcloud_voice.IGCloudVoiceNotify.ChangeRoleCompleteHandler ev = (gcloud_voice.IGCloudVoiceNotify.ChangeRoleCompleteHandler)LuaMisc.GetEventHandler(obj, typeof(gcloud_voice.IGCloudVoiceNotify), "OnRoleChangeComplete");
				Delegate[] ds = ev != null ? ev.GetInvocationList() : new Delegate[0];
				LuaState state = LuaState.Get(L);

				for (int i = 0; i < ds.Length; i++)
				{
					ev = (gcloud_voice.IGCloudVoiceNotify.ChangeRoleCompleteHandler)ds[i];
					LuaDelegate ld = ev.Target as LuaDelegate;

					if (ld != null && ld.func == op.func)
					{
						obj.OnRoleChangeComplete -= ev;
						state.DelayDispose(ld.func);
						break;
					}
				}

				op.func.Dispose();
			}

			return 0;
		}
		catch(Exception e) 
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_OnStatusUpdate(IntPtr L)
	{
		try 
		{
			// A notifier of another type in argument 1 stops the call here, before argument 2 is
			// examined.
			gcloud_voice.IGCloudVoiceNotify obj = (gcloud_voice.IGCloudVoiceNotify)ToLua.CheckObject(L, 1, typeof(gcloud_voice.IGCloudVoiceNotify));
			EventObject op = null;

			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				op = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				return LuaDLL.luaL_throw(L, "The event 'gcloud_voice.IGCloudVoiceNotify.OnStatusUpdate' can only appear on the left hand side of += or -= when used outside of the type 'gcloud_voice.IGCloudVoiceNotify'");
			}
			
			if (op.op == EventOp.Add)
			{
				gcloud_voice.IGCloudVoiceNotify.StatusUpdateHandler ev = (gcloud_voice.IGCloudVoiceNotify.StatusUpdateHandler)DelegateFactory.CreateDelegate(typeof(gcloud_voice.IGCloudVoiceNotify.StatusUpdateHandler), op.func);
				obj.OnStatusUpdate += ev;
			}
			else if (op.op == EventOp.Sub)
			{
				gcloud_voice.IGCloudVoiceNotify.StatusUpdateHandler ev = (gcloud_voice.IGCloudVoiceNotify.StatusUpdateHandler)LuaMisc.GetEventHandler(obj, typeof(gcloud_voice.IGCloudVoiceNotify), "OnStatusUpdate");
				Delegate[] ds = ev != null ? ev.GetInvocationList() : new Delegate[0];
				// Fetched only on the removal path; subscribing never needs the LuaState.
				LuaState state = LuaState.Get(L);

				for (int i = 0; i < ds.Length; i++)
				{
					ev = (gcloud_voice.IGCloudVoiceNotify.StatusUpdateHandler)ds[i];
					LuaDelegate ld = ev.Target as LuaDelegate;

					if (ld != null && ld.func == op.func)
					{
						// Removes the one matching StatusUpdateHandler from OnStatusUpdate; the
						// loop exits right after.
						obj.OnStatusUpdate -= ev;
						state.DelayDispose(ld.func);
						break;
					}
				}

				op.func.Dispose();
			}

			return 0;
		}
		catch(Exception e) 
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_OnQuitRoomComplete(IntPtr L)
	{
		try 
		{
			gcloud_voice.IGCloudVoiceNotify obj = (gcloud_voice.IGCloudVoiceNotify)ToLua.CheckObject(L, 1, typeof(gcloud_voice.IGCloudVoiceNotify));
			EventObject op = null;

			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				op = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				return LuaDLL.luaL_throw(L, "The event 'gcloud_voice.IGCloudVoiceNotify.OnQuitRoomComplete' can only appear on the left hand side of += or -= when used outside of the type 'gcloud_voice.IGCloudVoiceNotify'");
			}
			
			// Subscribing to OnQuitRoomComplete wraps op.func in a QuitRoomCompleteHandler, and
			// that wrapper keeps using the function for as long as it stays subscribed.
			if (op.op == EventOp.Add)
			{
				gcloud_voice.IGCloudVoiceNotify.QuitRoomCompleteHandler ev = (gcloud_voice.IGCloudVoiceNotify.QuitRoomCompleteHandler)DelegateFactory.CreateDelegate(typeof(gcloud_voice.IGCloudVoiceNotify.QuitRoomCompleteHandler), op.func);
				obj.OnQuitRoomComplete += ev;
			}
			else if (op.op == EventOp.Sub)
			{
				gcloud_voice.IGCloudVoiceNotify.QuitRoomCompleteHandler ev = (gcloud_voice.IGCloudVoiceNotify.QuitRoomCompleteHandler)LuaMisc.GetEventHandler(obj, typeof(gcloud_voice.IGCloudVoiceNotify), "OnQuitRoomComplete");
				Delegate[] ds = ev != null ? ev.GetInvocationList() : new Delegate[0];
				LuaState state = LuaState.Get(L);

				for (int i = 0; i < ds.Length; i++)
				{
					ev = (gcloud_voice.IGCloudVoiceNotify.QuitRoomCompleteHandler)ds[i];
					LuaDelegate ld = ev.Target as LuaDelegate;

					if (ld != null && ld.func == op.func)
					{
						// The delegate removed is the one read from the list itself, so -= finds
						// it even though Lua built it in an earlier call.
						obj.OnQuitRoomComplete -= ev;
						state.DelayDispose(ld.func);
						break;
					}
				}

				// Runs after the search even when OnQuitRoomComplete had no handlers at all.
				op.func.Dispose();
			}

			return 0;
		}
		catch(Exception e) 
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_OnApplyMessageKeyComplete(IntPtr L)
	{
		try 
		{
			gcloud_voice.IGCloudVoiceNotify obj = (gcloud_voice.IGCloudVoiceNotify)ToLua.CheckObject(L, 1, typeof(gcloud_voice.IGCloudVoiceNotify));
			EventObject op = null;

			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				op = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				// Assigning a plain function to OnApplyMessageKeyComplete, rather than using += or
				// -=, ends here with this error.
				return LuaDLL.luaL_throw(L, "The event 'gcloud_voice.IGCloudVoiceNotify.OnApplyMessageKeyComplete' can only appear on the left hand side of += or -= when used outside of the type 'gcloud_voice.IGCloudVoiceNotify'");
			}
			
			if (op.op == EventOp.Add)
			{
				gcloud_voice.IGCloudVoiceNotify.ApplyMessageKeyCompleteHandler ev = (gcloud_voice.IGCloudVoiceNotify.ApplyMessageKeyCompleteHandler)DelegateFactory.CreateDelegate(typeof(gcloud_voice.IGCloudVoiceNotify.ApplyMessageKeyCompleteHandler), op.func);
				obj.OnApplyMessageKeyComplete += ev;
			}
			else if (op.op == EventOp.Sub)
			{
				gcloud_voice.IGCloudVoiceNotify.ApplyMessageKeyCompleteHandler ev = (gcloud_voice.IGCloudVoiceNotify.ApplyMessageKeyCompleteHandler)LuaMisc.GetEventHandler(obj, typeof(gcloud_voice.IGCloudVoiceNotify), "OnApplyMessageKeyComplete");
				// An empty chain on OnApplyMessageKeyComplete turns a -= into a call that only
				// disposes op.func.
				Delegate[] ds = ev != null ? ev.GetInvocationList() : new Delegate[0];
				LuaState state = LuaState.Get(L);

				for (int i = 0; i < ds.Length; i++)
				{
					ev = (gcloud_voice.IGCloudVoiceNotify.ApplyMessageKeyCompleteHandler)ds[i];
					LuaDelegate ld = ev.Target as LuaDelegate;

					if (ld != null && ld.func == op.func)
					{
						obj.OnApplyMessageKeyComplete -= ev;
						state.DelayDispose(ld.func);
						break;
					}
				}

				op.func.Dispose();
			}

			return 0;
		}
		catch(Exception e) 
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_OnUploadReccordFileComplete(IntPtr L)
	{
		try 
		{
			gcloud_voice.IGCloudVoiceNotify obj = (gcloud_voice.IGCloudVoiceNotify)ToLua.CheckObject(L, 1, typeof(gcloud_voice.IGCloudVoiceNotify));
			EventObject op = null;

			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				op = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				return LuaDLL.luaL_throw(L, "The event 'gcloud_voice.IGCloudVoiceNotify.OnUploadReccordFileComplete' can only appear on the left hand side of += or -= when used outside of the type 'gcloud_voice.IGCloudVoiceNotify'");
			}
			
			if (op.op == EventOp.Add)
			{
				gcloud_voice.IGCloudVoiceNotify.UploadReccordFileCompleteHandler ev = (gcloud_voice.IGCloudVoiceNotify.UploadReccordFileCompleteHandler)DelegateFactory.CreateDelegate(typeof(gcloud_voice.IGCloudVoiceNotify.UploadReccordFileCompleteHandler), op.func);
				// Each += adds another UploadReccordFileCompleteHandler wrapper to
				// OnUploadReccordFileComplete.
				obj.OnUploadReccordFileComplete += ev;
			}
			else if (op.op == EventOp.Sub)
			{
				// The string passed must be exactly the event member name
				// OnUploadReccordFileComplete, or the lookup cannot find the handler chain.
				gcloud_voice.IGCloudVoiceNotify.UploadReccordFileCompleteHandler ev = (gcloud_voice.IGCloudVoiceNotify.UploadReccordFileCompleteHandler)LuaMisc.GetEventHandler(obj, typeof(gcloud_voice.IGCloudVoiceNotify), "OnUploadReccordFileComplete");
				Delegate[] ds = ev != null ? ev.GetInvocationList() : new Delegate[0];
				LuaState state = LuaState.Get(L);

				for (int i = 0; i < ds.Length; i++)
				{
					ev = (gcloud_voice.IGCloudVoiceNotify.UploadReccordFileCompleteHandler)ds[i];
					LuaDelegate ld = ev.Target as LuaDelegate;

					if (ld != null && ld.func == op.func)
					{
						obj.OnUploadReccordFileComplete -= ev;
						state.DelayDispose(ld.func);
						break;
					}
				}

				op.func.Dispose();
			}

			return 0;
		}
		catch(Exception e) 
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_OnDownloadRecordFileComplete(IntPtr L)
	{
		try 
		{
			gcloud_voice.IGCloudVoiceNotify obj = (gcloud_voice.IGCloudVoiceNotify)ToLua.CheckObject(L, 1, typeof(gcloud_voice.IGCloudVoiceNotify));
			EventObject op = null;

			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				op = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				// Rejects any non-userdata assignment to OnDownloadRecordFileComplete with a Lua
				// error naming the event.
				return LuaDLL.luaL_throw(L, "The event 'gcloud_voice.IGCloudVoiceNotify.OnDownloadRecordFileComplete' can only appear on the left hand side of += or -= when used outside of the type 'gcloud_voice.IGCloudVoiceNotify'");
			}
			
			if (op.op == EventOp.Add)
			{
				gcloud_voice.IGCloudVoiceNotify.DownloadRecordFileCompleteHandler ev = (gcloud_voice.IGCloudVoiceNotify.DownloadRecordFileCompleteHandler)DelegateFactory.CreateDelegate(typeof(gcloud_voice.IGCloudVoiceNotify.DownloadRecordFileCompleteHandler), op.func);
				obj.OnDownloadRecordFileComplete += ev;
			}
			else if (op.op == EventOp.Sub)
			{
				gcloud_voice.IGCloudVoiceNotify.DownloadRecordFileCompleteHandler ev = (gcloud_voice.IGCloudVoiceNotify.DownloadRecordFileCompleteHandler)LuaMisc.GetEventHandler(obj, typeof(gcloud_voice.IGCloudVoiceNotify), "OnDownloadRecordFileComplete");
				Delegate[] ds = ev != null ? ev.GetInvocationList() : new Delegate[0];
				LuaState state = LuaState.Get(L);

				for (int i = 0; i < ds.Length; i++)
				{
					ev = (gcloud_voice.IGCloudVoiceNotify.DownloadRecordFileCompleteHandler)ds[i];
					LuaDelegate ld = ev.Target as LuaDelegate;

					if (ld != null && ld.func == op.func)
					{
						obj.OnDownloadRecordFileComplete -= ev;
						state.DelayDispose(ld.func);
						// One match per call: a function subscribed twice to
						// OnDownloadRecordFileComplete needs a second -= to go.
						break;
					}
				}

				op.func.Dispose();
			}

			return 0;
		}
		catch(Exception e) 
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_OnPlayRecordFilComplete(IntPtr L)
	{
		try 
		{
			gcloud_voice.IGCloudVoiceNotify obj = (gcloud_voice.IGCloudVoiceNotify)ToLua.CheckObject(L, 1, typeof(gcloud_voice.IGCloudVoiceNotify));
			EventObject op = null;

			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				op = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				return LuaDLL.luaL_throw(L, "The event 'gcloud_voice.IGCloudVoiceNotify.OnPlayRecordFilComplete' can only appear on the left hand side of += or -= when used outside of the type 'gcloud_voice.IGCloudVoiceNotify'");
			}
			
			if (op.op == EventOp.Add)
			{
				// Builds the PlayRecordFilCompleteHandler wrapper that OnPlayRecordFilComplete
				// will call.
				gcloud_voice.IGCloudVoiceNotify.PlayRecordFilCompleteHandler ev = (gcloud_voice.IGCloudVoiceNotify.PlayRecordFilCompleteHandler)DelegateFactory.CreateDelegate(typeof(gcloud_voice.IGCloudVoiceNotify.PlayRecordFilCompleteHandler), op.func);
				obj.OnPlayRecordFilComplete += ev;
			}
			else if (op.op == EventOp.Sub)
			{
				gcloud_voice.IGCloudVoiceNotify.PlayRecordFilCompleteHandler ev = (gcloud_voice.IGCloudVoiceNotify.PlayRecordFilCompleteHandler)LuaMisc.GetEventHandler(obj, typeof(gcloud_voice.IGCloudVoiceNotify), "OnPlayRecordFilComplete");
				Delegate[] ds = ev != null ? ev.GetInvocationList() : new Delegate[0];
				LuaState state = LuaState.Get(L);

				for (int i = 0; i < ds.Length; i++)
				{
					ev = (gcloud_voice.IGCloudVoiceNotify.PlayRecordFilCompleteHandler)ds[i];
					LuaDelegate ld = ev.Target as LuaDelegate;

					// A null ld, from a handler added in C#, fails this test, so those handlers
					// survive every Lua removal request.
					if (ld != null && ld.func == op.func)
					{
						obj.OnPlayRecordFilComplete -= ev;
						state.DelayDispose(ld.func);
						break;
					}
				}

				op.func.Dispose();
			}

			return 0;
		}
		catch(Exception e) 
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_OnSpeechToText(IntPtr L)
	{
		try 
		{
			gcloud_voice.IGCloudVoiceNotify obj = (gcloud_voice.IGCloudVoiceNotify)ToLua.CheckObject(L, 1, typeof(gcloud_voice.IGCloudVoiceNotify));
			EventObject op = null;

			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				op = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				return LuaDLL.luaL_throw(L, "The event 'gcloud_voice.IGCloudVoiceNotify.OnSpeechToText' can only appear on the left hand side of += or -= when used outside of the type 'gcloud_voice.IGCloudVoiceNotify'");
			}
			
			if (op.op == EventOp.Add)
			{
				// The delegate added to OnSpeechToText is created fresh from op.func on each call.
				gcloud_voice.IGCloudVoiceNotify.SpeechToTextHandler ev = (gcloud_voice.IGCloudVoiceNotify.SpeechToTextHandler)DelegateFactory.CreateDelegate(typeof(gcloud_voice.IGCloudVoiceNotify.SpeechToTextHandler), op.func);
				obj.OnSpeechToText += ev;
			}
			else if (op.op == EventOp.Sub)
			{
				gcloud_voice.IGCloudVoiceNotify.SpeechToTextHandler ev = (gcloud_voice.IGCloudVoiceNotify.SpeechToTextHandler)LuaMisc.GetEventHandler(obj, typeof(gcloud_voice.IGCloudVoiceNotify), "OnSpeechToText");
				Delegate[] ds = ev != null ? ev.GetInvocationList() : new Delegate[0];
				LuaState state = LuaState.Get(L);

				for (int i = 0; i < ds.Length; i++)
				{
					ev = (gcloud_voice.IGCloudVoiceNotify.SpeechToTextHandler)ds[i];
					LuaDelegate ld = ev.Target as LuaDelegate;

					if (ld != null && ld.func == op.func)
					{
						obj.OnSpeechToText -= ev;
						state.DelayDispose(ld.func);
						break;
					}
				}

				// The EventObject's function is released here even if no SpeechToTextHandler
				// matched.
				op.func.Dispose();
			}

			return 0;
		}
		catch(Exception e) 
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_OnStreamSpeechToText(IntPtr L)
	{
		try 
		{
			gcloud_voice.IGCloudVoiceNotify obj = (gcloud_voice.IGCloudVoiceNotify)ToLua.CheckObject(L, 1, typeof(gcloud_voice.IGCloudVoiceNotify));
			EventObject op = null;

			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				// Only reached once argument 2 is known to be userdata; the cast to EventObject
				// can still throw for other userdata, and the catch handles that.
				op = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				return LuaDLL.luaL_throw(L, "The event 'gcloud_voice.IGCloudVoiceNotify.OnStreamSpeechToText' can only appear on the left hand side of += or -= when used outside of the type 'gcloud_voice.IGCloudVoiceNotify'");
			}
			
			if (op.op == EventOp.Add)
			{
				gcloud_voice.IGCloudVoiceNotify.StreamSpeechToTextHandler ev = (gcloud_voice.IGCloudVoiceNotify.StreamSpeechToTextHandler)DelegateFactory.CreateDelegate(typeof(gcloud_voice.IGCloudVoiceNotify.StreamSpeechToTextHandler), op.func);
				obj.OnStreamSpeechToText += ev;
			}
			else if (op.op == EventOp.Sub)
			{
				gcloud_voice.IGCloudVoiceNotify.StreamSpeechToTextHandler ev = (gcloud_voice.IGCloudVoiceNotify.StreamSpeechToTextHandler)LuaMisc.GetEventHandler(obj, typeof(gcloud_voice.IGCloudVoiceNotify), "OnStreamSpeechToText");
				Delegate[] ds = ev != null ? ev.GetInvocationList() : new Delegate[0];
				LuaState state = LuaState.Get(L);

				for (int i = 0; i < ds.Length; i++)
				{
					ev = (gcloud_voice.IGCloudVoiceNotify.StreamSpeechToTextHandler)ds[i];
					LuaDelegate ld = ev.Target as LuaDelegate;

					if (ld != null && ld.func == op.func)
					{
						// Removes only this one delegate from OnStreamSpeechToText and then
						// releases its function through DelayDispose.
						obj.OnStreamSpeechToText -= ev;
						state.DelayDispose(ld.func);
						break;
					}
				}

				op.func.Dispose();
			}

			return 0;
		}
		catch(Exception e) 
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_OnEvent(IntPtr L)
	{
		try 
		{
			gcloud_voice.IGCloudVoiceNotify obj = (gcloud_voice.IGCloudVoiceNotify)ToLua.CheckObject(L, 1, typeof(gcloud_voice.IGCloudVoiceNotify));
			EventObject op = null;

			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				op = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				return LuaDLL.luaL_throw(L, "The event 'gcloud_voice.IGCloudVoiceNotify.OnEvent' can only appear on the left hand side of += or -= when used outside of the type 'gcloud_voice.IGCloudVoiceNotify'");
			}
			
			if (op.op == EventOp.Add)
			{
				// OnEvent is subscribed with an EventUpdateHandler, the delegate type the event
				// declares.
				gcloud_voice.IGCloudVoiceNotify.EventUpdateHandler ev = (gcloud_voice.IGCloudVoiceNotify.EventUpdateHandler)DelegateFactory.CreateDelegate(typeof(gcloud_voice.IGCloudVoiceNotify.EventUpdateHandler), op.func);
				obj.OnEvent += ev;
			}
			else if (op.op == EventOp.Sub)
			{
				// Looks the chain up under the event name OnEvent, while casting it to
				// EventUpdateHandler.
				gcloud_voice.IGCloudVoiceNotify.EventUpdateHandler ev = (gcloud_voice.IGCloudVoiceNotify.EventUpdateHandler)LuaMisc.GetEventHandler(obj, typeof(gcloud_voice.IGCloudVoiceNotify), "OnEvent");
				Delegate[] ds = ev != null ? ev.GetInvocationList() : new Delegate[0];
				LuaState state = LuaState.Get(L);

				for (int i = 0; i < ds.Length; i++)
				{
					ev = (gcloud_voice.IGCloudVoiceNotify.EventUpdateHandler)ds[i];
					LuaDelegate ld = ev.Target as LuaDelegate;

					if (ld != null && ld.func == op.func)
					{
						obj.OnEvent -= ev;
						state.DelayDispose(ld.func);
						break;
					}
				}

				op.func.Dispose();
			}

			return 0;
		}
		catch(Exception e) 
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_OnMuteSwitchState(IntPtr L)
	{
		try 
		{
			gcloud_voice.IGCloudVoiceNotify obj = (gcloud_voice.IGCloudVoiceNotify)ToLua.CheckObject(L, 1, typeof(gcloud_voice.IGCloudVoiceNotify));
			EventObject op = null;

			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				op = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				return LuaDLL.luaL_throw(L, "The event 'gcloud_voice.IGCloudVoiceNotify.OnMuteSwitchState' can only appear on the left hand side of += or -= when used outside of the type 'gcloud_voice.IGCloudVoiceNotify'");
			}
			
			if (op.op == EventOp.Add)
			{
				// OnMuteSwitchState handlers are MuteSwitchResultHandler delegates, matching the
				// constructor function registered under that name.
				gcloud_voice.IGCloudVoiceNotify.MuteSwitchResultHandler ev = (gcloud_voice.IGCloudVoiceNotify.MuteSwitchResultHandler)DelegateFactory.CreateDelegate(typeof(gcloud_voice.IGCloudVoiceNotify.MuteSwitchResultHandler), op.func);
				obj.OnMuteSwitchState += ev;
			}
			else if (op.op == EventOp.Sub)
			{
				// The cast to MuteSwitchResultHandler succeeds on a null result too, which the
				// next line then treats as an empty list.
				gcloud_voice.IGCloudVoiceNotify.MuteSwitchResultHandler ev = (gcloud_voice.IGCloudVoiceNotify.MuteSwitchResultHandler)LuaMisc.GetEventHandler(obj, typeof(gcloud_voice.IGCloudVoiceNotify), "OnMuteSwitchState");
				Delegate[] ds = ev != null ? ev.GetInvocationList() : new Delegate[0];
				LuaState state = LuaState.Get(L);

				for (int i = 0; i < ds.Length; i++)
				{
					ev = (gcloud_voice.IGCloudVoiceNotify.MuteSwitchResultHandler)ds[i];
					LuaDelegate ld = ev.Target as LuaDelegate;

					if (ld != null && ld.func == op.func)
					{
						obj.OnMuteSwitchState -= ev;
						state.DelayDispose(ld.func);
						break;
					}
				}

				op.func.Dispose();
			}

			return 0;
		}
		catch(Exception e) 
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_OnReportPlayer(IntPtr L)
	{
		try 
		{
			gcloud_voice.IGCloudVoiceNotify obj = (gcloud_voice.IGCloudVoiceNotify)ToLua.CheckObject(L, 1, typeof(gcloud_voice.IGCloudVoiceNotify));
			EventObject op = null;

			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				op = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				return LuaDLL.luaL_throw(L, "The event 'gcloud_voice.IGCloudVoiceNotify.OnReportPlayer' can only appear on the left hand side of += or -= when used outside of the type 'gcloud_voice.IGCloudVoiceNotify'");
			}
			
			if (op.op == EventOp.Add)
			{
				gcloud_voice.IGCloudVoiceNotify.ReportPlayerHandler ev = (gcloud_voice.IGCloudVoiceNotify.ReportPlayerHandler)DelegateFactory.CreateDelegate(typeof(gcloud_voice.IGCloudVoiceNotify.ReportPlayerHandler), op.func);
				// Adds a ReportPlayerHandler to OnReportPlayer with no duplicate check.
				obj.OnReportPlayer += ev;
			}
			else if (op.op == EventOp.Sub)
			{
				gcloud_voice.IGCloudVoiceNotify.ReportPlayerHandler ev = (gcloud_voice.IGCloudVoiceNotify.ReportPlayerHandler)LuaMisc.GetEventHandler(obj, typeof(gcloud_voice.IGCloudVoiceNotify), "OnReportPlayer");
				Delegate[] ds = ev != null ? ev.GetInvocationList() : new Delegate[0];
				LuaState state = LuaState.Get(L);

				for (int i = 0; i < ds.Length; i++)
				{
					ev = (gcloud_voice.IGCloudVoiceNotify.ReportPlayerHandler)ds[i];
					LuaDelegate ld = ev.Target as LuaDelegate;

					if (ld != null && ld.func == op.func)
					{
						obj.OnReportPlayer -= ev;
						// Deferred release of the removed handler's function, as in the other
						// setters; op.func is disposed separately below.
						state.DelayDispose(ld.func);
						break;
					}
				}

				op.func.Dispose();
			}

			return 0;
		}
		catch(Exception e) 
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_OnSaveRecFileIndex(IntPtr L)
	{
		try 
		{
			// The notifier must be argument 1, since obj is used by both the Add and the Sub
			// branch.
			gcloud_voice.IGCloudVoiceNotify obj = (gcloud_voice.IGCloudVoiceNotify)ToLua.CheckObject(L, 1, typeof(gcloud_voice.IGCloudVoiceNotify));
			EventObject op = null;

			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				op = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				return LuaDLL.luaL_throw(L, "The event 'gcloud_voice.IGCloudVoiceNotify.OnSaveRecFileIndex' can only appear on the left hand side of += or -= when used outside of the type 'gcloud_voice.IGCloudVoiceNotify'");
			}
			
			if (op.op == EventOp.Add)
			{
				gcloud_voice.IGCloudVoiceNotify.SaveRecFileIndexHandler ev = (gcloud_voice.IGCloudVoiceNotify.SaveRecFileIndexHandler)DelegateFactory.CreateDelegate(typeof(gcloud_voice.IGCloudVoiceNotify.SaveRecFileIndexHandler), op.func);
				obj.OnSaveRecFileIndex += ev;
			}
			else if (op.op == EventOp.Sub)
			{
				gcloud_voice.IGCloudVoiceNotify.SaveRecFileIndexHandler ev = (gcloud_voice.IGCloudVoiceNotify.SaveRecFileIndexHandler)LuaMisc.GetEventHandler(obj, typeof(gcloud_voice.IGCloudVoiceNotify), "OnSaveRecFileIndex");
				Delegate[] ds = ev != null ? ev.GetInvocationList() : new Delegate[0];
				LuaState state = LuaState.Get(L);

				for (int i = 0; i < ds.Length; i++)
				{
					ev = (gcloud_voice.IGCloudVoiceNotify.SaveRecFileIndexHandler)ds[i];
					LuaDelegate ld = ev.Target as LuaDelegate;

					if (ld != null && ld.func == op.func)
					{
						obj.OnSaveRecFileIndex -= ev;
						state.DelayDispose(ld.func);
						break;
					}
				}

				// op.func is released at the end of every Sub request on OnSaveRecFileIndex,
				// matched or not.
				op.func.Dispose();
			}

			return 0;
		}
		catch(Exception e) 
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_OnRoomMemberInfo(IntPtr L)
	{
		try 
		{
			gcloud_voice.IGCloudVoiceNotify obj = (gcloud_voice.IGCloudVoiceNotify)ToLua.CheckObject(L, 1, typeof(gcloud_voice.IGCloudVoiceNotify));
			EventObject op = null;

			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				op = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				return LuaDLL.luaL_throw(L, "The event 'gcloud_voice.IGCloudVoiceNotify.OnRoomMemberInfo' can only appear on the left hand side of += or -= when used outside of the type 'gcloud_voice.IGCloudVoiceNotify'");
			}
			
			if (op.op == EventOp.Add)
			{
				// OnRoomMemberInfo takes RoomMemberChangedCompleteHandler delegates, so the
				// wrapper is created with that type.
				gcloud_voice.IGCloudVoiceNotify.RoomMemberChangedCompleteHandler ev = (gcloud_voice.IGCloudVoiceNotify.RoomMemberChangedCompleteHandler)DelegateFactory.CreateDelegate(typeof(gcloud_voice.IGCloudVoiceNotify.RoomMemberChangedCompleteHandler), op.func);
				obj.OnRoomMemberInfo += ev;
			}
			else if (op.op == EventOp.Sub)
			{
				// The lookup uses the event name OnRoomMemberInfo; the delegate type name is used
				// only for the cast.
				gcloud_voice.IGCloudVoiceNotify.RoomMemberChangedCompleteHandler ev = (gcloud_voice.IGCloudVoiceNotify.RoomMemberChangedCompleteHandler)LuaMisc.GetEventHandler(obj, typeof(gcloud_voice.IGCloudVoiceNotify), "OnRoomMemberInfo");
				Delegate[] ds = ev != null ? ev.GetInvocationList() : new Delegate[0];
				LuaState state = LuaState.Get(L);

				for (int i = 0; i < ds.Length; i++)
				{
					ev = (gcloud_voice.IGCloudVoiceNotify.RoomMemberChangedCompleteHandler)ds[i];
					LuaDelegate ld = ev.Target as LuaDelegate;

					if (ld != null && ld.func == op.func)
					{
						obj.OnRoomMemberInfo -= ev;
						state.DelayDispose(ld.func);
						break;
					}
				}

				op.func.Dispose();
			}

			return 0;
		}
		catch(Exception e) 
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_OnSpeechTranslate(IntPtr L)
	{
		try 
		{
			gcloud_voice.IGCloudVoiceNotify obj = (gcloud_voice.IGCloudVoiceNotify)ToLua.CheckObject(L, 1, typeof(gcloud_voice.IGCloudVoiceNotify));
			EventObject op = null;

			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				op = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				return LuaDLL.luaL_throw(L, "The event 'gcloud_voice.IGCloudVoiceNotify.OnSpeechTranslate' can only appear on the left hand side of += or -= when used outside of the type 'gcloud_voice.IGCloudVoiceNotify'");
			}
			
			if (op.op == EventOp.Add)
			{
				// Subscribes a SpeechTranslateHandler wrapper for op.func to OnSpeechTranslate.
				gcloud_voice.IGCloudVoiceNotify.SpeechTranslateHandler ev = (gcloud_voice.IGCloudVoiceNotify.SpeechTranslateHandler)DelegateFactory.CreateDelegate(typeof(gcloud_voice.IGCloudVoiceNotify.SpeechTranslateHandler), op.func);
				obj.OnSpeechTranslate += ev;
			}
			else if (op.op == EventOp.Sub)
			{
				gcloud_voice.IGCloudVoiceNotify.SpeechTranslateHandler ev = (gcloud_voice.IGCloudVoiceNotify.SpeechTranslateHandler)LuaMisc.GetEventHandler(obj, typeof(gcloud_voice.IGCloudVoiceNotify), "OnSpeechTranslate");
				Delegate[] ds = ev != null ? ev.GetInvocationList() : new Delegate[0];
				LuaState state = LuaState.Get(L);

				for (int i = 0; i < ds.Length; i++)
				{
					ev = (gcloud_voice.IGCloudVoiceNotify.SpeechTranslateHandler)ds[i];
					LuaDelegate ld = ev.Target as LuaDelegate;

					// Skips entries with no LuaDelegate target and entries bound to another
					// function; the loop ends early only on a match.
					if (ld != null && ld.func == op.func)
					{
						obj.OnSpeechTranslate -= ev;
						state.DelayDispose(ld.func);
						break;
					}
				}

				op.func.Dispose();
			}

			return 0;
		}
		catch(Exception e) 
		{
			// As in every setter, the exception becomes a Lua error instead of escaping to native
			// code.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int gcloud_voice_IGCloudVoiceNotify_SpeechTranslateHandler(IntPtr L)
	{
		try
		{
			// The number of arguments decides whether the delegate is bound to a self table:
			// SpeechTranslateHandler(f) gives count 1, SpeechTranslateHandler(f, t) gives count 2.
			int count = LuaDLL.lua_gettop(L);
			// Argument 1 must be a Lua function; with no arguments at all, this check fails and
			// the catch reports the error to Lua.
			LuaFunction obj = ToLua.CheckLuaFunction(L, 1);
			
			// Exactly one argument means a plain function handler with no self.
			if (count == 1)
			{
				// Wraps the function in a delegate of the SpeechTranslateHandler type via
				// DelegateFactory.
				Delegate o = DelegateFactory.CreateDelegate(typeof(gcloud_voice.IGCloudVoiceNotify.SpeechTranslateHandler), obj);
				// Pushes the C# delegate onto the Lua stack so the caller gets it as the
				// function's result.
				ToLua.Push(L, o);
			}
			else
			{
				// Any count above 1 takes this branch and requires argument 2 to be a table;
				// arguments past the second are never read, so SpeechTranslateHandler(f, t, x)
				// behaves like SpeechTranslateHandler(f, t).
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				// Passes the table along with the function, so the delegate is created bound to
				// that self value.
				Delegate o = DelegateFactory.CreateDelegate(typeof(gcloud_voice.IGCloudVoiceNotify.SpeechTranslateHandler), obj, self);
				ToLua.Push(L, o);
			}
			
			// Both branches push exactly one delegate, so one result is returned.
			return 1;
		}
		catch(Exception e)
		{
			// A bad argument type or a failure in delegate creation reaches Lua as an error rather
			// than as a C# exception.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int gcloud_voice_IGCloudVoiceNotify_RoomMemberChangedCompleteHandler(IntPtr L)
	{
		try
		{
			// Same argument rule as SpeechTranslateHandler: one function, optionally followed by a
			// self table.
			int count = LuaDLL.lua_gettop(L);
			LuaFunction obj = ToLua.CheckLuaFunction(L, 1);
			
			if (count == 1)
			{
				// Produces a RoomMemberChangedCompleteHandler, the delegate type the
				// OnRoomMemberInfo event expects.
				Delegate o = DelegateFactory.CreateDelegate(typeof(gcloud_voice.IGCloudVoiceNotify.RoomMemberChangedCompleteHandler), obj);
				ToLua.Push(L, o);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate o = DelegateFactory.CreateDelegate(typeof(gcloud_voice.IGCloudVoiceNotify.RoomMemberChangedCompleteHandler), obj, self);
				ToLua.Push(L, o);
			}
			
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int gcloud_voice_IGCloudVoiceNotify_SaveRecFileIndexHandler(IntPtr L)
	{
		try
		{
			// Counting arguments before checking them lets the one-argument and two-argument forms
			// share one entry point.
			int count = LuaDLL.lua_gettop(L);
			LuaFunction obj = ToLua.CheckLuaFunction(L, 1);
			
			if (count == 1)
			{
				Delegate o = DelegateFactory.CreateDelegate(typeof(gcloud_voice.IGCloudVoiceNotify.SaveRecFileIndexHandler), obj);
				ToLua.Push(L, o);
			}
			else
			{
				// A non-table second argument, such as a string, fails here and is reported
				// through the catch.
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate o = DelegateFactory.CreateDelegate(typeof(gcloud_voice.IGCloudVoiceNotify.SaveRecFileIndexHandler), obj, self);
				ToLua.Push(L, o);
			}
			
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int gcloud_voice_IGCloudVoiceNotify_ReportPlayerHandler(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction obj = ToLua.CheckLuaFunction(L, 1);
			
			if (count == 1)
			{
				// Delegate type ReportPlayerHandler, as used by OnReportPlayer.
				Delegate o = DelegateFactory.CreateDelegate(typeof(gcloud_voice.IGCloudVoiceNotify.ReportPlayerHandler), obj);
				ToLua.Push(L, o);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate o = DelegateFactory.CreateDelegate(typeof(gcloud_voice.IGCloudVoiceNotify.ReportPlayerHandler), obj, self);
				ToLua.Push(L, o);
			}
			
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int gcloud_voice_IGCloudVoiceNotify_MuteSwitchResultHandler(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction obj = ToLua.CheckLuaFunction(L, 1);
			
			if (count == 1)
			{
				// The delegate returned here has the MuteSwitchResultHandler type used by
				// OnMuteSwitchState.
				Delegate o = DelegateFactory.CreateDelegate(typeof(gcloud_voice.IGCloudVoiceNotify.MuteSwitchResultHandler), obj);
				ToLua.Push(L, o);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate o = DelegateFactory.CreateDelegate(typeof(gcloud_voice.IGCloudVoiceNotify.MuteSwitchResultHandler), obj, self);
				ToLua.Push(L, o);
			}
			
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int gcloud_voice_IGCloudVoiceNotify_EventUpdateHandler(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction obj = ToLua.CheckLuaFunction(L, 1);
			
			if (count == 1)
			{
				// Builds an EventUpdateHandler, the handler type of the OnEvent event.
				Delegate o = DelegateFactory.CreateDelegate(typeof(gcloud_voice.IGCloudVoiceNotify.EventUpdateHandler), obj);
				ToLua.Push(L, o);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate o = DelegateFactory.CreateDelegate(typeof(gcloud_voice.IGCloudVoiceNotify.EventUpdateHandler), obj, self);
				ToLua.Push(L, o);
			}
			
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int gcloud_voice_IGCloudVoiceNotify_StreamSpeechToTextHandler(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction obj = ToLua.CheckLuaFunction(L, 1);
			
			if (count == 1)
			{
				// Without a self table, the function is wrapped on its own.
				Delegate o = DelegateFactory.CreateDelegate(typeof(gcloud_voice.IGCloudVoiceNotify.StreamSpeechToTextHandler), obj);
				ToLua.Push(L, o);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate o = DelegateFactory.CreateDelegate(typeof(gcloud_voice.IGCloudVoiceNotify.StreamSpeechToTextHandler), obj, self);
				ToLua.Push(L, o);
			}
			
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int gcloud_voice_IGCloudVoiceNotify_SpeechToTextHandler(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction obj = ToLua.CheckLuaFunction(L, 1);
			
			if (count == 1)
			{
				Delegate o = DelegateFactory.CreateDelegate(typeof(gcloud_voice.IGCloudVoiceNotify.SpeechToTextHandler), obj);
				ToLua.Push(L, o);
			}
			else
			{
				// With a self table the delegate is created from both the function and the table.
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate o = DelegateFactory.CreateDelegate(typeof(gcloud_voice.IGCloudVoiceNotify.SpeechToTextHandler), obj, self);
				ToLua.Push(L, o);
			}
			
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int gcloud_voice_IGCloudVoiceNotify_PlayRecordFilCompleteHandler(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction obj = ToLua.CheckLuaFunction(L, 1);
			
			if (count == 1)
			{
				// Returns a PlayRecordFilCompleteHandler wrapping the function, ready to be passed
				// where that delegate type is expected.
				Delegate o = DelegateFactory.CreateDelegate(typeof(gcloud_voice.IGCloudVoiceNotify.PlayRecordFilCompleteHandler), obj);
				ToLua.Push(L, o);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate o = DelegateFactory.CreateDelegate(typeof(gcloud_voice.IGCloudVoiceNotify.PlayRecordFilCompleteHandler), obj, self);
				ToLua.Push(L, o);
			}
			
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int gcloud_voice_IGCloudVoiceNotify_DownloadRecordFileCompleteHandler(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction obj = ToLua.CheckLuaFunction(L, 1);
			
			if (count == 1)
			{
				// Creates a DownloadRecordFileCompleteHandler from the lone function argument.
				Delegate o = DelegateFactory.CreateDelegate(typeof(gcloud_voice.IGCloudVoiceNotify.DownloadRecordFileCompleteHandler), obj);
				ToLua.Push(L, o);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate o = DelegateFactory.CreateDelegate(typeof(gcloud_voice.IGCloudVoiceNotify.DownloadRecordFileCompleteHandler), obj, self);
				ToLua.Push(L, o);
			}
			
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int gcloud_voice_IGCloudVoiceNotify_UploadReccordFileCompleteHandler(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction obj = ToLua.CheckLuaFunction(L, 1);
			
			if (count == 1)
			{
				// Delegate type UploadReccordFileCompleteHandler, as used by
				// OnUploadReccordFileComplete.
				Delegate o = DelegateFactory.CreateDelegate(typeof(gcloud_voice.IGCloudVoiceNotify.UploadReccordFileCompleteHandler), obj);
				ToLua.Push(L, o);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate o = DelegateFactory.CreateDelegate(typeof(gcloud_voice.IGCloudVoiceNotify.UploadReccordFileCompleteHandler), obj, self);
				ToLua.Push(L, o);
			}
			
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int gcloud_voice_IGCloudVoiceNotify_ApplyMessageKeyCompleteHandler(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction obj = ToLua.CheckLuaFunction(L, 1);
			
			if (count == 1)
			{
				// One-argument form produces an ApplyMessageKeyCompleteHandler around the function
				// alone.
				Delegate o = DelegateFactory.CreateDelegate(typeof(gcloud_voice.IGCloudVoiceNotify.ApplyMessageKeyCompleteHandler), obj);
				ToLua.Push(L, o);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate o = DelegateFactory.CreateDelegate(typeof(gcloud_voice.IGCloudVoiceNotify.ApplyMessageKeyCompleteHandler), obj, self);
				ToLua.Push(L, o);
			}
			
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int gcloud_voice_IGCloudVoiceNotify_QuitRoomCompleteHandler(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction obj = ToLua.CheckLuaFunction(L, 1);
			
			if (count == 1)
			{
				// Creates a QuitRoomCompleteHandler from the function alone.
				Delegate o = DelegateFactory.CreateDelegate(typeof(gcloud_voice.IGCloudVoiceNotify.QuitRoomCompleteHandler), obj);
				ToLua.Push(L, o);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate o = DelegateFactory.CreateDelegate(typeof(gcloud_voice.IGCloudVoiceNotify.QuitRoomCompleteHandler), obj, self);
				ToLua.Push(L, o);
			}
			
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int gcloud_voice_IGCloudVoiceNotify_StatusUpdateHandler(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction obj = ToLua.CheckLuaFunction(L, 1);
			
			if (count == 1)
			{
				// Creates a StatusUpdateHandler, the type of the OnStatusUpdate event.
				Delegate o = DelegateFactory.CreateDelegate(typeof(gcloud_voice.IGCloudVoiceNotify.StatusUpdateHandler), obj);
				ToLua.Push(L, o);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate o = DelegateFactory.CreateDelegate(typeof(gcloud_voice.IGCloudVoiceNotify.StatusUpdateHandler), obj, self);
				ToLua.Push(L, o);
			}
			
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int gcloud_voice_IGCloudVoiceNotify_ChangeRoleCompleteHandler(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction obj = ToLua.CheckLuaFunction(L, 1);
			
			if (count == 1)
			{
				// Produces a ChangeRoleCompleteHandler, the type used by OnRoleChangeComplete,
				// despite the different word order.
				Delegate o = DelegateFactory.CreateDelegate(typeof(gcloud_voice.IGCloudVoiceNotify.ChangeRoleCompleteHandler), obj);
				ToLua.Push(L, o);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate o = DelegateFactory.CreateDelegate(typeof(gcloud_voice.IGCloudVoiceNotify.ChangeRoleCompleteHandler), obj, self);
				ToLua.Push(L, o);
			}
			
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int gcloud_voice_IGCloudVoiceNotify_RoomMemberVoiceHandler(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction obj = ToLua.CheckLuaFunction(L, 1);
			
			if (count == 1)
			{
				// Creates a RoomMemberVoiceHandler for the single-function form.
				Delegate o = DelegateFactory.CreateDelegate(typeof(gcloud_voice.IGCloudVoiceNotify.RoomMemberVoiceHandler), obj);
				ToLua.Push(L, o);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate o = DelegateFactory.CreateDelegate(typeof(gcloud_voice.IGCloudVoiceNotify.RoomMemberVoiceHandler), obj, self);
				ToLua.Push(L, o);
			}
			
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int gcloud_voice_IGCloudVoiceNotify_MemberVoiceHandler(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction obj = ToLua.CheckLuaFunction(L, 1);
			
			if (count == 1)
			{
				// Creates a MemberVoiceHandler for the single-function form.
				Delegate o = DelegateFactory.CreateDelegate(typeof(gcloud_voice.IGCloudVoiceNotify.MemberVoiceHandler), obj);
				ToLua.Push(L, o);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate o = DelegateFactory.CreateDelegate(typeof(gcloud_voice.IGCloudVoiceNotify.MemberVoiceHandler), obj, self);
				ToLua.Push(L, o);
			}
			
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int gcloud_voice_IGCloudVoiceNotify_JoinRoomCompleteHandler(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction obj = ToLua.CheckLuaFunction(L, 1);
			
			if (count == 1)
			{
				// Builds the JoinRoomCompleteHandler used by OnJoinRoomComplete from a function
				// with no self.
				Delegate o = DelegateFactory.CreateDelegate(typeof(gcloud_voice.IGCloudVoiceNotify.JoinRoomCompleteHandler), obj);
				ToLua.Push(L, o);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				// Two-argument form: argument 2 must be a table, and it is bound as self to the
				// new JoinRoomCompleteHandler.
				Delegate o = DelegateFactory.CreateDelegate(typeof(gcloud_voice.IGCloudVoiceNotify.JoinRoomCompleteHandler), obj, self);
				ToLua.Push(L, o);
			}
			
			return 1;
		}
		catch(Exception e)
		{
			// Reports any failure to Lua as an error; a successful call returns its single
			// delegate.
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
