// Stand-in for a third-party endless scroll list (InfiniteScroll and its vertical kind
// InfiniteVerticalScroll), written from the game's subclasses in src/SLGGame. Items are copies of
// tempItem laid one after another along the scroll axis.
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public abstract class InfiniteScroll : ScrollRect
    {
        /// <summary>Template copied for each item.</summary>
        public RectTransform tempItem;

        /// <summary>Number of items the list shows.</summary>
        public int count;

        private readonly List<RectTransform> m_Items = new List<RectTransform>();

        protected abstract float GetSpacing();
        protected abstract float GetSize(RectTransform item);
        protected abstract float GetDimension(Vector2 vector);
        protected abstract Vector2 GetVector(float value);
        protected abstract float GetPos(RectTransform item);
        protected abstract int OneOrMinusOne();

        /// <summary>Fills item _itemIdx; _isInit is true when the item has just been created.</summary>
        protected virtual void SetNewItemSize(RectTransform _transform, int _itemIdx, bool _isInit = true) { }

        private bool isHorizontalAxis { get { return GetDimension(new Vector2(1f, 0f)) != 0f; } }

        /// <summary>
        /// Makes exactly count items (new ones copied from tempItem), fills each one, places them
        /// one after another and sizes the content to hold them all.
        /// </summary>
        public void Init()
        {
            if (content == null) return;
            while (m_Items.Count > Mathf.Max(0, count))
            {
                RectTransform last = m_Items[m_Items.Count - 1];
                m_Items.RemoveAt(m_Items.Count - 1);
                if (last != null) Destroy(last.gameObject);
            }
            float offset = 0f;
            for (int i = 0; i < count; i++)
            {
                bool isNew = i >= m_Items.Count;
                if (isNew) m_Items.Add(CreateItem());
                RectTransform item = m_Items[i];
                SetNewItemSize(item, i, isNew);
                item.anchoredPosition = GetVector(offset) * OneOrMinusOne();
                offset += GetSize(item);
            }
            Vector2 size = content.sizeDelta;
            if (isHorizontalAxis) size.x = offset; else size.y = offset;
            content.sizeDelta = size;
        }

        private RectTransform CreateItem()
        {
            GameObject go = tempItem != null ? Instantiate(tempItem.gameObject) : new GameObject("Item");
            go.SetActive(true);
            go.transform.SetParent(content, false);
            RectTransform item = go.GetComponent<RectTransform>();
            return item != null ? item : go.AddComponent<RectTransform>();
        }

        /// <summary>Destroys every item.</summary>
        public void ClearAll()
        {
            foreach (RectTransform item in m_Items)
                if (item != null) Destroy(item.gameObject);
            m_Items.Clear();
        }

        /// <summary>Scrolls to the last item: the bottom of a vertical list, the right end of a horizontal one.</summary>
        public void MoveToBottom()
        {
            if (isHorizontalAxis) horizontalNormalizedPosition = 1f;
            else verticalNormalizedPosition = 0f;
        }
    }

    /// <summary>Items run downward; each one is as tall as its LayoutElement's minHeight plus the spacing.</summary>
    public class InfiniteVerticalScroll : InfiniteScroll
    {
        private float spacing = -1;
        protected Dictionary<RectTransform, LayoutElement> layoutElementDic;

        protected override float GetSpacing()
        {
            if (spacing == -1)
            {
                VerticalLayoutGroup group = content.GetComponent<VerticalLayoutGroup>();
                spacing = group != null ? group.spacing : 0f;
            }
            return spacing;
        }

        protected override float GetSize(RectTransform item)
        {
            LayoutElement element = item.GetComponent<LayoutElement>();
            return (element != null ? element.minHeight : item.rect.height) + GetSpacing();
        }

        protected override float GetDimension(Vector2 vector) { return vector.y; }
        protected override Vector2 GetVector(float value) { return new Vector2(0f, value); }
        protected override float GetPos(RectTransform item) { return item.localPosition.y + content.localPosition.y; }
        protected override int OneOrMinusOne() { return -1; }
    }
}
