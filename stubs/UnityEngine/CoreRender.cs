// Stand-in for the UnityEngine engine API: Material, TextMesh (held data only; nothing renders), UnityAction.
namespace UnityEngine
{
    public partial class Material : Object { }

    public partial class TextMesh : Component
    {
        public string text { get; set; }
    }
}

namespace UnityEngine.Events
{
    public delegate void UnityAction();
    public delegate void UnityAction<T0>(T0 arg0);
}
