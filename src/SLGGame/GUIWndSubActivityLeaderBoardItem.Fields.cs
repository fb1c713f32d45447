// The window's own fields that its methods use (the other half of GUIWndSubActivityLeaderBoardItem).
namespace SLGGame
{
    using UnityEngine;
    using GarvaFen;
    using SLGGame.RefData;
    using System.Collections.Generic;
    public partial class GUIWndSubActivityLeaderBoardItem
    {
        private WCGGuiWndSprite _m_wSptBg;
        private List<GUIWndBackpackItem> _m_lItemWndList;
    }
}
