// Stand-in for the Camera Path package: a path of control points and an animator that moves a target along it.
using System.Collections.Generic;
using UnityEngine;

/// <summary>The path: its control points in order (the host fills the list) and how the animated object looks.</summary>
public partial class CameraPathBezier : MonoBehaviour
{
    public enum viewmodes { usercontrolled, target, mouselook, followpath, reverseFollowpath }

    public viewmodes mode = viewmodes.usercontrolled;
    public Transform target;
    public List<Transform> controlPoints = new List<Transform>();
}

/// <summary>Moves animationTarget from point to point (pathTime seconds in all, evenly per segment).</summary>
public partial class CameraPathBezierAnimator : MonoBehaviour
{
    public delegate void AnimationStartedEventHandler();
    public delegate void AnimationFinishedEventHandler();
    public delegate void AnimationPointReachedWithNumberEventHandler(int pointNumber);

    public event AnimationStartedEventHandler AnimationStarted;
    public event AnimationFinishedEventHandler AnimationFinished;
    public event AnimationPointReachedWithNumberEventHandler AnimationPointReachedWithNumber;

    public Transform animationTarget;
    public float pathTime = 10f;

    bool playing;
    float time;
    int reached;

    public void Play()
    {
        CameraPathBezier path = GetComponent<CameraPathBezier>();
        playing = true;
        time = 0;
        reached = 0;
        if (AnimationStarted != null) AnimationStarted();
        Place(path);
        if (path.controlPoints.Count > 0 && AnimationPointReachedWithNumber != null) AnimationPointReachedWithNumber(0);
    }

    void Update()
    {
        if (!playing) return;
        CameraPathBezier path = GetComponent<CameraPathBezier>();
        int last = path.controlPoints.Count - 1;
        time += Time.deltaTime;
        Place(path);
        float segment = last > 0 ? pathTime / last : 0;
        while (reached < last && time >= segment * (reached + 1))
        {
            reached++;
            if (AnimationPointReachedWithNumber != null) AnimationPointReachedWithNumber(reached);
        }
        if (time >= pathTime || last <= 0)
        {
            playing = false;
            if (AnimationFinished != null) AnimationFinished();
        }
    }

    void Place(CameraPathBezier path)
    {
        List<Transform> points = path.controlPoints;
        if (animationTarget == null || points.Count == 0) return;
        int last = points.Count - 1;
        float f = last > 0 ? Mathf.Clamp01(time / pathTime) * last : 0;
        int i = Mathf.Min((int)f, Mathf.Max(last - 1, 0));
        // Moves in straight lines from point to point, where the package's animator follows the
        // Bezier curve through the control points; only the target mode turns the object here, so
        // mouselook and the follow-path modes, which orient it in the package, do nothing.
        animationTarget.position = last > 0 ? Vector3.Lerp(points[i].position, points[i + 1].position, f - i) : points[0].position;
        if (path.mode == CameraPathBezier.viewmodes.target && path.target != null)
            animationTarget.LookAt(path.target);
    }
}
