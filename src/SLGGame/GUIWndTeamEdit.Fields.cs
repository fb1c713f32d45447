// The window's own fields that its methods use (the other half of GUIWndTeamEdit).
namespace SLGGame
{
    using System;
    using System.Collections.Generic;
    using GarvaFen;
    using GC2GS;
    using SLGGame.RefData;
    using UnityEngine;
    using UnityEngine.UI;

    public partial class GUIWndTeamEdit
    {
        /// <summary>
        /// DragHeroID, DragRefresh and TeamSelectShow are public. Because TeamSelectShow is a plain
        /// delegate field rather than an event, outside code can invoke or overwrite it.
        /// </summary>
        public int DragHeroID;
        public bool DragRefresh;
        /// <summary>
        /// selcetSolt and selectTeam are ints that start at 0.
        /// </summary>
        private int selcetSolt;
        private int selectTeam;
        private BattleTeamInfo teaminfo;
        /// <summary>
        /// hideWndCallBack takes one int argument and is null until assigned.
        /// </summary>
        private System.Action<int> hideWndCallBack;
        private int _m_Skill1LockLevel;
        private int _m_Skill2LockLevel;
        private string _m_Skill1LockTip;
        private string _m_Skill2LockTip;
        public System.Action TeamSelectShow;
    }
}
