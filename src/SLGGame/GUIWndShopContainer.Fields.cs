// The window's own fields that its methods use (the other half of GUIWndShopContainer).
namespace SLGGame
{
    using System;
    using System.Linq;
    using System.Collections.Generic;
    using UnityEngine;
    using UnityEngine.UI;
    using GarvaFen;
    using UnityEngine.EventSystems;
    using DG.Tweening;

    public partial class GUIWndShopContainer
    {
        private List<GUIWndShopItem> _m_vShopItemList;
    }
}
