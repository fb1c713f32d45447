// The window's own fields that its methods use (the other half of GUIWndTeamGarrisonManage).
namespace SLGGame
{
    using System;
    using GC2GS;
    using SLGGame.RefData;
    using UnityEngine;
    using System.Collections.Generic;

    public partial class GUIWndTeamGarrisonManage
    {
        private List<GUIWndHaloItem> _m_HaloItemList;
        private GUIWndTeamDetailSiegeItem _m_TeamDetailSiegeItem;
        /// <summary>
        /// _m_TeamSkillItem1 and _m_TeamSkillItem2 share one type.
        /// </summary>
        private GUIWndTeamSkillItem _m_TeamSkillItem1;
        private GUIWndTeamSkillItem _m_TeamSkillItem2;
        private int selectTeam;
        private List<GUIWndGarrisonListItem> teamListItemList;
        private List<GUIWndGarrisonHeroItem> teamDetailItemList;
        /// <summary>
        /// _m_ShowHalo holds ints, while _m_HaloItemList holds GUIWndHaloItem widgets.
        /// </summary>
        private List<int> _m_ShowHalo;
        /// <summary>
        /// _m_TeampUserInfo is a GC2GS_GarrisonUserInfo reference, null until assigned.
        /// </summary>
        private GC2GS.GC2GS_GarrisonUserInfo _m_TeampUserInfo;
        /// <summary>
        /// soldierNum and selectTeam are ints that start at 0.
        /// </summary>
        private int soldierNum;
    }
}
