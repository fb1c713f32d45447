// The window's own fields that its methods use (the other half of GUIWndShopItem).
namespace SLGGame
{
    using System.Collections.Generic;
    using UnityEngine;
    using UnityEngine.UI;
    using GarvaFen;
    using UnityEngine.EventSystems;
    using DG.Tweening;
    using SLGGame.RefData;
    public partial class GUIWndShopItem
    {
        private WCGGuiWndSprite _m_wCurrency;
        private GUIWndBackpackItem _m_wItem;
        private GoodsInfo _m_vGoodsInfo;
    }
}
