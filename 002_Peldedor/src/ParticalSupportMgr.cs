/// <summary>
/// Keeps particle effects in line with the display level: each GameWorld.GraphLevel set runs
/// Process, which takes the level the particles are shown at.
/// </summary>
public class ParticalSupportMgr
{
    /// <summary>The graph level the last Process applied.</summary>
    public int supportLevel = Peldedor.GameWorld.graphLevel;

    public void Process()
    {
        supportLevel = Peldedor.GameWorld.graphLevel;
    }
}
