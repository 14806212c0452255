/// <summary>Moves the grass in the wind: Update advances the wind time by the frame's delta.</summary>
public class GrassSystem
{
    private static GrassSystem instance;
    public static GrassSystem GetInstance()
    {
        if (instance == null)
        {
            instance = new GrassSystem();
        }
        return instance;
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
