// Stand-in for the UnityEngine engine API: the IMGUI calls (GUI, GUISkin, GUIStyle) with host-side clicks and typing.
using System.Collections.Generic;

namespace UnityEngine
{
    /// <summary>
    /// Immediate-mode GUI driven by the host: GUI.Click(text) makes the Button or Toggle with that
    /// text answer as clicked, GUI.Type(label, text) makes the TextField drawn after the Label with
    /// that text return text. Both hold for the next OnGUI pass of the frame loop only.
    /// </summary>
    public static partial class GUI
    {
        static GUISkin skin_ = new GUISkin();
        static HashSet<string> clicks = new HashSet<string>();
        static Dictionary<string, string> typed = new Dictionary<string, string>();
        static HashSet<string> pendingClicks = new HashSet<string>();
        static Dictionary<string, string> pendingTyped = new Dictionary<string, string>();
        static string lastLabel;
        static int groups;

        public static GUISkin skin { get { return skin_; } }

        public static void Click(string text) { pendingClicks.Add(text); }
        public static void Type(string label, string text) { pendingTyped[label] = text; }

        /// <summary>The frame loop calls this around its OnGUI pass.</summary>
        internal static void BeginPass()
        {
            clicks = pendingClicks; pendingClicks = new HashSet<string>();
            typed = pendingTyped; pendingTyped = new Dictionary<string, string>();
            lastLabel = null;
            groups = 0;
        }

        public static bool Button(Rect position, string text) { return clicks.Remove(text); }

        public static bool Toggle(Rect position, bool value, string text) { return clicks.Remove(text) ? !value : value; }

        public static void Label(Rect position, string text) { lastLabel = text; }

        public static void Box(Rect position, string text) { }

        public static string TextField(Rect position, string text)
        {
            string t;
            if (lastLabel != null && typed.TryGetValue(lastLabel, out t))
            {
                typed.Remove(lastLabel);
                return t;
            }
            return text;
        }

        public static void BeginGroup(Rect position) { groups++; }

        public static void EndGroup()
        {
            if (groups == 0) throw new System.ArgumentException("EndGroup without BeginGroup");
            groups--;
        }
    }

    public partial class GUISkin
    {
        public GUIStyle label = new GUIStyle();
    }

    public partial class GUIStyle
    {
        public GUIStyleState normal = new GUIStyleState();
    }

    public partial class GUIStyleState
    {
        public Color textColor;
    }
}
