// The window's own fields that its methods use (the other half of GuiWndVisitTeamEditor).
namespace SLGGame
{
    using System;
    using System.Collections.Generic;
    using GC2GS;
    using UnityEngine;
    using UnityEngine.UI;
    using SLGGame.RefData;
    using GarvaFen;
    using static SLGGame.HeroModule;
    using SLGGame;

    public partial class GuiWndVisitTeamEditor
    {
        private GUIWndTeamDetailSiegeItem gUIWndTeamDetailSiegeItem;
        private int selectTeam;
        private BattleTeamInfo teaminfo;
        /// <summary>
        /// selcetSolt is an int slot held beside the int selectTeam.
        /// </summary>
        private int selcetSolt;
        /// <summary>
        /// The WorldCityInfo is held as _m_CityInfo here and as worldCityInfo in
        /// GuiWndVisitTeamArrange.
        /// </summary>
        private WorldCityInfo _m_CityInfo;
        private int _m_Skill1LockLevel;
        private int _m_Skill2LockLevel;
        private string _m_Skill1LockTip;
        private string _m_Skill2LockTip;
        /// <summary>
        /// A public parameterless callback that is null until assigned; invoking it unassigned
        /// throws.
        /// </summary>
        public System.Action TeamSelectShow;
    }
}
