// The window's own fields that its methods use (the other half of GUIWndMarchInformation).
namespace SLGGame
{
    using System;
    using GarvaFen;
    using SLGGame.RefData;
    using UnityEngine;
    using UnityEngine.UI;
    public partial class GUIWndMarchInformation
    {
        private WCGGuiWndSprite _m_PlayerIcon;
        private MarchInfo _m_MarchInfo;
        private string _m_PlayerName;
        private long _m_Power;
        private string _m_GuildCode;
        private int _m_HeadId;
        private int _m_NeedTime;
        private int _m_RemainTime;
    }
}
