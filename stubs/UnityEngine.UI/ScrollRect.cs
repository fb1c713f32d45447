// Stand-in for Unity's UnityEngine.UI.ScrollRect: the content is placed from the normalized
// positions and the view and content rects; dragging is not simulated (no pointer input).
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    public class ScrollRect : UIBehaviour, IInitializePotentialDragHandler, IBeginDragHandler, IEndDragHandler, IDragHandler, IScrollHandler
    {
        public enum MovementType { Unrestricted, Elastic, Clamped }
        public enum ScrollbarVisibility { Permanent, AutoHide, AutoHideAndExpandViewport }
        public class ScrollRectEvent : UnityEvent<Vector2> { }

        [SerializeField] private RectTransform m_Content;
        [SerializeField] private bool m_Horizontal = true;
        [SerializeField] private bool m_Vertical = true;
        [SerializeField] private MovementType m_MovementType = MovementType.Elastic;
        [SerializeField] private float m_Elasticity = 0.1f;
        [SerializeField] private bool m_Inertia = true;
        [SerializeField] private float m_DecelerationRate = 0.135f;
        [SerializeField] private float m_ScrollSensitivity = 1.0f;
        [SerializeField] private RectTransform m_Viewport;
        [SerializeField] private Scrollbar m_HorizontalScrollbar;
        [SerializeField] private Scrollbar m_VerticalScrollbar;
        [SerializeField] private ScrollRectEvent m_OnValueChanged = new ScrollRectEvent();

        public RectTransform content { get { return m_Content; } set { m_Content = value; } }
        public bool horizontal { get { return m_Horizontal; } set { m_Horizontal = value; } }
        public bool vertical { get { return m_Vertical; } set { m_Vertical = value; } }
        public MovementType movementType { get { return m_MovementType; } set { m_MovementType = value; } }
        public float elasticity { get { return m_Elasticity; } set { m_Elasticity = value; } }
        public bool inertia { get { return m_Inertia; } set { m_Inertia = value; } }
        public float decelerationRate { get { return m_DecelerationRate; } set { m_DecelerationRate = value; } }
        public float scrollSensitivity { get { return m_ScrollSensitivity; } set { m_ScrollSensitivity = value; } }
        public RectTransform viewport { get { return m_Viewport; } set { m_Viewport = value; } }
        public Scrollbar horizontalScrollbar { get { return m_HorizontalScrollbar; } set { m_HorizontalScrollbar = value; } }
        public Scrollbar verticalScrollbar { get { return m_VerticalScrollbar; } set { m_VerticalScrollbar = value; } }
        public ScrollRectEvent onValueChanged { get { return m_OnValueChanged; } set { m_OnValueChanged = value; } }
        public Vector2 velocity { get; set; }

        protected RectTransform viewRect
        {
            get { return m_Viewport != null ? m_Viewport : GetComponent<RectTransform>(); }
        }

        public void StopMovement() { velocity = Vector2.zero; }

        public Vector2 normalizedPosition
        {
            get { return new Vector2(horizontalNormalizedPosition, verticalNormalizedPosition); }
            set { SetNormalizedPosition(value.x, 0); SetNormalizedPosition(value.y, 1); }
        }

        /// <summary>0 shows the left end of the content, 1 the right end.</summary>
        public float horizontalNormalizedPosition
        {
            get { return GetNormalizedPosition(0); }
            set { SetNormalizedPosition(value, 0); }
        }

        /// <summary>0 shows the bottom of the content, 1 the top.</summary>
        public float verticalNormalizedPosition
        {
            get { return GetNormalizedPosition(1); }
            set { SetNormalizedPosition(value, 1); }
        }

        // Content and view edges along one axis, in the view's space, from their rects and the
        // content's local position.
        private void GetEdges(int axis, out float contentMin, out float contentSize, out float viewMin, out float viewSize)
        {
            Rect view = viewRect != null ? viewRect.rect : new Rect(0, 0, 0, 0);
            Rect c = m_Content.rect;
            Vector3 p = m_Content.localPosition;
            viewMin = axis == 0 ? view.xMin : view.yMin;
            viewSize = axis == 0 ? view.width : view.height;
            contentMin = (axis == 0 ? c.xMin + p.x : c.yMin + p.y);
            contentSize = axis == 0 ? c.width : c.height;
        }

        private float GetNormalizedPosition(int axis)
        {
            if (m_Content == null) return 0f;
            float contentMin, contentSize, viewMin, viewSize;
            GetEdges(axis, out contentMin, out contentSize, out viewMin, out viewSize);
            if (contentSize <= viewSize)
                return viewMin > contentMin ? 1f : 0f;
            return (viewMin - contentMin) / (contentSize - viewSize);
        }

        protected virtual void SetNormalizedPosition(float value, int axis)
        {
            if (m_Content == null) return;
            float contentMin, contentSize, viewMin, viewSize;
            GetEdges(axis, out contentMin, out contentSize, out viewMin, out viewSize);
            float hiddenLength = contentSize - viewSize;
            float newMin = viewMin - value * hiddenLength;
            float offset = newMin - contentMin;
            // Content moved here also sets that axis's scrollbar and fires onValueChanged at once,
            // inside the setter; Unity does both in the scroll rect's LateUpdate, after the move.
            if (Mathf.Abs(offset) > 0.01f)
            {
                Vector3 local = m_Content.localPosition;
                if (axis == 0) local.x += offset; else local.y += offset;
                m_Content.localPosition = local;
                velocity = Vector2.zero;
                Scrollbar bar = axis == 0 ? m_HorizontalScrollbar : m_VerticalScrollbar;
                if (bar != null) bar.SetValueWithoutNotify(value);
                m_OnValueChanged.Invoke(normalizedPosition);
            }
        }

        public virtual void OnInitializePotentialDrag(PointerEventData eventData) { velocity = Vector2.zero; }
        public virtual void OnBeginDrag(PointerEventData eventData) { }
        public virtual void OnDrag(PointerEventData eventData) { }
        public virtual void OnEndDrag(PointerEventData eventData) { }
        /// <summary>
        /// The wheel moves nothing here; Unity's OnScroll moves the content by the scroll delta
        /// times scrollSensitivity.
        /// </summary>
        public virtual void OnScroll(PointerEventData data) { }
    }
}
