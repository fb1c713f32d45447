using UnityEngine;
using UnityEngine.UI;

namespace GarvaFen
{
    /// <summary>
    /// View of a grid window: items copied from itemTemplate are placed under gridAreaUIObj (the
    /// scrolled content) and only those inside gridAreaMaskObj (the visible area) are bound.
    /// </summary>
    public class _TALUGUIMonoGridWnd<T> : _AALBasicUIWndMono where T : _TALUGUIMonoGridItem
    {
        public ScrollRect scrollRect;
        /// <summary> HORIZONTAL fills columns and scrolls sideways; VERTICAL fills rows </summary>
        public ALGUIListLayoutStyle layoutStyle;
        public T itemTemplate;
        /// <summary> the visible area </summary>
        public RectTransform gridAreaMaskObj;
        /// <summary> the content the items live in; its size follows the item count </summary>
        public RectTransform gridAreaUIObj;
        /// <summary> gap between items and around them </summary>
        public Vector2 spaceSize;
        /// <summary> most items a line holds, 0 for as many as fit </summary>
        public int perLineItemCount;
        /// <summary> spread the items evenly over a line's width </summary>
        public bool autoFixLine;
    }
}
