// Stand-in for UnityEngine.UI interaction: Selectable, Navigation, Button, ScrollRect, Scrollbar, GraphicRaycaster.
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    public partial struct Navigation
    {
        public enum Mode { None = 0, Horizontal = 1, Vertical = 2, Automatic = 3, Explicit = 4 }

        public Mode mode { get; set; }
    }

    /// <summary>A left-button press selects the object (unless navigation is None).</summary>
    public partial class Selectable : UIBehaviour, IPointerDownHandler, IPointerUpHandler
    {
        public bool interactable { get; set; } = true;
        public Navigation navigation { get; set; } = new Navigation { mode = Navigation.Mode.Automatic };

        /// <summary>
        /// Returns the flag alone. Unity's Selectable also returns false when an enclosing
        /// CanvasGroup disallows interaction.
        /// </summary>
        public virtual bool IsInteractable() { return interactable; }

        /// <summary>
        /// Only selects. Unity's version also records the press and updates the selection-state
        /// transition.
        /// </summary>
        public virtual void OnPointerDown(PointerEventData eventData)
        {
            if (eventData.button != PointerEventData.InputButton.Left) return;
            if (IsInteractable() && navigation.mode != Navigation.Mode.None && EventSystem.current != null)
                EventSystem.current.SetSelectedGameObject(gameObject, eventData);
        }

        public virtual void OnPointerUp(PointerEventData eventData) { }
    }

    public partial class Button : Selectable, IPointerClickHandler
    {
        public partial class ButtonClickedEvent : UnityEvent { }

        public ButtonClickedEvent onClick { get; set; } = new ButtonClickedEvent();

        public virtual void OnPointerClick(PointerEventData eventData)
        {
            if (eventData.button != PointerEventData.InputButton.Left) return;
            if (IsActive() && IsInteractable()) onClick.Invoke();
        }
    }

    public partial class Scrollbar : Selectable
    {
        public partial class ScrollEvent : UnityEvent<float> { }

        public ScrollEvent onValueChanged { get; set; } = new ScrollEvent();
    }

    /// <summary>
    /// The host or a test moves content (as a drag would); LateUpdate sees the move and raises
    /// onValueChanged with the normalized position. The stand-in has no inertia and no elastic clamp.
    /// </summary>
    public partial class ScrollRect : UIBehaviour
    {
        public partial class ScrollRectEvent : UnityEvent<Vector2> { }

        public RectTransform content { get; set; }
        public RectTransform viewport { get; set; }
        public bool horizontal { get; set; } = true;
        public Scrollbar horizontalScrollbar { get; set; }
        public Scrollbar verticalScrollbar { get; set; }
        public ScrollRectEvent onValueChanged { get; set; } = new ScrollRectEvent();

        private Vector3? m_PrevPosition;
        private Vector2 m_PrevSize;

        public void StopMovement() { }   // no inertia to stop

        /// <summary>
        /// Read-only here. In Unity, normalizedPosition and the two axis properties also have
        /// setters that move content.
        /// </summary>
        public Vector2 normalizedPosition { get { return new Vector2(horizontalNormalizedPosition, verticalNormalizedPosition); } }
        public float horizontalNormalizedPosition { get { return Normalized(0); } }
        public float verticalNormalizedPosition { get { return Normalized(1); } }

        // (view min - content min) / (content size - view size) along one axis, in the view's space.
        float Normalized(int axis)
        {
            RectTransform view = viewport != null ? viewport : GetComponent<RectTransform>();
            if (content == null) return 0f;
            var corners = new Vector3[4];
            content.GetWorldCorners(corners);
            Vector3 cMin = view.InverseTransformPoint(corners[0]), cMax = view.InverseTransformPoint(corners[2]);
            Rect v = view.rect;
            float viewMin = axis == 0 ? v.xMin : v.yMin, viewSize = axis == 0 ? v.width : v.height;
            float contentMin = axis == 0 ? cMin.x : cMin.y, contentSize = axis == 0 ? cMax.x - cMin.x : cMax.y - cMin.y;
            if (contentSize <= viewSize) return viewMin > contentMin ? 1f : 0f;
            return (viewMin - contentMin) / (contentSize - viewSize);
        }

        protected virtual void LateUpdate()
        {
            if (content == null) return;
            if (m_PrevPosition == content.localPosition && m_PrevSize == content.sizeDelta) return;
            m_PrevPosition = content.localPosition;
            m_PrevSize = content.sizeDelta;
            onValueChanged.Invoke(normalizedPosition);
        }
    }

    public partial class GraphicRaycaster : BaseRaycaster
    {
        public enum BlockingObjects { None = 0, TwoD = 1, ThreeD = 2, All = 3 }

        public BlockingObjects blockingObjects { get; set; } = BlockingObjects.None;

        protected LayerMask m_BlockingMask = -1;

        /// <summary>
        /// Always null in this stub. Unity returns the canvas's render camera unless the canvas is
        /// a screen-space overlay.
        /// </summary>
        public override Camera eventCamera { get { return null; } }
    }
}
