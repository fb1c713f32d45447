// The window's own fields that its methods use (the other half of GUIWndRechargeShopItem).
namespace SLGGame
{
    using System;
    using System.Collections.Generic;
    using GarvaFen;
    using SLGBattle;
    using SLGGame.RefData;
    using UnityEngine;
    public partial class GUIWndRechargeShopItem
    {
        private WCGGuiWndSprite _m_wCurrency;
        private GUIWndBackpackItem _m_wItem;
        private GoodsInfo _m_vGoodsInfo;
        private List<ItemReward> list;
    }
}
