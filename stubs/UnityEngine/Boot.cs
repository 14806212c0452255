// Stand-in for the UnityEngine engine API: the boot scene's camera and the Internal.DefaultValue attribute.
namespace UnityEngine
{
    public partial class Camera : Behaviour
    {
        public float fieldOfView = 60f;
    }
}

namespace UnityEngine.Internal
{
    [System.AttributeUsage(System.AttributeTargets.Parameter)]
    public sealed partial class DefaultValueAttribute : System.Attribute
    {
        public DefaultValueAttribute(string value) { }
    }
}
