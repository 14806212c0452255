// Stand-in for the UnityEngine engine API: the editor clipboard (GUIUtility.systemCopyBuffer, TextEditor.Copy) kept in this process, and JsonUtility.ToJson.
using System.Collections.Generic;
using System.Reflection;
using System.Text.Encodings.Web;
using System.Text.Json;

namespace UnityEngine
{
    public partial class GUIUtility
    {
        public static string systemCopyBuffer { get; set; } = string.Empty;
    }

    public partial class TextEditor
    {
        public string text { get; set; } = string.Empty;
        bool m_Selected;

        // Focusing selects the whole text, as the editor's text field does.
        public void OnFocus() { m_Selected = true; }

        public void Copy()
        {
            if (m_Selected) GUIUtility.systemCopyBuffer = text;
        }
    }

    public static partial class JsonUtility
    {
        static readonly JsonSerializerOptions s_Options = new JsonSerializerOptions { Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping };

        // The object's public fields in declaration order, as the engine writes them.
        public static string ToJson(object obj)
        {
            var parts = new List<string>();
            foreach (FieldInfo f in obj.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public))
                parts.Add(JsonSerializer.Serialize(f.Name, s_Options) + ":" + JsonSerializer.Serialize(f.GetValue(obj), f.FieldType, s_Options));
            return "{" + string.Join(",", parts) + "}";
        }
    }
}
