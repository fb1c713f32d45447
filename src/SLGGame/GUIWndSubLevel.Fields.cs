// The window's own fields that its methods use (the other half of GUIWndSubLevel).
namespace SLGGame
{
    using System.Collections.Generic;
    using GarvaFen;
    using UnityEngine;
    using GC2GS;

    public partial class GUIWndSubLevel
    {
        private RefData.LevelDoc levelRef;
        private WCGGuiWndSprite _m_wIconBg;
        private List<GUIWndBackpackItem> _m_lItemList;
        private LevelProgressInfo levelInfo;
        private ManekiObj battleSfx;
        private bool isLoadSfx;
    }
}
