// The window's own fields that its methods use (the other half of GUIWndSubSysMsg).
namespace SLGGame
{
    using DG.Tweening;
    using UnityEngine;

    public partial class GUIWndSubSysMsg
    {
        private UnityEngine.RectTransform msgRect;
        private string playingTips;
    }
}
