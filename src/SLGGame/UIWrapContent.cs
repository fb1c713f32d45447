using System;
using UnityEngine;
using UnityEngine.EventSystems;

namespace SLGGame
{
    /// <summary>
    /// Pages a content row one item at a time: the item at the current index is moved to the
    /// centre of the view. A drag moves the row with the finger; on release the total drag is
    /// handed to OnOffsetChange, whose owner picks the next index, and the row then glides to
    /// whatever index was set (back to the same one when the owner keeps it).
    /// OnOldIndexChange gets the index being left when a move to another index starts;
    /// OnCurIndexChange gets the index reached when the row settles.
    /// </summary>
    public class UIWrapContent : MonoBehaviour, IBeginDragHandler, IDragHandler, IEndDragHandler
    {
        public RectTransform content;
        public bool vertical;
        /// <summary>Glide speed in content units per second.</summary>
        public float speed = 3000f;

        public Action<int> OnCurIndexChange;
        public Action<int> OnOldIndexChange;
        public Action<float> OnOffsetChange;

        private int curIndex = -1;
        private int targetIndex = -1;
        private Vector2 targetPos;
        private bool isMoving;
        private bool isDragging;
        private float totalDelta;

        RectTransform Content
        {
            get { return content != null ? content : transform as RectTransform; }
        }

        /// <summary>
        /// Sets the index the row belongs at; when it differs from the current one the index being
        /// left is reported through OnOldIndexChange.
        /// </summary>
        public void SetDirtyByIndex(int _index)
        {
            if (curIndex >= 0 && curIndex != _index && OnOldIndexChange != null)
                OnOldIndexChange(curIndex);
            targetIndex = _index;
        }

        /// <summary>Starts the glide to the item at _index (counted among the active children).</summary>
        public void SetGridByIndex(int _index)
        {
            targetIndex = _index;
            Transform item = GetActiveChild(_index);
            if (item == null)
            {
                Arrive();
                return;
            }
            MoveTo(item);
        }

        /// <summary>Starts the glide to the given item of the row.</summary>
        public void CenterOn(RectTransform _item)
        {
            if (_item == null)
                return;
            int index = GetActiveIndex(_item);
            if (index >= 0)
            {
                SetDirtyByIndex(index);
                targetIndex = index;
            }
            MoveTo(_item);
        }

        void MoveTo(Transform _item)
        {
            RectTransform rect = Content;
            if (rect == null)
            {
                Arrive();
                return;
            }
            Vector3 local = _item.localPosition;
            Vector2 pos = rect.anchoredPosition;
            if (vertical)
                pos.y = -local.y;
            else
                pos.x = -local.x;
            targetPos = pos;
            isMoving = true;
            if (!isDragging && (rect.anchoredPosition - targetPos).sqrMagnitude < 0.01f)
            {
                rect.anchoredPosition = targetPos;
                Arrive();
            }
        }

        void Arrive()
        {
            isMoving = false;
            curIndex = targetIndex;
            if (OnCurIndexChange != null)
                OnCurIndexChange(curIndex);
        }

        void Update()
        {
            if (!isMoving || isDragging)
                return;
            RectTransform rect = Content;
            if (rect == null)
                return;
            rect.anchoredPosition = Vector2.MoveTowards(rect.anchoredPosition, targetPos, speed * Time.unscaledDeltaTime);
            if ((rect.anchoredPosition - targetPos).sqrMagnitude < 0.01f)
            {
                rect.anchoredPosition = targetPos;
                Arrive();
            }
        }

        public void OnBeginDrag(PointerEventData eventData)
        {
            isDragging = true;
            totalDelta = 0f;
        }

        public void OnDrag(PointerEventData eventData)
        {
            RectTransform rect = Content;
            float delta = vertical ? eventData.delta.y : eventData.delta.x;
            totalDelta += delta;
            if (rect != null)
                rect.anchoredPosition += vertical ? new Vector2(0f, delta) : new Vector2(delta, 0f);
        }

        /// <summary>The owner sees the drag first; then the row glides to the index it set.</summary>
        public void OnEndDrag(PointerEventData eventData)
        {
            isDragging = false;
            int before = targetIndex;
            if (OnOffsetChange != null)
                OnOffsetChange(totalDelta);
            totalDelta = 0f;
            if (before == targetIndex && !isMoving)
                SetGridByIndex(targetIndex);
            else
                isMoving = true;
        }

        Transform GetActiveChild(int _index)
        {
            RectTransform rect = Content;
            if (rect == null || _index < 0)
                return null;
            int n = 0;
            for (int i = 0; i < rect.childCount; i++)
            {
                Transform child = rect.GetChild(i);
                if (!child.gameObject.activeSelf)
                    continue;
                if (n == _index)
                    return child;
                n++;
            }
            return null;
        }

        int GetActiveIndex(Transform _item)
        {
            for (int n = 0; ; n++)
            {
                Transform child = GetActiveChild(n);
                if (child == null)
                    return -1;
                if (child == _item)
                    return n;
            }
        }
    }
}
