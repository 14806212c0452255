// Stand-in for the engine's nested delegate types that DelegateFactory registers (Camera, Application, AudioClip, RectTransform, Canvas, InputField), LogType, RectOffset and UI.ILayoutElement.
namespace UnityEngine
{
    public enum LogType { Error = 0, Assert = 1, Warning = 2, Log = 3, Exception = 4 }

    public partial class RectOffset { }

    public partial class Camera : Behaviour
    {
        public delegate void CameraCallback(Camera cam);
    }

    public static partial class Application
    {
        public delegate void LogCallback(string condition, string stackTrace, LogType type);
        public delegate void AdvertisingIdentifierCallback(string advertisingId, bool trackingEnabled, string errorMsg);
    }

    public partial class AudioClip : Object
    {
        public delegate void PCMReaderCallback(float[] data);
        public delegate void PCMSetPositionCallback(int position);
    }

    public partial class RectTransform : Transform
    {
        public delegate void ReapplyDrivenProperties(RectTransform driven);
    }

    public partial class Canvas : Behaviour
    {
        public delegate void WillRenderCanvases();
    }
}

namespace UnityEngine.UI
{
    public partial interface ILayoutElement { }

    public partial class InputField
    {
        public delegate char OnValidateInput(string text, int charIndex, char addedChar);
    }
}
