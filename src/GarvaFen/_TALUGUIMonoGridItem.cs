using UnityEngine;

namespace GarvaFen
{
    /// <summary>
    /// View of a grid item; the grid lays items out by the size of the item's rect.
    /// </summary>
    public class _TALUGUIMonoGridItem : _AALBasicUIWndMono
    {
        public float width
        {
            get
            {
                RectTransform rt = transform as RectTransform;
                return null == rt ? 0 : rt.rect.width;
            }
        }

        public float height
        {
            get
            {
                RectTransform rt = transform as RectTransform;
                return null == rt ? 0 : rt.rect.height;
            }
        }
    }
}
