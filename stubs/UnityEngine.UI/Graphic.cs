// Stand-in for Unity's UnityEngine.UI graphics: Graphic, MaskableGraphic, Image, RawImage, Text,
// FontData. Plain holders of what the code sets and reads; nothing is drawn.
using System.Collections.Generic;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    public abstract class Graphic : UIBehaviour
    {
        [SerializeField] protected Material m_Material;
        [SerializeField] private Color m_Color = Color.white;
        [SerializeField] private bool m_RaycastTarget = true;

        public virtual Color color { get { return m_Color; } set { m_Color = value; } }
        public virtual bool raycastTarget { get { return m_RaycastTarget; } set { m_RaycastTarget = value; } }
        public virtual Material material { get { return m_Material; } set { m_Material = value; } }
        /// <summary>
        /// Always null here. Unity's Graphic gives a plain white texture instead.
        /// </summary>
        public virtual Texture mainTexture { get { return null; } }
        public RectTransform rectTransform { get { return GetComponent<RectTransform>(); } }
        public Canvas canvas { get { return GetComponentInParent<Canvas>(); } }

        /// <summary>
        /// Builds the quad of this graphic's rect and hands it to every mesh modifier on the
        /// object, as a rebuild would.
        /// </summary>
        public virtual void SetVerticesDirty()
        {
            // The mesh is built at once and then dropped. Unity only registers the graphic for a
            // rebuild at the next canvas update.
            VertexHelper vh = new VertexHelper();
            OnPopulateMesh(vh);
            foreach (IMeshModifier modifier in GetComponents<IMeshModifier>())
                modifier.ModifyMesh(vh);
        }

        /// <summary>
        /// Only the vertices are rebuilt. Unity's SetAllDirty also marks the layout and the
        /// material dirty.
        /// </summary>
        public virtual void SetAllDirty() { SetVerticesDirty(); }

        protected virtual void OnPopulateMesh(VertexHelper vh)
        {
            RectTransform rt = rectTransform;
            Rect r = rt != null ? rt.rect : new Rect(0, 0, 0, 0);
            Color32 c = color;
            vh.Clear();
            vh.AddVert(new Vector3(r.xMin, r.yMin), c, new Vector2(0f, 0f));
            vh.AddVert(new Vector3(r.xMin, r.yMax), c, new Vector2(0f, 1f));
            vh.AddVert(new Vector3(r.xMax, r.yMax), c, new Vector2(1f, 1f));
            vh.AddVert(new Vector3(r.xMax, r.yMin), c, new Vector2(1f, 0f));
            vh.AddTriangle(0, 1, 2);
            vh.AddTriangle(2, 3, 0);
        }

        public virtual void SetNativeSize() { }
    }

    public abstract class MaskableGraphic : Graphic
    {
        [SerializeField] private bool m_Maskable = true;
        public bool maskable { get { return m_Maskable; } set { m_Maskable = value; } }
    }

    public class Image : MaskableGraphic, ILayoutElement
    {
        public enum Type { Simple, Sliced, Tiled, Filled }
        public enum FillMethod { Horizontal, Vertical, Radial90, Radial180, Radial360 }

        [SerializeField] private Sprite m_Sprite;
        [SerializeField] private float m_FillAmount = 1.0f;

        public Sprite sprite { get { return m_Sprite; } set { m_Sprite = value; } }
        public Sprite overrideSprite { get; set; }
        public Type type { get; set; }
        public FillMethod fillMethod { get; set; }
        public bool preserveAspect { get; set; }
        public float fillAmount { get { return m_FillAmount; } set { m_FillAmount = Mathf.Clamp01(value); } }
        /// <summary>
        /// Null when neither sprite is set. Unity's Image then gives the material's main texture,
        /// or a plain white texture.
        /// </summary>
        public override Texture mainTexture
        {
            get
            {
                Sprite s = overrideSprite != null ? overrideSprite : sprite;
                return s != null ? s.texture : null;
            }
        }

        /// <summary>
        /// Gives the full sprite rect width. Unity divides this by the sprite's pixels per unit
        /// over the canvas reference pixels per unit, so the two agree only when that ratio is 1.
        /// </summary>
        public virtual float preferredWidth
        {
            get { Sprite s = overrideSprite != null ? overrideSprite : sprite; return s != null ? s.rect.width : 0f; }
        }

        public virtual float preferredHeight
        {
            get { Sprite s = overrideSprite != null ? overrideSprite : sprite; return s != null ? s.rect.height : 0f; }
        }

        public override void SetNativeSize()
        {
            RectTransform rt = rectTransform;
            if (rt != null && (overrideSprite != null || sprite != null))
                rt.sizeDelta = new Vector2(preferredWidth, preferredHeight);
        }
    }

    public class RawImage : MaskableGraphic
    {
        [SerializeField] private Texture m_Texture;
        [SerializeField] private Rect m_UVRect = new Rect(0f, 0f, 1f, 1f);

        public Texture texture { get { return m_Texture; } set { m_Texture = value; } }
        public Rect uvRect { get { return m_UVRect; } set { m_UVRect = value; } }
        public override Texture mainTexture { get { return m_Texture; } }
    }

    [System.Serializable]
    public class FontData
    {
        public Font font;
        public int fontSize = 14;
        public FontStyle fontStyle;
        public TextAnchor alignment = TextAnchor.UpperLeft;
        public bool richText = true;
        public float lineSpacing = 1f;
        public static FontData defaultFontData { get { return new FontData(); } }
    }

    public class Text : MaskableGraphic, ILayoutElement
    {
        [SerializeField] private FontData m_FontData = FontData.defaultFontData;
        [SerializeField] protected string m_Text = string.Empty;

        public virtual string text { get { return m_Text; } set { m_Text = value ?? string.Empty; } }
        public Font font { get { return m_FontData.font; } set { m_FontData.font = value; } }
        public int fontSize { get { return m_FontData.fontSize; } set { m_FontData.fontSize = value; } }
        public FontStyle fontStyle { get { return m_FontData.fontStyle; } set { m_FontData.fontStyle = value; } }
        public TextAnchor alignment { get { return m_FontData.alignment; } set { m_FontData.alignment = value; } }
        public bool supportRichText { get { return m_FontData.richText; } set { m_FontData.richText = value; } }
        public float lineSpacing { get { return m_FontData.lineSpacing; } set { m_FontData.lineSpacing = value; } }

        /// <summary>
        /// Width of the longest line with every character taken as wide as the font size (half for
        /// ASCII), rich-text tags left out. No font is rasterised here.
        /// </summary>
        public virtual float preferredWidth
        {
            get
            {
                float widest = 0f;
                foreach (string line in PlainText().Split('\n'))
                    widest = Mathf.Max(widest, LineWidth(line));
                return widest;
            }
        }

        /// <summary>Line count, with lines wrapped at the rect's width, times the line height.</summary>
        public virtual float preferredHeight
        {
            get
            {
                RectTransform rt = rectTransform;
                float width = rt != null ? rt.rect.width : 0f;
                int lines = 0;
                foreach (string line in PlainText().Split('\n'))
                {
                    float w = LineWidth(line);
                    lines += width > 0f && w > width ? Mathf.CeilToInt(w / width) : 1;
                }
                return lines * fontSize * lineSpacing;
            }
        }

        private float LineWidth(string line)
        {
            float w = 0f;
            foreach (char ch in line) w += ch < 128 ? fontSize * 0.5f : fontSize;
            return w;
        }

        private string PlainText()
        {
            string s = m_Text ?? string.Empty;
            return supportRichText ? System.Text.RegularExpressions.Regex.Replace(s, "<[^>]*>", string.Empty) : s;
        }
    }
}
