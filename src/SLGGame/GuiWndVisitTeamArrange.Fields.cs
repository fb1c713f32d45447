// The window's own fields that its methods use (the other half of GuiWndVisitTeamArrange).
namespace SLGGame
{
    using System.Collections.Generic;
    using UnityEngine;
    using UnityEngine.UI;
    using SLGGame;
    using SLGGame.RefData;
    using GarvaFen;
    using GC2GS;
    using static SLGGame.HeroModule;
    public partial class GuiWndVisitTeamArrange
    {
        private WCGGuiWndSprite _m_ApparatusIcon;
        /// <summary>
        /// _selectTeam is an int, while the team itself is held in _teamInfo as a BattleTeamInfo.
        /// </summary>
        private int _selectTeam;
        private List<GUIWndArrangeTeamItem> _gUIWndArrangeTeamItemList;
        private SlgMsgMarchMyStageChg _m_MarchMyStageChg;
        private List<GUIWndArrangeHeroItem> _gUIWndArrangeHeroItemList;
        private BattleTeamInfo _teamInfo;
        private WCGGuiWndSprite _m_IconFirstSkill;
        private WCGGuiWndSprite _m_IconSecondSkill;
        private WCGGuiWndSprite boxIcon;
        /// <summary>
        /// Two lists, item views and GameObjects, sit beside the single boxIcon sprite; code that
        /// pairs them by index needs equal lengths.
        /// </summary>
        private List<GUIWndBackpackItem> boxRewardItemList;
        private List<GameObject> boxRewardGoList;
        private bool isShowArms;
        private List<GC2GS.GC2GS_ActorSoldierInfo> _m_AllotSoliderInfoList;
        private WorldCityInfo worldCityInfo;
        /// <summary>
        /// The same two lock levels and two lock tips also appear on GuiWndVisitTeamEditor, so each
        /// window carries its own copy.
        /// </summary>
        private int _m_Skill1LockLevel;
        private int _m_Skill2LockLevel;
        private string _m_Skill1LockTip;
        private string _m_Skill2LockTip;
    }
}
