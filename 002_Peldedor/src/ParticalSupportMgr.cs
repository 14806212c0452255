/// <summary>
/// Keeps particle effects in line with the display level: each GameWorld.GraphLevel set runs
/// Process. Nothing renders here, so there are no particle effects to adjust.
/// </summary>
public class ParticalSupportMgr
{
    public void Process()
    {
    }
}
