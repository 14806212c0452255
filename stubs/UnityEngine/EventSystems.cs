// Stand-in for UnityEngine.EventSystems: EventSystem selection, pointer event data, the pointer input modules.
using System.Collections.Generic;

namespace UnityEngine
{
    /// <summary>Mouse state the host sets (SetMouseButton, mousePosition); a press or release counts for the next frame the engine runs.</summary>
    public static partial class Input
    {
        static readonly int[] downFrame = { -1, -1, -1 }, upFrame = { -1, -1, -1 };

        public static Vector3 mousePosition { get; set; }

        public static void SetMouseButton(int button, bool pressed)
        {
            (pressed ? downFrame : upFrame)[button] = Time.frameCount + 1;
        }

        public static bool GetMouseButtonDown(int button) { return downFrame[button] == Time.frameCount; }

        public static bool GetMouseButtonUp(int button) { return upFrame[button] == Time.frameCount; }
    }
}

namespace UnityEngine.EventSystems
{
    public partial class UIBehaviour : MonoBehaviour
    {
        protected virtual void Awake() { }
        protected virtual void OnEnable() { }
        protected virtual void Start() { }
        protected virtual void OnDisable() { }
        protected virtual void OnDestroy() { }

        public virtual bool IsActive() { return isActiveAndEnabled; }
    }

    public partial class EventSystem : UIBehaviour
    {
        public static EventSystem current { get; set; }

        public GameObject currentSelectedGameObject { get; private set; }

        public void SetSelectedGameObject(GameObject selected, BaseEventData pointer)
        {
            // The pointer argument is ignored and no select or deselect event is sent to the new
            // or old object, unlike Unity's EventSystem.
            currentSelectedGameObject = selected;
        }

        protected override void OnEnable()
        {
            base.OnEnable();
            if (current == null) current = this;
        }

        protected override void OnDisable()
        {
            // Disabling the current system leaves current null even if another EventSystem is
            // enabled, where Unity falls back to another enabled one.
            if (current == this) current = null;
            base.OnDisable();
        }
    }

    public partial class BaseEventData
    {
        private readonly EventSystem m_EventSystem;

        public BaseEventData(EventSystem eventSystem) { m_EventSystem = eventSystem; }

        public GameObject selectedObject
        {
            get { return m_EventSystem.currentSelectedGameObject; }
            set { m_EventSystem.SetSelectedGameObject(value, this); }
        }
    }

    public partial class PointerEventData : BaseEventData
    {
        public enum InputButton { Left, Right, Middle }
        public enum FramePressState { Pressed, Released, PressedAndReleased, NotChanged }

        public PointerEventData(EventSystem eventSystem) : base(eventSystem) { }

        public int pointerId { get; set; }
        public Vector2 position { get; set; }
        public InputButton button { get; set; }
    }

    public interface IPointerDownHandler { void OnPointerDown(PointerEventData eventData); }
    public interface IPointerUpHandler { void OnPointerUp(PointerEventData eventData); }
    public interface IPointerClickHandler { void OnPointerClick(PointerEventData eventData); }

    public abstract partial class BaseRaycaster : UIBehaviour
    {
        public abstract Camera eventCamera { get; }
    }

    public abstract partial class BaseInputModule : UIBehaviour
    {
        protected EventSystem eventSystem { get { return GetComponent<EventSystem>(); } }
    }

    /// <summary>Keeps one PointerEventData per pointer id; the mouse is id -1 (kMouseLeftId).</summary>
    public abstract partial class PointerInputModule : BaseInputModule
    {
        public const int kMouseLeftId = -1;

        protected Dictionary<int, PointerEventData> m_PointerData = new Dictionary<int, PointerEventData>();
        private readonly MouseState m_MouseState = new MouseState();

        protected PointerEventData.FramePressState StateForMouseButton(int buttonId)
        {
            bool pressed = Input.GetMouseButtonDown(buttonId), released = Input.GetMouseButtonUp(buttonId);
            if (pressed && released) return PointerEventData.FramePressState.PressedAndReleased;
            if (pressed) return PointerEventData.FramePressState.Pressed;
            if (released) return PointerEventData.FramePressState.Released;
            return PointerEventData.FramePressState.NotChanged;
        }

        protected virtual MouseState GetMousePointerEventData()
        {
            if (!m_PointerData.TryGetValue(kMouseLeftId, out var data))
                m_PointerData[kMouseLeftId] = data = new PointerEventData(eventSystem) { pointerId = kMouseLeftId };
            data.position = new Vector2(Input.mousePosition.x, Input.mousePosition.y);
            data.button = PointerEventData.InputButton.Left;
            // Only the left button is filled in and no raycast is made, while Unity's module also
            // fills the right and middle buttons and the hit under the pointer.
            m_MouseState.GetButtonState(PointerEventData.InputButton.Left).eventData =
                new MouseButtonEventData { buttonState = StateForMouseButton(0), buttonData = data };
            return m_MouseState;
        }

        protected partial class ButtonState
        {
            public PointerEventData.InputButton button;
            public MouseButtonEventData eventData;
        }

        protected partial class MouseState
        {
            private readonly List<ButtonState> m_TrackedButtons = new List<ButtonState>();

            public ButtonState GetButtonState(PointerEventData.InputButton button)
            {
                var state = m_TrackedButtons.Find(b => b.button == button);
                if (state == null) m_TrackedButtons.Add(state = new ButtonState { button = button });
                return state;
            }
        }

        public partial class MouseButtonEventData
        {
            public PointerEventData.FramePressState buttonState;
            public PointerEventData buttonData;
        }
    }

    public partial class StandaloneInputModule : PointerInputModule { }
}
