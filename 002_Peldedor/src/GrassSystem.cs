/// <summary>Moves the grass in the wind: Update advances the wind time by the frame's delta.</summary>
public class GrassSystem
{
    private static GrassSystem instance;
    public static GrassSystem GetInstance()
    {
        return instance ?? (instance = new GrassSystem());
    }

    public float windTime;

    public void Update(float dt)
    {
        windTime += dt;
    }

    public void ClearAll()
    {
        windTime = 0f;
    }
}
