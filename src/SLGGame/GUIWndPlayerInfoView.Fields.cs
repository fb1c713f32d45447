// The window's own fields that its methods use (the other half of GUIWndPlayerInfoView).
namespace SLGGame
{
    using System;
    using GarvaFen;
    using LitJson;
    using SLGGame.RefData;
    using UnityEngine;
    using UnityEngine.UI;
    public partial class GUIWndPlayerInfoView
    {
        private WCGGuiWndSprite _m_vVip;
        private WCGGuiWndSprite _m_wSprite;
        private long _m_vPlayerUid;
        private PlayerBaseInfo playerInfo;
        private long _m_vGuildId;
        private int level;
        private GUIWndSubTitleIcon titleIcon;
        private bool isBlock;
        private System.Action returnAction;
    }
}
