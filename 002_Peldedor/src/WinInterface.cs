using System;
using System.Runtime.InteropServices;
using UnityEngine;

/// <summary>
/// The Windows side of the SDK: the editor's channel and device info, the player's exe name and its
/// update-failed tip.
/// </summary>
public class WinInterface
{
    private static WinInterface instance;
    public static WinInterface Instance
    {
        get
        {
            if (instance == null)
            {
                instance = new WinInterface();
            }
            return instance;
        }
    }

    /// <summary>The channel the Windows editor signs in through.</summary>
    public string loginChannel = "kf";

    /// <summary>
    /// The game exe's name (with its folder, no extension): the player's data folder is
    /// &lt;exe&gt;_Data, so it is dataPath without "_Data"; otherwise this process's name.
    /// </summary>
    public string exeName
    {
        get
        {
            string dataPath = Application.dataPath;
            if (!string.IsNullOrEmpty(dataPath) && dataPath.EndsWith("_Data"))
            {
                return dataPath.Substring(0, dataPath.Length - "_Data".Length);
            }
            return System.Diagnostics.Process.GetCurrentProcess().ProcessName;
        }
    }

    [DllImport("user32.dll", CharSet = CharSet.Unicode)]
    private static extern int MessageBox(IntPtr hWnd, string text, string caption, uint type);

    /// <summary>Tells the player the update copy failed (a message box in the Windows player).</summary>
    public void ShowUpdateFailedTip()
    {
        const string tip = "Update failed: please check the write permission and the free disk space.";
        Debug.LogError(tip);
        if (OperatingSystem.IsWindows())
        {
            // 0x10: MB_ICONERROR with the OK button.
            MessageBox(IntPtr.Zero, tip, "Update failed", 0x10);
        }
    }

    /// <summary>"did" and "name" give this machine's name, "model" the OS; other keys give "".</summary>
    public string GetDeviceInfo(string infoType)
    {
        switch (infoType)
        {
            case "did":
            case "name":
                return Environment.MachineName;
            case "model":
                return RuntimeInformation.OSDescription;
            default:
                return string.Empty;
        }
    }
}
