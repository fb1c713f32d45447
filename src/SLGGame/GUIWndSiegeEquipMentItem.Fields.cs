// The window's own fields that its methods use (the other half of GUIWndSiegeEquipMentItem).
namespace SLGGame
{
    using GarvaFen;
    using SLGGame.RefData;
    using System;
    using UnityEngine;
    using UnityEngine.UI;

    public partial class GUIWndSiegeEquipMentItem
    {
        private ApparatusItemModel _m_ApparatusItemmode;
        private int _lockSelectTeam;
        private WCGGuiWndSprite _apparatusIcon;
    }
}
