/*
 * A Button that plays DOTween scale feedback on press and release, and routes pointer events to
 * delegates wrapped from Lua functions. Static state gates handlers during a guide: while
 * bIsStayInGuide is set, only the button named targetButtonName (or every_event) runs its
 * handlers, unless bIsGuideClick is set. When bIsFollowing is on, the static Follow checks can
 * swallow an event by returning 0. A press scales the child, or this transform, up to scale. A
 * release scales it back to 1. MyGraphicRaycaster casts rays from an assigned uiCamera.
 */
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using LuaInterface;
using DG.Tweening;
using System.Collections.Generic;

namespace Peldedor
{
[ExecuteInEditMode]
public class MyButton : Button
{
	public int buttonSound;
	public bool bIsGuideClick;
	public static bool bIsStayInGuide;
    public static bool bIsFollowing;
	public static int buttonIndex;
	public static string targetButtonName = string.Empty;
    public static string EVERY_EVENT = "every_event";
	public static float DEFAULT_LARGE_TIME = 0.1f;
	public static float DEFAULT_SMALL_TIME = 0.2f;

	public Transform child;
	public float scale = 1.1f;
	public float largeDuration = DEFAULT_LARGE_TIME;
	public float smallDuration = DEFAULT_SMALL_TIME;

	/// <summary>
	/// Each Lua function given to the setters below is appended here, including ones later
	/// replaced, and stays until DisposeLuaFunction disposes and clears them all.
	/// </summary>
	private List<LuaFunction> m_luaFunList = new List<LuaFunction>();

	public UnityAction<PointerEventData> cs_guideUpAction;
	public LuaFunction guideUpAction
	{
		set
		{
			// Only the latest delegate is invoked, but earlier functions remain in m_luaFunList
			// until disposal; the other setters follow the same pattern.
			m_luaFunList.Add(value);
			cs_guideUpAction = DelegateFactory.CreateDelegate(typeof(UnityAction<PointerEventData>), value) as UnityAction<PointerEventData>;
			if (value != null)
			{
				CheckActive();
			}
		}
	}
	public UnityAction<PointerEventData> cs_pointUpAction;
	public LuaFunction pointUpAction
	{
		set
		{
			m_luaFunList.Add(value);
			cs_pointUpAction = DelegateFactory.CreateDelegate(typeof(UnityAction<PointerEventData>), value) as UnityAction<PointerEventData>;
			if (value != null)
			{
				CheckActive();
			}
		}
	}
	
	public UnityAction<PointerEventData> cs_pointDownAction;
	public LuaFunction pointDownAction
	{
		set
		{
			m_luaFunList.Add(value);
			cs_pointDownAction = DelegateFactory.CreateDelegate(typeof(UnityAction<PointerEventData>), value) as UnityAction<PointerEventData>;
			if (value != null)
			{
				CheckActive();
			}
		}
	}
	
	public UnityAction<PointerEventData> cs_clickAction;
	public LuaFunction clickAction
	{
		set
		{
			m_luaFunList.Add(value);
			cs_clickAction = DelegateFactory.CreateDelegate(typeof(UnityAction<PointerEventData>), value) as UnityAction<PointerEventData>;
			if (value != null)
			{
				CheckActive();
			}
		}
	}

	public UnityAction<PointerEventData> cs_guideClickAction;
	public LuaFunction guideClickAction
	{
		set
		{
			m_luaFunList.Add(value);
			cs_guideClickAction = DelegateFactory.CreateDelegate(typeof(UnityAction<PointerEventData>), value) as UnityAction<PointerEventData>;
			if (value != null)
			{
				CheckActive();
			}
		}
	}


