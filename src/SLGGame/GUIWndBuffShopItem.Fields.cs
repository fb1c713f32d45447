using SLGGame.RefData;

namespace SLGGame
{
    public partial class GUIWndBuffShopItem
    {
        private WCGGuiWndSprite _m_wIcon;
        private WCGGuiWndSprite _m_wIconBg;
        /// <summary> the shop item the row sells </summary>
        private Item itemInfo;
        /// <summary> the buff the item gives, whose remaining time the row shows </summary>
        private PlayerBuff buffInfo;
        /// <summary> seconds left on the buff; 0 when it is not running </summary>
        private int remainTime;
    }
}
