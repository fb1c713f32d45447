// The window's own fields that its methods use (the other half of GUIWndMailListContainer).
namespace SLGGame
{
    using System.Collections.Generic;
    using GarvaFen;

    public partial class GUIWndMailListContainer
    {
        private int _m_vMailCount;
        private List<GUIWndMailListItem> mailListItems;
        private int firstKillMonsterIndex;
    }
}
