using UnityEngine;

namespace SLGGame.UIComponent
{
    /// <summary>
    /// Holds the callback shapes of the physics queries the UI raycasters use (3D ray, all 3D hits,
    /// 2D segment, all 2D hits along a ray); the Lua bridge builds each from a script function.
    /// </summary>
    public class SLGReflectionMethodsCache
    {
        public delegate bool Raycast3DCallback(Ray r, out RaycastHit hit, float f, int i);
        public delegate RaycastHit[] RaycastAllCallback(Ray r, float f, int i);
        public delegate RaycastHit2D Raycast2DCallback(Vector2 p1, Vector2 p2, float f, int i);
        public delegate RaycastHit2D[] GetRayIntersectionAllCallback(Ray r, float f, int i);
    }
}
