// The window's own fields that its methods use (the other half of GUIWndResBundleBatchUse).
namespace SLGGame
{
    using System;
    using UnityEngine;
    using UnityEngine.Events;
    using UnityEngine.UI;
    public partial class GUIWndResBundleBatchUse
    {
        private GUIWndBackpackItem _m_wBackpackItem;
        private WCGGuiWndSprite _m_wResIcon;
        private WCGGuiWndSprite _m_wTotalIcon;
        private ItemInfo _m_vItemInfo;
        private int _m_vUseNum;
    }
}
