// The window's own fields that its methods use (the other half of GUIWndRadarGridItem).
namespace SLGGame
{
    using UnityEngine;
    using GC2GS;
    using GarvaFen;
    using UnityEngine.UI;
    public partial class GUIWndRadarGridItem
    {
        private WCGGuiWndSprite _m_wIconSubWnd;
        private RadarSearchType _m_vRadarType;
        private Vector2 coordinate;
        private long _m_vPlayerUid;
        private WorldMapResState _m_vWorldMapResState;
    }
}
