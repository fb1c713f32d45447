// Stand-in for the third-party recycling scroll list base class LoopScrollRect (namespace
// UnityEngine.UI), written from its subclass in src/UnityEngine/UI and its callers. Cells are
// copies of a template; only the cells that overlap the view (plus the threshold) exist.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine.UI
{
    public abstract class LoopScrollRect : ScrollRect
    {
        /// <summary>Template copied for each cell; a cell is told its index through ScrollCellIndex(int).</summary>
        public GameObject cellTemplate;

        /// <summary>Number of cells in the list; a negative count means endless.</summary>
        public int totalCount;

        protected float threshold = 0;
        protected int directionSign = 0;
        protected GridLayoutGroup m_GridLayout = null;
        protected int itemTypeStart = 0;
        protected int itemTypeEnd = 0;

        private readonly List<RectTransform> m_Cells = new List<RectTransform>();
        private readonly List<float> m_CellSizes = new List<float>();

        /// <summary>Gap between two cells along the scroll axis, from the content's layout group.</summary>
        protected float contentSpacing
        {
            get
            {
                if (content == null) return 0f;
                if (m_GridLayout != null) return GetDimension(m_GridLayout.spacing);
                HorizontalOrVerticalLayoutGroup group = content.GetComponent<HorizontalOrVerticalLayoutGroup>();
                return group != null ? group.spacing : 0f;
            }
        }

        private int cellsPerLine
        {
            get { return m_GridLayout != null ? Mathf.Max(1, m_GridLayout.constraintCount) : 1; }
        }

        protected abstract float GetSize(RectTransform item);
        protected abstract float GetDimension(Vector2 vector);
        protected abstract Vector2 GetVector(float value);
        protected abstract bool UpdateItems(Bounds viewBounds, Bounds contentBounds);

        protected override void Awake()
        {
            base.Awake();
            if (content != null) m_GridLayout = content.GetComponent<GridLayoutGroup>();
        }

        /// <summary>Drops every cell and fills the view again starting with cell offset.</summary>
        public void RefillCells(int offset = 0)
        {
            ClearCells();
            if (content == null) return;
            itemTypeStart = itemTypeEnd = totalCount >= 0 ? Mathf.Clamp(offset, 0, Mathf.Max(0, totalCount)) : offset;
            // The content goes back to its start along the scroll axis.
            Vector2 pos = content.anchoredPosition;
            if (GetDimension(new Vector2(1, 0)) != 0) pos.x = 0f; else pos.y = 0f;
            content.anchoredPosition = pos;
            UpdateItems(GetViewBounds(), GetContentBounds());
        }

        public void ClearCells()
        {
            foreach (RectTransform cell in m_Cells)
                if (cell != null) Destroy(cell.gameObject);
            m_Cells.Clear();
            m_CellSizes.Clear();
            itemTypeStart = itemTypeEnd = 0;
            if (content != null) SetContentLength(0f);
        }

        protected virtual void LateUpdate()
        {
            if (content != null && m_Cells.Count > 0) UpdateItems(GetViewBounds(), GetContentBounds());
        }

        protected float NewItemAtStart()
        {
            if (totalCount >= 0 && itemTypeStart - cellsPerLine < 0) return 0f;
            float size = 0f;
            for (int i = 0; i < cellsPerLine; i++)
            {
                itemTypeStart--;
                RectTransform cell = CreateCell(itemTypeStart, true);
                size = Mathf.Max(size, GetSize(cell));
            }
            m_CellSizes.Insert(0, size);
            SetContentLength(ContentLength() + size);
            // The content moves back by the new line so the cells already shown stay in place.
            content.anchoredPosition += GetVector(size) * -directionSign;
            return size;
        }

        protected float DeleteItemAtStart()
        {
            // The last line stays, so the list never empties itself.
            if (m_CellSizes.Count <= 1) return 0f;
            float size = m_CellSizes[0];
            m_CellSizes.RemoveAt(0);
            for (int i = 0; i < cellsPerLine && m_Cells.Count > 0; i++)
            {
                Destroy(m_Cells[0].gameObject);
                m_Cells.RemoveAt(0);
                itemTypeStart++;
            }
            SetContentLength(ContentLength() - size);
            content.anchoredPosition -= GetVector(size) * -directionSign;
            return size;
        }

        protected float NewItemAtEnd()
        {
            if (totalCount >= 0 && itemTypeEnd >= totalCount) return 0f;
            float size = 0f;
            for (int i = 0; i < cellsPerLine; i++)
            {
                if (totalCount >= 0 && itemTypeEnd >= totalCount) break;
                RectTransform cell = CreateCell(itemTypeEnd, false);
                itemTypeEnd++;
                size = Mathf.Max(size, GetSize(cell));
            }
            m_CellSizes.Add(size);
            SetContentLength(ContentLength() + size);
            return size;
        }

        protected float DeleteItemAtEnd()
        {
            if (m_CellSizes.Count <= 1) return 0f;
            float size = m_CellSizes[m_CellSizes.Count - 1];
            m_CellSizes.RemoveAt(m_CellSizes.Count - 1);
            int inLastLine = (itemTypeEnd - itemTypeStart) % cellsPerLine;
            if (inLastLine == 0) inLastLine = cellsPerLine;
            for (int i = 0; i < inLastLine && m_Cells.Count > 0; i++)
            {
                Destroy(m_Cells[m_Cells.Count - 1].gameObject);
                m_Cells.RemoveAt(m_Cells.Count - 1);
                itemTypeEnd--;
            }
            SetContentLength(ContentLength() - size);
            return size;
        }

        /// <summary>
        /// Each cell is a new copy of cellTemplate, and a deleted cell is destroyed. The library
        /// takes its cells from a pool and gives them back to it.
        /// </summary>
        private RectTransform CreateCell(int index, bool atStart)
        {
            GameObject go = cellTemplate != null ? Instantiate(cellTemplate) : new GameObject("Cell");
            go.SetActive(true);
            go.transform.SetParent(content, false);
            RectTransform cell = go.GetComponent<RectTransform>();
            if (cell == null) cell = go.AddComponent<RectTransform>();
            if (atStart)
            {
                cell.SetAsFirstSibling();
                m_Cells.Insert(0, cell);
            }
            else
            {
                cell.SetAsLastSibling();
                m_Cells.Add(cell);
            }
            int shown = totalCount < 0 || index >= 0 ? index : index + totalCount;
            foreach (MonoBehaviour behaviour in go.GetComponents<MonoBehaviour>())
            {
                MethodInfo method = behaviour.GetType().GetMethod("ScrollCellIndex", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new[] { typeof(int) }, null);
                if (method != null) method.Invoke(behaviour, new object[] { shown });
            }
            return cell;
        }

        private float ContentLength()
        {
            return Mathf.Abs(GetDimension(content.sizeDelta));
        }

        private void SetContentLength(float length)
        {
            Vector2 size = content.sizeDelta;
            Vector2 along = GetVector(Mathf.Max(0f, length));
            if (GetDimension(new Vector2(1, 0)) != 0) size.x = Mathf.Abs(along.x); else size.y = Mathf.Abs(along.y);
            content.sizeDelta = size;
        }

        // Both rects in the view's own space, from their sizes and the content's offset.
        private Bounds GetViewBounds()
        {
            Rect r = viewRect.rect;
            return new Bounds(new Vector3(r.center.x, r.center.y, 0f), new Vector3(r.width, r.height, 0f));
        }

        private Bounds GetContentBounds()
        {
            Rect r = content.rect;
            Vector3 p = content.localPosition;
            return new Bounds(new Vector3(r.center.x + p.x, r.center.y + p.y, 0f), new Vector3(r.width, r.height, 0f));
        }
    }
}
