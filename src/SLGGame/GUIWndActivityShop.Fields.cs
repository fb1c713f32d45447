// The window's own fields that its methods use (the other half of GUIWndActivityShop).
using System;
using System.Collections.Generic;
using SLGGame.RefData;

namespace SLGGame
{
    public partial class GUIWndActivityShop
    {
        private GUIWndActivityShopContainer _m_wGUIWndActivityShopContainer;
        private WCGGuiWndSprite _m_wIconCurrency;
        private WCGGuiWndSprite _m_wIconBg;
        /// <summary> the festival the shop belongs to (OpenWnd); its times drive the countdown </summary>
        private ActivityGroup activityData;
        private ActivityFestivalShopDoc refdata;
        /// <summary> the goods of the shop in table order; the index is what a purchase sends </summary>
        private List<FestivalShopDoc> shopList;
        private DateTime serverTime;
        private int seconds;
    }
}
