/*
 * Represents a line as a point on it and a direction.
 */
namespace RVO
{
    public struct Line
    {
        public Vector2 direction;
        public Vector2 point;
    }
}
