using UnityEngine;

/// <summary>
/// One blade-trail sample of a bound node: where it was, its up direction, the clip time it was
/// taken at, and how long it stays visible (life_time counts down from total_life_time).
/// </summary>
public class NodeAnimInfo
{
    public Vector3 pos;
    public Vector3 up;
    public float start_time;
    public float life_time;
    public float total_life_time;
}
