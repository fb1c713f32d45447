// The window's own fields that its methods use (the other half of GUIWndMerchantmanSubItem).
namespace SLGGame
{
    using GarvaFen;
    using System;
    using UnityEngine;
    using UnityEngine.UI;
    public partial class GUIWndMerchantmanSubItem
    {
        private WCGGuiWndSprite _m_wGoods;
        private WCGGuiWndSprite _m_wPrice;
        private GoodsInfo _m_vGoodsInfo;
        private bool isSpecialGift;
        private GUIWndBackpackItem _m_wItem;
    }
}
