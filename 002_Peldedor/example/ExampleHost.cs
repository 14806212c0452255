using System.IO;
using UnityEngine;

/// <summary>The engine's part in the example: paths and platform, the boot scene, the frames.</summary>
public static class ExampleHost
{
    /// <summary>
    /// data: the folder holding StreamingAssets and Resources (on Android the package, a zip with StreamingAssets
    /// as assets/); persistent: the writable folder.
    /// </summary>
    public static void SetPaths(string data, string persistent, RuntimePlatform platform)
    {
        Application.dataPath = data;
        Application.streamingAssetsPath = platform == RuntimePlatform.Android ? "jar:file://" + data + "!/assets" : Path.Combine(data, "StreamingAssets");
        Application.persistentDataPath = persistent;
        Application.platform = platform;
        Resources.RootPath = Path.Combine(data, "Resources");
    }

    /// <summary>"UI/Canvas", the main camera and the world object carrying SDKInterface and GameWorld.</summary>
    public static Peldedor.GameWorld BuildScene()
    {
        GameObject ui = new GameObject("UI");
        new GameObject("Canvas").transform.SetParent(ui.transform, false);
        GameObject cam = new GameObject("Main Camera");
        cam.tag = "MainCamera";
        GameObject world = new GameObject("GameWorld");
        world.AddComponent<SDKInterface>();
        Peldedor.GameWorld gw = world.AddComponent<Peldedor.GameWorld>();
        gw.mainCamera = cam.AddComponent<Camera>();
        return gw;
    }

    /// <summary>Frames (at most 100) until the boot has started Lua, then 5 more; false when it never does.</summary>
    public static bool RunBoot()
    {
        for (int i = 0; i < 100; i++)
        {
            Engine.Frame();
            if (Peldedor.GameFacade.Instance.GetManager<Peldedor.GameManager_ev>("GameManager_ev") != null)
            {
                Engine.RunFrames(5);
                return true;
            }
        }
        return false;
    }
}
