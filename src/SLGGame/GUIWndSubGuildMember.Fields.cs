// The window's own fields that its methods use (the other half of GUIWndSubGuildMember).
namespace SLGGame
{
    using System;
    using GarvaFen;
    using SLGGame.RefData;
    using UnityEngine;
    using System.Collections.Generic;

    public partial class GUIWndSubGuildMember
    {
        private Dictionary<int, GUIWndSubMemberSortTab> _m_lTabDic;
        private List<GuildMemberInfo> guildMemberInfoList;
        private GUIWndGuildInternalMemberGrid wndMemberGrid;
        private bool isCurTogBasic;
        private GUIWndSubMemberSortTab curSelectTab;
    }
}
