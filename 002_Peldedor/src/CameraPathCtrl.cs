/*
 * Plays a camera move along a bezier path and forwards the path animator's start, point-reached
 * and finish events to Lua functions. SetPathCam must be called before PlayAni, because PlayAni
 * and OnDestroy look up the animator and path components on the stored path object. SetLuaFunc
 * supplies the Lua handlers and IsCallLuaFunc switches each one on or off. Update also calls two
 * per-frame handlers with the seconds counted since the last PlayAni.
 */
using UnityEngine;
using LuaInterface;

public class CameraPathCtrl : MonoBehaviour
{
    /// <summary>
    /// Must carry both CameraPathBezierAnimator and CameraPathBezier, since PlayAni fetches both
    /// components from it.
    /// </summary>
    GameObject pathAnimator;
    Transform aniCamera;
    Transform lookTarget;

    /// <summary>
    /// A handler runs only when its matching flag below is true and the function is not null.
    /// </summary>
    private LuaFunction startFunc;
    private LuaFunction playFunc;
    private LuaFunction endFunc;
    private LuaFunction changeUI;
    private LuaFunction frameFunc;

    /// <summary>
    /// Set together by IsCallLuaFunc, in the same order as the handlers in SetLuaFunc.
    /// </summary>
    private bool isRunStart;
    private bool isRunPlay;
    private bool isRunEnd;
    private bool isChangeUI;
    private bool isFrameCall;
    /// <summary>
    /// PlayAni sets this to true and OnAnimationFinished sets it to false; while it is true Update
    /// keeps adding to OneAniPlayingTime.
    /// </summary>
    private bool isStartPlay;

    /// <summary>
    /// Seconds counted since the last PlayAni, growing only until the animation finishes.
    /// </summary>
    private float OneAniPlayingTime = 0.0f;
    private float totalPlayingTime = 0.0f;

    void Start()
    {

    }

    void Update()
    {
        // Counts from the last PlayAni (before any, from when this component starts updating).
        // Every handler receives this running total.
        totalPlayingTime += Time.deltaTime;

        // Runs every frame while the flag is on, whether or not an animation is playing.
        if (isChangeUI)
        {
            if (changeUI != null)
            {
                changeUI.Call(totalPlayingTime);
            }
        }

        if (isFrameCall)
        {
            if (frameFunc != null)
            {
                frameFunc.Call(totalPlayingTime);
            }
        }

        // Runs only after PlayAni and before the finish event.
        if (!isStartPlay)
            return;
        OneAniPlayingTime += Time.deltaTime;
    }

    /// <summary>
    /// Stores the path object and the camera transform; PlayAni reads both.
    /// </summary>
    public void SetPathCam(GameObject path, Transform cam)
    {
        pathAnimator = path;
        aniCamera = cam;
    }

    public void SetLookTarget(Transform lookTarget)
    {
        this.lookTarget = lookTarget;
    }

    /// <summary>
    /// Arguments are, in order: the start handler, the point-reached handler, the end handler, and
    /// two handlers called every frame; passing null for one turns it off.
    /// </summary>
    public void SetLuaFunc(LuaFunction s, LuaFunction p, LuaFunction e, LuaFunction c, LuaFunction f)
    {
        this.startFunc = s;
        this.playFunc = p;
        this.endFunc = e;
        this.changeUI = c;
        this.frameFunc = f;
    }

    /// <summary>
    /// Flags follow the same order as SetLuaFunc: start, point reached, end, UI per frame, per
    /// frame.
    /// </summary>
    public void IsCallLuaFunc(bool s, bool p, bool e, bool c, bool f)
    {
        isRunStart = s;
        isRunPlay = p;
        isRunEnd = e;
        isChangeUI = c;
        isFrameCall = f;
    }

    public void PlayAni()
    {
        // pathAnimator is still null if SetPathCam has not been called yet.
        CameraPathBezierAnimator animator = pathAnimator.GetComponent<CameraPathBezierAnimator>();

        CameraPathBezier curPath = pathAnimator.GetComponent<CameraPathBezier>();

        //设置镜头绑定目标
        if (curPath.mode == CameraPathBezier.viewmodes.target && lookTarget)
        {
            // The look target is used only when the path is in target mode and a target has been
            // set (a destroyed Transform also counts as unset); otherwise the path keeps its own
            // target.
            curPath.target = this.lookTarget;
        }

        // The animator moves this camera transform along the path.
        animator.animationTarget = aniCamera;

        // Taken off first, so playing the same path again still runs each handler once per event.
        animator.AnimationStarted -= OnAnimationStarted;
        animator.AnimationFinished -= OnAnimationFinished;
        animator.AnimationPointReachedWithNumber -= OnPointReachedByNumber;
        animator.AnimationStarted += OnAnimationStarted;
        animator.AnimationFinished += OnAnimationFinished;
        animator.AnimationPointReachedWithNumber += OnPointReachedByNumber;
        animator.Play();

        // Both timers restart here, so the time handed to Lua counts from this call.
        isStartPlay = true;
        OneAniPlayingTime = 0.0f;
        totalPlayingTime = 0.0f;
    }

    /// <summary>
    /// Takes the handlers off a path that outlives this component.
    /// </summary>
    void OnDestroy()
    {
        // Skipped when SetPathCam was never called or the path object is already destroyed.
        if (pathAnimator == null)
            return;
        CameraPathBezierAnimator animator = pathAnimator.GetComponent<CameraPathBezierAnimator>();
        animator.AnimationStarted -= OnAnimationStarted;
        animator.AnimationFinished -= OnAnimationFinished;
        animator.AnimationPointReachedWithNumber -= OnPointReachedByNumber;
    }

    private void OnAnimationStarted()
    {
        if (isRunStart)
        {
            //调用对应脚本函数
            if (startFunc != null)
            {
                startFunc.Call();
            }
        }
    }

    private void OnAnimationPaused()
    {
    }

    private void OnAnimationStopped()
    {
    }

    private void OnAnimationFinished()
    {
        if (isRunEnd)
        {
            //调用对应脚本函数
            if (endFunc != null)
            {
                endFunc.Call();
            }
        }

        // Stops OneAniPlayingTime from growing further until the next PlayAni.
        isStartPlay = false;
    }

    private void OnAnimationLooped()
    {
    }

    private void OnAnimationPingPonged()
    {
        Debug.Log("The animation has ping ponged into the other direction");
    }

    /// <summary>
    /// Lua receives the running total time and not pointNumber.
    /// </summary>
    private void OnPointReachedByNumber(int pointNumber)
    {
        if (isRunPlay)
        {
            if (playFunc != null)
            {
                playFunc.Call(totalPlayingTime);
            }
        }
    }
}
