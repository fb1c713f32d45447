// The window's own fields that its methods use (the other half of GUIWndTaskListNewItem1).
namespace SLGGame
{
    using System;
    using System.Collections.Generic;
    using UnityEngine;
    using GarvaFen;
    using SLGGame.RefData;
    using XLua;

    public partial class GUIWndTaskListNewItem1
    {
        public System.Action<GUIWndTaskListNewItem1> clickSelectDelegate;
        private Task task;
        private WCGGuiWndSprite _m_wIcon;
        private List<GUIWndBackpackItem> rewardItemList;
    }
}
