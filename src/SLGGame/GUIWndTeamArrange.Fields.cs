// The window's own fields that its methods use (the other half of GUIWndTeamArrange).
namespace SLGGame
{
    using UnityEngine;
    using System.Collections.Generic;
    using UnityEngine.UI;
    using GC2GS;
    using GarvaFen;
    using SLGGame.RefData;
    public partial class GUIWndTeamArrange
    {
        private WCGGuiWndSprite _m_ApparatusIcon;
        private GoodsInfo _m_ShowGoodInfo;
        private int _selectTeam;
        /// <summary>
        /// The team list and the hero list hold different widget types and are null until assigned.
        /// </summary>
        private List<GUIWndArrangeTeamItem> _gUIWndArrangeTeamItemList;
        private List<GUIWndArrangeHeroItem> _gUIWndArrangeHeroItemList;
        private BattleTeamInfo _teamInfo;
        private WCGGuiWndSprite _m_IconFirstSkill;
        private WCGGuiWndSprite _m_IconSecondSkill;
        /// <summary>
        /// These two int-to-int dictionaries reject a duplicate key on Add and overwrite it through
        /// the indexer.
        /// </summary>
        private Dictionary<int, int> _m_BackupsCanUseArmy;
        private Dictionary<int, int> _m_TeamCanUseArmy;
        /// <summary>
        /// _m_Keys holds ints and is null until assigned.
        /// </summary>
        private List<int> _m_Keys;
        private List<GC2GS.GC2GS_ActorSoldierInfo> _m_AllotSoliderInfoList;
        /// <summary>
        /// Skill 1 and skill 2 each have an int lock level and a string lock tip. The levels start
        /// at 0 and the tips at null.
        /// </summary>
        private int _m_Skill1LockLevel;
        private int _m_Skill2LockLevel;
        private string _m_Skill1LockTip;
        private string _m_Skill2LockTip;
    }
}
