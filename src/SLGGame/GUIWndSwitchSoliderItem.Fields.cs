// The window's own fields that its methods use (the other half of GUIWndSwitchSoliderItem).
namespace SLGGame
{
    using GC2GS;
    using static SLGGame.HeroModule;
    using SLGGame;
    using SLGGame.RefData;
    using UnityEngine;
    using GarvaFen;
    using System.Collections.Generic;

    public partial class GUIWndSwitchSoliderItem
    {
        private GUIWndHeroIconItem _m_HeroItem;
        /// <summary>
        /// _m_SoliderAttributeList and _m_SoliderSelectItemList hold different widget types and are
        /// null until assigned.
        /// </summary>
        private List<GUIWndTeamSoliderAttribute> _m_SoliderAttributeList;
        private List<GUIWndSoliderSelectItem> _m_SoliderSelectItemList;
        private int _m_HeroID;
        private int _m_CurEquipID;
        private int _m_CurTroop;
        /// <summary>
        /// _m_ActorSoldierInfo is a GC2GS_ActorSoldierInfo reference, null until assigned.
        /// </summary>
        private GC2GS.GC2GS_ActorSoldierInfo _m_ActorSoldierInfo;
        /// <summary>
        /// _m_SoliderIDList holds ints, while _m_HeroID, _m_CurEquipID and _m_CurTroop are single
        /// ints that start at 0.
        /// </summary>
        private List<int> _m_SoliderIDList;
    }
}
