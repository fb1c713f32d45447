// The window's own fields that its methods use (the other half of GUIWndTeamSwitchSolider).
namespace SLGGame
{
    using UnityEngine;
    using GarvaFen;
    using GC2GS;
    using System.Collections.Generic;

    public partial class GUIWndTeamSwitchSolider
    {
        private List<GUIWndSwitchSoliderItem> _m_SwitchSoliderItemList;
        private int _m_TeamID;
        private Dictionary<int, int> _m_TeamCanUseArmy;
        private Dictionary<int, int> _m_BackupsCanUseArmy;
        private List<GC2GS.GC2GS_ActorSoldierInfo> _m_AllotSoliderInfoList;
    }
}
