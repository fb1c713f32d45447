using System.Collections.Generic;
using UnityEngine;

namespace SLGGame
{
    /// <summary>
    /// 序列帧动画的状态字段
    /// </summary>
    public partial class WCGSpriteAnim
    {
        private SpriteRenderer spriteRenderer;
        private Dictionary<long, WCGAnimationState> _d_animStatesMap = new Dictionary<long, WCGAnimationState>();
        private WCGAnimationState curAnim;
        // False while a fade sprite waits to be shown for one frame.
        private bool _b_isPlayFade = true;
        private Sprite _s_fadeAnim;
    }
}
