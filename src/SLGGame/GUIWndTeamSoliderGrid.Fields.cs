// The window's own fields that its methods use (the other half of GUIWndTeamSoliderGrid).
namespace SLGGame
{
    using UnityEngine;
    using GarvaFen;
    using SLGGame;
    using SLGGame.RefData;
    using System.Collections.Generic;

    public partial class GUIWndTeamSoliderGrid
    {
        private List<int> _m_ArmyIDList;
        private List<GUIWndSoliderQueryItem> _m_ItemList;
    }
}
