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

    /// <summary>The loader reads through FileUtils, which the boot has set up: nothing to prepare.</summary>
    public void Init()
    {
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
