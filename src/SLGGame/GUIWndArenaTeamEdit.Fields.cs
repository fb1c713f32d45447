// The window's own fields that its methods use (the other half of GUIWndArenaTeamEdit).
namespace SLGGame
{
    using System.Collections.Generic;

    public partial class GUIWndArenaTeamEdit
    {
        private GUIWndTeamDetailSiegeItem _m_GUIWndTeamDetailSiegeItem;
        private List<GUIWndTeamDetailItem> _m_TeamDetailItemList;
        private GUIWndArenaTeamItem _m_TeamItem;
        private GUIWndHeroSelectGrid _m_HeroSelectGrid;
        private WCGGuiWndSprite _m_IconFirstSkill;
        private WCGGuiWndSprite _m_IconSecondSkill;
        private List<GUIWndSiegeEquipMentItem> _m_SiegeEquipMentItemList;
        private List<GUIWndHaloItem> haloItemList;
        /// <summary> the halos of the team shown, refilled from _m_Teaminfo.TeamHaloList </summary>
        private List<int> _m_ShowHalo;
        private int _m_SelectTeam;
        private int _m_SelcetSolt;
        private BattleTeamInfo _m_Teaminfo;
        /// <summary> the opponent picked in the arena (ShowToFightWnd), sent with the duel request </summary>
        private int _m_Rank;
        private long _m_FightPlayerID;
        /// <summary> set while a duel request is on its way; the failure answer clears it </summary>
        public bool isSendDoBattle;
    }
}
