// The window's own fields that its methods use (the other half of GUIWndSoliderSelect).
namespace SLGGame
{
    using System;
    using System.Collections.Generic;
    using GarvaFen;
    using static SLGGame.HeroModule;
    using SLGGame;
    using SLGGame.RefData;
    using UnityEngine;
    public partial class GUIWndSoliderSelect
    {
        private WCGGuiWndSprite _m_Frame;
        private WCGGuiWndSprite _m_Icon;
        private ArmyBuildingModel _m_ArmyBuilding;
        /// <summary>
        /// _m_RecruitOrCureModel is typed as a class nested inside ArmyBuildingModel and is held
        /// apart from the _m_ArmyBuilding reference.
        /// </summary>
        private ArmyBuildingModel.RecruitOrCureModel _m_RecruitOrCureModel;
        /// <summary>
        /// soliderAttributeList and gUIWndSoliderSelectItemList hold different widget types, and
        /// both are null until assigned.
        /// </summary>
        private List<GUIWndTeamSoliderAttribute> soliderAttributeList;
        /// <summary>
        /// _m_soliderID is a list of ints, while _m_heroID, _m_selectID and _m_equipment are single
        /// ints that start at 0.
        /// </summary>
        private List<int> _m_soliderID;
        private int _m_equipment;
        private List<GUIWndSoliderSelectItem> gUIWndSoliderSelectItemList;
        private int _m_heroID;
        private int _m_selectID;
    }
}
