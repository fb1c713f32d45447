// The window's own fields that its methods use (the other half of GUIWndSubGuildMember).
namespace SLGGame
{
    using System.Collections.Generic;

    public partial class GUIWndSubGuildMember
    {
        private Dictionary<int, GUIWndSubMemberSortTab> _m_lTabDic;
    }
}
