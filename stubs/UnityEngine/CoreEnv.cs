// Stand-in for the UnityEngine engine API: coroutine yield types, Time, Application, Screen, Debug, Resources.Load, Gizmos, script attributes.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;

namespace UnityEngine
{
    public partial class YieldInstruction
    {
        // An engine-side yield (e.g. an async operation) waits while this is true.
        internal virtual bool IsWaiting() { return false; }
    }

    public sealed partial class Coroutine : YieldInstruction
    {
        internal MonoBehaviour m_Owner;
        internal readonly Stack<IEnumerator> m_Stack = new Stack<IEnumerator>();
        internal object m_Wait;
        internal int m_WaitFrame;
        internal float m_ResumeTime;
        internal bool m_Done, m_Stopped;
    }

    public sealed partial class WaitForSeconds : YieldInstruction
    {
        internal float m_Seconds;
        public WaitForSeconds(float seconds) { m_Seconds = seconds; }
    }

    public sealed partial class WaitForEndOfFrame : YieldInstruction { }

    // A yield the coroutine waits on while keepWaiting is true (WWW plugs in here).
    public abstract partial class CustomYieldInstruction : IEnumerator
    {
        public abstract bool keepWaiting { get; }
        public object Current { get { return null; } }
        public bool MoveNext() { return keepWaiting; }
        public virtual void Reset() { }
    }

    public static partial class Time
    {
        internal static Stopwatch s_Clock = Stopwatch.StartNew();
        internal static float s_RealOffset;
        public static float time { get; internal set; }
        public static float deltaTime { get; internal set; }
        public static float unscaledTime { get; internal set; }
        public static float unscaledDeltaTime { get; internal set; }
        /// <summary>
        /// This stub fixes the value at 0.02 and makes it read-only, while Unity's
        /// Time.fixedDeltaTime can also be set.
        /// </summary>
        public static float fixedDeltaTime { get; } = 0.02f;
        internal static float s_FixedTime;
        public static int frameCount { get; internal set; }
        public static float timeScale { get; set; } = 1f;
        // Wall-clock seconds since Engine.Reset; a test may set it to jump ahead.
        public static float realtimeSinceStartup
        {
            get { return (float)s_Clock.Elapsed.TotalSeconds + s_RealOffset; }
            // Unity's realtimeSinceStartup is read-only. Setting it here stores its difference
            // from the stopwatch, so later reads keep counting up from the value set.
            set { s_RealOffset = value - (float)s_Clock.Elapsed.TotalSeconds; }
        }
    }

    public enum RuntimePlatform
    {
        OSXEditor = 0, OSXPlayer = 1, WindowsPlayer = 2, OSXWebPlayer = 3, OSXDashboardPlayer = 4,
        WindowsWebPlayer = 5, WindowsEditor = 7, IPhonePlayer = 8, Android = 11, LinuxPlayer = 13, LinuxEditor = 16,
    }

    public static partial class Application
    {
        // Set by the host (the example) or a test; Engine.Reset restores the defaults.
        public static string dataPath { get; set; }
        /// <summary>
        /// These paths and platform can be set here, while Unity's are read-only. ResetPaths gives
        /// them fixed defaults: the Data folder beside the program, and LinuxPlayer.
        /// </summary>
        public static string streamingAssetsPath { get; set; }
        public static string persistentDataPath { get; set; }
        public static RuntimePlatform platform { get; set; }
        public static int targetFrameRate { get; set; } = -1;

        internal static void ResetPaths()
        {
            string root = Path.Combine(AppContext.BaseDirectory, "Data");
            dataPath = root;
            streamingAssetsPath = Path.Combine(root, "StreamingAssets");
            persistentDataPath = Path.Combine(root, "persistent");
            platform = RuntimePlatform.LinuxPlayer;
            targetFrameRate = -1;
        }
    }

    public static partial class SleepTimeout
    {
        public const int NeverSleep = -1;
        public const int SystemSetting = -2;
    }

    public static partial class Screen
    {
        public static int width { get; set; } = 1280;
        public static int height { get; set; } = 720;
        public static int sleepTimeout { get; set; } = SleepTimeout.SystemSetting;
        public static bool fullScreen { get; set; }
        /// <summary>
        /// Width, height and fullScreen change at once here, while Unity applies SetResolution at
        /// the end of the frame and does not let Screen.width or height be set directly.
        /// </summary>
        public static void SetResolution(int w, int h, bool full) { width = w; height = h; fullScreen = full; }
    }

