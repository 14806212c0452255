// Stand-in for the Bugly crash-reporting plug-in: reports unhandled exceptions to the log.
using System;

public static partial class BuglyAgent
{
    private static string AppId { get; set; }
    private static string UserId { get; set; }
    private static bool handlerOn;

    public static void InitWithAppId(string appId)
    {
        AppId = appId;
    }

    /// <summary>Unhandled exceptions are reported once each, with the app and user id.</summary>
    public static void EnableExceptionHandler()
    {
        if (handlerOn) return;
        handlerOn = true;
        AppDomain.CurrentDomain.UnhandledException += (s, e) =>
            UnityEngine.Debug.LogError("Bugly report app=" + AppId + " user=" + UserId + ": " + e.ExceptionObject);
    }

    public static void SetUserId(string userId)
    {
        UserId = userId;
    }
}