	private bool bAwake;
    /// <summary>
    /// Calls Common.CheckActive only while Awake has not yet run.
    /// </summary>
    void CheckActive()
    {
        if (!bAwake)
            Common.CheckActive(this.gameObject);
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

	public static void SetGuideState(bool bIs)
	{
		bIsStayInGuide = bIs;
	}

    public static void SetFollowingState(bool following) {
        bIsFollowing = following;
    }
	
	public static void SetTargetButtonName(string name)
	{
		targetButtonName = name;
	}
	
	/// <summary>
	/// Resets the count of consecutive clicks on the target button that OnPointerClick keeps.
	/// </summary>
	public static void InitializeClikCount()
	{
		buttonIndex = 0;
	}
	
	protected override void Awake()
    {
        base.Awake();
        bAwake = true;
    }
	
	protected override void Start()
    {
        base.Start();
		// Explicit mode with no target selectables set gives this button no automatic navigation
		// neighbours.
		this.navigation = new Navigation() {mode = Navigation.Mode.Explicit };
		// A scale below 1 is reset to 1.1, so the effect always enlarges; exactly 1 turns scaling
		// off.
		if (scale < 1)
		{
			scale = 1.1f;
		}
    }
	
	protected override void OnEnable()
	{
		base.OnEnable();
		// Centring the pivot makes the scale tween grow around the middle instead of an edge.
		if (scale != 1)
		{
			RectTransform rectTransform = this.GetComponent<RectTransform>();
			rectTransform.pivot = new Vector2 (0.5f, 0.5f);
		}
	}

    bool isPress = false;
    /// <summary>
    /// Losing focus mid-press releases the button with the stored press event, so it does not stay
    /// scaled up.
    /// </summary>
    void OnApplicationFocus(bool state)
    {
        if (!state)
        {
            if (isPress)
            {
                OnPointerUp(mEventData);
            }
        }
    }

    protected void OnDisable()
    {
        base.OnDisable();
        if (isPress)
        {
            OnPointerUp(mEventData);
        }
    }

    protected void OnDestroy()
    {
		DisposeLuaFunction();
		ClearScaleTween ();
        base.OnDestroy();
    }

    /// <summary>
    /// A follow check returns 0 to swallow the event; any other value lets normal handling go on.
    /// </summary>
    public delegate int FollowCheck(PointerEventData eventName);

    public static FollowCheck FollowUpAction;
    public static FollowCheck FollowDownAction;
    public static FollowCheck FollowClickAction;

    // Mouse down
    public override void OnPointerDown(PointerEventData eventData)
    {
        // Set before the follow check, so a swallowed press still counts as pressed for focus loss
        // and disable, and has its event to release with.
        isPress = true;
        mEventData = eventData;
        if(bIsFollowing && FollowDownAction != null && FollowDownAction(eventData) == 0) {
            return;
        }

        base.OnPointerDown(eventData);
		if (scale != 1)
		{
            if (child != null)
            {
                ClearScaleTween();
                // Example: with scale 1.1 and the default largeDuration of 0.1, the button grows
                // to 1.1 over 0.05 seconds.
                scaleTween = child.DOScale(scale, largeDuration * 0.5f);
            }
            else
            {
                ClearScaleTween();
                scaleTween=transform.DOScale(scale, largeDuration * 0.5f);
            }
		}
		if (cs_pointDownAction != null)
		{
			cs_pointDownAction(eventData);
		}
    }

    // Mouse up
    public override void OnPointerUp(PointerEventData eventData)
    {
        // Cleared before the follow check, so a swallowed release still ends the press.
        isPress = false;
		if(bIsFollowing && FollowUpAction != null && FollowUpAction(eventData) == 0) {
            return;
        }
        base.OnPointerUp(eventData);
		
		bool bCanExecute = true;
		// Example: in a guide with targetButtonName "Start", a button named "Back" gets
		// bCanExecute false and returns below unless bIsGuideClick is set. It then neither shrinks
		// back nor runs its up handlers.
		if(bIsStayInGuide)
		{
			if(targetButtonName == this.gameObject.name || targetButtonName == EVERY_EVENT)
			{
				bCanExecute = true;
			}
			else
			{
				bCanExecute = false;
			}
		}
		
		if(bCanExecute == false && bIsGuideClick == false)
			return;
		
		if (scale != 1)
		{
            if (child != null)
            {
                ClearScaleTween();
                scaleTween = child.DOScale(1, smallDuration);
            }
            else
            {
                ClearScaleTween();
                scaleTween = transform.DOScale(1, smallDuration);
            }
		}
		
		if (cs_guideUpAction != null)
        {
            cs_guideUpAction(eventData);
        }

        if (cs_pointUpAction != null)
        {
            cs_pointUpAction(eventData);

            // The smart-guide check runs only when a point-up handler exists.
            if (Common.CheckSmartGuide != null)
            {
                Common.CheckSmartGuide(this.transform);
            }
        }
    }

    // Mouse up & Mouse down
    public override void OnPointerClick(PointerEventData eventData)
    {
        // A click whose event has no selected object is ignored.
        if(eventData.selectedObject == null) {
            return;
        }

        if(bIsFollowing && FollowClickAction != null && FollowClickAction(eventData) == 0) {
            return;
        }

        base.OnPointerClick(eventData);
        if (cs_clickAction != null)
        {
			// buttonIndex counts consecutive clicks on the target button and resets on any other
			// button. Example: the first target click makes it 1 and runs the click and
			// guide-click handlers. A second makes it 2. That click then reaches the normal click
			// below only if bIsGuideClick is set, and otherwise returns.
			if(bIsStayInGuide)
			{
				if(this.gameObject.name == targetButtonName)
				{
					buttonIndex++;
				}
				else
				{
					buttonIndex = 0;
				}
				if(buttonIndex <= 1 && this.gameObject.name == targetButtonName)
				{
					// isCSharpClick is true only while cs_clickAction runs from this method.
					isCSharpClick = true;
					cs_clickAction(eventData);
                    isCSharpClick = false;
                    if (Common.CheckSmartGuide != null)
                    {
                        Common.CheckSmartGuide(this.transform);
                    }
                    if (cs_guideClickAction != null)
                    {
                        cs_guideClickAction(eventData);
                    }
					return;
				}
				else if(bIsGuideClick == false)
                {
					return;
				}
			}
			else
			{
				// Outside guide mode the click counter is reset to zero.
				buttonIndex = 0;
			}
			isCSharpClick = true;
			cs_clickAction(eventData);
            isCSharpClick = false;
            if (Common.CheckSmartGuide != null)
            {
                Common.CheckSmartGuide(this.transform);
            }
        }
		
    }

    public bool isCSharpClick;

    /// <summary>
    /// Copies the child's sizeDelta onto this button; child must be assigned.
    /// </summary>
    public void ResetSize() {
        RectTransform mTransform = this.GetComponent<RectTransform>();
        RectTransform childTransform = child.GetComponent<RectTransform>();
        mTransform.sizeDelta = childTransform.sizeDelta;
    }

    private PointerEventData mEventData;

    private Tween scaleTween;
    public void ClearScaleTween()
    {
        if (scaleTween != null)
        {
            // Kill(false) stops the tween where it is, without jumping to its end value.
            scaleTween.Kill(false);
            scaleTween = null;
        }
    }
}
}

public class MyGraphicRaycaster : GraphicRaycaster
{

    /// <summary>
    /// eventCamera returns this camera, so raycasts use it.
    /// </summary>
    public Camera uiCamera;


    public override Camera eventCamera
    {
        get { return this.uiCamera; }
    }

    protected override void Awake()
    {
        base.Awake();
        // With ThreeD blocking and the mask limited to the layer named UI, only 3D colliders on
        // that layer stop UI hits.
        blockingObjects = BlockingObjects.ThreeD;
        this.m_BlockingMask = 1 << LayerMask.NameToLayer("UI");
    }

}
