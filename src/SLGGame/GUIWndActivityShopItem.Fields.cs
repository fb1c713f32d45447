using SLGGame.RefData;

namespace SLGGame
{
    public partial class GUIWndActivityShopItem
    {
        private GUIWndBackpackItem wndItem;
        private WCGGuiWndSprite _m_wIcon;
        /// <summary> the goods of the row, its place in the shop (sent when bought), and the currency it costs </summary>
        private FestivalShopDoc shopItemRef;
        private int index;
        private int coinRefId;
    }
}
