// The window's own fields that its methods use (the other half of GUIWndSubTitleIcon).
namespace SLGGame
{
    using GarvaFen;
    using SLGGame.RefData;
    using System.Collections.Generic;
    using UnityEngine;

    public partial class GUIWndSubTitleIcon
    {
        private List<GameObject> _m_vNoCloseList;
        private WCGGuiWndSprite _m_vTitle;
        private long playerSid;
        private bool isPlayer;
        private string preTip;
    }
}
