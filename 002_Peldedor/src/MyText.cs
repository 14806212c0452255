/*
 * A UI Text that reports every text assignment to a C# callback wrapped from a Lua function.
 * Setting OnTextChange disposes the previous function and keeps the new one with its delegate.
 * DisposeLuaFunction, also run on destroy, releases both.
 */
using System;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using LuaInterface;

public class MyText : Text
{
    public Action<string> cs_OnTextChange;

    private LuaFunction m_luaTextChange;
    private bool bAwake;
    public LuaFunction OnTextChange
    {
        set
        {
            // Releases the earlier Lua function before it is overwritten, so at most one is held
            // at a time.
            DisposeLuaFunction();
            m_luaTextChange = value;

            cs_OnTextChange = DelegateFactory.CreateDelegate(typeof(Action<string>), value) as Action<string>;
            if(value != null)
            {
                CheckActive();
            }
        }
    }
    
    void CheckActive()
    {
        // Awake sets bAwake, so Common.CheckActive is called only when a handler arrives before
        // this component has woken.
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
		if(m_luaTextChange != null)
		{
            m_luaTextChange.Dispose();
			m_luaTextChange = null;
			cs_OnTextChange = null;
		}
    }

    public override string text
    {
        get
        {
            return m_Text;
        }
        set
        {
            // Fires on every assignment, including an unchanged value or null (kept as empty).
            m_Text = value ?? string.Empty;
            SetVerticesDirty();
            SetLayoutDirty();
            if (cs_OnTextChange != null)
            {
                cs_OnTextChange(m_Text);
            }
        }
    }
}
