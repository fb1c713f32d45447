using UnityEngine;

namespace SLGGame
{
    /// <summary>
    /// 拖动地图的相机、地图与边界
    /// </summary>
    public partial class DragMap
    {
        public Camera camera;
        public WorldMapEditor mapEditor;

        private bool isInit;
        // x = lowest cell index, y = highest cell index on each axis.
        private Vector2 Limit_X;
        private Vector2 Limit_Y;
        // Screen positions of the four corner cells of the map.
        private Vector2 left_bottom_position;
        private Vector2 right_bottom_position;
        private Vector2 left_top_position;
        private Vector2 right_top_position;
    }
}
