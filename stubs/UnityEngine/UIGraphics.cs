// Stand-in for UnityEngine.UI graphics: Graphic, Text, VertexHelper, BaseMeshEffect, Shadow (meshes as vertex lists; nothing renders).
using System;
using System.Collections.Generic;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    public enum CanvasUpdate { Prelayout, Layout, PostLayout, PreRender, LatePreRender }

    /// <summary>
    /// A graphic whose vertices changed is rebuilt in its LateUpdate (where the engine would rebuild
    /// it before rendering): OnPopulateMesh, then every BaseMeshEffect on the object; the result is
    /// kept in renderedVertices as a triangle stream.
    /// </summary>
    public partial class Graphic : UIBehaviour
    {
        private bool m_VertsDirty = true;

        public Color color { get; set; } = Color.white;
        public RectTransform rectTransform { get { return GetComponent<RectTransform>(); } }
        public List<UIVertex> renderedVertices { get; private set; } = new List<UIVertex>();

        public virtual void SetVerticesDirty() { m_VertsDirty = true; }
        public virtual void SetLayoutDirty() { }   // no layout pass here

        public virtual void Rebuild(CanvasUpdate update)
        {
            var vh = new VertexHelper();
            OnPopulateMesh(vh);
            foreach (BaseMeshEffect effect in GetComponents<BaseMeshEffect>()) effect.ModifyMesh(vh);
            var stream = new List<UIVertex>();
            vh.GetUIVertexStream(stream);
            renderedVertices = stream;
            m_VertsDirty = false;
        }

        protected virtual void OnPopulateMesh(VertexHelper vh) { vh.Clear(); }

        protected virtual void LateUpdate()
        {
            if (m_VertsDirty) Rebuild(CanvasUpdate.PreRender);
        }
    }

    public partial class MaskableGraphic : Graphic { }

    /// <summary>
    /// Plain text rule of the stand-in: every character (a line break too) takes a fontSize x fontSize
    /// cell; a line that overflows the rect's width wraps. preferredHeight = lines x fontSize (0 for no
    /// text). The mesh has one quad per character, laid out from the rect's top-left, breaking at '\n'.
    /// </summary>
    public partial class Text : MaskableGraphic
    {
        [SerializeField] protected string m_Text = string.Empty;

        public int fontSize { get; set; } = 14;

        public virtual string text
        {
            get { return m_Text; }
            set { m_Text = value; SetVerticesDirty(); }
        }

        public virtual float preferredHeight
        {
            get
            {
                if (string.IsNullOrEmpty(text)) return 0f;
                float width = rectTransform.rect.width;
                int lines = 0;
                foreach (string line in text.Split('\n'))
                    lines += width > 0f ? Math.Max(1, (int)Math.Ceiling(line.Length * fontSize / width)) : 1;
                return lines * fontSize;
            }
        }

        protected override void OnPopulateMesh(VertexHelper vh)
        {
            vh.Clear();
            Rect r = rectTransform.rect;
            int row = 0, col = 0;
            foreach (char c in text ?? string.Empty)
            {
                float x = r.xMin + col * fontSize, y = r.yMax - row * fontSize;
                int first = vh.currentVertCount;
                vh.AddVert(new UIVertex { position = new Vector3(x, y, 0f), color = color });
                vh.AddVert(new UIVertex { position = new Vector3(x + fontSize, y, 0f), color = color });
                vh.AddVert(new UIVertex { position = new Vector3(x + fontSize, y - fontSize, 0f), color = color });
                vh.AddVert(new UIVertex { position = new Vector3(x, y - fontSize, 0f), color = color });
                vh.AddTriangle(first, first + 1, first + 2);
                vh.AddTriangle(first + 2, first + 3, first);
                if (c == '\n') { row++; col = 0; } else col++;
            }
        }
    }

    /// <summary>Vertices plus triangle indices (a quad is 4 vertices and 6 indices).</summary>
    public partial class VertexHelper
    {
        private readonly List<UIVertex> m_Verts = new List<UIVertex>();
        private readonly List<int> m_Indices = new List<int>();

        public int currentVertCount { get { return m_Verts.Count; } }
        public int currentIndexCount { get { return m_Indices.Count; } }

        public void Clear() { m_Verts.Clear(); m_Indices.Clear(); }
        public void AddVert(UIVertex v) { m_Verts.Add(v); }
        public void AddTriangle(int idx0, int idx1, int idx2) { m_Indices.Add(idx0); m_Indices.Add(idx1); m_Indices.Add(idx2); }
        public void SetUIVertex(UIVertex vertex, int i) { m_Verts[i] = vertex; }

        public void GetUIVertexStream(List<UIVertex> stream)
        {
            stream.Clear();
            foreach (int i in m_Indices) stream.Add(m_Verts[i]);
        }

        public void AddUIVertexTriangleStream(List<UIVertex> verts)
        {
            foreach (UIVertex v in verts) { m_Indices.Add(m_Verts.Count); m_Verts.Add(v); }
        }
    }

    public abstract partial class BaseMeshEffect : UIBehaviour
    {
        public abstract void ModifyMesh(VertexHelper vh);
    }

    public partial class Shadow : BaseMeshEffect
    {
        public Color effectColor { get; set; } = new Color(0f, 0f, 0f, 0.5f);
        public Vector2 effectDistance { get; set; } = new Vector2(1f, -1f);
        public bool useGraphicAlpha { get; set; } = true;

        /// <summary>
        /// For each vertex in start..end, appends a copy of it and turns the one in place into the
        /// shadow (moved by x, y and coloured), so the shadows are drawn under the originals.
        /// </summary>
        protected void ApplyShadow(List<UIVertex> verts, Color color, int start, int end, float x, float y)
        {
            if (verts.Capacity < verts.Count + end - start) verts.Capacity = verts.Count + end - start;
            for (int i = start; i < end; ++i)
            {
                UIVertex vt = verts[i];
                verts.Add(vt);
                vt.position = new Vector3(vt.position.x + x, vt.position.y + y, vt.position.z);
                Color c = color;
                if (useGraphicAlpha) c.a = c.a * verts[i].color.a;
                vt.color = c;
                verts[i] = vt;
            }
        }

        public override void ModifyMesh(VertexHelper vh)
        {
            if (!IsActive()) return;
            var output = new List<UIVertex>();
            vh.GetUIVertexStream(output);
            ApplyShadow(output, effectColor, 0, output.Count, effectDistance.x, effectDistance.y);
            vh.Clear();
            vh.AddUIVertexTriangleStream(output);
        }
    }
}
