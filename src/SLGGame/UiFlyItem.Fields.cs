/*
 * Declares UiFlyItem's state: three public Images, each with its own private WCGGuiWndSprite, plus
 * flags, times, a random speed and direction, and start and target positions. All of them hold
 * their defaults until set.
 */
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    /// <summary>
    /// 飞行物品实例的图片与飞行状态
    /// </summary>
    public partial class UiFlyItem
    {
        public Image iconImg;
        public Image bgImg;
        public Image farmeImg;

        private WCGGuiWndSprite icon;
        private WCGGuiWndSprite bg;
        private WCGGuiWndSprite farme;

        private bool isStart;
        private bool isChange;
        private float delayTime;
        private float moveTime;
        private float randomSpeedMax;
        private Vector3 randomDirection;
        private Vector3 startPos;
        private Vector3 targetPos;
    }
}
