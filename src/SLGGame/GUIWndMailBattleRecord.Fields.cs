// The window's own fields that its methods use (the other half of GUIWndMailBattleRecord).
namespace SLGGame
{
    using System;
    using GarvaFen;
    using DG.Tweening;
    using SLGBattle;
    using SLGGame.RefData;
    using UnityEngine;
    using System.Collections.Generic;

    public partial class GUIWndMailBattleRecord
    {
        /// <summary>
        /// The enemy and own play infos use the same GUIWndBattleDetailPlayInfo type as the two spy
        /// lists below.
        /// </summary>
        private GUIWndBattleDetailPlayInfo _m_EnemyPlayInfo;
        private GUIWndBattleDetailPlayInfo _m_MyPlayInfo;
        private List<GUIWndSoliderDieItem> _m_SoliderDieItemList;
        private List<GUIWndBattleDetailPlayInfo> _m_vSpyGoldMinePlayInfoList;
        private List<GUIWndBattleDetailPlayInfo> _m_vSpyPlayInfoList;
        /// <summary>
        /// _m_wResList and _m_wSpyResList both hold GUIWndSubSpiedOnItem sub-windows, in separate
        /// lists.
        /// </summary>
        private List<GUIWndSubSpiedOnItem> _m_wResList;
        private List<GUIWndBackpackItem> _m_wRewardList;
        private WCGGuiWndSprite _m_wSpecIcon;
        private List<GUIWndSubSpiedOnItem> _m_wSpyResList;
        /// <summary>
        /// The mail object and a separate long id, _m_MailInfoID, are both kept; nothing here keeps
        /// the two in step.
        /// </summary>
        private MailInfo _m_vMailInfo;
        private ShareReportSourceType _m_vShareReportSourceType;
        private long _m_MailInfoID;
        private MailBattleResult _m_BattleResult;
        private string _m_EnemyName;
    }
}
