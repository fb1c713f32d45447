// The window's own fields that its methods use (the other half of GUIWndRadar).
namespace SLGGame
{
    using GarvaFen;
    using System;
    using UnityEngine;
    using UnityEngine.UI;

    public partial class GUIWndRadar
    {
        private GUIWndRadarGrid _m_wRadarGrid;
        private byte[] radarShowArray;
        private RadarSearchType radarSearchType;
        private RadarSortType radarMonsterSortType;
        private RadarSortType radarSortType;
        private string saveKey = "SlgRadarShowType";
        private bool isClickAll;
    }
}
