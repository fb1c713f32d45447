// The window's own fields that its methods use (the other half of GUIWndTeamAllocateGrid).
namespace SLGGame
{
    using GC2GS;
    using GarvaFen;
    using static SLGGame.HeroModule;
    using SLGGame.RefData;
    using UnityEngine;
    using System;
    using SLGGame;
    using System.Collections.Generic;
    using XLua;
    using DG.Tweening;

    public partial class GUIWndTeamAllocateGrid
    {
        private List<TeamAllocateGroup> _m_lHeroInfoList;
        private BattleTeamInfo _m_TeamInfo;
    }
}
