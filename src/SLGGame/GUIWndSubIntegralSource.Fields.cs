namespace SLGGame
{
    using GarvaFen;
    using SLGGame.RefData;
    using System;
    using System.Collections.Generic;
    using UnityEngine;
    using XLua;
    public partial class GUIWndSubIntegralSource
    {
        /// <summary> the source icon; null when the view has no icon image </summary>
        private WCGGuiWndSprite _m_wSptIcon;
        /// <summary> called on every tap of the item </summary>
        public System.Action _m_dClickItemDelegate;
    }
}
