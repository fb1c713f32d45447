// The window's own fields that its methods use (the other half of GUIWndSystemMail).
namespace SLGGame
{
    using System;
    using GarvaFen;
    using SLGGame.RefData;
    using UnityEngine;
    using UnityEngine.UI;
    using System.Collections.Generic;

    public partial class GUIWndSystemMail
    {
        /// <summary>
        /// Rank rows are kept as GUIWndWangchengContentionRanksItem window wrappers, not as rank
        /// data.
        /// </summary>
        private List<GUIWndWangchengContentionRanksItem> _m_vRankList;
        private WCGGuiWndSprite _m_wPreward;
        private List<GUIWndBackpackItem> _m_wRewardList;
        private WCGGuiWndSprite _m_wTeamIcon;
        /// <summary>
        /// The mail record and a player's base info are the only data records among these fields;
        /// the rest are views, two flags and a string.
        /// </summary>
        private MailInfo _m_vMailInfo;
        private PlayerBaseInfo _m_vPlayerInfo;
        private bool _m_vHasTranslate;
        private string _m_vTranslateStr;
        private bool needRefrsh;
    }
}
