// The window's own fields that its methods use (the other half of GUIWndVip).
namespace SLGGame
{
    using GarvaFen;
    using LitJson;
    using SLGGame.RefData;
    using System;
    using UnityEngine;
    using XLua;
    using System.Collections.Generic;

    public partial class GUIWndVip
    {
        private List<GUIWndVipItem> _m_LeftVipItem;
        private List<GUIWndVipItem> _m_RightVipItem;
        private WCGGuiWndSprite _m_VipIcon;
        private RefData.WordColorDoc _m_ActivateColor;
        private RefData.WordColorDoc _m_NoActivateColor;
        private int maxVipLevel;
        private int showLevel;
        private RefData.Vip curData;
    }
}
