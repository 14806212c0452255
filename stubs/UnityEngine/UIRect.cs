// Stand-in for UnityEngine's RectTransform, RectTransformUtility, CanvasGroup, LayerMask and UIVertex.
using System;

namespace UnityEngine
{
    /// <summary>
    /// A Transform with a rect. localPosition (the pivot, relative to the parent's pivot) is what it
    /// stores; anchoredPosition is derived from it. The rect's size is sizeDelta plus the anchor spread
    /// times the parent rect's size. Changing anchors or pivot leaves localPosition as it is.
    /// </summary>
    public partial class RectTransform : Transform
    {
        public Vector2 anchorMin { get; set; } = new Vector2(0.5f, 0.5f);
        public Vector2 anchorMax { get; set; } = new Vector2(0.5f, 0.5f);
        public Vector2 pivot { get; set; } = new Vector2(0.5f, 0.5f);
        public Vector2 sizeDelta { get; set; } = new Vector2(100f, 100f);

        public Rect rect
        {
            get
            {
                Vector2 parentSize = parent is RectTransform p ? new Vector2(p.rect.width, p.rect.height) : Vector2.zero;
                float w = sizeDelta.x + (anchorMax.x - anchorMin.x) * parentSize.x;
                float h = sizeDelta.y + (anchorMax.y - anchorMin.y) * parentSize.y;
                return new Rect(-pivot.x * w, -pivot.y * h, w, h);
            }
        }

        // The anchor reference point in the parent's local space.
        Vector2 AnchorReference()
        {
            if (!(parent is RectTransform p)) return Vector2.zero;
            Rect r = p.rect;
            return new Vector2(r.x + r.width * Mathf.Lerp(anchorMin.x, anchorMax.x, pivot.x),
                               r.y + r.height * Mathf.Lerp(anchorMin.y, anchorMax.y, pivot.y));
        }

        public Vector2 anchoredPosition
        {
            get { Vector2 a = AnchorReference(); return new Vector2(localPosition.x - a.x, localPosition.y - a.y); }
            set { Vector2 a = AnchorReference(); localPosition = new Vector3(value.x + a.x, value.y + a.y, localPosition.z); }
        }

        /// <summary>Bottom-left, top-left, top-right, bottom-right, in world space.</summary>
        public void GetWorldCorners(Vector3[] fourCornersArray)
        {
            Rect r = rect;
            fourCornersArray[0] = TransformPoint(new Vector3(r.xMin, r.yMin, 0f));
            fourCornersArray[1] = TransformPoint(new Vector3(r.xMin, r.yMax, 0f));
            fourCornersArray[2] = TransformPoint(new Vector3(r.xMax, r.yMax, 0f));
            fourCornersArray[3] = TransformPoint(new Vector3(r.xMax, r.yMin, 0f));
        }
    }

    public static partial class RectTransformUtility
    {
        /// <summary>Bounds, in trans's space, of the rects of trans and its active children.</summary>
        public static Bounds CalculateRelativeRectTransformBounds(Transform trans)
        {
            RectTransform[] rects = trans.GetComponentsInChildren<RectTransform>();
            if (rects.Length == 0) return new Bounds(Vector3.zero, Vector3.zero);
            var min = new Vector3(float.MaxValue, float.MaxValue, float.MaxValue);
            var max = new Vector3(float.MinValue, float.MinValue, float.MinValue);
            var corners = new Vector3[4];
            foreach (RectTransform rt in rects)
            {
                rt.GetWorldCorners(corners);
                foreach (Vector3 c in corners)
                {
                    Vector3 v = trans.InverseTransformPoint(c);
                    min = new Vector3(Mathf.Min(min.x, v.x), Mathf.Min(min.y, v.y), Mathf.Min(min.z, v.z));
                    max = new Vector3(Mathf.Max(max.x, v.x), Mathf.Max(max.y, v.y), Mathf.Max(max.z, v.z));
                }
            }
            return new Bounds((min + max) * 0.5f, max - min);
        }
    }

    public sealed partial class CanvasGroup : Behaviour
    {
        private float m_Alpha = 1f;

        public float alpha { get { return m_Alpha; } set { m_Alpha = Mathf.Clamp01(value); } }
    }

    /// <summary>Layers by name: the engine's built-in ones (UI is 5).</summary>
    public partial struct LayerMask
    {
        static readonly string[] builtIn = { "Default", "TransparentFX", "Ignore Raycast", "", "Water", "UI" };

        private int m_Mask;

        public static int NameToLayer(string layerName)
        {
            return string.IsNullOrEmpty(layerName) ? -1 : Array.IndexOf(builtIn, layerName);
        }

        public static implicit operator int(LayerMask mask) { return mask.m_Mask; }
        public static implicit operator LayerMask(int intVal) { return new LayerMask { m_Mask = intVal }; }
    }

    public partial struct UIVertex
    {
        public Vector3 position;
        public Color color;
    }
}
