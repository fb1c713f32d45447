using UnityEngine;
using SLGGame.RefData;

namespace SLGGame
{
    /// <summary>
    ///     判断点的东西
    /// </summary>
    public class AStarPoint
    {
        /// <summary>
        /// 横坐标
        /// </summary>
        public int x;
        /// <summary>
        /// 纵坐标
        /// </summary>
        public int y;
        /// <summary>
        /// 移动量
        /// </summary>
        public int G;
        /// <summary>
        /// 剩余量
        /// </summary>
        public int H;
        /// <summary>
        /// 父节点
        /// </summary>
        public AStarPoint father;

        /// <summary>
        /// 和值
        /// </summary>
        public int F { get { return G + H; } }
    }
}
