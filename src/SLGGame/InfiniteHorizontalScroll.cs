/*
 * Horizontal variant of InfiniteScroll: item size is LayoutElement.minWidth plus the
 * HorizontalLayoutGroup spacing, and positions are taken from the negated x axis.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;


namespace SLGGame
{
    public class InfiniteHorizontalScroll : InfiniteScroll
    {
		/// <summary>
		/// -1 marks the spacing as not yet read from the layout group.
		/// </summary>
		private float spacing = -1;
		protected Dictionary<RectTransform, LayoutElement> layoutElementDic;

		protected override float GetSpacing()
		{
			if (spacing == -1)
			{
				spacing = content.GetComponent<HorizontalLayoutGroup>().spacing;
			}
			return spacing;
		}
		protected override float GetSize(RectTransform item)
		{
			return item.GetComponent<LayoutElement>().minWidth + GetSpacing();
		}

		protected override float GetDimension(Vector2 vector)
		{
			return vector.x;
		}

		protected override Vector2 GetVector(float value)
		{
			return new Vector2(-value, 0f);
		}
		protected override float GetPos(RectTransform item)
		{
			// Negates both x values so scrolling left yields a growing position.
			return (0f - item.localPosition.x) - content.localPosition.x;
		}
		protected override int OneOrMinusOne()
		{
			return -1;
		}
        
        /// <summary>
        /// Widths are not adjusted here; each item keeps its existing minWidth.
        /// </summary>
        protected override void SetNewItemSize(RectTransform _transform, int _itemIdx, bool _isInit = true)
        {
            
        }
	}
}