    public partial class Logger
    {
        public bool logEnabled { get; set; } = true;
    }

    // Log goes to stdout, LogWarning/LogError/LogException to stderr.
    public static partial class Debug
    {
        public static Logger logger { get; } = new Logger();
        static void Write(TextWriter w, string level, object message)
        {
            if (logger.logEnabled) w.WriteLine(level + (message == null ? "Null" : message.ToString()));
        }
        public static void Log(object message) { Write(Console.Out, "", message); }
        public static void LogWarning(object message) { Write(Console.Error, "Warning: ", message); }
        public static void LogError(object message) { Write(Console.Error, "Error: ", message); }
        public static void LogException(Exception e) { Write(Console.Error, "Exception: ", e); }
        public static void Assert(bool condition) { if (!condition) LogError("Assertion failed"); }
    }

    // Loads from the folder the host names. A placeholder prefab "<RootPath>/<path>.prefab" (content
    // ignored) loads as an inactive asset GameObject named after the file; Instantiate clones it.
    public static partial class Resources
    {
        public static string RootPath { get; set; }
        internal static readonly Dictionary<string, Object> s_Cache = new Dictionary<string, Object>();

        public static Object Load(string path) { return Load(path, typeof(Object)); }
        public static T Load<T>(string path) where T : Object { return (T)Load(path, typeof(T)); }
        public static Object Load(string path, Type systemTypeInstance)
        {
            if (string.IsNullOrEmpty(RootPath) || string.IsNullOrEmpty(path)) return null;
            string key = systemTypeInstance.FullName + ":" + path;
            Object o;
            if (s_Cache.TryGetValue(key, out o) && o) return o;
            o = null;
            string file = Path.Combine(RootPath, path + ".prefab");
            // Only a GameObject, or a type it derives from, is ever made here. Any other asked
            // type gives null even when the file exists, while Unity loads the asset of that type.
            if (systemTypeInstance.IsAssignableFrom(typeof(GameObject)) && File.Exists(file))
                o = new GameObject(Path.GetFileName(path), true);
            if (o != null) s_Cache[key] = o;
            return o;
        }
    }

    // Records what it is asked to draw (Engine.DrawGizmos clears the record and calls OnDrawGizmos).
    public static partial class Gizmos
    {
        public struct Call
        {
            public string kind;
            public Vector3 from, to;
            public Color color;
        }
        public static readonly List<Call> Calls = new List<Call>();
        public static Color color { get; set; } = Color.white;
        public static void DrawLine(Vector3 from, Vector3 to) { Calls.Add(new Call { kind = "Line", from = from, to = to, color = color }); }
    }

    [AttributeUsage(AttributeTargets.Field)] public sealed partial class SerializeField : Attribute { }
    [AttributeUsage(AttributeTargets.Field)] public sealed partial class HideInInspector : Attribute { }
    [AttributeUsage(AttributeTargets.Field, AllowMultiple = true)]
    public partial class HeaderAttribute : Attribute { public readonly string header; public HeaderAttribute(string header) { this.header = header; } }
    [AttributeUsage(AttributeTargets.Field)]
    public sealed partial class RangeAttribute : Attribute { public readonly float min, max; public RangeAttribute(float min, float max) { this.min = min; this.max = max; } }
    [AttributeUsage(AttributeTargets.Field)]
    public partial class TooltipAttribute : Attribute { public readonly string tooltip; public TooltipAttribute(string tooltip) { this.tooltip = tooltip; } }
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = true)]
    public sealed partial class ContextMenu : Attribute { public ContextMenu(string itemName) { } }
    [AttributeUsage(AttributeTargets.Class)] public sealed partial class ExecuteInEditMode : Attribute { }
    [AttributeUsage(AttributeTargets.Class)] public sealed partial class DisallowMultipleComponent : Attribute { }
    [AttributeUsage(AttributeTargets.Class)]
    public sealed partial class AddComponentMenu : Attribute { public AddComponentMenu(string menuName) { } }
    // AddComponent adds the required components first.
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed partial class RequireComponent : Attribute
    {
        internal Type m_Type0;
        public RequireComponent(Type requiredComponent) { m_Type0 = requiredComponent; }
    }
}
