using UnityEngine;

/// <summary>
/// Loads asset bundles from the paths FileUtils gives (an archive entry name or a file on the search
/// paths). On Android a bundle outside the writable folder comes as "&lt;package&gt;!&lt;name&gt;": an archive
/// entry name is read as that name, a file in the package (assets/...) the engine loads.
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
        string file = FileToRead(fullPath);
        if (file == null) return AssetBundle.LoadFromFile(fullPath);
        byte[] bytes = Peldedor.FileUtils.Instance.getFileData(file);
        return bytes == null ? null : AssetBundle.LoadFromMemory(bytes);
    }

    /// <summary>The request creating the bundle at fullPath; null when it can't be read.</summary>
    public AssetBundleCreateRequest TLoadAssetBundleAsync(string fullPath)
    {
        string file = FileToRead(fullPath);
        if (file == null) return AssetBundle.LoadFromFileAsync(fullPath);
        byte[] bytes = Peldedor.FileUtils.Instance.getFileData(file);
        return bytes == null ? null : AssetBundle.LoadFromMemoryAsync(bytes);
    }

    /// <summary>What FileUtils reads (the archive first): fullPath, or the name after "&lt;package&gt;!"; null for a file in the package.</summary>
    static string FileToRead(string fullPath)
    {
        string package = Application.dataPath + "!";
        if (!fullPath.StartsWith(package)) return fullPath;
        string name = fullPath.Substring(package.Length);
        return name.StartsWith("assets/") ? null : name;
    }
}
