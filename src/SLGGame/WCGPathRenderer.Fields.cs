using UnityEngine;

namespace SLGGame
{
    /// <summary>
    /// 路径调试绘制的颜色、线宽与根节点
    /// </summary>
    public partial class WCGPathRenderer
    {
        private string _m_rootName = "WCGPathRenderer_Root";
        private GameObject _m_root;
        private Color _m_startColor;
        private Color _m_endColor;
        private float _m_fStartWidth;
        private float _m_fEndWidth;

        public partial class DrawCircle
        {
            public Vector3 center;
            public float radius = 1f;
            public Color color = Color.white;
            // Fraction of a full turn between two points of the circle.
            public float thetaScale = 0.01f;

            private float theta;
            private int size;
        }
    }
}
