// The window's own fields that its methods use (the other half of GUIWndPlayerBuff).
namespace SLGGame
{
    using System.Collections.Generic;

    public partial class GUIWndPlayerBuff
    {
        private List<GUIWndPlayBuffItem> _m_wPlayerBuffList;
        private GUIWndPlayBuffItem _m_wWarFever;
    }
}
