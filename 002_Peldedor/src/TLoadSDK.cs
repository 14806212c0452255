/// <summary>
/// Loads asset bundles from the paths FileUtils gives (the assets area adds the loading members).
/// </summary>
public partial class TLoadSDK
{
    private static TLoadSDK instance;

    public static TLoadSDK Instance
    {
        get
        {
            if (instance == null)
            {
                instance = new TLoadSDK();
            }
            return instance;
        }
    }

    /// <summary>True once the boot has started the loader.</summary>
    public bool IsInit { get; private set; }

    public void Init()
    {
        IsInit = true;
    }
}
