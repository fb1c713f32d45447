using UnityEngine;

namespace SLGGame
{
    /// <summary>
    /// Lays the active children of its transform out in one row (or column), one cell apart, from
    /// the origin. SetDirty lays the row out again at once, so a wrap reading the children's
    /// positions in the same frame sees the new places; inactive children take no cell, so hidden
    /// items leave no gap.
    /// </summary>
    public class UIWrapGrid : MonoBehaviour
    {
        public Vector2 cellSize = new Vector2(100f, 100f);
        public bool vertical;

        public void SetDirty()
        {
            int cell = 0;
            for (int i = 0; i < transform.childCount; i++)
            {
                Transform child = transform.GetChild(i);
                if (!child.gameObject.activeSelf)
                    continue;
                child.localPosition = vertical ? new Vector3(0f, -cell * cellSize.y, 0f) : new Vector3(cell * cellSize.x, 0f, 0f);
                cell++;
            }
        }
    }
}
