/// <summary>
/// One lazily created instance of T per process.
/// </summary>
public class GenericSingleton<T> where T : class, new()
{
    private static T instance;

    public static T Instance
    {
        get
        {
            if (instance == null)
            {
                instance = new T();
            }
            return instance;
        }
    }
}
