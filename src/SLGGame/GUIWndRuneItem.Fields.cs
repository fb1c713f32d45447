// The window's own fields that its methods use (the other half of GUIWndRuneItem).
namespace SLGGame
{
    using static SLGGame.HeroModule;
    using SLGGame.RefData;
    using UnityEngine;
    using UnityEngine.UI;

    public partial class GUIWndRuneItem
    {
        private WCGGuiWndSprite _m_wIconBg;
        private bool isRuneMax;
        private RuneGroupData runeInfo;
        public System.Action<RefData.HeroRune, int> _m_dClickItemDelegate;
    }
}
