/*
 * Pans a camera when the pointer drags over a map, keeping the view inside the map's outline in
 * screen space. The first drag stores the grid bounds and the screen positions of the four corner
 * cells from mapEditor. Each drag then moves the camera against the pointer delta, clamps x
 * between two corners, and clamps y against the line of any edge the new position reaches.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

namespace SLGGame
{
    public partial class DragMap : MonoBehaviour, IDragHandler
    {
        void Start()
        {
        }


        public void OnDrag(PointerEventData eventData)
        {
            // Bounds are computed on the first drag rather than in Start, so mapEditor's map size
            // must be set before any drag.
            if (false == isInit)
            {
                isInit = true;
                //map边界范围
                Limit_X.x = 0;
                Limit_X.y = mapEditor.map_Width - 1;
                Limit_Y.x = 0;
                Limit_Y.y = mapEditor.map_Height - 1;


                //拖动范围
                left_bottom_position = mapEditor.GetArrayToScreenCoordinates(new Vector2(0, 0), false);      //地图格子(0, 0)的屏幕坐标
                right_bottom_position = mapEditor.GetArrayToScreenCoordinates(new Vector2(mapEditor.map_Width - 1, 0), false);
                left_top_position = mapEditor.GetArrayToScreenCoordinates(new Vector2(0, mapEditor.map_Height - 1), false);
                right_top_position = mapEditor.GetArrayToScreenCoordinates(new Vector2(mapEditor.map_Width - 1, mapEditor.map_Height - 1), false);
            }
            SetDraggedPosition(eventData);
        }

        //点斜式
        private float GetYPoint(float x, Vector2 _one, Vector2 _two)
        {
            float A = _two.y - _one.y;
            float B = _one.x - _two.x;
            float C = _two.x * _one.y - _one.x * _two.y;
            // If both points share an x, B is zero and 0 is returned instead of dividing by zero.
            if (B == 0) { return 0; }
            // Example: _one (0,0) and _two (2,4) give A=4, B=-2, C=0, so x=1 yields (-4-0)/-2 = 2.
            return (-A * x - C) / B;
        }
        public void SetDraggedPosition(PointerEventData eventData)
        {
            // Subtracting the delta moves the camera the opposite way from the pointer, so the map
            // appears to follow the drag.
            float clamped_x = camera.transform.position.x - eventData.delta.x * Time.deltaTime;
            float clamped_y = camera.transform.position.y - eventData.delta.y * Time.deltaTime;

            clamped_x = Mathf.Clamp(clamped_x, left_bottom_position.x, right_top_position.x);
            Vector2 temp = mapEditor.GetCoordinates(new Vector3(clamped_x, clamped_y));
            // The grid coordinate of the proposed position decides which edge lines limit y; more
            // than one can apply at a corner.
            if (temp.x <= Limit_X.x)
            {
                clamped_y = Mathf.Min(clamped_y, GetYPoint(clamped_x, left_bottom_position, left_top_position));
            }
            if (temp.x >= Limit_X.y)
            {
                clamped_y = Mathf.Max(clamped_y, GetYPoint(clamped_x, right_bottom_position, right_top_position));
            }
            if (temp.y <= Limit_Y.x)
            {
                clamped_y = Mathf.Max(clamped_y, GetYPoint(clamped_x, left_bottom_position, right_bottom_position));
            }
            if (temp.y >= Limit_Y.y)
            {
                clamped_y = Mathf.Min(clamped_y, GetYPoint(clamped_x, left_top_position, right_top_position));
            }

            camera.transform.position = new Vector3(clamped_x, clamped_y, -10);
        }
    }
}
