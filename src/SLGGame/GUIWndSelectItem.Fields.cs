// The window's own fields that its methods use (the other half of GUIWndSelectItem).
namespace SLGGame
{
    using static SLGGame.HeroModule;
    public partial class GUIWndSelectItem
    {
        private WCGGuiWndSprite _m_wSptTeam;
        public System.Action<ItemReward, bool> _m_dClickItemDelegate;
        public GUIWndBackpackItem wndItem;
        private bool isSelect;
        private RecycleType recycleType;
        private WCGGuiWndSprite _m_wSptStyle;
    }
}
