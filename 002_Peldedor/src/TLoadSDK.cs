using UnityEngine;

/// <summary>
/// Loads asset bundles from the paths FileUtils gives (an archive entry name or a file on the search
/// paths).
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

    /// <summary>The bundle at fullPath; null when it can't be read.</summary>
    public AssetBundle TLoadAssetBundle(string fullPath)
    {
        byte[] bytes = Peldedor.FileUtils.Instance.getFileData(fullPath);
        return bytes == null ? null : AssetBundle.LoadFromMemory(bytes);
    }

    /// <summary>The request creating the bundle at fullPath; null when it can't be read.</summary>
    public AssetBundleCreateRequest TLoadAssetBundleAsync(string fullPath)
    {
        byte[] bytes = Peldedor.FileUtils.Instance.getFileData(fullPath);
        return bytes == null ? null : AssetBundle.LoadFromMemoryAsync(bytes);
    }
}
