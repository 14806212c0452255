/*
 * A standalone input module that checks the left mouse button each frame. It passes a press or
 * release to C# delegates wrapped from Lua functions, and records the realtime of each in static
 * timestamps that other code can read. Assigned Lua functions build up in m_luaFunList until
 * DisposeLuaFunction, which also runs on destroy. Any focus change resets both timestamps to the
 * current time.
 */
using System;
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using LuaInterface;


namespace Peldedor
{
public class MyInputModule : StandaloneInputModule
{
    /// <summary>
    /// Both timestamps hold Time.realtimeSinceStartup values, so timeScale does not affect them.
    /// </summary>
    private static float mlastPressDownTime = 0;
    private static float mlastPressUpTime;

    public Action<PointerEventData> cs_OnPressDownEvent;
    public Action<PointerEventData> cs_OnPressUpEvent;

    private List<LuaFunction> m_luaFunList = new List<LuaFunction>();

    private bool bAwake;
    public LuaFunction OnPressDownEvent
    {
        set
        {
			m_luaFunList.Add(value);
            cs_OnPressDownEvent = DelegateFactory.CreateDelegate(typeof(Action<PointerEventData>), value) as Action<PointerEventData>;
            if(value != null)
            {
                CheckActive();
            }
        }
    }

    public LuaFunction OnPressUpEvent
    {
        set
        {
			m_luaFunList.Add(value);
            cs_OnPressUpEvent = DelegateFactory.CreateDelegate(typeof(Action<PointerEventData>), value) as Action<PointerEventData>;
            if(value != null)
            {
                CheckActive();
            }
        }
    }


    void CheckActive()
    {
        if (!bAwake)
            Common.CheckActive(this.gameObject);
    }

    protected override void Awake()
    {
        base.Awake();
        bAwake = true;
    }

    protected override void OnDestroy() {
        
		DisposeLuaFunction();
        
        base.OnDestroy();
    }

    public void DisposeLuaFunction()
    {
		for (int count = m_luaFunList.Count, n = 0; n < count; n++)
		{
			if (m_luaFunList[n] != null)
			{
				m_luaFunList[n].Dispose();
			}
		}
		m_luaFunList.Clear();
    }

    public static float LastPressDownTime
    {
        get
        {
            return mlastPressDownTime;
        }
    }

    public static float LastPressUpTime
    {
        get
        {
            return mlastPressUpTime;
        }
    }

    public List<PointerEventData> GetTouchList()
    {
        // Returns a new list copied from the current pointer data, separate from the module's
        // dictionary.
        return new List<PointerEventData>(m_PointerData.Values);
    }
    
    public static void ResetLastPressDownTime()
    {
        // Setting both to now makes the time elapsed since either one start again at zero.
        mlastPressDownTime = Time.realtimeSinceStartup;
        mlastPressUpTime = Time.realtimeSinceStartup;
    }

    // INTO Background
    void OnApplicationFocus(bool state)
    {
        // Runs on both losing and regaining focus, so time spent away does not count as time since
        // the last press.
        ResetLastPressDownTime();
        Debug.Log("Return to background or back game! state: " + state);
    }

    void Update()
    {
        // ButtonDown
        PointerEventData.FramePressState pressState = StateForMouseButton(0);
        if (pressState == PointerEventData.FramePressState.Pressed)
        {
            if (cs_OnPressDownEvent != null)
            {
                // Mouse data is fetched only when a handler is set; the left button's buttonData
                // is the event passed on.
                MouseState tmpMouseState = GetMousePointerEventData();
                ButtonState tmpButtonState = tmpMouseState.GetButtonState(PointerEventData.InputButton.Left);
                cs_OnPressDownEvent(tmpButtonState.eventData.buttonData);
            }
            // The timestamp updates even when no handler is assigned.
            mlastPressDownTime = Time.realtimeSinceStartup;
        }
        else if (pressState == PointerEventData.FramePressState.Released)
        {
            if (cs_OnPressUpEvent != null)
            {
                MouseState tmpMouseState = GetMousePointerEventData();
                ButtonState tmpButtonState = tmpMouseState.GetButtonState(PointerEventData.InputButton.Left);
                cs_OnPressUpEvent(tmpButtonState.eventData.buttonData);
            }
            mlastPressUpTime = Time.realtimeSinceStartup;
        }
    }
}
}
