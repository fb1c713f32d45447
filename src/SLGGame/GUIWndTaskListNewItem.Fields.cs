// The window's own fields that its methods use (the other half of GUIWndTaskListNewItem).
namespace SLGGame
{
    using System;
    using System.Collections.Generic;
    using UnityEngine;
    using GarvaFen;
    using SLGGame.RefData;
    using XLua;

    public partial class GUIWndTaskListNewItem
    {
        public System.Action<GUIWndTaskListNewItem> clickSelectDelegate;
        private Task task;
        private WCGGuiWndSprite _m_wIcon;
        private List<GUIWndBackpackItem> rewardItemList;
    }
}
