// The window's own fields that its methods use (the other half of GUIWndResourceGoldViewInfo).
namespace SLGGame
{
    using System.Collections.Generic;
    using GC2GS;
    using GarvaFen;
    using UnityEngine;
    using UnityEngine.UI;
    using System;
    using System.Linq;
    public partial class GUIWndResourceGoldViewInfo
    {
        private WCGGuiWndSprite _m_vGuild;
        private List<GUIWndSubResPlayerInfo> resPlayerInfoList;
        private float _m_vResRemain;
        private float _m_vSpeed;
        private float _m_vResRemainTime;
        private Vector2 _m_vCoordinate;
        private ResourceInfo _m_vResInfo;
    }
}
