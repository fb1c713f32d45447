using System.Collections.Generic;
using System;
// The window's own fields that its methods use (the other half of CityBuildGuiWndBuildingGoods).
namespace SLGGame
{
    public partial class CityBuildGuiWndBuildingGoods
    {
        private WCGGuiWndSprite _m_wGoodsIcon;
        /// <summary> run with the goods when the row is clicked (given by the shop) </summary>
        private Action<CityBuildBuildingShopInfo> _m_dClickGoodsDelegate;
        private CityBuildBuildingShopInfo _m_wGoodsInfo;
        /// <summary> the icons of the resources the building costs </summary>
        private List<WCGGuiWndSprite> goodsResIcons;
        private bool isUnlock;
    }
}
