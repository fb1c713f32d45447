/*
 * Vertical version of LoopScrollRect that maps the generic scroll axis onto y and decides when to
 * create or recycle items at either end. GetSize gives the height an item occupies, spacing
 * included. UpdateItems compares the viewport bounds with the content bounds. It adds items where
 * the view runs past the content, and removes them where the content extends beyond the view by
 * more than threshold. That margin leaves a band in which nothing changes, so items are not added
 * and removed back and forth.
 */
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    [DisallowMultipleComponent]
    [AddComponentMenu("UI/Loop Vertical Scroll Rect", 51)]
    public class LoopVerticalScrollRect : LoopScrollRect
    {

        protected override float GetSize(RectTransform item)
        {
            // The size is spacing plus either the grid cell height or the item's preferred layout
            // height. For example, spacing 10 and a cell height of 80 give 90.
            float size = contentSpacing;
            if (m_GridLayout != null )
            {
                size += m_GridLayout.cellSize.y ;
            }
            else
            {
                size += LayoutUtility.GetPreferredHeight(item);
            }
            return size;
        }

        protected override float GetDimension(Vector2 vector)
        {
            return vector.y;
        }

        protected override Vector2 GetVector(float value)
        {
            return new Vector2(0, value);
        }

        protected override void Awake()
        {
            base.Awake();

            directionSign = -1;
            GridLayoutGroup layout = content.GetComponent<GridLayoutGroup>();
            // A grid layout is expected to use a fixed column count; any other constraint is only
            // logged, not rejected.
            if (layout != null && layout.constraint != GridLayoutGroup.Constraint.FixedColumnCount)
            {
                Debug.LogError("[LoopHorizontalScrollRect] unsupported GridLayoutGroup constraint");
            }
        }

        protected override bool UpdateItems(Bounds viewBounds, Bounds contentBounds)
        {
            bool changed = false;
            if (viewBounds.min.y < contentBounds.min.y)
            {
                // add bottom items when scroll forward
                float size = NewItemAtEnd();
                float totalSize = size;
                // Items are added until their total height covers the gap or NewItemAtEnd returns
                // 0. For example, with view min -500, content min -300 and items of height 90, the
                // totals go 90, 180, 270, and the loop stops once -500 < -570 fails.
                while (size > 0 && viewBounds.min.y < contentBounds.min.y - totalSize)
                {
                    size = NewItemAtEnd();
                    totalSize += size;
                }

                if (totalSize > 0)
                {
                    changed = true;
                }
            }
            else if (viewBounds.min.y > contentBounds.min.y + threshold)
            {
                // remove bottom items when scroll back
                float size = DeleteItemAtEnd();
                float totalSize = size;

                // Removal mirrors addition and stops when the remaining excess is within threshold
                // or DeleteItemAtEnd returns 0.
                while (size > 0 && viewBounds.min.y > contentBounds.min.y + threshold + totalSize)
                {
                    size = DeleteItemAtEnd();
                    totalSize += size;
                }

                if (totalSize > 0)
                {
                    changed = true;
                }
            }

            // The top edge is checked independently of the bottom, so one call can change both
            // ends of the content.
            if (viewBounds.max.y > contentBounds.max.y)
            {
                // add top items when scroll back
                float size = NewItemAtStart();
                float totalSize = size;
                while (size > 0 && viewBounds.max.y > contentBounds.max.y + totalSize)
                {
                    size = NewItemAtStart();
                    totalSize += size;
                }

                if (totalSize > 0)
                {
                    changed = true;
                }
            }
            else if (viewBounds.max.y < contentBounds.max.y  - threshold)
            {
                // remove top items when scroll forward
                float size = DeleteItemAtStart();
                float totalSize = size;
                while (size > 0 && viewBounds.max.y < contentBounds.max.y  - threshold - totalSize  )
                {
                    size = DeleteItemAtStart();
                    totalSize += size;
                }

                if (totalSize > 0)
                {
                    changed = true;
                }
            }

            // Returns true when any item was added or removed at either end.
            return changed;
        }


    }
}
