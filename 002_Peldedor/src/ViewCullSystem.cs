/*
 * Keeps one shared list of objects and, on each update call, turns every non-null one on or off by
 * whether it lies inside a cone around the stored view; callers fill elements and set the view
 * before calling update.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Shows only the elements inside the view cone set by SetViewPosInfo (position, forward, angle).
/// </summary>
public class ViewCullSystem
{
    private static ViewCullSystem instance;
    public static ViewCullSystem GetInstance()
    {
        if (instance == null)
        {
            instance = new ViewCullSystem();
        }
        return instance;
    }

    public List<GameObject> elements = new List<GameObject>();
    public Vector3 viewPos;
    public Vector3 viewForward;
    public float viewAngle;

    public void SetViewPosInfo(Vector3 pos, Vector3 forward, float angle)
    {
        viewPos = pos;
        viewForward = forward;
        viewAngle = angle;
    }

    public void update()
    {
        foreach (GameObject e in elements)
        {
            if (e == null) continue;
            // The cone is split evenly about viewForward: with viewAngle 90 the limit is 45, so an
            // object 30 degrees off the forward direction is shown and one 60 degrees off is
            // hidden.
            e.SetActive(Vector3.Angle(viewForward, e.transform.position - viewPos) <= viewAngle * 0.5f);
        }
    }

    public void RemoveAllElement()
    {
        elements.Clear();
    }
}
